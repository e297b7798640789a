/*
 * Exposes a Revit ViewDisplayModel's edge, hidden-line, silhouette and transparency settings as
 * read-write properties that pass straight through to the wrapped object. Enums are converted by
 * cast, and element ids go through ElementIdWrapper.
 */
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewDisplayModelWrapper : RevitCommon.IViewDisplayModel
    {
        private readonly Autodesk.Revit.DB.ViewDisplayModel _viewDisplayModel;

        public ViewDisplayModelWrapper(Autodesk.Revit.DB.ViewDisplayModel viewDisplayModel)
        {
            _viewDisplayModel = viewDisplayModel;
        }

        public Autodesk.Revit.DB.ViewDisplayModel WrappedValue => _viewDisplayModel;

        public bool SmoothEdges
        {
            get => _viewDisplayModel.SmoothEdges;
            set => _viewDisplayModel.SmoothEdges = value;
        }

        public RevitCommon.Enums.ShowHiddenLinesValues ShowHiddenLines
        {
            // The enum casts keep the integer value, so both ShowHiddenLinesValues enums must
            // number their members alike.
            get => (Autodesk.ContentCatalog.RevitCommon.Enums.ShowHiddenLinesValues)_viewDisplayModel.ShowHiddenLines;
            set => _viewDisplayModel.ShowHiddenLines = (Autodesk.Revit.DB.ShowHiddenLinesValues)value;
        }

        public RevitCommon.IElementId SilhouetteEdgesGStyleId
        {
            // Each read builds a new ElementIdWrapper. A write needs an ElementIdWrapper, since
            // any other IElementId makes the cast null and the setter then throws.
            get => new ElementIdWrapper(_viewDisplayModel.SilhouetteEdgesGStyleId);
            set => _viewDisplayModel.SilhouetteEdgesGStyleId = (value as ElementIdWrapper).WrappedValue;
        }

        public bool EnableSilhouettes
        {
            get => _viewDisplayModel.EnableSilhouettes;
            set => _viewDisplayModel.EnableSilhouettes = value;
        }

        public int Transparency
        {
            get => _viewDisplayModel.Transparency;
            set => _viewDisplayModel.Transparency = value;
        }
    }
}
