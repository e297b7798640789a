using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitCommon


{
    /// <summary>
    /// The data element that represents a stand-alone push button on the Revit ribbon.
    /// </summary>
    public interface IPushButtonData : IButtonData, IRibbonItemData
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
        /// It must be an absolute path.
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
