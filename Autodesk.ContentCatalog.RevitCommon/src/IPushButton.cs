using System.Reflection;

using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Represents a normal stand-alone push button item on the Revit ribbon.
    /// </summary>
    public interface IPushButton : IRibbonButton, IRibbonItem
    {
        /// <summary>
        /// Class name of the availability class to use
        /// to enable or disable the button when a project document is open.
        /// If defined, it must be defined for both the 
        /// external application and for all commands.
        /// </summary>
        string AvailabilityClassName { get; set; }

        /// <summary>
        /// Returns the full path of the assembly containing the
        /// implementation of the IExternalCommand or IExternalApplication interface. 
        /// This property is always implemented as an absolute path.
        /// </summary>
        string AssemblyName { get; set; }

        /// <summary>
        /// Returns the class name of the class implementing the
        /// IExternalCommand or IExternalApplication interface. 
        /// The class name is case sensitive.
        /// </summary>
        string ClassName { get; set; }
    }

}
