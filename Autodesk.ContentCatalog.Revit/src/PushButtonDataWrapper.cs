/*
 * Wraps Revit push button data for the IPushButtonData interface, passing the availability class,
 * assembly and class names straight through to the Revit object. The data is stored in the
 * ButtonDataWrapper base and reached through a typed property.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class PushButtonDataWrapper : ButtonDataWrapper, IPushButtonData
    {
        /// <summary>
        /// The as cast yields null if the base holds data that is not push button data, in which
        /// case every property below throws NullReferenceException.
        /// </summary>
        protected Autodesk.Revit.UI.PushButtonData _pushButtonData
        {
            get { return _buttonData as Autodesk.Revit.UI.PushButtonData; }
        }

        public PushButtonDataWrapper(Autodesk.Revit.UI.PushButtonData _pushButtonData):base(_pushButtonData)
        {
        }

        public Autodesk.Revit.UI.PushButtonData WrappedValue
        {
            get { return _pushButtonData; }
        }

        public string AvailabilityClassName
        {
            get
            {
                return _pushButtonData.AvailabilityClassName;
            }
            set
            {
                _pushButtonData.AvailabilityClassName = value;
            }
        }

        public string AssemblyName
        {
            get
            {
                return _pushButtonData.AssemblyName;
            }
            set
            {
                _pushButtonData.AssemblyName = value;
            }
        }

        public string ClassName
        {
            get
            {
                return _pushButtonData.ClassName;
            }
            set
            {
                _pushButtonData.ClassName = value;
            }
        }
    }
}
