/*
 * Builds the thermal part of a material's catalog data from a property set element. The
 * constructor reads the element's thermal asset once and then fills two sections in a fixed order,
 * Information and then Properties, so they are listed in that order. Both steps read _asset, so it
 * has to be set before either runs. The Properties rows depend on the asset's material type, and a
 * type other than solid, liquid or gas gets only the common rows.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Thermal
{
  /// <summary>
  /// The thermal side of a material: Information, then the values that apply to the asset's
  /// material type, in the asset's stored (internal) units.
  /// </summary>
  public class ThermalAsset : MaterialAsset
  {
    /// <summary>
    /// Supplies the name and the description and keyword parameters; every other value comes from
    /// _asset.
    /// </summary>
    private readonly IPropertySetElement _element;
    private readonly IThermalAsset _asset;

    public ThermalAsset(IPropertySetElement element) : base("Thermal")
    {
      _element = element;
      // Must come before the two populate calls, which both read it.
      _asset = element.GetThermalAsset();
      // The call order fixes the section order: Information is added first, Properties second.
      PopulateInformation();
      PopulateProperties();
    }

    private void PopulateInformation()
    {
      var informationSection = new MaterialAssetSection("Information");
      informationSection.Add(new MaterialAssetStringProperty("Name", _element.Name));
      // A missing parameter or a null string gives an empty string, so Description and Keywords
      // never hold null.
      informationSection.Add(new MaterialAssetStringProperty("Description",
        _element.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_DESCRIPTION)?.AsString() ?? ""));
      informationSection.Add(new MaterialAssetStringProperty("Keywords",
        _element.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_KEYWORDS)?.AsString() ?? ""));
      // The material type is written by its enum name, which also picks the rows added in
      // PopulateProperties.
      informationSection.Add(new MaterialAssetStringProperty("Type", _asset.ThermalMaterialType.ToString()));
      AddSection(informationSection);
    }

    /// <summary>
    /// Conductivity, specific heat, density and emissivity are always listed; the rest depend on
    /// whether the material is a solid, a liquid or a gas.
    /// </summary>
    private void PopulateProperties()
    {
      var section = new MaterialAssetSection("Properties");
      section.Add(new MaterialAssetDoubleProperty("Thermal Conductivity", _asset.ThermalConductivity));
      section.Add(new MaterialAssetDoubleProperty("Specific Heat", _asset.SpecificHeat));
      section.Add(new MaterialAssetDoubleProperty("Density", _asset.Density));
      section.Add(new MaterialAssetDoubleProperty("Emissivity", _asset.Emissivity));
      // A type matching no case adds nothing more, leaving only the four common rows above.
      switch (_asset.ThermalMaterialType)
      {
        case ThermalMaterialType.Solid:
          section.Add(new MaterialAssetBoolProperty("Transmits Light", _asset.TransmitsLight));
          section.Add(new MaterialAssetDoubleProperty("Permeability", _asset.Permeability));
          section.Add(new MaterialAssetDoubleProperty("Porosity", _asset.Porosity));
          section.Add(new MaterialAssetDoubleProperty("Reflectivity", _asset.Reflectivity));
          section.Add(new MaterialAssetDoubleProperty("Electrical Resistivity", _asset.ElectricalResistivity));
          break;
        case ThermalMaterialType.Liquid:
          // "Viscosity" also appears for gases, read from GasViscosity; a material gets only one
          // of the two rows.
          section.Add(new MaterialAssetDoubleProperty("Viscosity", _asset.LiquidViscosity));
          section.Add(new MaterialAssetDoubleProperty("Vapor Pressure", _asset.VaporPressure));
          section.Add(new MaterialAssetDoubleProperty("Specific Heat of Vaporization", _asset.SpecificHeatOfVaporization));
          // Electrical Resistivity is listed for solids and liquids but not for gases.
          section.Add(new MaterialAssetDoubleProperty("Electrical Resistivity", _asset.ElectricalResistivity));
          break;
        case ThermalMaterialType.Gas:
          section.Add(new MaterialAssetDoubleProperty("Compressibility", _asset.Compressibility));
          section.Add(new MaterialAssetDoubleProperty("Viscosity", _asset.GasViscosity));
          break;
      }

      AddSection(section);
    }
  }
}
