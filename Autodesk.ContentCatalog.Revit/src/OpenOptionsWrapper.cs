/*
 * Wraps Revit OpenOptions behind IOpenOptions, passing reads and writes of each option straight to
 * the instance set in the constructor. DetachFromCentralOption is translated between the program's
 * enum and Revit's, and Dispose releases that same Revit object.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class OpenOptionsWrapper : IOpenOptions, IDisposable
    {
        public OpenOptionsWrapper(global::Autodesk.Revit.DB.OpenOptions openOptions)
        {
            WrappedValue = openOptions;
        }

        public global::Autodesk.Revit.DB.OpenOptions WrappedValue { get; private set; }
        public bool AllowOpeningLocalByWrongUser
        {
            get => WrappedValue.AllowOpeningLocalByWrongUser;
            set => WrappedValue.AllowOpeningLocalByWrongUser = value;
        }
        public bool IsValidObject => WrappedValue.IsValidObject;

        public DetachFromCentralOption DetachFromCentralOption
        { 
            // These are plain numeric casts, so both enums must keep matching member values; an
            // undefined value passes through without any check.
            get => (DetachFromCentralOption)WrappedValue.DetachFromCentralOption;
            set => WrappedValue.DetachFromCentralOption = (global::Autodesk.Revit.DB.DetachFromCentralOption)value;
        }

        /// <summary>
        /// Explicit interface implementation, so Audit is reachable only through an IOpenOptions
        /// reference, not through an OpenOptionsWrapper variable.
        /// </summary>
        bool IOpenOptions.Audit 
        {
            get => WrappedValue.Audit;
            set => WrappedValue.Audit = value;
        }

        public void Dispose() => WrappedValue.Dispose();
    }
}
