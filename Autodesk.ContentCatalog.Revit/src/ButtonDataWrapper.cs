/*
 * Wraps a Revit ribbon ButtonData, passing its images and text through to the Revit object so
 * changes land there directly.
 */
using System.Windows.Media;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class ButtonDataWrapper : RibbonItemDataWrapper, RevitCommon.IButtonData
    {
        /// <summary>
        /// Reads the base class's ribbon item field as ButtonData instead of storing it a second
        /// time.
        /// </summary>
        protected ButtonData _buttonData { get { return _ribbonItemData as ButtonData; } }
        public ButtonDataWrapper(ButtonData buttonData) : base(buttonData) { }
        public new ButtonData WrappedValue { get { return _buttonData; } }
        public ImageSource Image { get { return _buttonData.Image; } set { _buttonData.Image = value; } }
        public ImageSource LargeImage { get { return _buttonData.LargeImage; } set { _buttonData.LargeImage = value; } }
        public string Text { get { return _buttonData.Text; } set { _buttonData.Text = value; } }
    }
}
