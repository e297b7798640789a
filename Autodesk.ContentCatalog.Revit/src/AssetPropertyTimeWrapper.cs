/*
 * Read-only adapter from a Revit AssetPropertyTime to IAssetPropertyTime. Value returns the
 * DateTime that Revit reports for the property on each access; this wrapper keeps no copy and
 * offers no setter or validation.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyTimeWrapper : AssetPropertyWrapper, IAssetPropertyTime
    {
        protected AssetPropertyTime _assetPropertyTime { get { return _assetProperty as AssetPropertyTime; } set { _assetProperty = value; } }

        public AssetPropertyTimeWrapper(AssetPropertyTime assetPropertyTime) 
            : base(assetPropertyTime)
        {

        }

        public AssetPropertyTime WrappedValue
        {
            get
            {
                return _assetPropertyTime;
            }
        }

        public DateTime Value
        {
            get
            {
                return _assetPropertyTime.Value;
            }
        }

    }
}
