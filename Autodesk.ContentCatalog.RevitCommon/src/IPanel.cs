namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Ribbon panel that adds push buttons and split buttons.
    /// </summary>
    public interface IPanel : IRibbonPanel
    {
        /// <summary>
        /// Add a pushbutton to the bottom row of a ribbon panel.
        /// </summary>
        /// <param name="name">The name identifier of the push button.</param>
        /// <param name="text">The caption text of the push button.</param>
        /// <param name="assemblyName">The file name of the assembly implementing the command.</param>
        /// <param name="className">The name of the class implementing the command.</param>
        /// <param name="availabilityClassName">The optional name of the class implementing the availability checker.</param>
        /// <param name="toolTip">The optional tooltip message.</param>
        /// <param name="largeImage">An image associated with the push button.</param>
        /// <param name="helpUrl">An optional url associated with the push button.</param>
        /// <param name="smallImage">An image associated with the push button.</param>
        IPushButton AddButton(string name, string text, string assemblyName, string className, string availabilityClassName, string toolTip, System.Windows.Media.ImageSource largeImage, string helpUrl = null, System.Windows.Media.ImageSource smallImage = null);
        /// <summary>
        /// Add a pushbutton to the bottom row of a ribbon panel.
        /// </summary>
        /// <param name="name">The name identifier of the push button.</param>
        /// <param name="text">The caption text of the push button.</param>
        /// <param name="toolTip">The optional tooltip message.</param>
        /// <param name="largeImage">An image associated with the push button.</param>
        /// <param name="helpUrl">An optional url associated with the push button.</param>
        /// <param name="smallImage">An image associated with the push button.</param>
        ISplitButton AddButton(string name, string text, string toolTip, System.Windows.Media.ImageSource largeImage, string helpUrl = null, System.Windows.Media.ImageSource smallImage = null);
    }
}
