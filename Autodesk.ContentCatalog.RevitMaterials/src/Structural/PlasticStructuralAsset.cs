/*
 * Adds no members of its own; every section comes from the inherited structural asset logic.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
    public class PlasticStructuralAsset : BehavioralStructuralAsset
    {
        public PlasticStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear)
        {
        }
    }
}
