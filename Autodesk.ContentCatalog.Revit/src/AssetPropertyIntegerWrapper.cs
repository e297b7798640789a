/*
 * Adapts a Revit AssetPropertyInteger to IAssetPropertyInteger. Value reads and writes the Revit
 * property directly. Unlike the enum, float and string wrappers, this one offers no IsValidValue,
 * so any check on a new value is left to Revit's own setter.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyIntegerWrapper : AssetPropertyWrapper, IAssetPropertyInteger
    {
        protected AssetPropertyInteger _assetPropertyInteger { get { return _assetProperty as AssetPropertyInteger; } set { _assetProperty = value; } }

        public AssetPropertyIntegerWrapper(AssetPropertyInteger assetPropertyInteger) 
            : base(assetPropertyInteger)
        {

        }

        public AssetPropertyInteger WrappedValue
        {
            get
            {
                return _assetPropertyInteger;
            }
        }

        public int Value
        {
            get
            {
                return _assetPropertyInteger.Value;
            }
            set
            {
                _assetPropertyInteger.Value = value;
            }
        }
    }

}
