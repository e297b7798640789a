// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Core: element ids, elements, element types, documents held in memory, and the undo log that
// transactions use to roll changes back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>, IComparable<ElementId>
    {
        public static ElementId InvalidElementId => new ElementId(-1L);

        public ElementId(long id) { Value = id; }
        public ElementId(BuiltInCategory category) { Value = (long)category; }
        public ElementId(BuiltInParameter parameter) { Value = (long)parameter; }

        public long Value { get; }

        public static bool operator ==(ElementId a, ElementId b) => ReferenceEquals(a, b) || (!(a is null) && !(b is null) && a.Value == b.Value);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public bool Equals(ElementId other) => !(other is null) && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public int CompareTo(ElementId other) => Value.CompareTo(other.Value);
        public override string ToString() => Value.ToString();
    }

    /// <summary>Base of everything a document holds.</summary>
    public partial class Element : IDisposable
    {
        private string _name = string.Empty;
        private Category _category;
        private ElementId _typeId = ElementId.InvalidElementId;
        private ElementId _createdPhaseId = ElementId.InvalidElementId;
        private ElementId _demolishedPhaseId = ElementId.InvalidElementId;
        internal List<Parameter> ParameterList = new List<Parameter>();
        internal Dictionary<Guid, Entity> Entities = new Dictionary<Guid, Entity>();

        /// <summary>Adds the new element to the document; the document must be modifiable.</summary>
        protected Element(Document document)
        {
            Document = document;
            if (document != null)
            {
                document.AddElement(this);
            }
        }

        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; } = Guid.NewGuid().ToString();
        public bool IsValidObject => Document != null && Document.ContainsElement(this);
        /// <summary>
        /// Always the invalid id in this stub, whereas the host gives the id of the level the
        /// element is tied to.
        /// </summary>
        public ElementId LevelId { get; } = ElementId.InvalidElementId;
        public ElementId OwnerViewId { get; set; } = ElementId.InvalidElementId;
        public ElementId GroupId { get; set; } = ElementId.InvalidElementId;
        /// <summary>
        /// Always the invalid workset id in this stub, whereas in a workshared host document each
        /// element reports the workset it sits on.
        /// </summary>
        public WorksetId WorksetId { get; } = WorksetId.InvalidWorksetId;
        public virtual Location Location { get; set; }
        public virtual BoundingBoxXYZ BoundingBox { get; }

        public virtual string Name
        {
            get => _name;
            set { var old = _name; Track(() => _name = old); _name = value; }
        }

        public virtual Category Category
        {
            get => _category;
            set { var old = _category; Track(() => _category = old); _category = value; }
        }

        public ParameterSet Parameters
        {
            get
            {
                var set = new ParameterSet();
                foreach (var p in ParameterList)
                {
                    set.Insert(p);
                }
                return set;
            }
        }

        /// <summary>Records how to undo a change in the document's open transaction.</summary>
        protected internal void Track(Action undo)
        {
            Document?.Track(undo);
        }

        public Parameter AddParameter(Definition definition, StorageType storageType, object value = null, bool isReadOnly = false)
        {
            var parameter = new Parameter(this, definition, storageType, value, isReadOnly);
            Track(() => ParameterList.Remove(parameter));
            ParameterList.Add(parameter);
            return parameter;
        }

        public Parameter get_Parameter(BuiltInParameter parameterId) =>
            ParameterList.FirstOrDefault(p => p.Definition is InternalDefinition d && d.BuiltInParameter == parameterId);

        public Parameter LookupParameter(string name) => ParameterList.FirstOrDefault(p => p.Definition.Name == name);

        public IList<Parameter> GetParameters(string name) => ParameterList.Where(p => p.Definition.Name == name).ToList();

        public IList<Parameter> GetOrderedParameters() => ParameterList.ToList();

        public virtual ElementId GetTypeId() => _typeId;

        public ElementId ChangeTypeId(ElementId typeId)
        {
            var old = _typeId;
            Track(() => _typeId = old);
            _typeId = typeId;
            return null;
        }

        internal void SetTypeId(ElementId typeId) => _typeId = typeId;

        public virtual BoundingBoxXYZ get_BoundingBox(View view) => BoundingBox;

        /// <summary>
        /// Always null in this stub, whereas the host returns the geometry object the reference
        /// points to.
        /// </summary>
        public GeometryObject GetGeometryObjectFromReference(Reference reference) => null;

        public Entity GetEntity(Schema schema)
        {
            return Entities.TryGetValue(schema.GUID, out var entity) ? new Entity(entity) : new Entity();
        }

        public void SetEntity(Entity entity)
        {
            if (entity == null || !entity.IsValid())
            {
                throw new ArgumentException("The entity is not valid.");
            }
            var guid = entity.Schema.GUID;
            var had = Entities.TryGetValue(guid, out var old);
            Track(() => { if (had) Entities[guid] = old; else Entities.Remove(guid); });
            Entities[guid] = new Entity(entity);
        }

        public bool DeleteEntity(Schema schema)
        {
            if (!Entities.TryGetValue(schema.GUID, out var old))
            {
                return false;
            }
            Track(() => Entities[schema.GUID] = old);
            return Entities.Remove(schema.GUID);
        }

        public IList<Guid> GetEntitySchemaGuids() => Entities.Keys.ToList();

        public bool HasPhases() => Document != null && Document.PhaseList.Count > 0 && !(this is ElementType);
        public bool ArePhasesModifiable() => HasPhases();
        public bool IsPhaseCreatedValid(ElementId phaseId) => Document.PhaseList.Any(p => p.Id == phaseId);
        public bool IsPhaseDemolishedValid(ElementId phaseId) => phaseId == ElementId.InvalidElementId || Document.PhaseList.Any(p => p.Id == phaseId);

        public ElementId CreatedPhaseId
        {
            get => _createdPhaseId;
            set { var old = _createdPhaseId; Track(() => _createdPhaseId = old); _createdPhaseId = value; }
        }

        public ElementId DemolishedPhaseId
        {
            get => _demolishedPhaseId;
            set { var old = _demolishedPhaseId; Track(() => _demolishedPhaseId = old); _demolishedPhaseId = value; }
        }

        public ElementOnPhaseStatus GetPhaseStatus(ElementId phaseId)
        {
            if (!HasPhases()) return ElementOnPhaseStatus.None;
            var order = Document.PhaseList.Select(p => p.Id).ToList();
            var at = order.IndexOf(phaseId);
            var created = order.IndexOf(_createdPhaseId);
            var demolished = order.IndexOf(_demolishedPhaseId);
            if (at < 0) return ElementOnPhaseStatus.None;
            if (created > at) return ElementOnPhaseStatus.Future;
            if (demolished >= 0 && demolished < at) return ElementOnPhaseStatus.Past;
            if (demolished == at) return ElementOnPhaseStatus.Demolished;
            if (created == at) return ElementOnPhaseStatus.New;
            return ElementOnPhaseStatus.Existing;
        }

        public bool IsExternalFileReference() => this is CADLinkType || this is RevitLinkType;
        public ExternalFileReference GetExternalFileReference() => IsExternalFileReference() ? new ExternalFileReference(Name, Id) : null;
        public bool CanBeHidden(View view) => !(this is ElementType) && !(this is View);

        /// <summary>Copies this element's state into a new element of another (or the same) document.</summary>
        internal virtual Element CloneInto(Document target)
        {
            var copy = CloneKeepingId(null);
            copy.Id = ElementId.InvalidElementId;
            copy.UniqueId = Guid.NewGuid().ToString();
            target.AddElement(copy);
            return copy;
        }

        /// <summary>A copy with the same id and unique id, for a whole-document copy.</summary>
        internal Element CloneKeepingId(Document target)
        {
            var copy = (Element)MemberwiseClone();
            copy.Document = target;
            copy.ParameterList = ParameterList.Select(p => p.CloneFor(copy)).ToList();
            copy.Entities = Entities.ToDictionary(k => k.Key, v => new Entity(v.Value));
            copy.CopyStateFrom(this);
            return copy;
        }

        /// <summary>Lets an element type copy the lists it holds after a member-wise clone.</summary>
        protected virtual void CopyStateFrom(Element source) { }

        public void Dispose() { }

        public override string ToString() => $"{GetType().Name} {Id} {Name}";
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }

        public string FamilyName { get; set; } = string.Empty;
        public virtual bool CanBeCopied => true;
        public virtual bool CanBeDeleted => true;
        public virtual bool CanBeRenamed => true;

        public virtual ElementType Duplicate(string name)
        {
            if (Document.ElementList.OfType<ElementType>().Any(e => e.GetType() == GetType() && e.Name == name && e.FamilyName == FamilyName))
            {
                throw new Exceptions.ArgumentException("The name is already in use.");
            }
            var copy = (ElementType)CloneInto(Document);
            copy.Name = name;
            return copy;
        }

        /// <summary>
        /// This stub gives only a blank bitmap of the requested size, at least 1 by 1 pixel. The
        /// host draws the type's preview.
        /// </summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => new System.Drawing.Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
    }

    public class Instance : Element
    {
        public Instance(Document document) : base(document) { }
    }

    /// <summary>A host document held in memory.</summary>
    public partial class Document : IDisposable
    {
        private long _nextId = 100000;
        internal readonly List<Element> ElementList = new List<Element>();
        private readonly Dictionary<long, Element> _byId = new Dictionary<long, Element>();
        internal readonly List<Phase> PhaseList = new List<Phase>();
        internal readonly Stack<List<Action>> UndoLogs = new Stack<List<Action>>();
        private Units _units = new Units(UnitSystem.Imperial);

        public Document(Application application, string title, bool isFamilyDocument)
        {
            Application = application;
            Title = title;
            IsFamilyDocument = isFamilyDocument;
            Settings = new Settings();
            Create = new Creation.Document(this);
            FamilyCreate = new Creation.FamilyItemFactory(this);
            application?.AddDocument(this);
        }

        public Application Application { get; }
        public string Title { get; set; }
        public string PathName { get; internal set; } = string.Empty;
        public bool IsFamilyDocument { get; }
        /// <summary>
        /// Always false in this stub, whereas the host reports documents that cannot be modified.
        /// </summary>
        public bool IsReadOnly { get; }
        public bool IsModifiable => OpenTransaction != null;
        public bool IsModified { get; internal set; }
        public bool IsWorkshared { get; set; }
        /// <summary>
        /// Always false in this stub, whereas the host sets it for a model opened detached from its
        /// central file.
        /// </summary>
        public bool IsDetached { get; }
        public bool IsValidObject { get; internal set; } = true;
        public Guid WorksharingCentralGUID { get; } = Guid.Empty;
        public DisplayUnit DisplayUnitSystem => _units.System == UnitSystem.Metric ? DisplayUnit.METRIC : DisplayUnit.IMPERIAL;
        public Settings Settings { get; }
        public Creation.Document Create { get; }
        public Creation.FamilyItemFactory FamilyCreate { get; }
        public Family OwnerFamily { get; internal set; }
        public FamilyManager FamilyManager => IsFamilyDocument ? (_familyManager ?? (_familyManager = new FamilyManager(this))) : null;
        private FamilyManager _familyManager;
        public ProjectInfo ProjectInformation => ElementList.OfType<ProjectInfo>().FirstOrDefault();
        public SiteLocation SiteLocation => ElementList.OfType<SiteLocation>().FirstOrDefault();
        public PhaseArray Phases => new PhaseArray(PhaseList);

        internal bool ContainsElement(Element e) => e.Id != null && _byId.TryGetValue(e.Id.Value, out var found) && ReferenceEquals(found, e);

        internal IEnumerable<Element> AllElements => ElementList;

        internal void AddElement(Element element)
        {
            Track(() => RemoveElementRaw(element));
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            ElementList.Add(element);
            _byId[element.Id.Value] = element;
            if (element is Phase phase)
            {
                PhaseList.Add(phase);
            }
            IsModified = true;
        }

        private void RemoveElementRaw(Element element)
        {
            ElementList.Remove(element);
            _byId.Remove(element.Id.Value);
            if (element is Phase phase)
            {
                PhaseList.Remove(phase);
            }
        }

        private void RestoreElementRaw(Element element)
        {
            ElementList.Add(element);
            _byId[element.Id.Value] = element;
            if (element is Phase phase)
            {
                PhaseList.Add(phase);
            }
        }

        /// <summary>Records an undo step; a change outside an open transaction is refused.</summary>
        internal void Track(Action undo)
        {
            if (!IsModifiable)
            {
                if (_setup > 0)
                {
                    return;
                }
                throw new Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
            }
            UndoLogs.Peek().Add(undo);
            IsModified = true;
        }

        private int _setup;

        /// <summary>Lets the host program fill a new document without a transaction (as the host does when it reads a file).</summary>
        public IDisposable BeginSetup()
        {
            _setup++;
            return new Scope(() => _setup--);
        }

        private sealed class Scope : IDisposable
        {
            private Action _end;
            public Scope(Action end) { _end = end; }
            public void Dispose() { _end?.Invoke(); _end = null; }
        }

        public Element GetElement(ElementId id) => id != null && _byId.TryGetValue(id.Value, out var e) ? e : null;

        /// <summary>
        /// The cascade here covers only elements owned by a deleted view, instances of a deleted
        /// type, and a deleted family's symbols with their instances. The host also removes other
        /// dependents, such as elements hosted by the deleted one.
        /// </summary>
        public ICollection<ElementId> Delete(ElementId id)
        {
            var element = GetElement(id);
            if (element == null)
            {
                throw new Exceptions.ArgumentException("The element does not exist in the document.");
            }
            var removed = new List<Element> { element };
            removed.AddRange(ElementList.Where(e => e.OwnerViewId == id || (e is ElementType == false && e.GetTypeId() == id)));
            if (element is Family family)
            {
                removed.AddRange(ElementList.OfType<FamilySymbol>().Where(s => s.FamilyId == id));
                var symbolIds = removed.OfType<FamilySymbol>().Select(s => s.Id).ToList();
                removed.AddRange(ElementList.Where(e => symbolIds.Contains(e.GetTypeId())));
            }
            removed = removed.Distinct().ToList();
            foreach (var e in removed)
            {
                var gone = e;
                Track(() => RestoreElementRaw(gone));
                RemoveElementRaw(gone);
            }
            return removed.Select(e => e.Id).ToList();
        }

        public ICollection<ElementId> Delete(ICollection<ElementId> ids)
        {
            var all = new List<ElementId>();
            foreach (var id in ids.ToList())
            {
                if (GetElement(id) != null)
                {
                    all.AddRange(Delete(id));
                }
            }
            return all;
        }

        /// <summary>
        /// Does nothing in this stub, whereas the host recomputes geometry and dependent values.
        /// </summary>
        public void Regenerate() { }

        public Units GetUnits() => _units;

        public void SetUnits(Units units)
        {
            var old = _units;
            Track(() => _units = old);
            _units = units;
        }

        public IList<FailureMessage> GetWarnings() => Warnings.ToList();
        internal readonly List<FailureMessage> Warnings = new List<FailureMessage>();

        public DocumentPreviewSettings GetDocumentPreviewSettings() => _previewSettings ?? (_previewSettings = new DocumentPreviewSettings(this));
        private DocumentPreviewSettings _previewSettings;

        public ModelPath GetWorksharingCentralModelPath() => IsWorkshared ? ModelPathUtils.ConvertUserVisiblePathToModelPath(CentralPath ?? PathName) : null;
        public string CentralPath { get; set; }

        public void Dispose() { }

        public override string ToString() => Title;
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException(string message) : base(message) { }
    }

    public class InvalidOperationException : ApplicationException
    {
        public InvalidOperationException(string message) : base(message) { }
    }

    public class ModificationOutsideTransactionException : InvalidOperationException
    {
        public ModificationOutsideTransactionException(string message) : base(message) { }
    }

    /// <summary>
    /// Derives from System.ArgumentException in this stub, whereas the host's exception of this
    /// name derives from the host's ApplicationException. A catch of System.ArgumentException that
    /// works in tests would therefore not catch it in the host.
    /// </summary>
    public class ArgumentException : System.ArgumentException
    {
        public ArgumentException(string message) : base(message) { }
    }

    /// <summary>
    /// A System.ArgumentNullException in this stub, whereas in the host it derives from the host's
    /// ArgumentException and not from the System one.
    /// </summary>
    public class ArgumentNullException : System.ArgumentNullException
    {
        public ArgumentNullException(string paramName) : base(paramName) { }
    }

    /// <summary>
    /// A System.ArgumentOutOfRangeException in this stub, whereas in the host it derives from the
    /// host's ArgumentException and not from the System one.
    /// </summary>
    public class ArgumentOutOfRangeException : System.ArgumentOutOfRangeException
    {
        public ArgumentOutOfRangeException(string paramName) : base(paramName) { }
    }

    public class OperationCanceledException : ApplicationException
    {
        public OperationCanceledException(string message) : base(message) { }
    }

    public class FileNotFoundException : ApplicationException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}
