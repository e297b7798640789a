/*
 * Adapts a Revit ScheduleDefinition to the IScheduleDefinition interface by forwarding each member
 * to the object held in _scheduleDefinition, which is the only state the class keeps. Values going
 * out are wrapped afresh on every call (ElementIdWrapper, ScheduleFieldWrapper,
 * ScheduleFilterWrapper and similar). Arguments coming in are unwrapped by casting them back to
 * those wrapper classes and reading WrappedValue, so callers must pass objects built by this
 * wrapper layer. Enumerations cross the boundary by plain numeric casts.
 * AddFieldWithHasParameterFilter is not part of the interface: it adds fields by display name and
 * attaches at most one HasParameter filter.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using ScheduleFieldType = Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFieldType;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Setters write straight through to the Revit object with no checks of their own, and getters
    /// read it live, so nothing is cached in the wrapper.
    /// </summary>
    public class ScheduleDefinitionWrapper : IScheduleDefinition
    {
        ScheduleDefinition _scheduleDefinition;
        public ScheduleDefinitionWrapper(ScheduleDefinition def)
        {
            _scheduleDefinition = def;
        }
        public ScheduleDefinition WrappedValue => _scheduleDefinition;
        #region IScheduleDefinition Members
        public IElementId AreaSchemeId
        {
            // A new ElementIdWrapper is built on each read, so two reads never return the same
            // object and reference equality between them never holds.
            get { return new ElementIdWrapper(this._scheduleDefinition.AreaSchemeId); }
        }
        public IElementId CategoryId
        {
            get { return new ElementIdWrapper(this._scheduleDefinition.CategoryId); }
        }
        public IScheduleDefinition EmbeddedDefinition
        {
            // Wraps whatever Revit returns for the embedded definition without first checking
            // HasEmbeddedSchedule, and creates a new wrapper on each read.
            get { return new ScheduleDefinitionWrapper(_scheduleDefinition.EmbeddedDefinition); }
        }
        public IElementId FamilyId
        {
            get { return new ElementIdWrapper(this._scheduleDefinition.FamilyId); }
        }
        public  string GrandTotalTitle
        {
            set {  this._scheduleDefinition.GrandTotalTitle = value; }
            get {  return this._scheduleDefinition.GrandTotalTitle; }
        }
        public  bool ShowHeaders
        {
            set { this._scheduleDefinition.ShowHeaders = value; }
            get { return this._scheduleDefinition.ShowHeaders; }
        }
        public  bool ShowTitle
        {
            set { this._scheduleDefinition.ShowTitle = value; }
            get { return this._scheduleDefinition.ShowTitle; }
        }
        public  bool HasEmbeddedSchedule
        {
            get {  return this._scheduleDefinition.HasEmbeddedSchedule; }
        }
        public  bool IncludeLinkedFiles
        {
            set { this._scheduleDefinition.IncludeLinkedFiles = value; }
            get { return this._scheduleDefinition.IncludeLinkedFiles; }
        }
        public  bool IsEmbedded
        {
            get { return this._scheduleDefinition.IsEmbedded; }
        }
        public  bool IsItemized
        {
            set { this._scheduleDefinition.IsItemized = value; }
            get { return this._scheduleDefinition.IsItemized; }
        }
        public  bool IsKeySchedule
        {
            get { return this._scheduleDefinition.IsKeySchedule; }
        }
        public  bool IsMaterialTakeoff
        {
            get { return this._scheduleDefinition.IsMaterialTakeoff; }
        }
        public  bool IsValidObject
        {
            get { return this._scheduleDefinition.IsValidObject; }
        }
        public  bool ShowGrandTotal
        {
            set { this._scheduleDefinition.ShowGrandTotal = value; }
            get { return this._scheduleDefinition.ShowGrandTotal; }
        }
        public  bool ShowGrandTotalCount
        {
            set { this._scheduleDefinition.ShowGrandTotalCount = value; }
            get { return this._scheduleDefinition.ShowGrandTotalCount; }
        }
        public  bool ShowGrandTotalTitle
        {
            set { this._scheduleDefinition.ShowGrandTotalTitle = value; }
            get { return this._scheduleDefinition.ShowGrandTotalTitle; }
        }
        public  void AddEmbeddedSchedule(IElementId categoryId)
        {
            // categoryId must be an ElementIdWrapper: for any other IElementId, or null, the
            // as-cast yields null and reading WrappedValue throws NullReferenceException before
            // Revit is called. Each method in this class that takes a wrapped argument unwraps it
            // the same way.
            this._scheduleDefinition.AddEmbeddedSchedule((categoryId as ElementIdWrapper).WrappedValue);
        }
        public  IScheduleField AddField(ISchedulableField schedulableField)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.AddField((schedulableField as SchedulableFieldWrapper).WrappedValue));
        }
        public  IScheduleField AddField(ScheduleFieldType fieldType)
        {
            // The RevitCommon ScheduleFieldType is converted by numeric cast, so the mapping is
            // right only while both enums give each member the same underlying value; a value with
            // no Revit counterpart is cast to an undefined Revit enum value.
            return new ScheduleFieldWrapper(this._scheduleDefinition.AddField((Autodesk.Revit.DB.ScheduleFieldType)fieldType));
        }
        public  IScheduleField AddField(ScheduleFieldType fieldType, IElementId parameterId)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.AddField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, (parameterId as ElementIdWrapper).WrappedValue));
        }
        public  void AddFilter(IScheduleFilter filter)
        {
            this._scheduleDefinition.AddFilter((filter as ScheduleFilterWrapper).WrappedValue);
        }
        public  void AddSortGroupField(IScheduleSortGroupField sortGroupField)
        {
            this._scheduleDefinition.AddSortGroupField((sortGroupField as ScheduleSortGroupFieldWrapper).WrappedValue);
        }
        public  bool CanFilter()
        {
            return this._scheduleDefinition.CanFilter();
        }
        public  bool CanFilterByParameterExistence(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanFilterByParameterExistence((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public  bool CanFilterBySubstring(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanFilterBySubstring((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public  bool CanFilterByValue(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanFilterByValue((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public  bool CanHaveEmbeddedSchedule()
        {
            return this._scheduleDefinition.CanHaveEmbeddedSchedule();
        }
        public  bool CanIncludeLinkedFiles()
        {
            return this._scheduleDefinition.CanIncludeLinkedFiles();
        }
        public  bool CanSortByField(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanSortByField((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public  void ClearFields()
        {
            this._scheduleDefinition.ClearFields();
        }
        public  void ClearFilters()
        {
            this._scheduleDefinition.ClearFilters();
        }
        public  void ClearSortGroupFields()
        {
            this._scheduleDefinition.ClearSortGroupFields();
        }
        public  IScheduleField GetField(int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.GetField(index));
        }
        public  IScheduleField GetField(IScheduleFieldId fieldId)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.GetField((fieldId as ScheduleFieldIdWrapper).WrappedValue));
        }
        public  int GetFieldCount()
        {
            return this._scheduleDefinition.GetFieldCount();
        }
        public  IScheduleFieldId GetFieldId(int index)
        {
            return new ScheduleFieldIdWrapper(this._scheduleDefinition.GetFieldId(index));
        }
        public  int GetFieldIndex(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.GetFieldIndex((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public  IList<IScheduleFieldId> GetFieldOrder()
        {
            // Returns a new List built from the current order, so changing it does not reorder the
            // schedule; the edited list has to be passed back through SetFieldOrder.
            return this._scheduleDefinition.GetFieldOrder().Select(x=> new ScheduleFieldIdWrapper(x) as IScheduleFieldId).ToList();
        }
        public  IScheduleFilter GetFilter(int index)
        {
            return new ScheduleFilterWrapper(this._scheduleDefinition.GetFilter(index));
        }
        public int GetFilterCount()
        {
            return this._scheduleDefinition.GetFilterCount();
        }
        public IList<IScheduleFilter> GetFilters()
        {
            // Also a fresh snapshot of new wrappers; edits reach the schedule only through
            // SetFilter or SetFilters.
            return this._scheduleDefinition.GetFilters().Select(x => new ScheduleFilterWrapper(x) as IScheduleFilter).ToList();
        }
        public  IList<ISchedulableField> GetSchedulableFields()
        {
            // Each call re-queries Revit and wraps every schedulable field, so a caller looking up
            // several names is better served by one call and a reused list.
            return this._scheduleDefinition.GetSchedulableFields().Select(x=> new SchedulableFieldWrapper(x) as ISchedulableField).ToList();
        }
        public  IScheduleSortGroupField GetSortGroupField(int index)
        {
            return new ScheduleSortGroupFieldWrapper(this._scheduleDefinition.GetSortGroupField(index));
        }
        public  int GetSortGroupFieldCount()
        {
            return this._scheduleDefinition.GetSortGroupFieldCount();
        }
        public  IList<IScheduleSortGroupField> GetSortGroupFields()
        {
            return this._scheduleDefinition.GetSortGroupFields().Select(x=> new ScheduleSortGroupFieldWrapper(x) as IScheduleSortGroupField).ToList();
        }
        public ICollection<IElementId> GetValidCategoriesForEmbeddedSchedule()
        {
            return this._scheduleDefinition.GetValidCategoriesForEmbeddedSchedule().Select(x=> new ElementIdWrapper(x) as IElementId).ToList();
        }
        public IScheduleField InsertField(ISchedulableField schedulableField, int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.InsertField((schedulableField as SchedulableFieldWrapper).WrappedValue, index));
        }
        public IScheduleField InsertField(ScheduleFieldType fieldType, int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.InsertField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, index));
        }
        public IScheduleField InsertField(ScheduleFieldType fieldType, IElementId parameterId, int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.InsertField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, (parameterId as ElementIdWrapper).WrappedValue, index));
        }
        public void InsertFilter(IScheduleFilter filter, int index)
        {
            this._scheduleDefinition.InsertFilter((filter as ScheduleFilterWrapper).WrappedValue, index);
        }
        public void InsertSortGroupField(IScheduleSortGroupField sortGroupField, int index)
        {
            this._scheduleDefinition.InsertSortGroupField((sortGroupField as ScheduleSortGroupFieldWrapper).WrappedValue, index);
        }
        public bool IsSchedulableField(ISchedulableField schedulableField)
        {
            return this._scheduleDefinition.IsSchedulableField((schedulableField as SchedulableFieldWrapper).WrappedValue);
        }
        public bool IsValidCategoryForEmbeddedSchedule(IElementId categoryId)
        {
            return this._scheduleDefinition.IsValidCategoryForEmbeddedSchedule((categoryId as ElementIdWrapper).WrappedValue);
        }
        public bool IsValidFieldId(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.IsValidFieldId((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public bool IsValidFieldIndex(int index)
        {
            return this._scheduleDefinition.IsValidFieldIndex(index);
        }
        public void RemoveEmbeddedSchedule()
        {
            this._scheduleDefinition.RemoveEmbeddedSchedule();
        }
        public void RemoveField(int index)
        {
            this._scheduleDefinition.RemoveField(index);
        }
        public void RemoveField(IScheduleFieldId fieldId)
        {
            this._scheduleDefinition.RemoveField((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }
        public void RemoveFilter(int index)
        {
            this._scheduleDefinition.RemoveFilter(index);
        }
        public void RemoveSortGroupField(int index)
        {
            this._scheduleDefinition.RemoveSortGroupField(index);
        }
        public void SetFieldOrder(IList<IScheduleFieldId> fieldIds)
        {
            // ToList runs the unwrapping before SetFieldOrder is called, so an element that is not
            // a ScheduleFieldIdWrapper throws here and leaves the schedule's field order
            // unchanged.
            var wrapper = fieldIds.Select(x => (x as ScheduleFieldIdWrapper).WrappedValue).ToList();
            this._scheduleDefinition.SetFieldOrder(wrapper);
        }
        public void SetFilter(int index, IScheduleFilter filter)
        {
            this._scheduleDefinition.SetFilter(index, (filter as ScheduleFilterWrapper).WrappedValue);
        }
        public void SetFilters(IList<IScheduleFilter> filters)
        {
            var wrapper = filters.Select(x => (x as ScheduleFilterWrapper).WrappedValue).ToList();
            this._scheduleDefinition.SetFilters(wrapper);
        }
        public void SetSortGroupField(int index, IScheduleSortGroupField sortGroupField)
        {
            this._scheduleDefinition.SetSortGroupField(index, (sortGroupField as ScheduleSortGroupFieldWrapper).WrappedValue);
        }
        public void SetSortGroupFields(IList<IScheduleSortGroupField> sortGroupFields)
        {
            // Same unwrap-then-call order as SetFieldOrder and SetFilters.
            var wrapper = sortGroupFields.Select(x => (x as ScheduleSortGroupFieldWrapper).WrappedValue).ToList();
            this._scheduleDefinition.SetSortGroupFields(wrapper);
        }
        #endregion
        /// <summary>
        /// Adds new fields to schedule and a parameter filter to first field
        /// </summary>
        /// <param name="names"></param>
        /// <param name="doc"></param>
        /// <param name="filterParameterName"></param>
        public void AddFieldWithHasParameterFilter(List<string> names, IDocument doc, string filterParameterName)
        {
            // Any exception from the lookup, the document cast or AddField is caught and
            // discarded, so the method returns normally even when only some names were added;
            // fields added before the failure stay in the schedule.
            try
            {
                // Fetched once and reused for every name; these are raw Revit SchedulableField
                // objects, not wrappers.
                var fields = _scheduleDefinition.GetSchedulableFields();
                // Keeps the HasParameter filter to at most one even when filterParameterName
                // appears several times in names; it turns true only after AddFilter succeeds.
                var set = false;
                foreach (var name in names)
                {
                    // doc must be a DocumentWrapper. Each schedulable field's name is resolved
                    // against that document, and the first field whose name equals the requested
                    // name exactly (ordinal, case-sensitive) is taken.
                    var field = fields.Where(l => name == l.GetName(((DocumentWrapper)doc).WrappedValue)).FirstOrDefault();
                    // Names with no matching schedulable field are skipped silently.
                    if (field == null) continue;
                    // Called once per entry in names, so a name listed twice is added twice.
                    var parameter = _scheduleDefinition.AddField(field);
                    // A failing AddFilter is ignored here so the remaining names are still added;
                    // set stays false, so a later entry with the same name can try the filter
                    // again.
                    try
                    {
                        // Example: names ["Width", "Mark"] with filterParameterName "Mark" adds
                        // Width, then Mark, and gives only the Mark field a HasParameter filter;
                        // if "Mark" has no match, no filter is added at all.
                        if (name == filterParameterName && !set)
                        {
                            // The filter refers to the new field by its FieldId, so it can only be
                            // built after AddField has returned that field.
                            _scheduleDefinition.AddFilter(new ScheduleFilter(parameter.FieldId, Autodesk.Revit.DB.ScheduleFilterType.HasParameter));
                            set = true;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}
