using System;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// SiteLocation wrapper.
    /// </summary>
    public class SiteLocationWrapper : ElementTypeWrapper, ISiteLocation
    {
        private readonly Autodesk.Revit.DB.SiteLocation _siteLocation;

        /// <summary>
        /// Instantiate a new SiteLocationWrapper.
        /// </summary>
        public SiteLocationWrapper(Autodesk.Revit.DB.SiteLocation siteLocation) : base(siteLocation)
        {
            // The typed reference is kept alongside the base element so site members need no cast
            // on each call.
            _siteLocation = siteLocation;
        }

        /// <summary>
        /// Access to Revit method ConvertFromProjectTime.
        /// </summary>
        public DateTime ConvertFromProjectTime(DateTime projectTime)
        {
            // Time conversion is delegated to Revit, using this site's time zone setting.
            return _siteLocation.ConvertFromProjectTime(projectTime);
        }

        /// <summary>
        /// Access to Revit method ConvertToProjectTime.
        /// </summary>
        public DateTime ConvertToProjectTime(DateTime inputTime)
        {
            return _siteLocation.ConvertToProjectTime(inputTime);
        }

        /// <summary>
        /// Access to Revit property Latitude.
        /// </summary>
        public double Latitude
        {
            get { return _siteLocation.Latitude; }
            // Revit's value is written straight through, so units and range are whatever Revit
            // expects; no conversion happens here.
            set { _siteLocation.Latitude = value; }
        }

        /// <summary>
        /// Access to Revit property Longitude.
        /// </summary>
        public double Longitude
        {
            get { return _siteLocation.Longitude; }
            set { _siteLocation.Longitude = value; }
        }

        /// <summary>
        /// Access to Revit property PlaceName.
        /// </summary>
        public string PlaceName
        {
            get { return _siteLocation.PlaceName; }
            set { _siteLocation.PlaceName = value; }
        }

        /// <summary>
        /// Access to Revit property TimeZone.
        /// </summary>
        public double TimeZone
        {
            // The time zone is a double, not a TimeZoneInfo, and it affects the project-time
            // conversions above.
            get { return _siteLocation.TimeZone; }
            set { _siteLocation.TimeZone = value; }
        }

        /// <summary>
        /// Access to Revit property WeatherStationName.
        /// </summary>
        public string WeatherStationName
        {
            get { return _siteLocation.WeatherStationName; }
        }
    }
}
