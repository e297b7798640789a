/*
 * Adapts a Revit ModelPath to IModelPath by forwarding each member to the wrapped instance, while
 * WrappedValue hands the raw object back to code that calls Revit directly.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class ModelPathWrapper : IModelPath
    {
        private readonly global::Autodesk.Revit.DB.ModelPath _modelPath;

        public ModelPathWrapper(global::Autodesk.Revit.DB.ModelPath modelPath)
        {
            _modelPath = modelPath;
        }

        public global::Autodesk.Revit.DB.ModelPath WrappedValue => _modelPath;

        /// <summary>
        /// Disposes the shared Revit object itself, so any WrappedValue reference handed out
        /// earlier now points at a disposed instance.
        /// </summary>
        public void Dispose() => _modelPath.Dispose();

        /// <summary>
        /// otherPath must also be a ModelPathWrapper, or the cast throws InvalidCastException.
        /// </summary>
        public int Compare(IModelPath otherPath) => _modelPath.Compare(((ModelPathWrapper)otherPath)._modelPath);

        public Guid GetModelGUID() => _modelPath.GetModelGUID();

        public Guid GetProjectGUID() => _modelPath.GetProjectGUID();

        public bool IsValidObject => _modelPath.IsValidObject;

        public bool ServerPath => _modelPath.ServerPath;

        public string CentralServerPath => _modelPath.CentralServerPath;
    }
}
