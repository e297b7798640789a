using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.UI;
using SWM = System.Windows.Media;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that provides a wrapper around Revit RibbonButton. 
    /// </summary>
    public class RibbonButtonWrapper : RibbonItemWrapper, IRibbonButton
    {
        /// <summary>
        /// protected member
        /// </summary>
        protected new Autodesk.Revit.UI.RibbonButton _ribbonButton
        {
            // Read-only view of the base item field; the cast gives null when the item is not a
            // RibbonButton, and Image and LargeImage then throw.
            get { return _ribbonItem as Autodesk.Revit.UI.RibbonButton; }
        }

        /// <summary>
        /// Construct a ribbon button substitute from specified ribbon button object.
        /// </summary>
        /// <param name="ribbonButton"></param>
        public RibbonButtonWrapper(Autodesk.Revit.UI.RibbonButton ribbonButton) : base(ribbonButton) { }

        /// <summary>
        /// Revit object this substitute is based on.
        /// </summary>
        public new Autodesk.Revit.UI.RibbonButton WrappedValue
        {
            // Hides the base WrappedValue and returns the narrowed type.
            get { return _ribbonButton; }
        }

        /// <summary>
        /// Image
        /// </summary>        
        public System.Windows.Media.ImageSource Image
        {
            get { return _ribbonButton.Image; }
            set { _ribbonButton.Image = value; }
        }

        /// <summary>
        /// Is this RibbonButton substitute enabled?
        /// </summary>        
        public bool IsEnabledByContext
        {
            get { return _ribbonButton.IsEnabledByContext; }
        }

        /// <summary>
        /// Large image
        /// </summary>        
        public System.Windows.Media.ImageSource LargeImage
        {
            get { return _ribbonButton.LargeImage; }
            set { _ribbonButton.LargeImage = value; }
        }
    }
}
