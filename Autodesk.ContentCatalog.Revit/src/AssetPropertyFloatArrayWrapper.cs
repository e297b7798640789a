/*
 * Wraps a Revit AssetPropertyFloatArray for IAssetPropertyFloatArray. The only operation is
 * GetValue, which returns the list Revit provides with no copy or conversion here, so its contents
 * are whatever the Revit property currently holds. This wrapper has no setter or validator.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyFloatArrayWrapper : AssetPropertyWrapper, IAssetPropertyFloatArray
    {
        protected AssetPropertyFloatArray _assetPropertyFloatArray { get { return _assetProperty as AssetPropertyFloatArray; } set { _assetProperty = value; } }

        public AssetPropertyFloatArrayWrapper(AssetPropertyFloatArray assetPropertyDistance) 
            : base(assetPropertyDistance)
        {

        }

        public AssetPropertyFloatArray WrappedValue
        {
            get
            {
                return _assetPropertyFloatArray;
            }
        }

        public IList<float> GetValue()
        {
            return _assetPropertyFloatArray.GetValue();
        }
    }
}
