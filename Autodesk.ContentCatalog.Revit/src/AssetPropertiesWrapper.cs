/*
 * Presents a Revit AssetProperties collection through the IAssetProperties interface. The Revit
 * object is handed to the base wrapper and read back through a typed property that casts it with
 * as, so the getters see null if the stored object is some other property type. Lookups by name or
 * index go through Wrap, so callers receive IAssetProperty wrappers instead of Revit types. The
 * two indexers repeat FindByName and Get.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertiesWrapper : AssetPropertyWrapper, IAssetProperties
    {
        protected AssetProperties _assetProperties { get { return _assetProperty as AssetProperties; } set { _assetProperty = value; } }

        public AssetPropertiesWrapper(AssetProperties assetProperties)
            : base(assetProperties)
        {

        }

        public AssetProperties WrappedValue
        {
            get
            {
                return _assetProperties;
            }
        }

        public IAssetProperty FindByName(string name)
        {
            return AssetPropertiesWrapper.Wrap(_assetProperties.FindByName(name));
        }

        public IAssetProperty Get(int index)
        {
            return AssetPropertiesWrapper.Wrap(_assetProperties.Get(index));
        }

        public bool IsValidIndex(int index)
        {
            return _assetProperties.IsValidIndex(index);
        }

        public IAssetProperty this[int index]
        {
            get
            {
                return AssetPropertiesWrapper.Wrap(_assetProperties.Get(index));
            }
        }

        public IAssetProperty this[string name]
        {
            get
            {
                return Wrap(_assetProperties.FindByName(name));
            }
        }

        public int Size
        {
            get
            {
                return _assetProperties.Size;
            }
        }
    }
}
