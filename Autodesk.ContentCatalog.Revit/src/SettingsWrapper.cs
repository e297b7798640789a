using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Provides a wrapper class for Autodesk.Revit.DB.Settings
    /// </summary>
    public class SettingsWrapper : ISettings
    {
        private Autodesk.Revit.DB.Settings _settings;

        public SettingsWrapper(Autodesk.Revit.DB.Settings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Access to the Revit Settings property Materials.
        /// </summary>
        public IMaterials Materials
        {
            get
            {
                // Always null, so callers must check for null before using Materials.
                return null;
            }
        }

        /// <summary>
        /// Fetches a named category.
        /// </summary>
        public ICategory GetCategory(string catName)
        {
            // Revit's named lookup may return null for an unknown name; the wrapper is created
            // regardless.
            return new CategoryWrapper(_settings.Categories.get_Item(catName));
        }

        /// <summary>
        /// Fetches a single-type category.
        /// </summary>
        public ICategory GetCategory(BuiltInCategory catId)
        {
            return new CategoryWrapper(_settings.Categories.get_Item((Autodesk.Revit.DB.BuiltInCategory)catId));
        }
        public IList<ICategory> Categories
        {
            // Builds a new list of new wrappers on each read, so cache the result rather than
            // reading it in a loop.
            get { return _settings.Categories.Cast<Autodesk.Revit.DB.Category>().Select(cat => (new CategoryWrapper(cat))).Cast<ICategory>().ToList(); }
        }
    }
}
