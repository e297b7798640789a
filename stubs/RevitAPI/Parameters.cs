// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Parameters, their definitions, shared parameter files, categories and document settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Parameter : APIObject
    {
        private object _value;

        internal Parameter(Element element, Definition definition, StorageType storageType, object value, bool isReadOnly)
        {
            Element = element;
            Definition = definition;
            StorageType = storageType;
            _value = value;
            IsReadOnly = isReadOnly;
        }

        internal Parameter CloneFor(Element element) => new Parameter(element, Definition, StorageType, _value, IsReadOnly) { UserModifiable = UserModifiable };

        public Element Element { get; }
        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public new bool IsReadOnly { get => base.IsReadOnly; set => base.IsReadOnly = value; }
        public bool UserModifiable { get; set; } = true;
        public bool HasValue => _value != null;
        public bool IsShared => Definition is ExternalDefinition;
        public Guid GUID => Definition is ExternalDefinition e ? e.GUID : throw new Exceptions.InvalidOperationException("The parameter is not shared.");
        public override bool IsValidObject => Element != null;
        public ElementId Id => Definition is InternalDefinition d ? d.Id : Definition is ExternalDefinition e ? e.Id : ElementId.InvalidElementId;

        public ForgeTypeId GetUnitTypeId()
        {
            var spec = Definition.GetDataType();
            return Element?.Document?.GetUnits().GetFormatOptions(spec).GetUnitTypeId() ?? UnitTypeId.General;
        }

        public string AsString() => StorageType == StorageType.String ? _value as string : null;
        public int AsInteger() => StorageType == StorageType.Integer && _value != null ? (int)_value : 0;
        public double AsDouble() => StorageType == StorageType.Double && _value != null ? (double)_value : 0.0;
        public ElementId AsElementId() => StorageType == StorageType.ElementId ? (_value as ElementId ?? ElementId.InvalidElementId) : ElementId.InvalidElementId;

        public string AsValueString()
        {
            switch (StorageType)
            {
                case StorageType.Double:
                    return _value == null ? null : UnitFormatUtils.Format(Element.Document.GetUnits(), Definition.GetDataType(), AsDouble(), false);
                case StorageType.Integer:
                    if (_value == null) return null;
                    return Definition.GetDataType() == SpecTypeId.Boolean.YesNo ? (AsInteger() != 0 ? "Yes" : "No") : AsInteger().ToString(CultureInfo.InvariantCulture);
                case StorageType.ElementId:
                    return Element?.Document?.GetElement(AsElementId())?.Name;
                default:
                    return AsString();
            }
        }

        private bool SetRaw(object value)
        {
            if (IsReadOnly)
            {
                throw new Exceptions.InvalidOperationException("The parameter is read-only.");
            }
            var old = _value;
            Element.Track(() => _value = old);
            _value = value;
            return true;
        }

        public bool Set(string value) => StorageType == StorageType.String && SetRaw(value);
        public bool Set(int value) => StorageType == StorageType.Integer && SetRaw(value);
        public bool Set(double value) => StorageType == StorageType.Double && SetRaw(value);
        public bool Set(ElementId value) => StorageType == StorageType.ElementId && SetRaw(value);

        public bool SetValueString(string valueString)
        {
            switch (StorageType)
            {
                case StorageType.Double:
                    return UnitFormatUtils.TryParse(Element.Document.GetUnits(), Definition.GetDataType(), valueString, out var d) && SetRaw(d);
                case StorageType.Integer:
                    return int.TryParse(valueString, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) && SetRaw(i);
                default:
                    return false;
            }
        }

        internal void SetStored(object value) => SetRaw(value);

        internal object Stored => _value;
    }

    public class ParameterSet : IEnumerable
    {
        private readonly List<Parameter> _items = new List<Parameter>();
        public bool IsEmpty => _items.Count == 0;
        /// <summary>
        /// This stub adds duplicates and always returns true, unlike Revit's set, where Insert
        /// returns false for an item already present.
        /// </summary>
        public bool Insert(Parameter item) { _items.Add(item); return true; }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public abstract class Definition
    {
        private ForgeTypeId _groupTypeId = new ForgeTypeId(string.Empty);
        protected ForgeTypeId DataType = new ForgeTypeId(string.Empty);

        public string Name { get; protected set; }
        public ForgeTypeId GetDataType() => DataType;
        public ForgeTypeId GetGroupTypeId() => _groupTypeId;
        public void SetGroupTypeId(ForgeTypeId groupTypeId) => _groupTypeId = groupTypeId;
        public virtual ForgeTypeId GetTypeId() => new ForgeTypeId(string.Empty);
    }

    public class InternalDefinition : Definition
    {
        private static long _nextId = 900000;

        public InternalDefinition(string name, BuiltInParameter builtInParameter, ForgeTypeId dataType)
        {
            Name = name;
            BuiltInParameter = builtInParameter;
            DataType = dataType ?? new ForgeTypeId(string.Empty);
            Id = builtInParameter == BuiltInParameter.INVALID ? new ElementId(_nextId++) : new ElementId(builtInParameter);
        }

        public BuiltInParameter BuiltInParameter { get; }
        public ElementId Id { get; }
        public bool VariesAcrossGroups { get; set; }
        public bool Visible { get; } = true;
        public override ForgeTypeId GetTypeId() => BuiltInParameter == BuiltInParameter.INVALID ? new ForgeTypeId(string.Empty) : ParameterUtils.GetParameterTypeId(BuiltInParameter);
        public ForgeTypeId GetParameterTypeId() => GetTypeId();

        public ICollection<ElementId> SetAllowVaryBetweenGroups(Document document, bool allowVaryBetweenGroups)
        {
            VariesAcrossGroups = allowVaryBetweenGroups;
            return new List<ElementId>();
        }
    }

    public class ExternalDefinition : Definition
    {
        private static long _nextId = 800000;

        internal ExternalDefinition(ExternalDefinitionCreationOptions options, DefinitionGroup owner)
        {
            Name = options.Name;
            DataType = options.GetDataType();
            GUID = options.GUID == Guid.Empty ? Guid.NewGuid() : options.GUID;
            Visible = options.Visible;
            UserModifiable = options.UserModifiable;
            Description = options.Description ?? string.Empty;
            HideWhenNoValue = options.HideWhenNoValue;
            OwnerGroup = owner;
            Id = new ElementId(_nextId++);
        }

        public Guid GUID { get; }
        public ElementId Id { get; }
        public DefinitionGroup OwnerGroup { get; set; }
        public bool Visible { get; }
        public bool UserModifiable { get; }
        public string Description { get; }
        public bool HideWhenNoValue { get; }
        public override ForgeTypeId GetTypeId() => new ForgeTypeId("revit.local.shared:" + GUID.ToString("N"));
    }

    public class ExternalDefinitionCreationOptions : IDisposable
    {
        private ForgeTypeId _dataType;

        public ExternalDefinitionCreationOptions(string name, ForgeTypeId dataType)
        {
            Name = name;
            _dataType = dataType;
        }

        public string Name { get; set; }
        public Guid GUID { get; set; } = Guid.Empty;
        public bool Visible { get; set; } = true;
        public bool UserModifiable { get; set; } = true;
        public string Description { get; set; }
        public bool HideWhenNoValue { get; set; }
        public bool IsValidObject => true;
        public ForgeTypeId GetDataType() => _dataType;
        public void SetDataType(ForgeTypeId dataType) => _dataType = dataType;
        public void Dispose() { }
    }

    /// <summary>A shared parameter file read from and written back to disk in its tab-separated text form.</summary>
    public class DefinitionFile : IDisposable
    {
        internal DefinitionFile(string filename)
        {
            Filename = filename;
            Groups = new DefinitionGroups(this);
        }

        public string Filename { get; }
        public DefinitionGroups Groups { get; }

        internal static DefinitionFile Open(string filename)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
            {
                return null;
            }
            var file = new DefinitionFile(filename);
            var groups = new Dictionary<string, DefinitionGroup>();
            foreach (var line in File.ReadAllLines(filename))
            {
                var cells = line.Split('\t');
                if (cells[0] == "GROUP" && cells.Length >= 3)
                {
                    groups[cells[1]] = file.Groups.CreateRaw(cells[2]);
                }
                else if (cells[0] == "PARAM" && cells.Length >= 6 && groups.TryGetValue(cells[5], out var group))
                {
                    var options = new ExternalDefinitionCreationOptions(cells[2], SpecTypeId.FromDataTypeName(cells[3]))
                    {
                        GUID = Guid.Parse(cells[1]),
                        Visible = cells.Length <= 6 || cells[6] != "0",
                        Description = cells.Length > 7 ? cells[7] : string.Empty,
                        UserModifiable = cells.Length <= 8 || cells[8] != "0",
                        HideWhenNoValue = cells.Length > 9 && cells[9] == "1",
                    };
                    group.Definitions.CreateRaw(options);
                }
            }
            return file;
        }

        internal void Write()
        {
            var lines = new List<string>
            {
                "# This is a shared parameter file.",
                "*META\tVERSION\tMINVERSION",
                "META\t2\t1",
                "*GROUP\tID\tNAME",
            };
            var index = 1;
            var ids = new Dictionary<DefinitionGroup, int>();
            foreach (DefinitionGroup group in Groups)
            {
                ids[group] = index;
                lines.Add($"GROUP\t{index++}\t{group.Name}");
            }
            lines.Add("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE\tHIDEWHENNOVALUE");
            foreach (DefinitionGroup group in Groups)
            {
                foreach (ExternalDefinition d in group.Definitions)
                {
                    lines.Add($"PARAM\t{d.GUID:D}\t{d.Name}\t{SpecTypeId.ToDataTypeName(d.GetDataType())}\t\t{ids[group]}\t{(d.Visible ? 1 : 0)}\t{d.Description}\t{(d.UserModifiable ? 1 : 0)}\t{(d.HideWhenNoValue ? 1 : 0)}");
                }
            }
            File.WriteAllLines(Filename, lines);
        }

        public void Dispose() { }
    }

    public class DefinitionGroups : IEnumerable, IDisposable
    {
        private readonly DefinitionFile _file;
        private readonly List<DefinitionGroup> _groups = new List<DefinitionGroup>();

        internal DefinitionGroups(DefinitionFile file) { _file = file; }

        public int Size => _groups.Count;
        public bool IsEmpty => _groups.Count == 0;
        public DefinitionGroup this[string name] => _groups.FirstOrDefault(g => g.Name == name);
        public bool Contains(DefinitionGroup group) => _groups.Contains(group);

        internal DefinitionGroup CreateRaw(string name)
        {
            var group = new DefinitionGroup(name, _file);
            _groups.Add(group);
            return group;
        }

        public DefinitionGroup Create(string name)
        {
            if (this[name] != null)
            {
                throw new Exceptions.ArgumentException("A group of that name already exists.");
            }
            var group = CreateRaw(name);
            _file.Write();
            return group;
        }

        public IEnumerator GetEnumerator() => _groups.GetEnumerator();
        public void Dispose() { }
    }

    public class DefinitionGroup : IDisposable
    {
        internal DefinitionGroup(string name, DefinitionFile file)
        {
            Name = name;
            Definitions = new Definitions(this, file);
        }

        public string Name { get; }
        public Definitions Definitions { get; }
        public void Dispose() { }
    }

    public class Definitions : IEnumerable, IDisposable
    {
        private readonly DefinitionGroup _group;
        private readonly DefinitionFile _file;
        private readonly List<Definition> _items = new List<Definition>();

        internal Definitions(DefinitionGroup group, DefinitionFile file)
        {
            _group = group;
            _file = file;
        }

        public int Size => _items.Count;
        public bool IsEmpty => _items.Count == 0;
        public Definition this[string name] => _items.FirstOrDefault(d => d.Name == name);
        public bool Contains(Definition definition) => _items.Contains(definition);

        internal Definition CreateRaw(ExternalDefinitionCreationOptions options)
        {
            var definition = new ExternalDefinition(options, _group);
            _items.Add(definition);
            return definition;
        }

        public Definition Create(ExternalDefinitionCreationOptions options)
        {
            if (this[options.Name] != null)
            {
                throw new Exceptions.ArgumentException("A definition of that name already exists in the group.");
            }
            var definition = CreateRaw(options);
            _file?.Write();
            return definition;
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
        public void Dispose() { }
    }

    /// <summary>A shared parameter bound to a document (the element that stands for it).</summary>
    public class SharedParameterElement : Element
    {
        private SharedParameterElement(Document document) : base(document) { }
    }

    public class Category
    {
        internal Category(string name, BuiltInCategory builtInCategory)
        {
            Name = name;
            BuiltInCategory = builtInCategory;
            Id = new ElementId(builtInCategory);
            // In this stub, SubCategories always stays empty, Parent and Material are always null,
            // and CategoryType is always Model. Revit categories can have subcategories, a parent,
            // a material, and annotation or analytical types.
            SubCategories = new CategoryNameMap();
        }
        public string Name { get; set; }
        public ElementId Id { get; }
        public BuiltInCategory BuiltInCategory { get; }
        public CategoryType CategoryType { get; } = CategoryType.Model;
        public Category Parent { get; }
        public CategoryNameMap SubCategories { get; }
        public Material Material { get; }

        public static Category GetCategory(Document document, BuiltInCategory categoryId) => document.Settings.Categories.get_Item(categoryId);

        public static Category GetCategory(Document document, ElementId categoryId) => document.Settings.Categories.Find(categoryId);

        public static BuiltInCategory GetBuiltInCategory(ForgeTypeId categoryTypeId) => CategoryNames.FromTypeId(categoryTypeId);

        public static ForgeTypeId GetBuiltInCategoryTypeId(BuiltInCategory categoryId) => CategoryNames.ToTypeId(categoryId);

        public static bool IsBuiltInCategory(ForgeTypeId categoryTypeId) => CategoryNames.FromTypeId(categoryTypeId) != BuiltInCategory.INVALID;

        public static bool IsBuiltInCategoryValid(BuiltInCategory categoryId) => categoryId != BuiltInCategory.INVALID && Enum.IsDefined(typeof(BuiltInCategory), categoryId);
    }

    /// <summary>Names and type ids of the built-in categories, made from the enum names.</summary>
    internal static class CategoryNames
    {
        /// <summary>
        /// Labels here are built from the enum names, so they can differ from the category names
        /// Revit shows, which are localized.
        /// </summary>
        public static string Label(BuiltInCategory category)
        {
            if (category == BuiltInCategory.OST_IOSModelGroups) return "Model Groups";
            var name = category.ToString();
            if (name.StartsWith("OST_", StringComparison.Ordinal))
            {
                name = name.Substring(4);
            }
            var chars = new List<char>();
            for (var i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && char.IsLower(name[i - 1]))
                {
                    chars.Add(' ');
                }
                chars.Add(name[i] == '_' ? ' ' : name[i]);
            }
            return new string(chars.ToArray());
        }

        public static ForgeTypeId ToTypeId(BuiltInCategory category)
        {
            if (category == BuiltInCategory.INVALID) return new ForgeTypeId(string.Empty);
            var name = category.ToString();
            if (name.StartsWith("OST_", StringComparison.Ordinal)) name = name.Substring(4);
            return new ForgeTypeId("autodesk.revit.category.family:" + char.ToLowerInvariant(name[0]) + name.Substring(1) + "-1.0.0");
        }

        public static BuiltInCategory FromTypeId(ForgeTypeId typeId)
        {
            if (typeId == null || !typeId.TypeId.StartsWith("autodesk.revit.category.", StringComparison.Ordinal)) return BuiltInCategory.INVALID;
            var name = ForgeTypeId.NameOf(typeId.TypeId);
            foreach (BuiltInCategory c in Enum.GetValues(typeof(BuiltInCategory)))
            {
                var n = c.ToString();
                if (n.StartsWith("OST_", StringComparison.Ordinal) && string.Equals(n.Substring(4), name, StringComparison.OrdinalIgnoreCase))
                {
                    return c;
                }
            }
            return BuiltInCategory.INVALID;
        }
    }

    public class CategoryNameMap : IEnumerable
    {
        private readonly List<Category> _items = new List<Category>();
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>The categories of a document: every built-in category, made when first asked for.</summary>
    public class Categories : IEnumerable
    {
        private readonly Dictionary<BuiltInCategory, Category> _builtIn = new Dictionary<BuiltInCategory, Category>();

        internal Categories()
        {
            // In this stub, every document has a category for every enum value, unlike Revit,
            // where a document holds only some of them.
            foreach (BuiltInCategory c in Enum.GetValues(typeof(BuiltInCategory)))
            {
                if (c != BuiltInCategory.INVALID && !_builtIn.ContainsKey(c))
                {
                    _builtIn[c] = new Category(CategoryNames.Label(c), c);
                }
            }
        }
        public Category get_Item(BuiltInCategory category) => _builtIn.TryGetValue(category, out var c) ? c : null;
        public Category get_Item(string name) => _builtIn.Values.FirstOrDefault(c => c.Name == name);

        internal Category Find(ElementId id) => _builtIn.Values.FirstOrDefault(c => c.Id == id);

        public IEnumerator GetEnumerator() => _builtIn.Values.GetEnumerator();
    }

    public class Settings
    {
        private Categories _categories;

        public Categories Categories => _categories ?? (_categories = new Categories());
    }

    public class Phase : Element
    {
        public Phase(Document document, string name) : base(document) { Name = name; }
    }

    public class PhaseArray : IEnumerable
    {
        private readonly List<Phase> _items;
        internal PhaseArray(IEnumerable<Phase> items) { _items = items.ToList(); }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class ProjectInfo : Element
    {
        public ProjectInfo(Document document) : base(document) { Name = "Project Information"; }
        public string Number { get; set; } = string.Empty;
        public string OrganizationName { get; set; } = string.Empty;
        public string OrganizationDescription { get; set; } = string.Empty;
        public string BuildingName { get; set; } = string.Empty;
        public string Author { get; set; } = string.Empty;
        public string ClientName { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
        public string IssueDate { get; set; } = string.Empty;
    }

    public class SiteLocation : ElementType
    {
        public SiteLocation(Document document) : base(document) { Name = "Site Location"; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double TimeZone { get; set; }
        public string PlaceName { get; set; } = string.Empty;
        public string WeatherStationName { get; } = string.Empty;
        public DateTime ConvertFromProjectTime(DateTime projectTime) => projectTime.AddHours(-TimeZone);
        public DateTime ConvertToProjectTime(DateTime inputTime) => inputTime.ToUniversalTime().AddHours(TimeZone);
    }
}
