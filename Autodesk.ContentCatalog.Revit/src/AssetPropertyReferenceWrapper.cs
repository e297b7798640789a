/*
 * Holds a Revit AssetPropertyReference behind IAssetPropertyReference and adds nothing beyond
 * WrappedValue. That property hands back the Revit object through the as cast on the base
 * wrapper's stored property, so it is null if the stored property is of another type.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyReferenceWrapper : AssetPropertyWrapper, IAssetPropertyReference
    {
        protected AssetPropertyReference _assetPropertyReference { get { return _assetProperty as AssetPropertyReference; } set { _assetProperty = value; } }

        public AssetPropertyReferenceWrapper(AssetPropertyReference assetPropertyReference) 
            : base(assetPropertyReference)
        {

        }

        public AssetPropertyReference WrappedValue
        {
            get
            {
                return _assetPropertyReference;
            }
        }
    }
}
