/*
 * Exposes a Revit AssetPropertyEnum as an int through IAssetPropertyEnum. Both the getter and the
 * setter of Value go straight to the Revit property, so a write reaches the underlying asset with
 * no buffering here. IsValidValue lets callers test an int before assigning it.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyEnumWrapper : AssetPropertyWrapper, IAssetPropertyEnum
    {
        protected AssetPropertyEnum _assetPropertyEnum { get { return _assetProperty as AssetPropertyEnum; } set { _assetProperty = value; } }

        public AssetPropertyEnumWrapper(AssetPropertyEnum assetPropertyDistance) 
            : base(assetPropertyDistance)
        {

        }

        public AssetPropertyEnum WrappedValue
        {
            get
            {
                return _assetPropertyEnum;
            }
        }

        public bool IsValidValue(int value)
        {
            return _assetPropertyEnum.IsValidValue(value);
        }

        public int Value
        {
            get
            {
                return _assetPropertyEnum.Value;
            }
            set
            {
                _assetPropertyEnum.Value = value;
            }
        }
    }

}
