/*
 * Extends the structural asset so that its thermal, mechanical and strength sections list rows
 * chosen by the asset's structural behavior: isotropic, orthotropic or transverse isotropic. The
 * base StructuralAsset.PopulateSections calls these overrides in the order information, thermal,
 * mechanical, concrete, strength. Every value is the parameter's formatted display string from
 * AsValueString. A missing parameter, or a null display string, becomes an empty string through
 * the null-conditional and null-coalescing operators. Strength rows come from the virtual
 * GetStrengthProperties, which further subclasses can replace.
 */
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
  public class BehavioralStructuralAsset : StructuralAsset
  {
    private int _revitYear;

    public BehavioralStructuralAsset(IPropertySetElement element, int revitYear) : base(element)
    {
      _revitYear = revitYear;
    }

    [System.Obsolete("No-op, remove")]
    protected override void PopulateBehavior()
    {
    }

    /// <summary>
    /// Any behavior outside the three known values is shown as "Unknown" rather than throwing.
    /// </summary>
    private string GetNameForBehavior(StructuralBehavior assetBehavior)
    {
      switch (assetBehavior)
      {
        case StructuralBehavior.kStructuralBehaviorIsotropic:
          return "Isotropic";
        case StructuralBehavior.kStructuralBehaviorOrthotropic:
          return "Orthotropic";
        case StructuralBehavior.kStructuralBehaviorTransverse:
          return "Transverse Isotropic";
        default:
          return "Unknown";
      }
    }

    protected override void PopulateBasicThermal()
    {
      var basicThermalSection = new MaterialAssetSection("Basic Thermal");
      // An isotropic asset gets one coefficient, an orthotropic one gets three (X, Y, Z) and a
      // transverse one gets two (1, 2). Any other behavior leaves the section empty, but it is
      // still added.
      switch (Asset.Behavior)
      {
        case StructuralBehavior.kStructuralBehaviorIsotropic:
          // get_Parameter may return null, in which case ?. skips AsValueString and ?? supplies
          // "", so the row is kept with a blank value.
          basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient",
            Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION)?.AsValueString() ?? ""));
          break;
        case StructuralBehavior.kStructuralBehaviorOrthotropic:
          basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient X",
            Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION_X)?.AsValueString() ?? ""));
          basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient Y",
            Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION_Y)?.AsValueString() ?? ""));
          basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient Z",
            Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION_Z)?.AsValueString() ?? ""));
          break;
        case StructuralBehavior.kStructuralBehaviorTransverse:
          basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient 1",
            Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION_1)?.AsValueString() ?? ""));
          basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient 2",
            Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION_2)?.AsValueString() ?? ""));
          break;
      }

      AddSection(basicThermalSection);
    }

    protected override void PopulateMechanical()
    {
      var mechanicalSection = new MaterialAssetSection("Mechanical");
      // The Behavior row is always first, so every behavior starts the section with its label.
      mechanicalSection.Add(new MaterialAssetStringProperty("Behavior", GetNameForBehavior(Asset.Behavior)));

      // Rows appear in the order they are added. Isotropic moduli therefore come before Density,
      // while orthotropic and transverse moduli come after it.
      if (Asset.Behavior == StructuralBehavior.kStructuralBehaviorIsotropic)
      {
        mechanicalSection.Add(new MaterialAssetStringProperty("Young's Modulus",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_MODULUS_OF_ELASTICITY)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Poisson's Ratio",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_PoissonRatio)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Shear Modulus",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_SHEAR_MODULUS)?.AsValueString() ?? ""));
      }

      // Density is listed for every behavior, including unknown ones.
      mechanicalSection.Add(new MaterialAssetStringProperty("Density",
        Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_DENSITY)?.AsValueString() ?? ""));

      // Orthotropic assets get nine directional rows: three each for Young's modulus, Poisson's
      // ratio and shear modulus along X, Y and Z.
      if (Asset.Behavior == StructuralBehavior.kStructuralBehaviorOrthotropic)
      {
        mechanicalSection.Add(new MaterialAssetStringProperty("Young's Modulus X",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_MODULUS_OF_ELASTICITY_X)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Young's Modulus Y",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_MODULUS_OF_ELASTICITY_Y)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Young's Modulus Z",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_MODULUS_OF_ELASTICITY_Z)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Poisson's Ratio X",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_PoissonRatio_X)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Poisson's Ratio Y",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_PoissonRatio_Y)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Poisson's Ratio Z",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_PoissonRatio_Z)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Shear Modulus X",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_SHEAR_MODULUS_X)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Shear Modulus Y",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_SHEAR_MODULUS_Y)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Shear Modulus Z",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_SHEAR_MODULUS_Z)?.AsValueString() ?? ""));
      }
      else if (Asset.Behavior == StructuralBehavior.kStructuralBehaviorTransverse)
      {
        // Transverse isotropic assets get five rows: moduli 1 and 2, Poisson's ratios 12 and 23,
        // and shear modulus 12.
        mechanicalSection.Add(new MaterialAssetStringProperty("Young's Modulus 1",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_MODULUS_OF_ELASTICITY_1)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Young's Modulus 2",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_MODULUS_OF_ELASTICITY_2)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Poisson's Ratio 12",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_PoissonRatio_12)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Poisson's Ratio 23",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_PoissonRatio_23)?.AsValueString() ?? ""));
        mechanicalSection.Add(new MaterialAssetStringProperty("Shear Modulus 12",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_SHEAR_MODULUS_12)?.AsValueString() ?? ""));
      }

      AddSection(mechanicalSection);
    }

    /// <summary>
    /// The section title and its place in the order stay fixed, while the rows come from the
    /// overridable GetStrengthProperties.
    /// </summary>
    protected override void PopulateStrength()
    {
      var strengthSection = new MaterialAssetSection("Strength");
      strengthSection.AddRange(GetStrengthProperties());
      AddSection(strengthSection);
    }

    /// <summary>
    /// Returns yield and tensile strength by default; an override replaces the whole list.
    /// </summary>
    protected virtual IEnumerable<MaterialAssetProperty> GetStrengthProperties()
    {
      return new List<MaterialAssetProperty>
      {
        new MaterialAssetStringProperty("Yield Strength",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_MINIMUM_YIELD_STRESS)?.AsValueString() ?? ""),
        new MaterialAssetStringProperty("Tensile Strength",
          Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_MINIMUM_TENSILE_STRENGTH)?.AsValueString() ?? ""),
      };
    }
  }
}
