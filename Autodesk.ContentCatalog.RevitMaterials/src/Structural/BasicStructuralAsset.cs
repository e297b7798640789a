/*
 * A structural asset that adds no members of its own to StructuralAsset.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Structural
{
  public class BasicStructuralAsset : StructuralAsset
  {
    public BasicStructuralAsset(IPropertySetElement element) : base(element)
    {
    }
  }
}
