/*
 * Wraps a Revit ribbon push button for the IPushButton interface, reading and writing its
 * availability class, assembly and class names on the live button. The button is held by the
 * RibbonButtonWrapper base and reached through a typed property.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class PushButtonWrapper : RibbonButtonWrapper, IPushButton
    {
        /// <summary>
        /// Typed view of the base button; it is null if the base holds another ribbon button type,
        /// and the properties below would then throw NullReferenceException.
        /// </summary>
        protected Autodesk.Revit.UI.PushButton _pushButton
        {
            get { return _ribbonButton as Autodesk.Revit.UI.PushButton; }
        }

        public PushButtonWrapper(Autodesk.Revit.UI.PushButton button)
            : base(button)
        {
        }

        public Autodesk.Revit.UI.PushButton WrappedValue
        {
            get { return _pushButton; }
        }

        public string AvailabilityClassName
        {
            get
            {
                return _pushButton.AvailabilityClassName;
            }
            set
            {
                _pushButton.AvailabilityClassName = value;
            }
        }

        public string AssemblyName
        {
              get
              {
                    return _pushButton.AssemblyName;
              }
              set
              {
                    _pushButton.AssemblyName = value;
              }
        }

        public string ClassName
        {
              get
              {
                    return _pushButton.ClassName;
              }
              set
              {
                    _pushButton.ClassName = value;
              }
        }
    }
}
