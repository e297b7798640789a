/*
 * Builds a sectioned description of a material's appearance from its rendering asset. Make reads
 * the element's rendering asset, picks a concrete subclass from the type string that FindType
 * returns, sets the element name, and then calls PopulateSections. PopulateSections adds the
 * Information section before any subclass sections. The constructor copies the asset's properties
 * into a name-keyed dictionary, which the section builders later read by key.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public abstract class AppearanceAsset : MaterialAsset
  {
    protected IAsset Asset;
    protected string Name;
    /// <summary>
    /// Keyed by property name and filled once in the constructor; Dictionary.Add throws
    /// ArgumentException if two asset properties share a name.
    /// </summary>
    protected Dictionary<string, IAssetProperty> Properties;

    public class AppearanceAssetTypeUnknownException : Exception
    {
      public AppearanceAssetTypeUnknownException()
      {
      }
    }

    /// <summary>
    /// Name is not set here, so nothing that reads Name may run during construction.
    /// </summary>
    protected AppearanceAsset(IAsset asset) : base("Appearance")
    {
      Asset = asset;
      Properties = new Dictionary<string, IAssetProperty>();
      for (var i = 0; i < Asset.Size; i++)
      {
        Properties.Add(Asset[i].Name, Asset[i]);
      }
    }

    public static AppearanceAsset Make(IAppearanceAssetElement assetElement)
    {
      var asset = assetElement.GetRenderingAsset();
      var type = FindType(asset);
      MaterialParser.Log(type);
      AppearanceAsset appearanceAsset;
      // Each subclass matches either a display name or a normalized UI definition path. For
      // example, a UIDefinition of "Mats\Generic\GenericUI.xml" becomes
      // "mats/generic/genericui.xml" and reaches the Generic case. A localname value is not
      // lowercased, so it must match a case label such as "Generic" exactly. The two prism glazing
      // and prism metal types match only by path.
      switch (type)
      {
        case "Ceramic":
        case "mats/ceramic/ceramicui.xml":
          appearanceAsset = new CeramicAppearanceAsset(asset);
          break;
        case "Concrete":
        case "mats/concrete/concreteui.xml":
          appearanceAsset = new ConcreteAppearanceAsset(asset);
          break;
        case "Generic":
        case "mats/generic/genericui.xml":
          appearanceAsset = new GenericAppearanceAsset(asset);
          break;
        case "Glazing":
        case "mats/glazing/glazingui.xml":
          appearanceAsset = new GlazingAppearanceAsset(asset);
          break;
        case "Masonry":
        case "mats/masonrycmu/masonrycmuui.xml":
          appearanceAsset = new MasonryAppearanceAsset(asset);
          break;
        case "Metal":
        case "mats/metal/metalui.xml":
          appearanceAsset = new MetalAppearanceAsset(asset);
          break;
        case "Metallic Paint":
        case "mats/metallicpaint/metallicpaintui.xml":
          appearanceAsset = new MetallicPaintAppearanceAsset(asset);
          break;
        case "Mirror":
        case "mats/mirror/mirrorui.xml":
          appearanceAsset = new MirrorAppearanceAsset(asset);
          break;
        case "Plastic":
        case "mats/plasticvinyl/plasticvinylui.xml":
          appearanceAsset = new PlasticAppearanceAsset(asset);
          break;
        case "Solid Glass":
        case "mats/solidglass/solidglassui.xml":
          appearanceAsset = new SolidGlassAppearanceAsset(asset);
          break;
        case "Stone":
        case "mats/stone/stoneui.xml":
          appearanceAsset = new StoneAppearanceAsset(asset);
          break;
        case "Wall Paint":
        case "mats/wallpaint/wallpaintui.xml":
          appearanceAsset = new WallPaintAppearanceAsset(asset);
          break;
        case "Water":
        case "mats/water/waterui.xml":
          appearanceAsset = new WaterAppearanceAsset(asset);
          break;
        case "Wood":
        case "mats/hardwood/hardwoodui.xml":
          appearanceAsset = new WoodAppearanceAsset(asset);
          break;
        case "Opaque":
        case "mats/prismopaque/prismopaqueui.xml":
          appearanceAsset = new PrismOpaqueAppearanceAsset(asset);
          break;
        case "Transparent":
        case "mats/prismtransparent/prismtransparentui.xml":
          appearanceAsset = new PrismTransparentAppearanceAsset(asset);
          break;
        case "mats/prismglazing/prismglazingui.xml":
          appearanceAsset = new PrismGlazingAppearanceAsset(asset);
          break;
        case "Layered":
        case "mats/prismlayered/prismlayeredui.xml":
          appearanceAsset = new PrismLayeredAppearanceAsset(asset);
          break;
        case "mats/prismmetal/prismmetalui.xml":
          appearanceAsset = new PrismMetalAppearanceAsset(asset);
          break;
        // FindType returns an empty string when neither property exists, and that also lands here.
        default:
          throw new AppearanceAssetTypeUnknownException();
      }

      // Name is set after construction but before PopulateSections, because the Information
      // section reads it.
      appearanceAsset.Name = assetElement.Name;

      MaterialParser.Log("populate sections");
      appearanceAsset.PopulateSections();
      MaterialParser.Log("populate done");
      return appearanceAsset;
    }

    /// <summary>
    /// Uses two separate passes, so a UIDefinition property wins over localname whatever their
    /// order in the asset.
    /// </summary>
    protected static string FindType(IAsset asset)
    {
      for (var i = 0; i < asset.Size; i++)
      {
        if (asset[i] is IAssetPropertyString stringAsset && stringAsset.Name == "UIDefinition")
        {
          // Lowercasing and turning backslashes into forward slashes lets paths written in either
          // style match the path labels in Make.
          return stringAsset.Value.ToLowerInvariant().Replace('\\', '/'); // normalize
        }
      }

      for (var i = 0; i < asset.Size; i++)
      {
        if (asset[i] is IAssetPropertyString stringAsset && stringAsset.Name == "localname")
        {
          return stringAsset.Value;
        }
      }

      return "";
    }

    /// <summary>
    /// Information always comes first, so subclass sections follow it in the section order.
    /// </summary>
    protected virtual void PopulateSections()
    {
      PopulateInformationSection();
      PopulateSubclassSections();
    }

    private void PopulateInformationSection()
    {
      var informationSection = new MaterialAssetSection("Information");

      // If building throws partway, the rows already added stay and a "Data Unavailable" row is
      // appended after them.
      try
      {
        informationSection.Add(new MaterialAssetStringProperty("Name", Name));
        // The description and keyword properties are optional: a missing key skips the row instead
        // of failing.
        if (Properties.ContainsKey("description"))
        {
          informationSection.Add(new MaterialAssetStringProperty("Description", Properties["description"]));
        }

        if (Properties.ContainsKey("keyword"))
        {
          informationSection.Add(new MaterialAssetStringProperty("Keywords", Properties["keyword"]));
        }
      }
      catch
      {
        informationSection.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }

      AddSection(informationSection);
    }

    /// <summary>
    /// Shared by subclasses. The indexer throws KeyNotFoundException when a key is missing. If the
    /// toggle row is added and the color lookup then fails, the section holds both "Enabled" and
    /// "Data Unavailable".
    /// </summary>
    protected void PopulateTintSection()
    {
      var tintSection = new MaterialAssetSection("Tint");

      try
      {
        tintSection.Add(new MaterialAssetBoolProperty("Enabled", Properties["common_Tint_toggle"]));
        tintSection.Add(new MaterialAssetColorProperty("Tint Color", Properties["common_Tint_color"]));
      }
      catch
      {
        tintSection.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }

      AddSection(tintSection);
    }

    /// <summary>
    /// Empty by default, so a subclass that does not override it gets only the Information section.
    /// </summary>
    protected virtual void PopulateSubclassSections() { }
  }
}
