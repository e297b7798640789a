using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;
using SWM = System.Windows.Media;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that provides a wrapper around Revit RibbonPanel. 
    /// </summary>
    public class RibbonPanelWrapper : IRibbonPanel
    {
        /// <summary>
        /// protected member
        /// </summary>
        protected RibbonPanel _ribbonPanel;

        /// <summary>
        /// Construct a ribbon panel substitute from specified ribbon panel object.
        /// </summary>
        /// <param name="ribbonPanel">Ribbon panel</param>
        public RibbonPanelWrapper(RibbonPanel ribbonPanel)
        {
            // The panel is held by reference; every member below acts on the live ribbon panel.
            _ribbonPanel = ribbonPanel;
        }

        /// <summary>
        /// Revit object's substitute.
        /// </summary>
        public RibbonPanel WrappedValue
        {
            get { return _ribbonPanel; }
        }

        /// <summary>
        /// Add a ribbon item to panel.
        /// </summary>
        /// <param name="item">Item to be added</param>
        /// <returns>Ribbon item</returns>
        public IRibbonItem AddItem(IRibbonItemData item)
        {
            // Only a RibbonItemDataWrapper is accepted; any other IRibbonItemData makes the cast
            // null and throws.
            Autodesk.Revit.UI.RibbonItemData innerItem = (item as Revit.RibbonItemDataWrapper).WrappedValue;
            // The returned item is always wrapped as a plain RibbonItemWrapper, even when Revit
            // created a button.
            return new RibbonItemWrapper(_ribbonPanel.AddItem(innerItem));
        }

        /// <summary>
        /// Add separator to panel.
        /// </summary>
        public void AddSeparator()
        {
            _ribbonPanel.AddSeparator();
        }

        /// <summary>
        /// Add slide out to panel.
        /// </summary>
        public void AddSlideOut()
        {
            _ribbonPanel.AddSlideOut();
        }

        /// <summary>
        /// Add stacked items to panel.
        /// </summary>
        /// <param name="item1">First item to be added</param>
        /// <param name="item2">Second item to be added</param>
        /// <returns>List of added items</returns>
        public IList<IRibbonItem> AddStackedItems(IRibbonItemData item1, IRibbonItemData item2)
        {
            // Both items must be RibbonItemDataWrapper instances, for the same reason as in
            // AddItem.
            Autodesk.Revit.UI.RibbonItemData innerItem1 = (item1 as Revit.RibbonItemDataWrapper).WrappedValue;
            Autodesk.Revit.UI.RibbonItemData innerItem2 = (item2 as Revit.RibbonItemDataWrapper).WrappedValue;
            IList<Autodesk.Revit.UI.RibbonItem> itemsAdded = _ribbonPanel.AddStackedItems(innerItem1, innerItem2);

            // Items are wrapped in the order Revit returns them.
            List<IRibbonItem> result = new List<IRibbonItem>();
            foreach (var item in itemsAdded)
            {
                result.Add(new RibbonItemWrapper(item));
            }
            return result;
        }

        /// <summary>
        /// Add stacked items to panel, given exactly three items.
        /// </summary>
        /// <param name="item1">First item to be added</param>
        /// <param name="item2">Second item to be added</param>
        /// <param name="item3">Third item to be added</param>
        /// <returns>List of added items</returns>
        public IList<IRibbonItem> AddStackedItems(IRibbonItemData item1, IRibbonItemData item2, IRibbonItemData item3)
        {
            // All three items must be RibbonItemDataWrapper instances.
            Autodesk.Revit.UI.RibbonItemData innerItem1 = (item1 as Revit.RibbonItemDataWrapper).WrappedValue;
            Autodesk.Revit.UI.RibbonItemData innerItem2 = (item2 as Revit.RibbonItemDataWrapper).WrappedValue;
            Autodesk.Revit.UI.RibbonItemData innerItem3 = (item3 as Revit.RibbonItemDataWrapper).WrappedValue;
            IList<Autodesk.Revit.UI.RibbonItem> itemsAdded = _ribbonPanel.AddStackedItems(innerItem1, innerItem2, innerItem3);

            List<IRibbonItem> result = new List<IRibbonItem>();
            foreach (var item in itemsAdded)
            {
                result.Add(new RibbonItemWrapper(item));
            }
            return result;
        }

        /// <summary>
        /// Get items in panel.
        /// </summary>
        public IList<IRibbonItem> GetItems()
        {
            // Each call builds fresh wrappers, so wrapper identity is not kept between calls.
            IList<Autodesk.Revit.UI.RibbonItem> revitItems = _ribbonPanel.GetItems();

            // An empty panel gives an empty list.
            List<IRibbonItem> result = new List<IRibbonItem>();
            foreach (var item in revitItems)
            {
                result.Add(new RibbonItemWrapper(item));
            }
            return result;
        }

        /// <summary>
        /// Is this RibbonPanel substitute enabled?
        /// </summary>
        public bool Enabled
        {
            get { return _ribbonPanel.Enabled; }
            set { _ribbonPanel.Enabled = value; }
        }

        /// <summary>
        /// Name of RibbonPanel substitute.
        /// </summary>
        public string Name
        {
            get { return _ribbonPanel.Name; }
            set { _ribbonPanel.Name = value; }
        }

        /// <summary>
        /// Title of RibbonPanel substitute.
        /// </summary>
        public string Title
        {
            get { return _ribbonPanel.Title; }
            set { _ribbonPanel.Title = value; }
        }

        /// <summary>
        /// Is this RibbonPanel substitute visible?
        /// </summary>
        public bool Visible
        {
            get { return _ribbonPanel.Visible; }
            set { _ribbonPanel.Visible = value; }
        }

        /// <summary>
        /// 按钮显示
        /// </summary>
        /// <param name="btnName">按钮名称</param>
        /// <param name="text">按钮文本</param>
        /// <param name="toolTip">按钮描述</param>
        /// <param name="largeImage"></param>
        /// <param name="smallImage"></param>
        /// <returns></returns>
        public bool UpdateButton(string btnName,
            string text = null,
            string toolTip = null,
            SWM.ImageSource largeImage = null,
            System.Windows.Media.ImageSource smallImage = null)
        {
            // find the give name button
            var btn = GetItems().Where(t =>
                    (t as Autodesk.ContentCatalog.Revit.RibbonItemWrapper).WrappedValue.Name == btnName).FirstOrDefault();
            // False means no item on the panel carries btnName; nothing has been changed then.
            if (btn == null)
                return false;
            // Null or whitespace-only text leaves the current text unchanged, so this method
            // cannot clear a value.
            if (!string.IsNullOrWhiteSpace(text))
                (((btn as Autodesk.ContentCatalog.Revit.RibbonItemWrapper).WrappedValue as PushButton) as RibbonItem).ItemText = text;
            if (!string.IsNullOrWhiteSpace(toolTip))
                (((btn as Autodesk.ContentCatalog.Revit.RibbonItemWrapper).WrappedValue as PushButton) as RibbonItem).ToolTip = toolTip;
            // Null images leave the current images unchanged.
            if (largeImage != null)
                (((btn as Autodesk.ContentCatalog.Revit.RibbonItemWrapper).WrappedValue as PushButton) as RibbonButton).LargeImage = largeImage;
            if (smallImage != null)
                (((btn as Autodesk.ContentCatalog.Revit.RibbonItemWrapper).WrappedValue as PushButton) as RibbonButton).Image = smallImage;
            // True only means the button was found; changes are applied one by one, so it does not
            // confirm that each one took effect.
            return true;
        }
    }
}
