/*
 * Metal structural asset that keeps the inherited strength rows and appends one "Thermally
 * Treated" flag after them.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
    public class MetalStructuralAsset : BehavioralStructuralAsset
    {
        public MetalStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear)
        {
        }

        protected override IEnumerable<MaterialAssetProperty> GetStrengthProperties()
        {
            var list = base.GetStrengthProperties().ToList();
            // Only a stored integer above 0 counts as treated; a missing parameter reads as 0, and
            // negative values also give false.
            list.Add(new MaterialAssetBoolProperty("Thermally Treated",
                (Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_THERMALLY_TREATED)?.AsInteger() ?? 0) > 0));

            return list;
        }
    }
}
