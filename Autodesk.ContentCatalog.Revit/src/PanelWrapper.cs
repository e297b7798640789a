/*
 * Adds ribbon buttons to a Revit panel held by the RibbonPanelWrapper base class. Each AddButton
 * overload builds Revit button data and adds it through the inherited panel field. It then sets
 * the tooltip, images and optional help link on the created button and returns the button wrapped
 * in the program's own interface. One overload makes a push button bound to a command class, and
 * the other makes a split button.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;
using System.Windows.Media;

namespace Autodesk.ContentCatalog.Revit
{
    public class PanelWrapper : RibbonPanelWrapper, IPanel
    {
        public PanelWrapper(RibbonPanel ribbonPanel) : base(ribbonPanel)
        {
        }

        public IPushButton AddButton(
            string name,
            string text,
            string assemblyName,
            string className,
            string availabilityClassName,
            string toolTip,
            ImageSource largeImage,
            string helpUrl = null,
            ImageSource smallImage = null)
        {
            var buttonData = new PushButtonData(
                name,
                text,
                assemblyName,
                className)
            {
                AvailabilityClassName = availabilityClassName
            };

            var pushButton = _ribbonPanel.AddItem(buttonData) as PushButton;
            pushButton.ToolTip = toolTip;
            pushButton.LargeImage = largeImage;
            // smallImage defaults to null, so when it is left out the small image is explicitly
            // set to null.
            pushButton.Image = smallImage;

            // Only null skips the help link in this overload; an empty string still creates Url
            // contextual help, whereas the split-button overload below skips both null and empty.
            if (helpUrl != null)
            {
                pushButton.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, helpUrl));
            }

            return new PushButtonWrapper(pushButton);
        }

        public ISplitButton AddButton(
            string name,
            string text,
            string toolTip,
            ImageSource largeImage,
            string helpUrl = null,
            ImageSource smallImage = null)
        {
            var buttonData = new SplitButtonData(name, text);
            var splitButton = _ribbonPanel.AddItem(buttonData) as SplitButton;
            splitButton.ToolTip = toolTip;
            splitButton.LargeImage = largeImage;
            splitButton.Image = smallImage;


            if(!string.IsNullOrEmpty(helpUrl))
            {
                splitButton.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, helpUrl));
            }

            return new SplitButtonWrapper(splitButton);
        }
    }
}
