/*
 * Exposes a Revit AssetPropertyDistance as IAssetPropertyDistance, passing the value and the
 * validity check straight through. The unit is reported in two forms: a wrapped ForgeTypeId, or a
 * DisplayUnitType derived from that same id.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Autodesk.Revit.DB.Visual;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class AssetPropertyDistanceWrapper : AssetPropertyWrapper, IAssetPropertyDistance
    {
        protected AssetPropertyDistance _assetPropertyDistance { get { return _assetProperty as AssetPropertyDistance; } set { _assetProperty = value; } }

        public AssetPropertyDistanceWrapper(AssetPropertyDistance assetPropertyDistance) 
            : base(assetPropertyDistance)
        {

        }

        public AssetPropertyDistance WrappedValue
        {
            get
            {
                return _assetPropertyDistance;
            }
        }

        /// <summary>
        /// Derived from the ForgeTypeId string via UnitsHelper.UnitToDisplayUnit, so it is only as
        /// exact as that mapping; the attribute steers callers to GetUnitTypeId.
        /// </summary>
        [Obsolete("Use GetUnitTypeId")]
        public DisplayUnitType DisplayUnitType
        {
            get
            {
                return UnitsHelper.UnitToDisplayUnit(_assetPropertyDistance.GetUnitTypeId().TypeId);
            }
        }

        /// <summary>
        /// Allocates a new ForgeTypeIdWrapper on every call, so two calls return different wrapper
        /// objects.
        /// </summary>
        public IForgeTypeId GetUnitTypeId()
        {
            return new ForgeTypeIdWrapper(_assetPropertyDistance.GetUnitTypeId());
        }
        public double Value
        {
            get
            {
                return _assetPropertyDistance.Value;
            }
        }

        public bool IsValidValue(double value)
        {
            return _assetPropertyDistance.IsValidValue(value);
        }
    }
}
