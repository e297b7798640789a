/*
 * Hands out family load options made by a new RevitFactory instance on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit;
public class FamilyLoadOptionsFactory : IFamilyLoadOptionsFactory
{
    public IFamilyLoadOptions Create()
    {
        return new RevitFactory().NewFamilyLoadOptions();
    }
}
