/*
 * Wraps a Revit AssetPropertyDouble behind IAssetPropertyDouble. The value is read-only through
 * this interface: Value reads the current number from Revit on each access, and IsValidValue only
 * asks Revit whether a candidate would be accepted, without changing anything.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyDoubleWrapper : AssetPropertyWrapper, IAssetPropertyDouble
    {
        protected AssetPropertyDouble _assetPropertyDouble { get { return _assetProperty as AssetPropertyDouble; } set { _assetProperty = value; } }

        public AssetPropertyDoubleWrapper(AssetPropertyDouble assetPropertyDouble) 
            : base(assetPropertyDouble)
        {

        }

        public AssetPropertyDouble WrappedValue
        {
            get
            {
                return _assetPropertyDouble;
            }
        }

        public double Value
        {
            get
            {
                return _assetPropertyDouble.Value;
            }
        }

        public bool IsValidValue(double value)
        {
            return _assetPropertyDouble.IsValidValue(value);
        }
    }
}
