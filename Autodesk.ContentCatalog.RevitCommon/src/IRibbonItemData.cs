using System.Windows.Media;

using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// The IRibbonItemData provides access to the RibbonItemData class
    /// </summary>
    public interface IRibbonItemData
    {
        /// <summary>
        /// Long description text of the object for extra explanation or information (dynamic)
        /// </summary>
        string LongDescription { get; set; }

        /// <summary>
        /// Target specifier name Id for the object (dynamic)
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Assigns a shorter description or simple title (in addition to the image) 
        /// that appears when hovering the mouse over a button (dynamic)
        /// </summary>
        string ToolTip { get; set; }

        /// <summary>
        /// A larger image (usually 200x200 pixels at 96 dpi monitor resolution) 
        /// to be displayed for a command. Only used if the high detail ribbon has been activated.
        /// </summary>
        ImageSource ToolTipImage { get; set; }
    }
}
