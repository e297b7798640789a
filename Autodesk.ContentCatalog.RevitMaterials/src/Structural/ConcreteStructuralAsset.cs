/*
 * Builds a single "Concrete" section of display rows from the element's concrete parameters, and
 * overrides the inherited strength step so that it adds nothing.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
    public class ConcreteStructuralAsset : BehavioralStructuralAsset
    {
        public ConcreteStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear)
        {
        }

        /// <summary>
        /// Every row is added unconditionally, in this order, and an absent parameter shows as an
        /// empty string.
        /// </summary>
        protected override void PopulateConcrete()
        {
            var section = new MaterialAssetSection("Concrete");

            section.Add(new MaterialAssetStringProperty("Concrete Compression",
                Properties
                .get_Parameter(BuiltInParameter.CONCRETE_COMPRESSIVE_STRENGTH)?.AsValueString() ?? ""));
            section.Add(new MaterialAssetStringProperty("Shear Strength Modification",
                Properties
                .get_Parameter(BuiltInParameter.CONCRETE_SHEAR_STRENGTH_REDUCTION)?.AsValueString() ?? ""));
            // An absent parameter reads as 0, giving false; any nonzero integer, such as 1, gives
            // true.
            section.Add(new MaterialAssetBoolProperty("Lightweight",
                (Properties
                .get_Parameter(BuiltInParameter.CONCRETE_LIGHTWEIGHT)?.AsInteger() ?? 0) != 0));
            section.Add(new MaterialAssetStringProperty("Yield Strength",
                Properties
                .get_Parameter(BuiltInParameter.MATERIALASSETYIELDSTRENGTH)?.AsValueString() ?? ""));
            section.Add(new MaterialAssetStringProperty("Tensile Strength",
                Properties
                .get_Parameter(BuiltInParameter.MATERIALASSETULTIMATETENSILESTRENGTH)?.AsValueString() ?? ""));

            AddSection(section);
        }
        /// <summary>
        /// Left empty, so concrete gets no separate strength rows; yield and tensile strength
        /// appear in the Concrete section instead.
        /// </summary>
        protected override void PopulateStrength()
        {
        }
    }
}
