using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.UI;
using SWM = System.Windows.Media;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that provides a wrapper around Revit RibbonItemData. 
    /// </summary>
    public class RibbonItemDataWrapper : IRibbonItemData
    {
        /// <summary>
        /// protected member
        /// </summary>
        protected RibbonItemData _ribbonItemData;

        /// <summary>
        /// Construct a ribbon item data substitute from specified ribbon item data object.
        /// </summary>
        /// <param name="ribbonItemData">Ribbon item data to be substituted</param>
        public RibbonItemDataWrapper(RibbonItemData ribbonItemData)
        {
            // The data object is held by reference, so setters change the object that is later
            // given to RibbonPanel.AddItem.
            _ribbonItemData = ribbonItemData;
        }

        /// <summary>
        /// Revit object's substitute.
        /// </summary>
        public RibbonItemData WrappedValue
        {
            get { return _ribbonItemData; }
        }

        /// <summary>
        /// Description of RibbonItemData substitute.
        /// </summary>        
        public string LongDescription
        {
            // All properties pass straight through to the held data object.
            get { return _ribbonItemData.LongDescription; }
            set { _ribbonItemData.LongDescription = value; }
        }

        /// <summary>
        /// Name of RibbonItemData substitute.
        /// </summary>        
        public string Name
        {
            get { return _ribbonItemData.Name; }
            set { _ribbonItemData.Name = value; }
        }

        /// <summary>
        /// ToolTip of RibbonItemData substitute.
        /// </summary>        
        public string ToolTip
        {
            get { return _ribbonItemData.ToolTip; }
            set { _ribbonItemData.ToolTip = value; }
        }

        /// <summary>
        /// ToolTipImage of RibbonItemData substitute.
        /// </summary>        
        public System.Windows.Media.ImageSource ToolTipImage
        {
            get { return _ribbonItemData.ToolTipImage; }
            set { _ribbonItemData.ToolTipImage = value; }
        }
    }
}
