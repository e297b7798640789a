using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    ///   Represents a SiteLocation of the project.
    /// </summary>
    public interface ISiteLocation : IElementType, IElement
    {
        /// <summary>
        /// Convert from project time according to current time zone
        /// </summary>
        System.DateTime ConvertFromProjectTime(System.DateTime projectTime);

        /// <summary>
        /// Convert to project time according to current time zone
        /// </summary>
        System.DateTime ConvertToProjectTime(System.DateTime inputTime);

        /// <summary>
        /// Gets and sets the double value of SiteLocation.Latitude
        /// </summary>
        double Latitude { get; set; }

        /// <summary>
        /// Gets and sets the double value of SiteLocation.Longitude
        /// </summary>
        double Longitude { get; set; }

        /// <summary>
        /// Gets and sets the name of the site location.
        /// </summary>
        string PlaceName { get; set; }

        /// <summary>
        /// Gets and sets the time zone of the site location.
        /// </summary>
        double TimeZone { get; set; }

        /// <summary>
        ///   Returns the weather station name.
        /// </summary>
        ///
        string WeatherStationName { get; }
    }
}
