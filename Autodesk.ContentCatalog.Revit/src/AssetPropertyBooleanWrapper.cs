/*
 * Read-only IAssetPropertyBoolean view of a Revit AssetPropertyBoolean: the property is stored in
 * the base wrapper and recovered through an as cast. Value reads the flag from Revit on each
 * access, so it reflects later changes to the underlying asset.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyBooleanWrapper : AssetPropertyWrapper, IAssetPropertyBoolean
    {
        protected AssetPropertyBoolean _assetPropertyBoolean { get { return _assetProperty as AssetPropertyBoolean; } set { _assetProperty = value; } }

        public AssetPropertyBooleanWrapper(AssetPropertyBoolean assetPropertyBoolean) 
            : base(assetPropertyBoolean)
        {

        }

        public AssetPropertyBoolean WrappedValue
        {
            get
            {
                return _assetPropertyBoolean;
            }
        }
        public bool Value
        {
            get
            {
                return _assetPropertyBoolean.Value;
            }
        }
    }
}
