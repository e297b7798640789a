/*
 * Read-only adapter from a Revit AssetPropertyUInt64 to IAssetPropertyUInt64. Value returns the
 * property's unsigned 64-bit number as Revit reports it. The Revit object is stored in the base
 * wrapper and recovered by an as cast, which gives null for a mismatched type.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyUInt64Wrapper : AssetPropertyWrapper, IAssetPropertyUInt64
    {
        protected AssetPropertyUInt64 _assetPropertyUInt64 { get { return _assetProperty as AssetPropertyUInt64; } set { _assetProperty = value; } }

        public AssetPropertyUInt64Wrapper(AssetPropertyUInt64 assetPropertyUInt64) 
            : base(assetPropertyUInt64)
        {

        }

        public AssetPropertyUInt64 WrappedValue
        {
            get
            {
                return _assetPropertyUInt64;
            }
        }

        public ulong Value
        {
            get
            {
                return _assetPropertyUInt64.Value;
            }
        }
    }
}
