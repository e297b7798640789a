/*
 * Hands out a failures preprocessor made by a new RevitFactory instance on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit;
public class FailuresPreprocessorFactory : IFailuresPreprocessorFactory
{
    public IFailuresPreprocessor Create()
    {
        return new RevitFactory().NewFailuresProcessor();
    }
}
