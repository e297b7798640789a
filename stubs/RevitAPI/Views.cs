// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Views, sheets, viewports, schedules (definition, fields, filters, sorting) and their table data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Keeps views, sheets, viewports and schedules as in-memory elements of a Document, with most
    /// settings held as plain properties and most capability checks answering true. Sheets find
    /// their viewports and placed views by scanning the document's elements for a matching SheetId.
    /// Schedules build their table on demand, so each TableData or TableSectionData read recomputes
    /// its rows from the definition's visible fields and the document's elements of its category.
    /// Export writes the same title, header and body rows as delimited text.
    /// </summary>
    public class View : Element
    {
        private ViewDisplayModel _displayModel = new ViewDisplayModel();

        public View(Document document, ViewType viewType, string name) : base(document)
        {
            ViewType = viewType;
            Name = name;
            TemporaryViewModes = new TemporaryViewModes();
        }

        public ViewType ViewType { get; protected set; }
        public string Title => ViewType + ": " + Name;
        /// <summary>
        /// Never set here, so every view reads as a non-template, unlike Revit, where view
        /// templates report true.
        /// </summary>
        public bool IsTemplate { get; }
        public ViewDetailLevel DetailLevel { get; set; } = ViewDetailLevel.Medium;
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.HLR;
        public ViewDiscipline Discipline { get; set; } = ViewDiscipline.Architectural;
        public BoundingBoxXYZ CropBox { get; set; } = new BoundingBoxXYZ();
        public bool CropBoxActive { get; set; }
        public bool CropBoxVisible { get; set; }
        /// <summary>
        /// Fixed for every view in this stub, while Revit gives each view its own direction.
        /// </summary>
        public XYZ ViewDirection { get; } = new XYZ(0, 0, -1);
        public bool AreAnnotationCategoriesHidden { get; set; }
        public bool AreImportCategoriesHidden { get; set; }
        public TemporaryViewModes TemporaryViewModes { get; }

        public bool AreGraphicsOverridesAllowed() => !(this is ViewSchedule) && !(this is ViewSheet);
        public bool CanCategoryBeHidden(ElementId categoryId) => true;
        public bool CanCategoryBeHiddenTemporary(ElementId categoryId) => true;
        public bool CanModifyDetailLevel() => !(this is ViewSchedule);
        public bool CanModifyDisplayStyle() => !(this is ViewSchedule);
        // Nothing is drawn from what a view hides, so hiding is not kept.
        public void SetCategoryHidden(ElementId categoryId, bool hide) { }
        /// <summary>
        /// Temporary hiding is not kept either, unlike Revit, where these calls hide the categories
        /// or elements in the view.
        /// </summary>
        public void HideCategoryTemporary(ElementId categoryId) { }
        public void HideCategoriesTemporary(ICollection<ElementId> categoryIds) { }
        public void HideElements(ICollection<ElementId> ids) { }
        public void HideElementsTemporary(ICollection<ElementId> ids) { }
        public ViewDisplayModel GetViewDisplayModel() => _displayModel;
        public void SetViewDisplayModel(ViewDisplayModel model) => _displayModel = model;
        public IList<ElementId> GetReferenceCallouts() => new List<ElementId>();
        public static ViewCropRegionShapeManager GetCropRegionShapeManagerForReferenceCallout(Document document, ElementId callout) => new ViewCropRegionShapeManager();

        /// <summary>
        /// The option is ignored here, so every duplicate copies the same way, whereas Revit uses
        /// it to choose between a plain copy, a copy with detailing and a dependent view.
        /// </summary>
        public ElementId Duplicate(ViewDuplicateOption option)
        {
            var copy = (View)CloneInto(Document);
            copy.Name = Name + " Copy 1";
            return copy.Id;
        }
    }

    public class TableView : View
    {
        public TableView(Document document, ViewType viewType, string name) : base(document, viewType, name) { }
    }

    public class ViewDisplayModel : APIObject
    {
        public bool EnableSilhouettes { get; set; }
        public ShowHiddenLinesValues ShowHiddenLines { get; set; }
        public ElementId SilhouetteEdgesGStyleId { get; set; } = ElementId.InvalidElementId;
        public bool SmoothEdges { get; set; }
        public int Transparency { get; set; }
    }

    public class ViewCropRegionShapeManager : APIObject
    {
        private IList<CurveLoop> _shape = new List<CurveLoop>();
        public bool CanHaveShape => true;
        public bool ShapeSet => _shape.Count > 0;
        public bool Split => _shape.Count > 1;
        public IList<CurveLoop> GetCropShape() => _shape.ToList();
        public bool IsCropRegionShapeValid(CurveLoop boundary) => !boundary.IsOpen();
        public void RemoveCropRegionShape() => _shape = new List<CurveLoop>();
        public void RemoveSplit() { if (_shape.Count > 1) _shape = new List<CurveLoop> { _shape[0] }; }
        public void SetCropShape(CurveLoop boundary) => _shape = new List<CurveLoop> { boundary };
    }

    public class TemporaryViewModes : APIObject
    {
        internal TemporaryViewModes() { }
        public PreviewFamilyVisibilityMode PreviewFamilyVisibility { get; set; }
        public string GetCaption(TemporaryViewMode mode) => LabelUtils.Words(mode.ToString());
        public bool IsModeActive(TemporaryViewMode mode) => false; // no mode is activated here
        public bool IsModeAvailable(TemporaryViewMode mode) => true;
        public bool IsModeEnabled(TemporaryViewMode mode) => true;
        public bool IsValidState(PreviewFamilyVisibilityMode state) => true;
    }

    public class ViewOrientation3D : APIObject
    {
        public ViewOrientation3D(XYZ eyePosition, XYZ upDirection, XYZ forwardDirection)
        {
            EyePosition = eyePosition;
            UpDirection = upDirection;
            ForwardDirection = forwardDirection;
        }

        public XYZ EyePosition { get; }
        public XYZ UpDirection { get; }
        public XYZ ForwardDirection { get; }
    }

    public class View3D : View
    {
        private ViewOrientation3D _orientation = new ViewOrientation3D(new XYZ(-1, -1, 1), new XYZ(1, 1, 2).Normalize(), new XYZ(1, 1, -1).Normalize());
        private ViewOrientation3D _saved;
        private BoundingBoxXYZ _sectionBox = new BoundingBoxXYZ();

        private View3D(Document document, string name, bool perspective) : base(document, ViewType.ThreeD, name) { IsPerspective = perspective; }

        /// <summary>
        /// The view family type id is ignored in this stub, while Revit uses it as the new view's
        /// type and rejects an id that is not a three-dimensional view type.
        /// </summary>
        public static View3D CreateIsometric(Document document, ElementId viewFamilyTypeId) => new View3D(document, "{3D}", false);
        public static View3D CreatePerspective(Document document, ElementId viewFamilyTypeId) => new View3D(document, "3D View", true);

        public bool IsPerspective { get; private set; }
        public bool IsLocked { get; private set; }
        public bool IsSectionBoxActive { get; set; }
        public bool CanResetCameraTarget() => IsPerspective;
        public bool CanSaveOrientation() => true;
        public bool CanToggleBetweenPerspectiveAndIsometric() => true;
        public ViewOrientation3D GetOrientation() => _orientation;
        public void SetOrientation(ViewOrientation3D orientation) => _orientation = orientation;
        public ViewOrientation3D GetSavedOrientation() => _saved ?? _orientation;
        public BoundingBoxXYZ GetSectionBox() => _sectionBox;
        public void SetSectionBox(BoundingBoxXYZ box) { _sectionBox = box; IsSectionBoxActive = true; }
        public bool HasBeenLocked() => _saved != null;
        public void OrientTo(XYZ forwardDirection) => _orientation = new ViewOrientation3D(_orientation.EyePosition, _orientation.UpDirection, forwardDirection);
        /// <summary>
        /// Empty body here; in Revit this moves a perspective camera's target back to the centre of
        /// its field of view.
        /// </summary>
        public void ResetCameraTarget() { }
        public void RestoreOrientationAndLock() { if (_saved != null) _orientation = _saved; IsLocked = true; }
        public void SaveOrientation() => _saved = _orientation;
        public void SaveOrientationAndLock() { _saved = _orientation; IsLocked = true; }
        public void ToggleToIsometric() => IsPerspective = false;
        public void ToggleToPerspective() => IsPerspective = true;
        public void Unlock() => IsLocked = false;
    }

    public class ViewPlan : View
    {
        public ViewPlan(Document document, ViewType viewType, string name) : base(document, viewType, name) { }
    }

    public class ViewDrafting : View
    {
        private ViewDrafting(Document document, string name) : base(document, ViewType.DraftingView, name) { }

        public static ViewDrafting Create(Document document, ElementId viewFamilyTypeId)
        {
            if (!(document.GetElement(viewFamilyTypeId) is ViewFamilyType type) || type.ViewFamily != ViewFamily.Drafting)
            {
                throw new Exceptions.ArgumentException("The type is not a drafting view type.");
            }
            return new ViewDrafting(document, "Drafting " + (document.AllElements.OfType<ViewDrafting>().Count() + 1));
        }
    }

    public class ViewFamilyType : ElementType
    {
        public ViewFamilyType(Document document, ViewFamily viewFamily, string name) : base(document)
        {
            ViewFamily = viewFamily;
            Name = name;
        }

        public ViewFamily ViewFamily { get; }
    }

    public class ViewSheet : View
    {
        private ViewSheet(Document document, string number, string name) : base(document, ViewType.DrawingSheet, name) { SheetNumber = number; }

        /// <summary>
        /// The title block type id is ignored here, so no title block is placed, whereas Revit puts
        /// a title block of that type on the new sheet.
        /// </summary>
        public static ViewSheet Create(Document document, ElementId titleBlockTypeId)
        {
            var count = document.AllElements.OfType<ViewSheet>().Count() + 1;
            return new ViewSheet(document, "A" + count, "Unnamed");
        }

        public static ViewSheet CreatePlaceholder(Document document) => new ViewSheet(document, "P" + (document.AllElements.OfType<ViewSheet>().Count() + 1), "Unnamed") { IsPlaceholder = true };

        public string SheetNumber { get; set; }
        public bool IsPlaceholder { get; private set; }

        public ICollection<ElementId> GetAllPlacedViews() => Document.AllElements.OfType<Viewport>().Where(v => v.SheetId == Id).Select(v => v.ViewId).ToList();
        public ICollection<ElementId> GetAllViewports() => Document.AllElements.OfType<Viewport>().Where(v => v.SheetId == Id).Select(v => v.Id).ToList();
        // No revision is put on a sheet here.
        public IList<ElementId> GetAdditionalRevisionIds() => new List<ElementId>();
        public IList<ElementId> GetAllRevisionIds() => new List<ElementId>();
        public string GetRevisionNumberOnSheet(ElementId revisionId) => (Document.GetElement(revisionId) as Revision)?.RevisionNumber ?? string.Empty;
        /// <summary>
        /// Always empty in this stub, while Revit gives the number the cloud shows on that sheet.
        /// </summary>
        public string GetRevisionCloudNumberOnSheet(ElementId revisionCloudId) => string.Empty;
    }

    public class Viewport : Element
    {
        private XYZ _center;

        private Viewport(Document document, ElementId sheetId, ElementId viewId, XYZ point) : base(document)
        {
            SheetId = sheetId;
            ViewId = viewId;
            _center = point;
            OwnerViewId = sheetId;
        }

        public ElementId SheetId { get; }
        public ElementId ViewId { get; }
        public XYZ GetBoxCenter() => _center;
        public void SetBoxCenter(XYZ point) { var old = _center; Track(() => _center = old); _center = point; }

        /// <summary>
        /// Unlike Revit, this stub does not reject schedules, which Revit places on sheets through
        /// schedule sheet instances rather than viewports.
        /// </summary>
        public static bool CanAddViewToSheet(Document document, ElementId viewSheetId, ElementId viewId) =>
            document.GetElement(viewSheetId) is ViewSheet && document.GetElement(viewId) is View v && !(v is ViewSheet) &&
            !document.AllElements.OfType<Viewport>().Any(p => p.ViewId == viewId);

        public static Viewport Create(Document document, ElementId viewSheetId, ElementId viewId, XYZ point)
        {
            if (!CanAddViewToSheet(document, viewSheetId, viewId))
            {
                throw new Exceptions.ArgumentException("The view cannot be added to the sheet.");
            }
            return new Viewport(document, viewSheetId, viewId, point);
        }
    }

    public class ScheduleFieldId : IEquatable<ScheduleFieldId>
    {
        public ScheduleFieldId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public static ScheduleFieldId InvalidScheduleFieldId => new ScheduleFieldId(-1);
        public bool Equals(ScheduleFieldId other) => other != null && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ScheduleFieldId);
        public override int GetHashCode() => IntegerValue;
    }

    public class SchedulableField : APIObject
    {
        public SchedulableField() : this(ScheduleFieldType.Instance, ElementId.InvalidElementId) { }
        public SchedulableField(ScheduleFieldType fieldType) : this(fieldType, ElementId.InvalidElementId) { }
        public SchedulableField(ScheduleFieldType fieldType, ElementId parameterId) { FieldType = fieldType; ParameterId = parameterId; }

        public ScheduleFieldType FieldType { get; set; }
        public ElementId ParameterId { get; set; }

        public string GetName(Document document)
        {
            if (FieldType == ScheduleFieldType.Count) return "Count";
            if (ParameterId.Value < 0 && Enum.IsDefined(typeof(BuiltInParameter), (int)ParameterId.Value)) return LabelUtils.GetLabelFor((BuiltInParameter)(int)ParameterId.Value);
            return (document.GetElement(ParameterId) as SharedParameterElement)?.Name ?? ParameterId.ToString();
        }

        public bool Equals(SchedulableField other) => other != null && other.FieldType == FieldType && other.ParameterId == ParameterId;
        public override bool Equals(object obj) => Equals(obj as SchedulableField);
        public override int GetHashCode() => ParameterId.GetHashCode() ^ (int)FieldType;
    }

    public enum ScheduleFieldDisplayType { Standard = 0, Totals = 1 }

    public class ScheduleField : APIObject
    {
        private readonly SchedulableField _source;

        internal ScheduleField(ScheduleDefinition definition, ScheduleFieldId id, SchedulableField source)
        {
            Definition = definition;
            FieldId = id;
            _source = source;
            ColumnHeading = source.GetName(definition.Schedule.Document);
        }

        public ScheduleDefinition Definition { get; }
        public ViewSchedule Schedule => Definition.Schedule;
        public ScheduleFieldId FieldId { get; }
        public int FieldIndex => Definition.GetFieldOrder().IndexOf(FieldId);
        public ScheduleFieldType FieldType => _source.FieldType;
        public ElementId ParameterId => _source.ParameterId;
        public string ColumnHeading { get; set; }
        public bool IsHidden { get; set; }
        public ScheduleFieldDisplayType DisplayType { get; set; }
        public ScheduleHeadingOrientation HeadingOrientation { get; set; }
        public ScheduleHorizontalAlignment HorizontalAlignment { get; set; }
        public double GridColumnWidth { get; set; } = 1;
        public double SheetColumnWidth { get; set; } = 1;
        public bool TotalByAssemblyType { get; set; }
        public ScheduleFieldId PercentageOf { get; set; } = ScheduleFieldId.InvalidScheduleFieldId;
        public ScheduleFieldId PercentageBy { get; set; } = ScheduleFieldId.InvalidScheduleFieldId;
        public bool IsCalculatedField => FieldType == ScheduleFieldType.Formula || FieldType == ScheduleFieldType.Percentage;
        public bool HasSchedulableField => !IsCalculatedField;
        public bool IsOverridden { get; private set; }
        public string GetName() => _source.GetName(Schedule.Document);
        public SchedulableField GetSchedulableField() => _source;
        public ForgeTypeId GetSpecTypeId() => new ForgeTypeId(string.Empty);
        public bool CanTotal() => FieldType != ScheduleFieldType.Count;
        public bool CanTotalByAssemblyType() => false;
        public bool CreatesCircularReferences(ScheduleFieldId fieldId) => fieldId != null && fieldId.Equals(FieldId);
        public void ResetOverride() => IsOverridden = false;
    }

    public class ScheduleFilter : APIObject
    {
        private object _value;

        public ScheduleFilter() { FieldId = ScheduleFieldId.InvalidScheduleFieldId; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType) { FieldId = fieldId; FilterType = filterType; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, string value) : this(fieldId, filterType) { _value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, int value) : this(fieldId, filterType) { _value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, double value) : this(fieldId, filterType) { _value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, ElementId value) : this(fieldId, filterType) { _value = value; }

        public ScheduleFieldId FieldId { get; set; }
        public ScheduleFilterType FilterType { get; set; }
        public bool IsNullValue => _value == null;
        public bool IsStringValue => _value is string;
        public bool IsIntegerValue => _value is int;
        public bool IsDoubleValue => _value is double;
        public bool IsElementIdValue => _value is ElementId;
        public string GetStringValue() => _value as string;
        public int GetIntegerValue() => _value is int i ? i : 0;
        public double GetDoubleValue() => _value is double d ? d : 0;
        public ElementId GetElementIdValue() => _value as ElementId;
        public void SetNullValue() => _value = null;
        public void SetValue(string value) => _value = value;
        public void SetValue(int value) => _value = value;
        public void SetValue(double value) => _value = value;
        public void SetValue(ElementId value) => _value = value;
    }

    public class ScheduleSortGroupField : APIObject
    {
        public ScheduleSortGroupField() : this(ScheduleFieldId.InvalidScheduleFieldId) { }
        public ScheduleSortGroupField(ScheduleFieldId fieldId) : this(fieldId, ScheduleSortOrder.Ascending) { }
        public ScheduleSortGroupField(ScheduleFieldId fieldId, ScheduleSortOrder sortOrder) { FieldId = fieldId; SortOrder = sortOrder; }

        public ScheduleFieldId FieldId { get; set; }
        public ScheduleSortOrder SortOrder { get; set; }
        public bool ShowBlankLine { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowFooterCount { get; set; }
        public bool ShowFooterTitle { get; set; }
        public bool ShowHeader { get; set; }
    }

    /// <summary>What a schedule shows: its fields (in order), filters and sorting.</summary>
    public class ScheduleDefinition : APIObject
    {
        private readonly List<ScheduleField> _fields = new List<ScheduleField>();
        private readonly List<ScheduleFilter> _filters = new List<ScheduleFilter>();
        private readonly List<ScheduleSortGroupField> _sorts = new List<ScheduleSortGroupField>();
        private int _nextFieldId;

        internal ScheduleDefinition(ViewSchedule schedule, ElementId categoryId)
        {
            Schedule = schedule;
            CategoryId = categoryId;
        }

        internal ViewSchedule Schedule { get; set; }

        internal ScheduleDefinition CopyFor(ViewSchedule schedule)
        {
            var copy = new ScheduleDefinition(schedule, CategoryId) { _nextFieldId = _nextFieldId };
            foreach (var f in _fields)
            {
                copy._fields.Add(new ScheduleField(copy, f.FieldId, f.GetSchedulableField()) { ColumnHeading = f.ColumnHeading, IsHidden = f.IsHidden });
            }
            copy._filters.AddRange(_filters);
            copy._sorts.AddRange(_sorts);
            copy.IsItemized = IsItemized;
            copy.ShowHeaders = ShowHeaders;
            copy.ShowTitle = ShowTitle;
            copy.ShowGrandTotal = ShowGrandTotal;
            return copy;
        }

        public ElementId CategoryId { get; internal set; }
        public ElementId AreaSchemeId { get; } = ElementId.InvalidElementId;
        public ElementId FamilyId { get; internal set; } = ElementId.InvalidElementId;
        public bool IsItemized { get; set; } = true;
        public bool IsKeySchedule { get; internal set; }
        public bool IsMaterialTakeoff { get; internal set; }
        public bool IsEmbedded { get; internal set; }
        public bool IncludeLinkedFiles { get; set; }
        public bool ShowHeaders { get; set; } = true;
        public bool ShowTitle { get; set; } = true;
        public bool ShowGrandTotal { get; set; }
        public bool ShowGrandTotalCount { get; set; }
        public bool ShowGrandTotalTitle { get; set; }
        public string GrandTotalTitle { get; set; } = "Grand total";
        public bool HasEmbeddedSchedule => EmbeddedDefinition != null;
        public ScheduleDefinition EmbeddedDefinition { get; private set; }

        public IList<SchedulableField> GetSchedulableFields()
        {
            var fields = new List<SchedulableField> { new SchedulableField(ScheduleFieldType.Count) };
            var category = Schedule.Document.Settings.Categories.Cast<Category>().FirstOrDefault(c => c.Id == CategoryId);
            var parameters = Schedule.Document.AllElements.Where(e => category == null || e.Category == category).SelectMany(e => e.ParameterList).Select(p => p.Id).Distinct();
            fields.AddRange(parameters.Select(id => new SchedulableField(ScheduleFieldType.Instance, id)));
            return fields;
        }

        public bool IsSchedulableField(SchedulableField field) => GetSchedulableFields().Contains(field) || field.FieldType != ScheduleFieldType.Instance;

        public ScheduleField AddField(SchedulableField field) => InsertField(field, _fields.Count);
        public ScheduleField AddField(ScheduleFieldType fieldType) => AddField(new SchedulableField(fieldType));
        public ScheduleField AddField(ScheduleFieldType fieldType, ElementId parameterId) => AddField(new SchedulableField(fieldType, parameterId));

        public ScheduleField InsertField(SchedulableField field, int index)
        {
            var added = new ScheduleField(this, new ScheduleFieldId(_nextFieldId++), field);
            _fields.Insert(Math.Min(index, _fields.Count), added);
            return added;
        }

        public ScheduleField InsertField(ScheduleFieldType fieldType, int index) => InsertField(new SchedulableField(fieldType), index);
        public ScheduleField InsertField(ScheduleFieldType fieldType, ElementId parameterId, int index) => InsertField(new SchedulableField(fieldType, parameterId), index);

        public void RemoveField(ScheduleFieldId fieldId) => _fields.RemoveAll(f => f.FieldId.Equals(fieldId));
        public void RemoveField(int index) => _fields.RemoveAt(index);
        public void ClearFields() => _fields.Clear();
        public int GetFieldCount() => _fields.Count;
        public ScheduleField GetField(int index) => _fields[index];
        public ScheduleField GetField(ScheduleFieldId fieldId) => _fields.FirstOrDefault(f => f.FieldId.Equals(fieldId));
        public ScheduleFieldId GetFieldId(int index) => _fields[index].FieldId;
        public int GetFieldIndex(ScheduleFieldId fieldId) => _fields.FindIndex(f => f.FieldId.Equals(fieldId));
        public IList<ScheduleFieldId> GetFieldOrder() => _fields.Select(f => f.FieldId).ToList();

        /// <summary>
        /// Revit throws unless the list is a reordering of the current fields; this stub does not
        /// check, so an unknown id gives a null entry.
        /// </summary>
        public void SetFieldOrder(IList<ScheduleFieldId> fieldIds)
        {
            var ordered = fieldIds.Select(GetField).ToList();
            _fields.Clear();
            _fields.AddRange(ordered);
        }

        public bool IsValidFieldId(ScheduleFieldId fieldId) => GetField(fieldId) != null;
        public bool IsValidFieldIndex(int index) => index >= 0 && index < _fields.Count;

        public bool CanFilter() => _fields.Count > 0;
        public bool CanFilterByParameterExistence(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public bool CanFilterBySubstring(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public bool CanFilterByValue(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public void AddFilter(ScheduleFilter filter) => _filters.Add(filter);
        public void InsertFilter(ScheduleFilter filter, int index) => _filters.Insert(index, filter);
        public void RemoveFilter(int index) => _filters.RemoveAt(index);
        public void ClearFilters() => _filters.Clear();
        public int GetFilterCount() => _filters.Count;
        public ScheduleFilter GetFilter(int index) => _filters[index];
        public IList<ScheduleFilter> GetFilters() => _filters.ToList();
        public void SetFilter(int index, ScheduleFilter filter) => _filters[index] = filter;
        public void SetFilters(IList<ScheduleFilter> filters) { _filters.Clear(); _filters.AddRange(filters); }

        public bool CanSortByField(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public void AddSortGroupField(ScheduleSortGroupField field) => _sorts.Add(field);
        public void InsertSortGroupField(ScheduleSortGroupField field, int index) => _sorts.Insert(index, field);
        public void RemoveSortGroupField(int index) => _sorts.RemoveAt(index);
        public void ClearSortGroupFields() => _sorts.Clear();
        public int GetSortGroupFieldCount() => _sorts.Count;
        public ScheduleSortGroupField GetSortGroupField(int index) => _sorts[index];
        public IList<ScheduleSortGroupField> GetSortGroupFields() => _sorts.ToList();
        public void SetSortGroupField(int index, ScheduleSortGroupField field) => _sorts[index] = field;
        public void SetSortGroupFields(IList<ScheduleSortGroupField> fields) { _sorts.Clear(); _sorts.AddRange(fields); }

        public bool CanHaveEmbeddedSchedule() => !IsEmbedded && !HasEmbeddedSchedule;
        public bool CanIncludeLinkedFiles() => true;
        public ICollection<ElementId> GetValidCategoriesForEmbeddedSchedule() => new List<ElementId>();
        public bool IsValidCategoryForEmbeddedSchedule(ElementId categoryId) => false;
        public void AddEmbeddedSchedule(ElementId categoryId) => EmbeddedDefinition = new ScheduleDefinition(Schedule, categoryId) { IsEmbedded = true };
        public void RemoveEmbeddedSchedule() => EmbeddedDefinition = null;
    }

    /// <summary>
    /// Every option here is get-only with a fixed value, whereas Revit lets callers set the
    /// delimiter, qualifier, title and header choices.
    /// </summary>
    public class ViewScheduleExportOptions : APIObject
    {
        public string FieldDelimiter { get; } = "\t";
        public string TextQualifier { get; } = "\"";
        public bool Title { get; } = true;
    }

    /// <summary>A schedule: its definition and the table it makes from the document's elements.</summary>
    public class ViewSchedule : TableView
    {
        private ViewSchedule(Document document, ElementId categoryId, string name) : base(document, ViewType.Schedule, name)
        {
            Definition = new ScheduleDefinition(this, categoryId);
        }

        public ScheduleDefinition Definition { get; private set; }
        public bool IsTitleblockRevisionSchedule => false;

        protected override void CopyStateFrom(Element source)
        {
            Definition = ((ViewSchedule)source).Definition.CopyFor(this);
        }

        private static string Label(Document document, ElementId categoryId) =>
            document.Settings.Categories.Cast<Category>().FirstOrDefault(c => c.Id == categoryId)?.Name ?? "Multi-Category";

        public static ViewSchedule CreateSchedule(Document document, ElementId categoryId) => new ViewSchedule(document, categoryId, GetDefaultNameForSchedule(document, categoryId));
        public static ViewSchedule CreateSchedule(Document document, ElementId categoryId, ElementId areaSchemeId) => CreateSchedule(document, categoryId);
        public static ViewSchedule CreateKeySchedule(Document document, ElementId categoryId) { var s = new ViewSchedule(document, categoryId, GetDefaultNameForKeySchedule(document, categoryId)); s.Definition.IsKeySchedule = true; return s; }
        public static ViewSchedule CreateMaterialTakeoff(Document document, ElementId categoryId) { var s = new ViewSchedule(document, categoryId, GetDefaultNameForMaterialTakeoff(document, categoryId)); s.Definition.IsMaterialTakeoff = true; return s; }
        public static ViewSchedule CreateNoteBlock(Document document, ElementId familyId) { var s = new ViewSchedule(document, ElementId.InvalidElementId, GetDefaultNameForNoteBlock(document)); s.Definition.FamilyId = familyId; return s; }
        public static ViewSchedule CreateRevisionSchedule(Document document) => new ViewSchedule(document, new ElementId(BuiltInCategory.INVALID), GetDefaultNameForRevisionSchedule(document));
        public static ViewSchedule CreateSheetList(Document document) => new ViewSchedule(document, ElementId.InvalidElementId, GetDefaultNameForSheetList(document));
        public static ViewSchedule CreateViewList(Document document) => new ViewSchedule(document, ElementId.InvalidElementId, GetDefaultNameForViewList(document));
        public static ViewSchedule CreateKeynoteLegend(Document document) => new ViewSchedule(document, ElementId.InvalidElementId, GetDefaultNameForKeynoteLegend(document));

        private static string Next(Document document, string baseName)
        {
            var names = new HashSet<string>(document.AllElements.OfType<ViewSchedule>().Select(s => s.Name));
            if (!names.Contains(baseName)) return baseName;
            var i = 2;
            while (names.Contains(baseName + " " + i)) i++;
            return baseName + " " + i;
        }

        public static string GetDefaultNameForSchedule(Document document, ElementId categoryId) => Next(document, Label(document, categoryId) + " Schedule");
        public static string GetDefaultNameForSchedule(Document document, ElementId categoryId, ElementId areaSchemeId) => GetDefaultNameForSchedule(document, categoryId);
        public static string GetDefaultNameForKeySchedule(Document document, ElementId categoryId) => Next(document, Label(document, categoryId) + " Key Schedule");
        public static string GetDefaultNameForMaterialTakeoff(Document document, ElementId categoryId) => Next(document, Label(document, categoryId) + " Material Takeoff");
        public static string GetDefaultNameForNoteBlock(Document document) => Next(document, "Note Block");
        public static string GetDefaultNameForRevisionSchedule(Document document) => Next(document, "Revision Schedule");
        public static string GetDefaultNameForSheetList(Document document) => Next(document, "Sheet List");
        public static string GetDefaultNameForViewList(Document document) => Next(document, "View List");
        public static string GetDefaultNameForKeynoteLegend(Document document) => Next(document, "Keynote Legend");
        public static string GetDefaultParameterNameForKeySchedule(Document document, ElementId categoryId) => "Key Name";
        /// <summary>
        /// These lists are empty and the category checks below always answer true here, whereas
        /// Revit lists and accepts only the categories that can be scheduled.
        /// </summary>
        public static ICollection<ElementId> GetValidCategoriesForSchedule() => new List<ElementId>();
        public static ICollection<ElementId> GetValidCategoriesForKeySchedule() => new List<ElementId>();
        public static ICollection<ElementId> GetValidCategoriesForMaterialTakeoff() => new List<ElementId>();
        public static ICollection<ElementId> GetValidFamiliesForNoteBlock(Document document) => document.AllElements.OfType<Family>().Select(f => f.Id).ToList();
        public static bool IsValidCategoryForSchedule(ElementId categoryId) => true;
        public static bool IsValidCategoryForKeySchedule(ElementId categoryId) => true;
        public static bool IsValidCategoryForMaterialTakeoff(ElementId categoryId) => true;
        public static bool IsValidFamilyForNoteBlock(Document document, ElementId familyId) => document.GetElement(familyId) is Family;

        /// <summary>The rows of the body: one per element of the category (or per type when not itemized).</summary>
        internal List<List<string>> BodyRows()
        {
            var visible = Enumerable.Range(0, Definition.GetFieldCount()).Select(Definition.GetField).Where(f => !f.IsHidden).ToList();
            var elements = Document.AllElements.Where(e => !(e is ElementType) && e.Category != null && e.Category.Id == Definition.CategoryId).ToList();
            var rows = elements.Select(e => visible.Select(f => CellValue(e, f)).ToList()).ToList();
            if (!Definition.IsItemized)
            {
                rows = rows.GroupBy(r => string.Join("\u0001", r)).Select(g => g.First()).ToList();
            }
            foreach (var sort in Definition.GetSortGroupFields().AsEnumerable().Reverse())
            {
                var index = visible.FindIndex(f => f.FieldId.Equals(sort.FieldId));
                if (index < 0) continue;
                rows = sort.SortOrder == ScheduleSortOrder.Ascending ? rows.OrderBy(r => r[index], StringComparer.Ordinal).ToList() : rows.OrderByDescending(r => r[index], StringComparer.Ordinal).ToList();
            }
            return rows;
        }

        private string CellValue(Element element, ScheduleField field)
        {
            if (field.FieldType == ScheduleFieldType.Count) return "1";
            var parameter = element.ParameterList.FirstOrDefault(p => p.Id == field.ParameterId) ??
                            (Document.GetElement(element.GetTypeId())?.ParameterList.FirstOrDefault(p => p.Id == field.ParameterId));
            return parameter?.AsValueString() ?? string.Empty;
        }

        internal List<string> HeaderRow() => Enumerable.Range(0, Definition.GetFieldCount()).Select(Definition.GetField).Where(f => !f.IsHidden).Select(f => f.ColumnHeading).ToList();

        public TableData GetTableData() => new TableData(this);

        public string GetCellText(SectionType sectionType, int row, int column) => GetTableData().GetSectionData(sectionType).GetCellText(row, column);

        /// <summary>
        /// Empty body in this stub; in Revit this groups the given header cells under one caption.
        /// </summary>
        public void GroupHeaders(int top, int left, int bottom, int right, string caption) { }

        /// <summary>Writes the schedule as delimited text: title, headers, then the body rows.</summary>
        public void Export(string folder, string name, ViewScheduleExportOptions options)
        {
            if (!Directory.Exists(folder))
            {
                throw new Exceptions.ArgumentException("The folder does not exist: " + folder);
            }
            options = options ?? new ViewScheduleExportOptions();
            string Quote(string s) => options.TextQualifier + s + options.TextQualifier;
            var lines = new List<string>();
            if (options.Title) lines.Add(Quote(Name));
            if (Definition.ShowHeaders) lines.Add(string.Join(options.FieldDelimiter, HeaderRow().Select(Quote)));
            lines.AddRange(BodyRows().Select(r => string.Join(options.FieldDelimiter, r.Select(Quote))));
            File.WriteAllLines(Path.Combine(folder, name), lines);
        }
    }

    public class TableData : APIObject
    {
        private readonly ViewSchedule _schedule;
        internal TableData(ViewSchedule schedule) { _schedule = schedule; }
        public int NumberOfSections => 4;
        public bool FreezeColumnsAndRows { get; set; }
        private double? _width;
        public double Width { get => _width ?? _schedule.Definition.GetFieldCount(); set => _width = value; }
        public int WidthInPixels => (int)(Width * 96);
        public TableSectionData GetSectionData(SectionType sectionType) => new TableSectionData(_schedule, sectionType);
    }

    public class TableMergedCell : APIObject
    {
        public TableMergedCell(int top, int left, int bottom, int right) { Top = top; Left = left; Bottom = bottom; Right = right; }
        public int Top { get; set; }
        public int Left { get; set; }
        public int Bottom { get; set; }
        public int Right { get; set; }
    }

    public class TableCellStyle : APIObject
    {
        public Color BackgroundColor { get; set; } = new Color(255, 255, 255);
        public Color SheetBackgroundColor { get; } = new Color(255, 255, 255);
        public Color TextColor { get; set; } = new Color(0, 0, 0);
        public ElementId BorderBottomLineStyle { get; set; } = ElementId.InvalidElementId;
        public ElementId BorderLeftLineStyle { get; set; } = ElementId.InvalidElementId;
        public ElementId BorderRightLineStyle { get; set; } = ElementId.InvalidElementId;
        public ElementId BorderTopLineStyle { get; set; } = ElementId.InvalidElementId;
        public HorizontalAlignmentStyle FontHorizontalAlignment { get; set; } = HorizontalAlignmentStyle.Left;
        public VerticalAlignmentStyle FontVerticalAlignment { get; set; } = VerticalAlignmentStyle.Middle;
        public string FontName { get; set; } = "Arial";
        public bool IsFontBold { get; }
        public bool IsFontItalic { get; }
        public bool IsFontUnderline { get; }
        public int TextOrientation { get; set; }
        public double TextSize { get; set; } = 10;
        public bool IsOverridden { get; }
    }

    public class TableCellCalculatedValueData : APIObject
    {
        private string _name = string.Empty;
        public string GetName() => _name;
    }

    public class TableCellCombinedParameterData : APIObject
    {
        private TableCellCombinedParameterData() { }
        public static TableCellCombinedParameterData Create() => new TableCellCombinedParameterData();
        public ElementId CategoryId { get; set; } = ElementId.InvalidElementId;
        public ElementId ParamId { get; set; } = ElementId.InvalidElementId;
        public string Prefix { get; set; } = string.Empty;
        public string Suffix { get; set; } = string.Empty;
        public string SampleValue { get; set; } = string.Empty;
        public string Separator { get; set; } = "/";
    }

    /// <summary>One section of a schedule's table, computed from the schedule's definition and the document.</summary>
    public class TableSectionData : APIObject
    {
        private readonly List<List<string>> _rows;

        internal TableSectionData(ViewSchedule schedule, SectionType section)
        {
            switch (section)
            {
                case SectionType.Header:
                    _rows = schedule.Definition.ShowTitle ? new List<List<string>> { new List<string> { schedule.Name } } : new List<List<string>>();
                    break;
                case SectionType.Body:
                    _rows = new List<List<string>>();
                    if (schedule.Definition.ShowHeaders) _rows.Add(schedule.HeaderRow());
                    _rows.AddRange(schedule.BodyRows());
                    break;
                default:
                    _rows = new List<List<string>>();
                    break;
            }
            NumberOfColumns = _rows.Select(r => r.Count).DefaultIfEmpty(0).Max();
        }

        public int NumberOfRows
        {
            get => _rows.Count;
            set { while (_rows.Count < value) _rows.Add(new List<string>()); while (_rows.Count > value) _rows.RemoveAt(_rows.Count - 1); }
        }

        public int NumberOfColumns { get; set; }
        public int FirstRowNumber => 0;
        public int FirstColumnNumber => 0;
        public int LastRowNumber => NumberOfRows - 1;
        public int LastColumnNumber => NumberOfColumns - 1;
        public string GetCellText(int row, int column) => row >= 0 && row < _rows.Count && column >= 0 && column < _rows[row].Count ? _rows[row][column] : string.Empty;
        public CellType GetCellType(int row, int column) => CellType.Text;
        public CellType GetCellType(int column) => CellType.Text;
        public FormatOptions GetCellFormatOptions(int column, Document document) => new FormatOptions();
        public ForgeTypeId GetCellSpec(int row, int column) => new ForgeTypeId(string.Empty);
        public FormatOptions GetCellFormatOptions(int row, int column, Document document) => new FormatOptions();
        public TableCellCalculatedValueData GetCellCalculatedValue(int row, int column) => new TableCellCalculatedValueData();
        public TableCellCalculatedValueData GetCellCalculatedValue(int column) => new TableCellCalculatedValueData();
        public IList<TableCellCombinedParameterData> GetCellCombinedParameters(int row, int column) => new List<TableCellCombinedParameterData>();
        public IList<TableCellCombinedParameterData> GetCellCombinedParameters(int column) => new List<TableCellCombinedParameterData>();
        /// <summary>
        /// Fixed sizes for every column and row here, while Revit gives each one its own width and
        /// height.
        /// </summary>
        public double GetColumnWidth(int column) => 1;
        public int GetColumnWidthInPixels(int column) => 96;
        public double GetRowHeight(int row) => 0.25;
        public int GetRowHeightInPixels(int row) => 24;
        /// <summary>
        /// Always a single unmerged cell here, whereas Revit gives the full range of the merge that
        /// holds the cell.
        /// </summary>
        public TableMergedCell GetMergedCell(int row, int column) => new TableMergedCell(row, column, row, column);
        /// <summary>
        /// A fresh default style each call here, so nothing set on it is kept, while Revit returns
        /// the cell's own style.
        /// </summary>
        public TableCellStyle GetTableCellStyle(int row, int column) => new TableCellStyle();
    }
}
