using System.Windows.Media;

using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// The IRibbonItem provides access to the RibbonItem class
    /// </summary>
    public interface IRibbonItem
    {
        /// <summary>
        /// Control whether the item is available in the Revit user interface.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// A target property for simple labeling of the object during Revit execution (dynamic).
        /// </summary>
        string ItemText { get; set; }

        /// <summary>
        /// Returns a member of the RibbonItemType enumeration that 
        /// indicates the type of the object this RibbonItem represents.
        /// </summary>
        RibbonItemType ItemType { get; }

        /// <summary>
        /// Long description text of the object for extra explanation or information (dynamic)
        /// </summary>
        string LongDescription { get; set; }

        /// <summary>
        /// Target specifier name Id for the object (dynamic)
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Assigns a shorter description or simple title (in addition to the image) 
        /// that appears when hovering the mouse over a button (dynamic)
        /// </summary>
        string Tooltip { get; set; }

        /// <summary>
        /// Image shown in the expanded tooltip; it has no summary, unlike the other members here.
        /// </summary>
        ImageSource ToolTipImage { get; set; }

        /// <summary>
        /// Control whether the item is displayed in the Revit user interface.
        /// </summary>
        bool Visible { get; set; }
    }
}
