using System.Collections.Generic;

using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitCommon
{

    /// <summary>
    /// The IPulldownButton provides access to the PulldownButton class
    /// </summary>
    public interface IPulldownButton : IRibbonButton, IRibbonItem
    {
        /// <summary>
        /// Adds a push button to the dropdown built from the given button data and returns the
        /// created button.
        /// </summary>
        IPushButton AddPushButton(IPushButtonData pbd);
        void AddSeparator();
        /// <summary>
        /// Only push buttons are returned, which matches the kinds of item this interface can add.
        /// </summary>
        IList<IPushButton> GetItems();
    }

}
