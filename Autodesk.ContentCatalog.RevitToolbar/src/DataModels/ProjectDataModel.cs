using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels.Analytics;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Entities.Revit;
using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// The content of one project document as the handlers list it, and the project facts that
    /// analytics reads from a document.
    /// </summary>
    public class ProjectDataModel
    {
        public List<IFamily> Families { get; set; } = new List<IFamily>();

        public List<IElementType> SystemTypes { get; set; } = new List<IElementType>();

        public List<IViewDrafting> DraftingViews { get; set; } = new List<IViewDrafting>();

        public List<IViewSchedule> Schedules { get; set; } = new List<IViewSchedule>();

        public List<IViewSheet> Sheets { get; set; } = new List<IViewSheet>();

        public List<IMaterial> Materials { get; set; } = new List<IMaterial>();

        public List<IFillPatternElement> FillPatternElements { get; set; } = new List<IFillPatternElement>();

        /// <summary>
        /// The same content as the web app's project contents; null when it was not asked for.
        /// </summary>
        public ProjectContents ProjectContents { get; set; }

        public static string GetBuildingType(IDocument doc)
        {
            var revit = Utilities.Kernel.Get<IRevitFactory>();
            return revit.EnergyDataSettings.GetFromDocument(doc)?.BuildingType.ToString();
        }

        /// <summary>
        /// The site's latitude and longitude in degrees, e.g. "51.5,-0.12".
        /// </summary>
        public static string GetSiteLatLon(IDocument doc)
        {
            var site = doc.SiteLocation;
            if (site == null)
            {
                return null;
            }

            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                Utilities.RadiansToDegree(site.Latitude), Utilities.RadiansToDegree(site.Longitude));
        }

        public static AnalyticsRevisionInfo GetRevisionSettings(IDocument doc)
        {
            var revit = Utilities.Kernel.Get<IRevitFactory>();
            var settings = revit.RevisionSettings.GetRevisionSettings(doc);
            return new AnalyticsRevisionInfo { RevisionNumbering = settings?.RevisionNumbering.ToString() };
        }

        public static List<string> GetWarnings(IDocument doc)
        {
            return doc.GetWarnings().Select(w => w.GetDescriptionText()).ToList();
        }
    }
}
