/*
 * Adapts a Revit AssetPropertyList to IAssetPropertyList, translating elements in both directions.
 * GetValue maps each Revit element through Wrap into catalog wrappers, while SetValue and
 * IsValidValue unwrap each catalog element back to its Revit AssetProperty before calling Revit.
 * The Add, Insert and Remove methods edit the Revit list in place, and colors must arrive as
 * ColorWrapper instances.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyListWrapper : AssetPropertyWrapper, IAssetPropertyList
    {
        protected AssetPropertyList _assetPropertyList { get { return _assetProperty as AssetPropertyList; } set { _assetProperty = value; } }

        public AssetPropertyListWrapper(AssetPropertyList assetPropertyDistance) 
            : base(assetPropertyDistance)
        {

        }

        public AssetPropertyList WrappedValue
        {
            get
            {
                return _assetPropertyList;
            }
        }

        public IList<IAssetProperty> GetValue()
        {
            // ToList makes a new list, so adding to or removing from the result leaves the Revit
            // list unchanged; use the Add, Insert and Remove methods for that.
            return _assetPropertyList.GetValue().Select(AssetPropertiesWrapper.Wrap).ToList();
        }

        public void AddNewAssetAsColor(IColor value)
        {
            _assetPropertyList.AddNewAssetAsColor(((ColorWrapper)value).WrappedValue);
        }

        public void AddNewAssetPropertyDouble(double value)
        {
            _assetPropertyList.AddNewAssetPropertyDouble(value);
        }

        public void AddNewAssetPropertyInteger(int value)
        {
            _assetPropertyList.AddNewAssetPropertyInteger(value);
        }

        public void InsertNewAssetAsColor(IColor value, int index)
        {
            _assetPropertyList.InsertNewAssetAsColor(((ColorWrapper)value).WrappedValue, index);
        }

        public void InsertNewAssetPropertyDouble(double value, int index)
        {
            _assetPropertyList.InsertNewAssetPropertyDouble(value, index);
        }

        public void InsertNewAssetPropertyInteger(int value, int index)
        {
            _assetPropertyList.InsertNewAssetPropertyInteger(value, index);
        }

        public bool IsValidValue(IList<IAssetProperty> value)
        {
            // Every element must be an AssetPropertyWrapper: any other IAssetProperty
            // implementation makes the cast throw before Revit is asked, and SetValue below has
            // the same requirement.
            return  _assetPropertyList.IsValidValue(value.Select(x=>((AssetPropertyWrapper)x).WrappedValue).ToList());
        }

        public void RemoveAssetProperty(int index)
        {
            _assetPropertyList.RemoveAssetProperty(index);
        }

        public void SetValue(IList<IAssetProperty> value)
        {
            _assetPropertyList.SetValue(value.Select(x => ((AssetPropertyWrapper)x).WrappedValue).ToList());
        }
    }

}
