using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    ///     Provides methods relating to generic settings at the document level.
    /// </summary>
    public interface ISettings
    {
        /// <summary>
        ///    Returns the Materials collection within this document, which provides access 
        /// to the style settings for materials and families.
        /// </summary>
        ///
        IMaterials Materials { get; }

        /// <summary>
        ///     Returns the category object by its name.
        /// </summary>
        ///
        /// <param name="catName"> The category name.</param>
        ///
        /// <returns>The category with the given name.</returns>
        ///
        ICategory GetCategory(string catName);

        /// <summary>
        ///     Returns the category object by its id.
        /// </summary>
        ///
        /// <param name="catId"> The category id.</param>
        ///
        /// <returns>The category with the given id.</returns>
        ///
        ICategory GetCategory(BuiltInCategory catId);

        /// <summary>
        ///    Provides access to Revit Document Categories.  For example, this property can
        /// be used to look up the title block category and iterate through the document 
        /// title blocks.
        /// </summary>
        ///
        IList<ICategory> Categories { get; }
    }
}
