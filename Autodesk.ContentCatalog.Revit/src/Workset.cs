/*
 * Wraps Revit workset ids, workset previews and full worksets for the catalog interfaces.
 * WorksetWrapper stores its Revit Workset in the preview base field and casts it back when read.
 * The inherited Name, Owner, Id and Dispose members therefore act on that same workset.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;
using RVT = Autodesk.Revit.DB;


namespace Autodesk.ContentCatalog.Revit
{
    public class WorksetIdWrapper : IWorksetId
    {
        private readonly RVT.WorksetId _worksetId;
        public WorksetIdWrapper(RVT.WorksetId id)
        {
            _worksetId = id;
        }

        public int IntegerValue => _worksetId.IntegerValue;
        public RVT.WorksetId WrappedValue => _worksetId;
    }

    public class WorksetPreviewWrapper : IWorksetPreview
    {
        protected RVT.WorksetPreview _worksetPreview;
        public WorksetPreviewWrapper(RVT.WorksetPreview worksetPreview)
        {
            _worksetPreview = worksetPreview;
        }
        public IWorksetId Id
        {
            get
            {
                // Builds a new WorksetIdWrapper on every read.
                return new WorksetIdWrapper(_worksetPreview.Id);
            }
        }

        public bool IsDefaultWorkset
        {
            get
            {
                return _worksetPreview.IsDefaultWorkset;
            }
        }

        public string Name
        {
            get
            {
                return _worksetPreview.Name;
            }
        }

        public string Owner
        {
            get
            {
                return _worksetPreview.Owner;
            }
        }

        public Guid UniqueId
        {
            get
            {
                return _worksetPreview.UniqueId;
            }
        }

        public void Dispose()
        {
            // Disposes the wrapped Revit object and skips the call when it is null. For a
            // WorksetWrapper this disposes the full workset.
            _worksetPreview?.Dispose();
        }
    }

    public class WorksetWrapper : WorksetPreviewWrapper, IWorkset
    {
        private RVT.Workset _workset
        {
            get => _worksetPreview as RVT.Workset;
            set => _worksetPreview = value;
        }

        public WorksetWrapper(RVT.Workset workset) : base(workset) { }

        public bool IsEditable => _workset.IsEditable;

        public bool IsOpen => _workset.IsOpen;

        public bool IsVisibleByDefault => _workset.IsVisibleByDefault;

        /// <summary>
        /// Casts Revit's WorksetKind to the catalog enum by numeric value, so the two must keep
        /// matching values.
        /// </summary>
        public WorksetKind Kind => (Autodesk.ContentCatalog.RevitCommon.Enums.WorksetKind)_workset.Kind;
    }
}
