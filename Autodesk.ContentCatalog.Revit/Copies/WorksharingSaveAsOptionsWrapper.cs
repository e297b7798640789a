/*
 * Adapts a Revit WorksharingSaveAsOptions object to the catalog's IWorksharingSaveAsOptions
 * interface. It holds one options object and forwards every property read, write and Dispose call
 * to it, so changes made through the wrapper go straight to the wrapped Revit object.
 */
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class WorksharingSaveAsOptionsWrapper : IWorksharingSaveAsOptions
    {
        public WorksharingSaveAsOptionsWrapper(WorksharingSaveAsOptions worksharingSaveAsOptions)
        {
            WrappedValue = worksharingSaveAsOptions;
        }
        public WorksharingSaveAsOptions WrappedValue { get; private set; }
        public bool ClearTransmitted { get { return WrappedValue.ClearTransmitted; } set { WrappedValue.ClearTransmitted = value; } }
        public bool IsValidObject { get { return WrappedValue.IsValidObject; } }
        public bool SaveAsCentral { get { return WrappedValue.SaveAsCentral; } set { WrappedValue.SaveAsCentral = value; } }
        /// <summary>
        /// The two SimpleWorksetConfiguration enums are converted by numeric value only, so each
        /// member must keep the same underlying number in both enums.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.Enums.SimpleWorksetConfiguration OpenWorksetsDefault { get { return (Autodesk.ContentCatalog.RevitCommon.Enums.SimpleWorksetConfiguration)WrappedValue.OpenWorksetsDefault; } set { WrappedValue.OpenWorksetsDefault = (Autodesk.Revit.DB.SimpleWorksetConfiguration)value; } }

        public void Dispose()
        {
            WrappedValue.Dispose();
        }
    }
}
