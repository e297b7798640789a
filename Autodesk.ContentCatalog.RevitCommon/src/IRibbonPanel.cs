using System.Collections.Generic;
using System.Windows.Media;

using Autodesk.ContentCatalog.RevitCommon;


namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// The IRibbonPanel provides access to the RibbonPanel class
    /// </summary>
    /// <remarks>
    /// Each ribbon panel needs to have several properties and methods defined.
    /// To allow for the implementation of the interface, determine how the properties and methods will be implemented
    /// </remarks>
    public interface IRibbonPanel
    {
        /// <summary>
        /// Add a ribbon item to this panel. Act as a template method
        /// </summary>
        IRibbonItem AddItem(IRibbonItemData item);

        /// <summary>
        /// Adds an horizontal space between the buttons
        /// </summary>
        void AddSeparator();

        /// <summary>
        /// Items added after a slide-out go into the panel's expandable section.
        /// </summary>
        void AddSlideOut();

        /// <summary>
        /// Stacks two or three items vertically in one panel slot and returns the created items in
        /// input order.
        /// </summary>
        IList<IRibbonItem> AddStackedItems(IRibbonItemData item1, IRibbonItemData item2);

        IList<IRibbonItem> AddStackedItems(IRibbonItemData item1, IRibbonItemData item2, IRibbonItemData item3);

        IList<IRibbonItem> GetItems();

        bool Enabled { get; set; }

        string Name { get; set; }

        string Title { get; set; }

        bool Visible { get; set; }

        /// <summary>
        /// Finds a button by name and changes only the values that are not null; the bool reports
        /// the result.
        /// </summary>
        bool UpdateButton(string btnName, string text = null, string toolTip = null, ImageSource largeImage = null, ImageSource smallImage = null);
    }
}
