/*
 * Adapts a Revit AssetPropertyString to IAssetPropertyString. Value reads and writes the Revit
 * property directly, with no trimming, null handling or checking in this layer, so callers should
 * pass a candidate through IsValidValue, which defers to Revit, before assigning it.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyStringWrapper : AssetPropertyWrapper, IAssetPropertyString
    {
        protected AssetPropertyString _assetPropertyString { get { return _assetProperty as AssetPropertyString; } set { _assetProperty = value; } }

        public AssetPropertyStringWrapper(AssetPropertyString assetPropertyDistance) 
            : base(assetPropertyDistance)
        {

        }

        public AssetPropertyString WrappedValue
        {
            get
            {
                return _assetPropertyString;
            }
        }

        public bool IsValidValue(string value)
        {
            return _assetPropertyString.IsValidValue(value);
        }

        public string Value
        {
            get
            {
                return _assetPropertyString.Value;
            }
            set
            {
                _assetPropertyString.Value = value;
            }
        }
    }

}
