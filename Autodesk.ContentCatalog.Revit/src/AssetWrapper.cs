/*
 * Wraps a Revit Asset, adding asset-level facts (type, library name and title) on top of the
 * property-collection behaviour inherited from AssetPropertiesWrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetWrapper : AssetPropertiesWrapper, IAsset
    {
        /// <summary>
        /// Views the inherited field as an Asset instead of keeping a second copy, so the base
        /// class and this subclass always see the same object.
        /// </summary>
        protected Asset _asset { get { return _assetProperties as Asset; } set { _assetProperties = value; } }
        public AssetWrapper(Asset assetProperties) : base(assetProperties) { }
        public new Asset WrappedValue { get { return _asset; } }
        public RevitCommon.AssetType AssetType
        {
            get
            {
                // Converted by numeric value, so the RevitCommon enum must keep the same numbers
                // as Revit's.
                return (RevitCommon.AssetType)_asset.AssetType;
            }
        }
        public string LibraryName
        {
            get
            {
                return _asset.LibraryName;
            }
        }
        public string Title
        {
            get
            {
                return _asset.Title;
            }
        }
    }
}
