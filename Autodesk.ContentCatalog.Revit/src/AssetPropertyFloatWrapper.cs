/*
 * Adapts a Revit AssetPropertyFloat to IAssetPropertyFloat with a read-write Value. Reads and
 * writes pass straight to the Revit property with no range check in this wrapper, so callers that
 * need one should test the number with IsValidValue before assigning it.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyFloatWrapper : AssetPropertyWrapper, IAssetPropertyFloat
    {
        protected AssetPropertyFloat _assetPropertyFloat { get { return _assetProperty as AssetPropertyFloat; } set { _assetProperty = value; } }

        public AssetPropertyFloatWrapper(AssetPropertyFloat assetPropertyDistance) 
            : base(assetPropertyDistance)
        {

        }

        public AssetPropertyFloat WrappedValue
        {
            get
            {
                return _assetPropertyFloat;
            }
        }

        public bool IsValidValue(float value)
        {
            return _assetPropertyFloat.IsValidValue(value);
        }

        public float Value
        {
            get
            {
                return _assetPropertyFloat.Value;
            }
            set
            {
                _assetPropertyFloat.Value = value;
            }
        }
    }

}
