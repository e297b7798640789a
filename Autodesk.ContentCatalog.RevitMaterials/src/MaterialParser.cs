using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitMaterials.Materials;
using Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance;
using Autodesk.ContentCatalog.RevitMaterials.Materials.Structural;
using Autodesk.ContentCatalog.RevitMaterials.Materials.Thermal;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials
{
  /// <summary>
  /// Turns a material into the catalog's JSON: its name and class, its appearance, physical and
  /// thermal assets as sections of labelled values, and the texture files stored with it.
  /// </summary>
  public class MaterialParser
  {
    private readonly IRevitFactory _revitFactory;

    /// <summary>
    /// Relative texture paths in an asset are relative to the shared texture library.
    /// </summary>
    private static readonly string TextureLibraryPath = Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86),
      "Autodesk Shared",
      "Materials",
      "Textures");

    public MaterialParser(IRevitFactory revitFactory)
    {
      _revitFactory = revitFactory;
    }

    /// <summary>
    /// Each asset is read on its own: one that is missing or fails is left out and logged, and the
    /// rest are still written. Files are keyed by file name with their bytes in base 64; the
    /// material must carry the files entity of filesSchema, else no files are written.
    /// </summary>
    public string GetMaterialData(IDocument doc, IMaterial material, ISchema fileSchema, ISchema filesSchema, List<string> imageSearchPaths)
    {
      var assets = new List<MaterialAsset>();
      try
      {
        if (doc.GetElement(material.AppearanceAssetId) is IAppearanceAssetElement appearance)
        {
          assets.Add(AppearanceAsset.Make(appearance));
        }
      }
      catch (Exception ex)
      {
        Log(ex);
      }

      try
      {
        if (doc.GetElement(material.StructuralAssetId) is IPropertySetElement structural)
        {
          assets.Add(StructuralAsset.Make(structural, _revitFactory.RevitYear));
        }
      }
      catch (Exception ex)
      {
        Log(ex);
      }

      try
      {
        if (doc.GetElement(material.ThermalAssetId) is IPropertySetElement thermal)
        {
          assets.Add(new ThermalAsset(thermal));
        }
      }
      catch (Exception ex)
      {
        Log(ex);
      }

      var files = new Dictionary<string, string>();
      try
      {
        foreach (var file in material.GetAssetFileData(doc, fileSchema, filesSchema, imageSearchPaths))
        {
          files[file.Key] = Convert.ToBase64String(file.Value.ToArray());
        }
      }
      catch (Exception ex)
      {
        Log(ex);
      }

      return JsonConvert.SerializeObject(new
      {
        name = material.Name,
        materialClass = material.MaterialClass,
        materialCategory = material.MaterialCategory,
        assets,
        files
      });
    }

    /// <summary>
    /// Reads the string property <paramref name="name"/> of the asset, which may list several
    /// paths joined by '|', and returns one path for each: a relative path found under the texture
    /// library is returned there, any other as written. With <paramref name="existingOnly"/> only
    /// the paths found on disk are returned. Null when the asset or property is missing, or when
    /// no path is left.
    /// </summary>
    public static List<string> FindAssetFile(IAsset asset, string name, bool existingOnly)
    {
      if (asset == null)
      {
        return null;
      }

      IAssetPropertyString property = null;
      for (var i = 0; i < asset.Size; i++)
      {
        if (asset[i] is IAssetPropertyString stringProperty && stringProperty.Name == name)
        {
          property = stringProperty;
          break;
        }
      }

      if (string.IsNullOrEmpty(property?.Value))
      {
        return null;
      }

      var files = property.Value
        .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
        .Select(path => Path.IsPathRooted(path) || !File.Exists(Path.Combine(TextureLibraryPath, path))
          ? path
          : Path.Combine(TextureLibraryPath, path))
        .Where(path => !existingOnly || File.Exists(path))
        .ToList();
      return files.Count > 0 ? files : null;
    }

    public static void Log(string message)
    {
      Trace.WriteLine(message, nameof(MaterialParser));
    }

    public static void Log(Exception exception)
    {
      Log(exception.ToString());
    }
  }
}
