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
        public Guid UniqueId { get; }
        public void Dispose() { }
    }

    public class Workset : WorksetPreview
    {
        internal Workset(WorksetId id, string name, WorksetKind kind, bool isDefault) : base(id, name, string.Empty, isDefault) { Kind = kind; }
        public WorksetKind Kind { get; }
        public bool IsOpen { get; set; } = true;
        public bool IsEditable { get; set; } = true;
        public bool IsVisibleByDefault { get; set; } = true;

        public static Workset Create(Document document, string name)
        {
            if (!document.IsWorkshared) throw new Exceptions.InvalidOperationException("The document is not workshared.");
            return document.WorksetTable.Add(name, WorksetKind.UserWorkset);
        }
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

        public Workset GetWorkset(WorksetId id) => _worksets.FirstOrDefault(w => w.Id == id);
        public Workset GetWorkset(Guid guid) => _worksets.FirstOrDefault(w => w.UniqueId == guid);
        public WorksetId GetActiveWorksetId() => _active;
        public void SetActiveWorksetId(WorksetId id) => _active = id;
        public static bool IsWorksetNameUnique(Document document, string name) => document.WorksetTable.All.All(w => w.Name != name);
        public static void RenameWorkset(Document document, WorksetId id, string name) => document.WorksetTable.GetWorkset(id).Name = name;
        public void Dispose() { }
    }

    public partial class Document
    {
        private WorksetTable _worksetTable;
        public WorksetTable GetWorksetTable() => WorksetTable;
        internal WorksetTable WorksetTable => _worksetTable ?? (_worksetTable = new WorksetTable());
        public WorksetId GetWorksetId(ElementId id) => GetElement(id)?.WorksetId ?? WorksetId.InvalidWorksetId;
    }

    public static class WorksharingUtils
    {
        public static IList<WorksetPreview> GetUserWorksetInfo(ModelPath path)
        {
            var document = DocumentStore.Find(ModelPathUtils.ConvertModelPathToUserVisiblePath(path));
            return document == null ? new List<WorksetPreview>() : document.WorksetTable.All.Where(w => w.Kind == WorksetKind.UserWorkset).Cast<WorksetPreview>().ToList();
        }

        public static CheckoutStatus GetCheckoutStatus(Document document, ElementId id) => CheckoutStatus.OwnedByCurrentUser;
        public static ModelUpdatesStatus GetModelUpdatesStatus(Document document, ElementId id) => ModelUpdatesStatus.CurrentWithCentral;
    }
}
