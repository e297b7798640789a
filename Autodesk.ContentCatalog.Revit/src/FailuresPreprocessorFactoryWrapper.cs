/*
 * Supplies the Revit-side implementation of the shared failures-preprocessor factory interface
 * through its Create method.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailuresPreprocessorFactoryWrapper : IFailuresPreprocessorFactory
    {
        public IFailuresPreprocessor Create()
        {
            throw new Exception();
        }
    }
}
