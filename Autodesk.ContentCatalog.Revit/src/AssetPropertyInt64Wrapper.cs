/*
 * Read-only adapter from a Revit AssetPropertyInt64 to IAssetPropertyInt64: Value returns the
 * property's long as Revit reports it, and nothing here can change it. The Revit object lives in
 * the base wrapper and is recovered through an as cast.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyInt64Wrapper : AssetPropertyWrapper, IAssetPropertyInt64
    {
        protected AssetPropertyInt64 _assetPropertyInt64 { get { return _assetProperty as AssetPropertyInt64; } set { _assetProperty = value; } }

        public AssetPropertyInt64Wrapper(AssetPropertyInt64 assetPropertyInt64) 
            : base(assetPropertyInt64)
        {

        }

        public AssetPropertyInt64 WrappedValue
        {
            get
            {
                return _assetPropertyInt64;
            }
        }

        public long Value
        {
            get
            {
                return _assetPropertyInt64.Value;
            }
        }

    }
}
