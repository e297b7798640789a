/*
 * Element that carries a structural asset and a thermal asset, each with a getter and a setter.
 * Duplicate copies it into the given document under a new name.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IPropertySetElement : IElement
    {
        IPropertySetElement Duplicate(IDocument doc, string name);
        IStructuralAsset GetStructuralAsset();
        IThermalAsset GetThermalAsset();
        void SetStructuralAsset(IStructuralAsset structuralAsset);
        void SetThermalAsset(IThermalAsset thermalAsset);
    }

}
