/*
 * Wraps a Revit appearance asset element behind IAppearanceAssetElement, keeping it in
 * ElementWrapper's _element field. Rendering assets are converted to and from AssetWrapper on the
 * way in and out.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class AppearanceAssetElementWrapper : ElementWrapper, IAppearanceAssetElement
    {
        /// <summary>
        /// Views the base _element as an AppearanceAssetElement; the as cast yields null if
        /// _element holds another element type.
        /// </summary>
        protected AppearanceAssetElement _appearanceAssetElement
        {
            get { return _element as AppearanceAssetElement; }
            set { _element = value; }
        }
        
		public AppearanceAssetElementWrapper(AppearanceAssetElement appearanceAssetElement)
        {
            _appearanceAssetElement = appearanceAssetElement;
        }
        
		public AppearanceAssetElement WrappedValue
        {
            get { return _appearanceAssetElement; }
        }
        
		public IAppearanceAssetElement Duplicate(string name)
        {
            return new AppearanceAssetElementWrapper(_appearanceAssetElement.Duplicate(name));
        }
        
		public IAsset GetRenderingAsset()
        {
            return new AssetWrapper(_appearanceAssetElement.GetRenderingAsset());
        }
        
		public void SetRenderingAsset(IAsset asset)
        {
            // The asset must be an AssetWrapper; any other IAsset implementation throws
            // InvalidCastException at this cast.
            _appearanceAssetElement.SetRenderingAsset(((AssetWrapper)asset).WrappedValue);
        }
        
    }
}
