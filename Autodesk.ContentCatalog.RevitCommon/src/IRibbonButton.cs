using System.Windows.Media;

using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// The IRibbonButton provides access to the RibbonButton class
    /// </summary>
    public interface IRibbonButton : IRibbonItem
    {
        /// <summary>
        /// Sets a small image preview for a command (typically 16 x 16 pixels) 
        /// as an Image object
        /// </summary>
        ImageSource Image { get; set; }

        /// <summary>
        /// IsEnabledByContext property indicates whether this button is enabled 
        /// by its implementation, in conjunction with its availability class, 
        /// and/or an Add-In Manager disable setting.
        /// In the string value, '0' means FAL's IsCommandAvailable returns false, 
        /// '1' means FAL's IsCommandAvailable returns true.
        /// </summary>
        bool IsEnabledByContext { get; }

        /// <summary>
        /// Sets a large image preview for a command (typically 32 x 32 pixels) 
        /// as an Image object
        /// </summary>
        ImageSource LargeImage { get; set; }
    }
}
