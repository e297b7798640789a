/*
 * Defines what a schedule shows: its category, fields, row filters, sort and group order and grand
 * totals, plus an optional embedded definition. Fields, filters and sort/group fields are each
 * kept in an ordered list reached by index. Add appends to a list, Insert places an item at an
 * index, and Remove and Clear delete items. The Can... and IsValid... methods test an input before
 * it is used. A filter or sort field refers to a column through an IScheduleFieldId rather than by
 * position, so the field it names must already be in this definition.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IScheduleDefinition
    {
        IElementId AreaSchemeId { get; }
        IElementId CategoryId { get; }
        /// <summary>
        /// A nested definition, paired with HasEmbeddedSchedule. Use CanHaveEmbeddedSchedule and
        /// IsValidCategoryForEmbeddedSchedule to test a category before calling
        /// AddEmbeddedSchedule.
        /// </summary>
        IScheduleDefinition EmbeddedDefinition { get; }
        IElementId FamilyId { get; }
        string GrandTotalTitle { get; set; }
        bool HasEmbeddedSchedule { get; }
        bool IncludeLinkedFiles { get; set; }
        bool IsEmbedded { get; }
        bool IsItemized { get; set; }
        bool IsKeySchedule { get; }
        bool IsMaterialTakeoff { get; }
        bool IsValidObject { get; }
        bool ShowGrandTotal { get; set; }
        bool ShowGrandTotalCount { get; set; }
        bool ShowGrandTotalTitle { get; set; }
        bool ShowHeaders { get; set; }
        bool ShowTitle { get; set; }
        void AddEmbeddedSchedule(IElementId categoryId);
        /// <summary>
        /// A field can be added in three ways: from a schedulable field taken from
        /// GetSchedulableFields, from a field type alone, or from a field type plus a parameter id.
        /// Each way returns the new IScheduleField.
        /// </summary>
        IScheduleField AddField(ISchedulableField schedulableField);
        IScheduleField AddField(ScheduleFieldType fieldType);
        IScheduleField AddField(ScheduleFieldType fieldType, IElementId parameterId);
        /// <summary>
        /// The filter's FieldId has to name a field in this definition. CanFilter,
        /// CanFilterByValue, CanFilterBySubstring and CanFilterByParameterExistence test a field id
        /// first.
        /// </summary>
        void AddFilter(IScheduleFilter filter);
        void AddSortGroupField(IScheduleSortGroupField sortGroupField);
        bool CanFilter();
        bool CanFilterByParameterExistence(IScheduleFieldId fieldId);
        bool CanFilterBySubstring(IScheduleFieldId fieldId);
        bool CanFilterByValue(IScheduleFieldId fieldId);
        bool CanHaveEmbeddedSchedule();
        bool CanIncludeLinkedFiles();
        bool CanSortByField(IScheduleFieldId fieldId);
        void ClearFields();
        void ClearFilters();
        void ClearSortGroupFields();
        /// <summary>
        /// Fields can be looked up by position or by id. GetFieldIndex and GetFieldId convert
        /// between the two, and IsValidFieldIndex and IsValidFieldId test an input first.
        /// </summary>
        IScheduleField GetField(int index);
        IScheduleField GetField(IScheduleFieldId fieldId);
        int GetFieldCount();
        IScheduleFieldId GetFieldId(int index);
        int GetFieldIndex(IScheduleFieldId fieldId);
        /// <summary>
        /// Returns the field ids in their current order, as a list of the same form SetFieldOrder
        /// takes.
        /// </summary>
        IList<IScheduleFieldId> GetFieldOrder();
        IScheduleFilter GetFilter(int index);
        int GetFilterCount();
        IList<IScheduleFilter> GetFilters();
        IList<ISchedulableField> GetSchedulableFields();
        IScheduleSortGroupField GetSortGroupField(int index);
        int GetSortGroupFieldCount();
        IList<IScheduleSortGroupField> GetSortGroupFields();
        ICollection<IElementId> GetValidCategoriesForEmbeddedSchedule();
        /// <summary>
        /// These overloads match the AddField forms but place the new field at the given index.
        /// </summary>
        IScheduleField InsertField(ISchedulableField schedulableField, int index);
        IScheduleField InsertField(ScheduleFieldType fieldType, int index);
        IScheduleField InsertField(ScheduleFieldType fieldType, IElementId parameterId, int index);
        void InsertFilter(IScheduleFilter filter, int index);
        void InsertSortGroupField(IScheduleSortGroupField sortGroupField, int index);
        bool IsSchedulableField(ISchedulableField schedulableField);
        bool IsValidCategoryForEmbeddedSchedule(IElementId categoryId);
        bool IsValidFieldId(IScheduleFieldId fieldId);
        bool IsValidFieldIndex(int index);
        void RemoveEmbeddedSchedule();
        void RemoveField(int index);
        void RemoveField(IScheduleFieldId fieldId);
        void RemoveFilter(int index);
        void RemoveSortGroupField(int index);
        //
        //  The following "SetX" methods take ordered lists (which must be the same length 
        //  as the number of available items) and apply them to the external schedule.
        //
        void SetFieldOrder(IList<IScheduleFieldId> fieldIds);
        /// <summary>
        /// Replaces the one filter at index, whereas SetFilters replaces the whole list.
        /// </summary>
        void SetFilter(int index, IScheduleFilter filter);
        void SetFilters(IList<IScheduleFilter> filters);
        void SetSortGroupField(int index, IScheduleSortGroupField sortGroupField);
        void SetSortGroupFields(IList<IScheduleSortGroupField> sortGroupFields);
        /// <summary>
        /// Marked obsolete; its attribute points callers to separate shims.
        /// </summary>
        [Obsolete("This is Ixdalin/Dranetia specific logic. The appropriate shims have been created. Use them.")]
        void AddFieldWithHasParameterFilter(List<string> names, IDocument doc, string filterParameterName);
    }
}
