/*
 * Settings for a save-as operation: compaction, the maximum number of backups, whether to
 * overwrite an existing file, and the preview element id. Worksharing settings are kept separately
 * and reached through Get and SetWorksharingOptions. The type is IDisposable, so dispose of it
 * once the save is done.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISaveAsOptions : IDisposable
    {
        IWorksharingSaveAsOptions GetWorksharingOptions();

        bool Compact { get; set; }
        bool IsValidObject { get; }
        int MaximumBackups { get; set; }
        bool OverwriteExistingFile { get; set; }

        /// <summary>
        ///     Gets and sets the preview element Id.
        /// </summary>
        IElementId PreviewId { get; set; }

        void SetWorksharingOptions(IWorksharingSaveAsOptions worksharingOptions);
    }
}
