/*
 * Wraps a Revit ribbon pulldown button so push buttons and separators can be added and listed
 * through the shared interfaces. The button is held by the RibbonButtonWrapper base and read back
 * through a typed property.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class PulldownButtonWrapper : RibbonButtonWrapper, IPulldownButton
    {
        protected Autodesk.Revit.UI.PulldownButton _pulldownButton
        {
            get { return _ribbonButton as Autodesk.Revit.UI.PulldownButton; }
        }

        public PulldownButtonWrapper(Autodesk.Revit.UI.PulldownButton button)
            : base(button)
        {
        }

        public Autodesk.Revit.UI.RibbonButton WrappedValue
        {
            get { return _pulldownButton; }
        }


        public IPushButton AddPushButton(IPushButtonData pbd)
        {
            // Only PushButtonDataWrapper instances are accepted; any other IPushButtonData
            // implementation makes the cast throw InvalidCastException.
            return new PushButtonWrapper(_pulldownButton.AddPushButton(((PushButtonDataWrapper)pbd).WrappedValue));
        }

        public void AddSeparator()
        {
            _pulldownButton.AddSeparator();
        }

        public IList<IPushButton> GetItems()
        {
            // Builds a new list with a fresh wrapper per item on every call, so adding to or
            // removing from the returned list does not change the button's items.
            return _pulldownButton.GetItems().Select(x => new PushButtonWrapper(x) as IPushButton).ToList();
        }
    }
}
