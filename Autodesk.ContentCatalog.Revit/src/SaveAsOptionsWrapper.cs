using System;
using RCVT = Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper class for SaveAsOptions.
    /// </summary>
    /// <remarks>
    /// The SaveAsOptions class is used to specify options for saving documents to disk
    /// with a new name. Unless otherwise specified, the overwrite existing file option is false,
    /// the compact file option is false and the preview view Id is for the Home Floor plan view.
    /// </remarks>
    public class SaveAsOptionsWrapper : ISaveAsOptions, IDisposable
    {
        /// <summary>
        /// Takes ownership in practice: Dispose on this wrapper disposes the given options.
        /// </summary>
        public SaveAsOptionsWrapper(RCVT.SaveAsOptions saveAsOptions)
        {
            WrappedValue = saveAsOptions;
        }

        /// <summary>
        /// The setter is private, so the wrapped options object can only be set once, in the
        /// constructor.
        /// </summary>
        public Autodesk.Revit.DB.SaveAsOptions WrappedValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Determines if the file is to be "compacted" (i.e. Cleared of past object history) when saved.
        /// </summary>
        public bool Compact
        {
            get => WrappedValue.Compact;
            set => WrappedValue.Compact = value;
        }

        /// <summary>
        /// Determines if the SaveAsOptions object is valid.  If false the object should not be used when
        /// calling the methods that require this class as input.
        /// </summary>
        public bool IsValidObject
        {
            get => WrappedValue.IsValidObject;
        }

        /// <summary>
        /// The maximum number of backups to keep when saving the local file to central.
        /// </summary>
        public int MaximumBackups
        {
            // Passed through unchecked; Revit decides which values are accepted.
            get => WrappedValue.MaximumBackups;
            set => WrappedValue.MaximumBackups = value;
        }

        /// <summary>
        /// Determines whether a new file will be overwritten if it already exists.
        /// </summary>
        public bool OverwriteExistingFile
        {
            get => WrappedValue.OverwriteExistingFile;
            set => WrappedValue.OverwriteExistingFile = value;
        }

        /// <summary>
        /// The Id of the view to be used to create the preview image.
        /// </summary>
        public IElementId PreviewId
        {
            // Each read gives a new wrapper over the current preview view id.
            get => new ElementIdWrapper(WrappedValue.PreviewViewId);
            // The value must be an ElementIdWrapper; a direct cast throws InvalidCastException for
            // other types.
            set => WrappedValue.PreviewViewId = ((ElementIdWrapper)value).WrappedValue;
        }

        /// <summary>
        /// Releases the unmanaged resources used by an APIObject and optionally releases the managed resources.
        /// </summary>
        public void Dispose()
        {
            // Disposes the shared Revit object, so other holders of WrappedValue must not use it
            // afterwards.
            WrappedValue.Dispose();
        }

        /// <summary>
        /// Get the Worksharing options associated with this SaveAsOptions object for control over
        /// saving of the workshared model or detach options if relevant.
        /// </summary>
        public IWorksharingSaveAsOptions GetWorksharingOptions()
        {
            // Wraps whatever Revit returns, with no null check.
            return new WorksharingSaveAsOptionsWrapper(WrappedValue.GetWorksharingOptions());
        }

        /// <summary>
        /// Associate the WorksharingSaveAsOptions with this SaveAsOptions object.  It is only needed
        /// when saving a workshared model or do a detach operation, otherwise, there is no need to call this function.        
        /// </summary>
        /// <param name="worksharingOptions">A WorksharingSaveAsOptions object.</param>
        /// <remarks>
        /// All existing settings in the WorksharingSaveAsOptions will be copied to WorksharingSaveAsOptions inside SaveAsOptions object,
        /// future changes to the argument WorksharingSaveAsOptions object will not be reflected in
        /// the WorksharingSaveAsOptions in the SaveAsOptions object.
        /// </remarks>
        public void SetWorksharingOptions(IWorksharingSaveAsOptions worksharingOptions)
        {
            // Settings are copied at call time per the remarks, so later edits to the argument
            // need another call.
            WrappedValue.SetWorksharingOptions(((WorksharingSaveAsOptionsWrapper)worksharingOptions).WrappedValue);
        }
    }
}
