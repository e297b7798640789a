/*
 * Base for the physical (structural) description of a material, built from a property set element.
 * Make picks a subclass from the asset's structural class and then runs PopulateSections. That
 * method adds sections in a fixed order through virtual hooks: information, basic thermal,
 * mechanical, concrete, strength. The base hooks add one thermal coefficient and density, and the
 * concrete and strength hooks add nothing.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
  public abstract class StructuralAsset : MaterialAsset
  {
    protected IPropertySetElement Properties;
    protected IStructuralAsset Asset;

    /// <summary>
    /// Only some subclass constructors take revitYear. An asset class not listed here throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static StructuralAsset Make(IPropertySetElement element, int revitYear)
    {
      StructuralAsset asset;
      switch (element.GetStructuralAsset().StructuralAssetClass)
      {
        case StructuralAssetClass.Basic:
          asset = new BasicStructuralAsset(element);
          break;
        case StructuralAssetClass.Generic:
          asset = new GenericStructuralAsset(element, revitYear);
          break;
        case StructuralAssetClass.Metal:
          asset = new MetalStructuralAsset(element, revitYear);
          break;
        case StructuralAssetClass.Concrete:
          asset = new ConcreteStructuralAsset(element, revitYear);
          break;
        case StructuralAssetClass.Wood:
          asset = new WoodStructuralAsset(element, revitYear);
          break;
        case StructuralAssetClass.Liquid:
          asset = new LiquidStructuralAsset(element);
          break;
        case StructuralAssetClass.Gas:
          asset = new GasStructuralAsset(element);
          break;
        case StructuralAssetClass.Plastic:
          asset = new PlasticStructuralAsset(element, revitYear);
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }

      // Populating after the constructor returns means overridden hooks see fields set by derived
      // constructors. A virtual call made inside the base constructor would run before those
      // constructor bodies.
      asset.PopulateSections();
      return asset;
    }

    /// <summary>
    /// Params must never be null
    /// </summary>
    protected StructuralAsset(IPropertySetElement element) : base("Physical")
    {
      // The element is kept for parameter lookups, and its structural asset is fetched once and
      // cached in Asset.
      Properties = element;
      Asset = element.GetStructuralAsset();
    }

    private void PopulateSections()
    {
      PopulateInformation();
      PopulateBasicThermal();
      PopulateMechanical();
      PopulateConcrete();
      PopulateStrength();
    }

    private void PopulateInformation()
    {
      var informationSection = new MaterialAssetSection("Information");
      informationSection.Add(new MaterialAssetStringProperty("Name", Properties.Name));
      // Uses AsString, the stored text, rather than the formatted AsValueString used for numeric
      // rows; a missing parameter gives "".
      informationSection.Add(new MaterialAssetStringProperty("Description",
        Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_DESCRIPTION)?.AsString() ?? ""));
      informationSection.Add(new MaterialAssetStringProperty("Keywords",
        Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_KEYWORDS)?.AsString() ?? ""));
      // Shows the enum member's name, for example "Metal".
      informationSection.Add(new MaterialAssetStringProperty("Type", Asset.StructuralAssetClass.ToString()));
      informationSection.Add(new MaterialAssetStringProperty("Subclass", Asset.SubClass));

      AddSection(informationSection);
    }

    [System.Obsolete("No-op, remove")]
    protected virtual void PopulateBehavior()
    {
    }

    protected virtual void PopulateBasicThermal()
    {
      var basicThermalSection = new MaterialAssetSection("Basic Thermal");
      basicThermalSection.Add(new MaterialAssetStringProperty("Thermal Expansion Coefficient",
        Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_EXPANSION)?.AsValueString() ?? ""));
      AddSection(basicThermalSection);
    }

    protected virtual void PopulateMechanical()
    {
      var mechanicalSection = new MaterialAssetSection("Mechanical");
      mechanicalSection.Add(new MaterialAssetStringProperty("Density",
        Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_DENSITY)?.AsValueString() ?? ""));
      AddSection(mechanicalSection);
    }

    /// <summary>
    /// Empty by default, so no Concrete section appears unless a subclass adds one.
    /// </summary>
    protected virtual void PopulateConcrete()
    {
    }

    /// <summary>
    /// Empty by default, so no Strength section appears unless a subclass overrides this.
    /// </summary>
    protected virtual void PopulateStrength()
    {
    }
  }
}
