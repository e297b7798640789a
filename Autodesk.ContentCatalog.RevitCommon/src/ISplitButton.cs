namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A pulldown button with a settable current push button and a settable flag that keeps it
    /// synchronized with the current item.
    /// </summary>
    public interface ISplitButton : IPulldownButton, IRibbonButton, IRibbonItem
    {
        IPushButton CurrentButton
        {
            get;
            set;
        }
        bool IsSynchronizedWithCurrentItem
        {
            get;
            set;
        }
    }
}
