/*
 * Wraps a Revit ViewFamilyType on top of ElementTypeWrapper and reports its view family as the
 * shared enum.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Enums = Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewFamilyTypeWrapper : ElementTypeWrapper, RevitCommon.IViewFamilyType
    {
        protected Autodesk.Revit.DB.ViewFamilyType _viewFamilyType
        {
            get => _element as Autodesk.Revit.DB.ViewFamilyType;
            set => _element = value;
        }

        public ViewFamilyTypeWrapper(Autodesk.Revit.DB.ViewFamilyType viewFamilyType) : base(
            viewFamilyType)
        {

        }

        /// <summary>
        /// The cast keeps the numeric value, so both ViewFamily enums must number their members
        /// identically.
        /// </summary>
        public Enums.ViewFamily ViewFamily => (Enums.ViewFamily)_viewFamilyType.ViewFamily;
    }
}
