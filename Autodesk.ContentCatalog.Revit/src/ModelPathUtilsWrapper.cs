/*
 * Exposes three static Revit path utilities through IModelPathUtils, unwrapping ModelPathWrapper
 * arguments on the way in and wrapping returned ModelPath objects on the way out.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ModelPathUtilsWrapper : IModelPathUtils
    {
        /// <summary>
        /// The path must be a ModelPathWrapper; any other IModelPath implementation throws
        /// InvalidCastException at this cast.
        /// </summary>
        public string ConvertModelPathToUserVisiblePath(IModelPath path) => global::Autodesk.Revit.DB.ModelPathUtils.ConvertModelPathToUserVisiblePath(((ModelPathWrapper)path).WrappedValue);

        public IModelPath ConvertUserVisiblePathToModelPath(string path) => new ModelPathWrapper(global::Autodesk.Revit.DB.ModelPathUtils.ConvertUserVisiblePathToModelPath(path));

        public bool IsValidUserVisibleFullServerPath(string path) => global::Autodesk.Revit.DB.ModelPathUtils.IsValidUserVisibleFullServerPath(path);
    }
}
