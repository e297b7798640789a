// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Families: family elements and their types and instances, the family manager of a family
// document, loading a family file into a project and editing a loaded family.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    public class Family : Element
    {
        public Family(Document document, string name, Category category) : base(document)
        {
            // The family element itself is in no category; its types and instances are.
            Name = name;
            FamilyCategory = category;
        }

        /// <summary>The family document this family was loaded from, kept so it can be edited again.</summary>
        internal Document Source { get; set; }

        public Category FamilyCategory { get; set; }

        public ISet<ElementId> GetFamilySymbolIds() =>
            new HashSet<ElementId>(Document.AllElements.OfType<FamilySymbol>().Where(s => s.FamilyId == Id).Select(s => s.Id));
    }

    public class FamilySymbol : ElementType
    {
        private bool _isActive;

        public FamilySymbol(Document document, Family family, string name) : base(document)
        {
            Name = name;
            FamilyId = family.Id;
            FamilyName = family.Name;
            Category = family.FamilyCategory;
        }

        public ElementId FamilyId { get; internal set; }
        public Family Family => Document.GetElement(FamilyId) as Family;
        public bool IsActive => _isActive;

        public void Activate()
        {
            var old = _isActive;
            Track(() => _isActive = old);
            _isActive = true;
        }

        public override ElementType Duplicate(string name)
        {
            var copy = (FamilySymbol)base.Duplicate(name);
            copy.FamilyId = FamilyId;
            return copy;
        }
    }

    public class FamilyInstance : Instance
    {
        public FamilyInstance(Document document, FamilySymbol symbol, XYZ location) : base(document)
        {
            SetTypeId(symbol.Id);
            Name = symbol.Name;
            Category = symbol.Category;
            Location = new LocationPoint(location ?? XYZ.Zero);
        }

        public FamilySymbol Symbol
        {
            get => Document.GetElement(GetTypeId()) as FamilySymbol;
        }

        public Element Host { get; set; }
        public StructuralType StructuralType { get; set; }
        public XYZ FacingOrientation { get; set; } = XYZ.BasisY;
        /// <summary>
        /// The connector set here is always empty, since nothing adds to it, while in Revit an MEP
        /// family instance lists its connectors through it.
        /// </summary>
        public MEPModel MEPModel { get; } = new MEPModel();
    }

    public class MEPModel : APIObject
    {
        public ConnectorManager ConnectorManager { get; } = new ConnectorManager();
    }

    public class ConnectorManager : APIObject
    {
        public ConnectorSet Connectors { get; } = new ConnectorSet();
    }

    public class Connector : APIObject
    {
        public Element Owner { get; }
        public ConnectorType ConnectorType { get; }
        public ConnectorSet AllRefs { get; } = new ConnectorSet();
    }

    public class ConnectorSet : APIObject, IEnumerable
    {
        private readonly List<Connector> _items = new List<Connector>();
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
        public ConnectorSetIterator ForwardIterator() => new ConnectorSetIterator(_items);
    }

    public class ConnectorSetIterator : IEnumerator
    {
        private readonly List<Connector> _items;
        private int _index = -1;
        internal ConnectorSetIterator(List<Connector> items) { _items = items; }
        public object Current => _items[_index];
        public bool MoveNext() => ++_index < _items.Count;
        public void Reset() => _index = -1;
    }

    /// <summary>A parameter of a family document: its values live in the family types.</summary>
    public class FamilyParameter : APIObject
    {
        internal FamilyParameter(FamilyManager manager, Definition definition, bool isInstance, StorageType storageType)
        {
            Manager = manager;
            Definition = definition;
            IsInstance = isInstance;
            StorageType = storageType;
            Id = new ElementId(NextId++);
        }

        private static long NextId = 700000;
        internal FamilyManager Manager { get; set; }
        public Definition Definition { get; }
        public bool IsInstance { get; internal set; }
        public StorageType StorageType { get; }
        public ElementId Id { get; }
        public bool IsShared => Definition is ExternalDefinition;
        public Guid GUID => Definition is ExternalDefinition e ? e.GUID : throw new Exceptions.InvalidOperationException("The parameter is not shared.");
        public string Formula { get; internal set; }
        public bool IsDeterminedByFormula => !string.IsNullOrEmpty(Formula);
        public bool CanAssignFormula => StorageType == StorageType.Double || StorageType == StorageType.Integer;
        public bool IsReporting { get; internal set; }
        public bool IsReadOnly { get; internal set; }
        public bool UserModifiable { get; internal set; } = true;
        public ParameterSet AssociatedParameters { get; } = new ParameterSet();
        public ForgeTypeId GetUnitTypeId() => Manager.Document.GetUnits().GetFormatOptions(Definition.GetDataType()).GetUnitTypeId();
    }

    public class FamilyParameterSet : APIObject, IEnumerable
    {
        private readonly List<FamilyParameter> _items;
        internal FamilyParameterSet(IEnumerable<FamilyParameter> items) { _items = items.ToList(); }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class FamilyType : APIObject
    {
        internal readonly Dictionary<FamilyParameter, object> Values = new Dictionary<FamilyParameter, object>();

        internal FamilyType(string name) { Name = name; }

        public string Name { get; internal set; }
    }

    public class FamilyTypeSet : APIObject, IEnumerable
    {
        private readonly List<FamilyType> _items;
        internal FamilyTypeSet(IEnumerable<FamilyType> items) { _items = items.ToList(); }
        public int Size => _items.Count;
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>Types and parameters of a family document; changes go through the document's transaction.</summary>
    public class FamilyManager : APIObject
    {
        private readonly List<FamilyParameter> _parameters = new List<FamilyParameter>();
        private readonly List<FamilyType> _types = new List<FamilyType>();
        private FamilyType _current;

        internal FamilyManager(Document document) { Document = document; }

        internal Document Document { get; private set; }

        internal FamilyManager CopyFor(Document document)
        {
            var copy = new FamilyManager(document);
            var map = new Dictionary<FamilyParameter, FamilyParameter>();
            foreach (var p in _parameters)
            {
                var q = new FamilyParameter(copy, p.Definition, p.IsInstance, p.StorageType) { Formula = p.Formula, IsReporting = p.IsReporting };
                map[p] = q;
                copy._parameters.Add(q);
            }
            foreach (var t in _types)
            {
                var u = new FamilyType(t.Name);
                foreach (var pair in t.Values) u.Values[map[pair.Key]] = pair.Value;
                copy._types.Add(u);
                if (t == _current) copy._current = u;
            }
            return copy;
        }

        public FamilyParameterSet Parameters => new FamilyParameterSet(_parameters);
        public FamilyTypeSet Types => new FamilyTypeSet(_types);
        public FamilyType CurrentType { get => _current; set { var old = _current; Document.Track(() => _current = old); _current = value; } }

        public FamilyParameter get_Parameter(string name) => _parameters.FirstOrDefault(p => p.Definition.Name == name);

        public FamilyType NewType(string typeName)
        {
            if (_types.Any(t => t.Name == typeName))
            {
                throw new Exceptions.ArgumentException("A type of that name already exists.");
            }
            var type = new FamilyType(typeName);
            if (_current != null)
            {
                foreach (var pair in _current.Values) type.Values[pair.Key] = pair.Value;
            }
            Document.Track(() => _types.Remove(type));
            _types.Add(type);
            CurrentType = type;
            return type;
        }

        private static StorageType StorageOf(ForgeTypeId spec)
        {
            var name = ForgeTypeId.NameOf(spec?.TypeId ?? string.Empty);
            if (name == "text" || name == "url" || name == "string") return StorageType.String;
            if (name == "bool" || name == "int64") return StorageType.Integer;
            if (ForgeTypeId.SchemaOf(spec?.TypeId ?? string.Empty).StartsWith("autodesk.spec.reference", StringComparison.Ordinal)) return StorageType.ElementId;
            return StorageType.Double;
        }

        private FamilyParameter Add(Definition definition, bool isInstance)
        {
            if (get_Parameter(definition.Name) != null)
            {
                throw new Exceptions.ArgumentException("A parameter of that name already exists.");
            }
            var parameter = new FamilyParameter(this, definition, isInstance, StorageOf(definition.GetDataType()));
            Document.Track(() => _parameters.Remove(parameter));
            _parameters.Add(parameter);
            return parameter;
        }

        public FamilyParameter AddParameter(string parameterName, ForgeTypeId groupTypeId, ForgeTypeId specTypeId, bool isInstance)
        {
            var definition = new InternalDefinition(parameterName, BuiltInParameter.INVALID, specTypeId);
            definition.SetGroupTypeId(groupTypeId);
            return Add(definition, isInstance);
        }
    }

    public interface IFamilyLoadOptions
    {
        bool OnFamilyFound(bool familyInUse, out bool overwriteParameterValues);
    }

    public enum FamilySource { Family = 0 }

    public partial class Document
    {
        /// <summary>
        /// Brings a family document's content into this project as a family with one symbol per
        /// family type. An existing family of the same name is kept unless the options say to overwrite.
        /// </summary>
        internal Family LoadFamilyFrom(Document familyDocument, string familyName, IFamilyLoadOptions options)
        {
            if (!IsModifiable)
            {
                throw new Exceptions.ModificationOutsideTransactionException("Loading a family needs an open transaction.");
            }
            var existing = AllElements.OfType<Family>().FirstOrDefault(f => f.Name == familyName);
            var overwrite = false;
            if (existing != null)
            {
                // The callback is always told that the family is in use, even when no instance of
                // it is placed, whereas Revit passes whether the project has instances of it.
                if (options == null || !options.OnFamilyFound(true, out overwrite))
                {
                    return null;
                }
            }
            var category = familyDocument.OwnerCategory ?? Settings.Categories.get_Item(BuiltInCategory.OST_GenericModel);
            var family = existing ?? new Family(this, familyName, category);
            family.Source = DocumentStore.Copy(familyDocument, null, familyDocument.Title);
            var manager = familyDocument.FamilyManager;
            var typeNames = manager != null && manager.Types.Size > 0 ? manager.Types.Cast<FamilyType>().ToList() : new List<FamilyType>();
            if (typeNames.Count == 0)
            {
                typeNames.Add(new FamilyType(familyName));
            }
            foreach (var type in typeNames)
            {
                var name = string.IsNullOrEmpty(type.Name) ? familyName : type.Name;
                var symbol = AllElements.OfType<FamilySymbol>().FirstOrDefault(s => s.FamilyId == family.Id && s.Name == name) ?? new FamilySymbol(this, family, name);
                if (manager == null) continue;
                foreach (FamilyParameter p in manager.Parameters)
                {
                    if (p.IsInstance) continue;
                    type.Values.TryGetValue(p, out var value);
                    if (value is ElementId referenced) value = Carry(familyDocument, referenced);
                    var parameter = symbol.LookupParameter(p.Definition.Name) ?? symbol.AddParameter(p.Definition, p.StorageType);
                    if (value != null && (overwrite || !parameter.HasValue))
                    {
                        parameter.SetStored(value);
                    }
                }
            }
            return family;
        }

        internal Category OwnerCategory { get; set; }

        private Document OpenFamilyFile(string path)
        {
            if (!File.Exists(path))
            {
                throw new Exceptions.FileNotFoundException("The family file does not exist: " + path);
            }
            return DocumentStore.Find(path) ?? DocumentStore.Open(null, path);
        }

        public bool LoadFamily(string filename, out Family family)
        {
            family = LoadFamilyFrom(OpenFamilyFile(filename), Path.GetFileNameWithoutExtension(filename), null);
            return family != null;
        }

        public bool LoadFamily(string filename, IFamilyLoadOptions familyLoadOptions, out Family family)
        {
            family = LoadFamilyFrom(OpenFamilyFile(filename), Path.GetFileNameWithoutExtension(filename), familyLoadOptions);
            return family != null;
        }

        /// <summary>Loads this family document into the target in a transaction of its own; the target must have none open.</summary>
        public Family LoadFamily(Document targetDocument, IFamilyLoadOptions familyLoadOptions)
        {
            if (targetDocument.IsModifiable)
            {
                throw new Exceptions.InvalidOperationException("The target document is currently modifiable.");
            }
            using (var transaction = new Transaction(targetDocument, "Load Family"))
            {
                transaction.Start();
                var family = targetDocument.LoadFamilyFrom(this, OwnerFamilyName, familyLoadOptions);
                transaction.Commit();
                return family;
            }
        }

        private string OwnerFamilyName => OwnerFamily?.Name ?? Path.GetFileNameWithoutExtension(Title);

        public bool LoadFamilySymbol(string filename, string name, out FamilySymbol symbol) => LoadFamilySymbol(filename, name, null, out symbol);

        public bool LoadFamilySymbol(string filename, string name, IFamilyLoadOptions familyLoadOptions, out FamilySymbol symbol)
        {
            symbol = null;
            // Every type in the file is loaded and only then is the named one looked up, while
            // Revit's LoadFamilySymbol brings in just the named type.
            var family = LoadFamilyFrom(OpenFamilyFile(filename), Path.GetFileNameWithoutExtension(filename), familyLoadOptions);
            if (family == null)
            {
                return false;
            }
            symbol = AllElements.OfType<FamilySymbol>().FirstOrDefault(s => s.FamilyId == family.Id && s.Name == name);
            return symbol != null;
        }

        /// <summary>Opens a loaded family as a family document (from what was loaded, or one type per symbol).</summary>
        public Document EditFamily(Family loadedFamily)
        {
            if (IsModifiable)
            {
                throw new Exceptions.InvalidOperationException("A family cannot be edited while a transaction is open.");
            }
            Document familyDocument;
            if (loadedFamily.Source != null)
            {
                familyDocument = DocumentStore.Copy(loadedFamily.Source, Application, loadedFamily.Name + ".rfa");
            }
            else
            {
                familyDocument = new Document(Application, loadedFamily.Name + ".rfa", true);
                using (familyDocument.BeginSetup())
                {
                    new ProjectInfo(familyDocument);
                    foreach (var symbolId in loadedFamily.GetFamilySymbolIds())
                    {
                        familyDocument.FamilyManager.NewType(GetElement(symbolId).Name);
                    }
                }
            }
            familyDocument.OwnerCategory = loadedFamily.FamilyCategory;
            using (familyDocument.BeginSetup())
            {
                familyDocument.OwnerFamily = new Family(familyDocument, loadedFamily.Name, loadedFamily.FamilyCategory);
                // The family's types take the values their symbols have in this project, with the
                // materials and patterns that these name.
                var manager = familyDocument.FamilyManager;
                foreach (var symbol in AllElements.OfType<FamilySymbol>().Where(s => s.FamilyId == loadedFamily.Id))
                {
                    var type = manager.Types.Cast<FamilyType>().FirstOrDefault(t => t.Name == symbol.Name);
                    foreach (var parameter in symbol.ParameterList.Where(p => p.HasValue))
                    {
                        var familyParameter = manager.get_Parameter(parameter.Definition.Name);
                        if (type == null || familyParameter == null || familyParameter.IsInstance) continue;
                        type.Values[familyParameter] = parameter.Stored is ElementId id ? familyDocument.Carry(this, id) : parameter.Stored;
                    }
                }
            }
            return familyDocument;
        }

        /// <summary>
        /// The id here of an element that a family's parameter value names in the source document
        /// (a material with its assets, a fill pattern), copied here as loading or editing the
        /// family does unless an element of its class and name is here already; other ids are kept.
        /// </summary>
        internal ElementId Carry(Document source, ElementId id)
        {
            var element = source.GetElement(id);
            if (!(element is Material || element is FillPatternElement || element is AppearanceAssetElement || element is PropertySetElement))
            {
                return id;
            }
            var same = AllElements.FirstOrDefault(e => e.GetType() == element.GetType() && e.Name == element.Name);
            if (same != null)
            {
                return same.Id;
            }
            var copy = element.CloneInto(this);
            if (copy is Material material)
            {
                material.AppearanceAssetId = Carry(source, material.AppearanceAssetId);
                material.StructuralAssetId = Carry(source, material.StructuralAssetId);
                material.ThermalAssetId = Carry(source, material.ThermalAssetId);
            }
            return copy.Id;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public class MEPCurve : Element
    {
        public MEPCurve(Document document) : base(document) { }
        public ConnectorManager ConnectorManager { get; } = new ConnectorManager();
    }
}
