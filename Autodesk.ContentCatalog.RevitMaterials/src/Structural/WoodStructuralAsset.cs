/*
 * Wood structural asset whose strength listing puts ten wood-specific rows, such as species, grade
 * and the strengths along and across the grain, ahead of the inherited strength rows. Each row is
 * read from the element's property set and is never omitted.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
    public class WoodStructuralAsset : BehavioralStructuralAsset
    {
        public WoodStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear)
        {
        }
        protected override IEnumerable<MaterialAssetProperty> GetStrengthProperties()
        {
            // Species, grade and construction use AsString, the raw text stored in the parameter,
            // while the numeric strengths use AsValueString, Revit's formatted display string with
            // units. A missing parameter yields an empty string rather than dropping the row, so
            // the list always starts with these ten entries in this order.
            var list = new List<MaterialAssetProperty>
            {
                new MaterialAssetStringProperty("Species",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_PLANT_NAME)?.AsString() ?? ""),
                new MaterialAssetStringProperty("Strength Grade",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_GRADE)?.AsString() ?? ""),
                new MaterialAssetStringProperty("Bending",
                Properties
                .get_Parameter(BuiltInParameter.MATERIALASSETBENDINGSTRENGTH)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Compression Parallel to Grain",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_COMPRESSION_PARALLEL)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Compression Perpendicular to Grain",
                Properties
                .get_Parameter(BuiltInParameter.MATERIALASSETCOMPRENPERPSTRENGTH)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Shear Parallel to Grain",
                Properties
                .get_Parameter(BuiltInParameter.MATERIALASSETSHEARPARLTOGRAINSTRENGTH)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Tension Parallel to Grain",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_TENSION_PARALLEL)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Tension Perpendicular to Grain",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_TENSION_PERPENDICULAR)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Average Modulus",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_AVERAGE_MODULUS)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Construction",
                Properties
                .get_Parameter(BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_CONSTRUCTION)?.AsString() ?? ""),
            };
            // Appending the base rows after the wood rows fixes the display order: the
            // wood-specific values come first, then whatever the base class supplies.
            list.AddRange(base.GetStrengthProperties());
            return list;
        }
    }
}
