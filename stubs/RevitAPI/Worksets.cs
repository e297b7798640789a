// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Worksets of a workshared document.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class WorksetId : IEquatable<WorksetId>
    {
        public WorksetId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public static WorksetId InvalidWorksetId => new WorksetId(-1);
        public bool Equals(WorksetId other) => !(other is null) && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as WorksetId);
        public override int GetHashCode() => IntegerValue;
        public static bool operator ==(WorksetId a, WorksetId b) => ReferenceEquals(a, b) || (!(a is null) && a.Equals(b));
        public static bool operator !=(WorksetId a, WorksetId b) => !(a == b);
    }

    public class WorksetPreview : IDisposable
    {
        internal WorksetPreview(WorksetId id, string name, string owner, bool isDefault)
        {
            Id = id;
            Name = name;
            Owner = owner;
            IsDefaultWorkset = isDefault;
            UniqueId = Guid.NewGuid();
        }

        public WorksetId Id { get; }
        public string Name { get; internal set; }
        public string Owner { get; }
        public bool IsDefaultWorkset { get; }
        /// <summary>
        /// A new Guid per object built in this stub, so two objects for one workset differ; the
        /// host keeps a workset's UniqueId fixed.
        /// </summary>
        public Guid UniqueId { get; }
        public void Dispose() { }
    }

    public class Workset : WorksetPreview
    {
        internal Workset(WorksetId id, string name, WorksetKind kind, bool isDefault) : base(id, name, string.Empty, isDefault) { Kind = kind; }
        public WorksetKind Kind { get; }
        /// <summary>
        /// Fixed true in this stub, whereas the host's Workset reports whether the workset is
        /// actually open.
        /// </summary>
        public bool IsOpen { get; } = true;
        public bool IsEditable { get; } = true;
        public bool IsVisibleByDefault { get; } = true;
    }

    public class WorksetTable : IDisposable
    {
        private readonly List<Workset> _worksets = new List<Workset>();
        private WorksetId _active;

        internal WorksetTable()
        {
            Add("Workset1", WorksetKind.UserWorkset);
            _active = _worksets[0].Id;
        }

        internal IEnumerable<Workset> All => _worksets;

        internal Workset Add(string name, WorksetKind kind)
        {
            var workset = new Workset(new WorksetId(_worksets.Count + 1), name, kind, _worksets.Count == 0);
            _worksets.Add(workset);
            return workset;
        }
        public void Dispose() { }
    }

    public partial class Document
    {
        private WorksetTable _worksetTable;
        internal WorksetTable WorksetTable => _worksetTable ?? (_worksetTable = new WorksetTable());
    }
}
