/*
 * Exposes a Revit BasicFileInfo through IBasicFileInfo and also serves as the static-style entry
 * point through IStaticBasicFileInfo. An instance built with the parameterless constructor holds
 * no file info, and its other members would dereference null, so it is only good for Extract.
 * Extract reads a file at a path and returns a new wrapper around what Revit found. The read-only
 * properties on that result then forward to the wrapped Revit object one to one.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class BasicFileInfoWrapper : IBasicFileInfo, IStaticBasicFileInfo
    {
        private readonly global::Autodesk.Revit.DB.BasicFileInfo _basicFileInfo;

        public BasicFileInfoWrapper()
        {
            // Extract never reads this field, so it works on an instance made here; every other
            // member needs a wrapped object.
            _basicFileInfo = null;
        }

        public BasicFileInfoWrapper(global::Autodesk.Revit.DB.BasicFileInfo basicFileInfo)
        {
            _basicFileInfo = basicFileInfo;
        }

        public global::Autodesk.Revit.DB.BasicFileInfo WrappedValue
        {
            get { return _basicFileInfo; }
        }

        public IDocumentVersion GetDocumentVersion()
        {
            // A new DocumentVersionWrapper is made on each call.
            return new DocumentVersionWrapper(_basicFileInfo.GetDocumentVersion());
        }

        public bool AllLocalChangesSavedToCentral
        {
            get { return _basicFileInfo.AllLocalChangesSavedToCentral; }
        }

        public string CentralPath
        {
            get { return _basicFileInfo.CentralPath; }
        }

        public string Format
        {
            get { return _basicFileInfo.Format; }
        }

        public bool IsCentral
        {
            get { return _basicFileInfo.IsCentral; }
        }

        public bool IsCreatedLocal
        {
            get { return _basicFileInfo.IsCreatedLocal; }
        }

        public bool IsInProgress
        {
            get { return _basicFileInfo.IsInProgress; }
        }

        public bool IsLocal
        {
            get { return _basicFileInfo.IsLocal; }
        }

        public bool IsSavedInCurrentVersion
        {
            get { return _basicFileInfo.IsSavedInCurrentVersion; }
        }

        public bool IsSavedInLaterVersion
        {
            get { return _basicFileInfo.IsSavedInLaterVersion; }
        }

        public bool IsValidObject
        {
            get { return _basicFileInfo.IsValidObject; }
        }

        public bool IsWorkshared
        {
            get { return _basicFileInfo.IsWorkshared; }
        }

        public LanguageType LanguageWhenSaved
        {
            // Converted by numeric value, so RevitCommon's LanguageType must match Revit's
            // numbering.
            get { return (LanguageType)_basicFileInfo.LanguageWhenSaved; }
        }

        public Guid LatestCentralEpisodeGUID
        {
            get { return _basicFileInfo.LatestCentralEpisodeGUID; }
        }

        public int LatestCentralVersion
        {
            get { return _basicFileInfo.LatestCentralVersion; }
        }

        public string Username
        {
            get { return _basicFileInfo.Username; }
        }

        public IBasicFileInfo Extract(string path)
        {
            // Uses no state of this instance. The path goes straight to Revit, and any exception
            // Revit raises for it passes through unchanged.
            return new BasicFileInfoWrapper(global::Autodesk.Revit.DB.BasicFileInfo.Extract(path));
        }
    }
}
