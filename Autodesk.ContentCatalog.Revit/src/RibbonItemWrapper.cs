using System;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.UI;
using SWM = System.Windows.Media;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that provides a wrapper around Revit RibbonItem. 
    /// </summary>
    public class RibbonItemWrapper : IRibbonItem
    {
        /// <summary>
        /// protected member
        /// </summary>
        protected RibbonItem _ribbonItem;

        /// <summary>
        /// Construct a ribbon item substitute from specified ribbon item object.
        /// </summary>
        /// <param name="ribbonItem">Ribbon item to be substituted</param>
        public RibbonItemWrapper(RibbonItem ribbonItem)
        {
            // Held by reference; every setter changes the live ribbon item.
            _ribbonItem = ribbonItem;
        }

        /// <summary>
        /// Revit object's substitute.
        /// </summary>
        public RibbonItem WrappedValue
        {
            get { return _ribbonItem; }
        }

        /// <summary>
        /// Is this RibbonItem substitute enabled?
        /// </summary>        
        public bool Enabled
        {
            get { return _ribbonItem.Enabled; }
            set { _ribbonItem.Enabled = value; }
        }

        /// <summary>
        /// ItemText of RibbonItem substitute.
        /// </summary>        
        public string ItemText
        {
            get { return _ribbonItem.ItemText; }
            set { _ribbonItem.ItemText = value; }
        }

        /// <summary>
        /// Type of RibbonItem substitute.
        /// </summary>        
        public Autodesk.ContentCatalog.RevitCommon.Enums.RibbonItemType ItemType
        {
            // A numeric enum cast, so the common RibbonItemType members must match the Revit
            // values.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.RibbonItemType)_ribbonItem.ItemType; }
        }

        /// <summary>
        /// LongDescription of RibbonItem substitute.
        /// </summary>        
        public string LongDescription
        {
            get { return _ribbonItem.LongDescription; }
            set { _ribbonItem.LongDescription = value; }
        }

        /// <summary>
        /// Name of RibbonItem substitute.
        /// </summary>        
        public string Name
        {
            // Name has no setter here, although the data wrapper's Name has one.
            get { return _ribbonItem.Name; }
        }

        /// <summary>
        /// ToolTip of RibbonItem substitute.
        /// </summary>        
        public string Tooltip
        {
            // Exposed as "Tooltip" while the data wrapper spells it "ToolTip".
            get { return _ribbonItem.ToolTip; }
            set { _ribbonItem.ToolTip = value; }
        }

        /// <summary>
        /// ToolTipImage of RibbonItem substitute.
        /// </summary>        
        public System.Windows.Media.ImageSource ToolTipImage
        {
            get { return _ribbonItem.ToolTipImage; }
            set { _ribbonItem.ToolTipImage = value; }
        }

        /// <summary>
        /// Is this RibbonItem substitute visible?
        /// </summary>        
        public bool Visible
        {
            get { return _ribbonItem.Visible; }
            set { _ribbonItem.Visible = value; }
        }
    }
}
