/*
 * Adapts a Revit schedule view to the catalog's schedule interfaces, so callers work with
 * IDocument, IElementId and catalog enums instead of Revit types. Export, header grouping, table
 * data and cell text act on the one schedule held through the inherited view field. The creation,
 * default-name and validity members instead forward to static ViewSchedule calls and ignore that
 * instance. Each of those forwards first checks that its arguments are the concrete Revit-backed
 * wrappers and unwraps them. Any other implementation, or null, yields null, false or an empty
 * list without calling Revit.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using DB = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewScheduleWrapper : ViewWrapper, IViewSchedule, IStaticViewSchedule
    {
        /// <summary>
        /// Typed access to the base class's _view. Reading casts with 'as', so it is null whenever
        /// the wrapped view is not a ViewSchedule. Writing stores straight into _view, so both
        /// names refer to the same Revit object.
        /// </summary>
        protected DB.ViewSchedule _schedule
        {
            get { return _view as DB.ViewSchedule; }
            set { _view = value; }
        }
        /// <summary>
        /// The assignment stores the source wrapper's schedule reference, so both wrappers point at
        /// one Revit schedule rather than a copy.
        /// </summary>
        public ViewScheduleWrapper(ViewScheduleWrapper newSchedule) : base(newSchedule)
        {
            _schedule = newSchedule.WrappedValue;
        }
        public ViewScheduleWrapper(DB.ViewSchedule newSchedule) : base(newSchedule)
        {
            _schedule = newSchedule;
        }
        public bool IsTitleblockRevisionSchedule
        {
            // The null-conditional together with '== true' turns a null _schedule, meaning the
            // wrapped view is not a schedule, into false instead of an exception.
            get { return _schedule?.IsTitleblockRevisionSchedule == true; }
        }
        public IScheduleDefinition ScheduleDefinition
        {
            // A new wrapper is built around the schedule's Definition on every read, so two reads
            // give distinct wrapper objects.
            get { return new ScheduleDefinitionWrapper(_schedule.Definition); }
        }
        public void GroupHeaders(int top, int left, int bottom, int right, string caption)
        {
            _schedule.GetTableData();
              _schedule.GroupHeaders(top, left, bottom, right, caption);
        }
        public void Export(string p, IViewScheduleExportOptions option)
        {
            // Revit's Export takes the folder and the file name as separate arguments, so the
            // single path is split. For 'reports/doors.txt' the folder is the full path of
            // 'reports' and the name is 'doors.txt'. The options must be a
            // ViewScheduleExportOptionsWrapper; any other IViewScheduleExportOptions fails the
            // cast with InvalidCastException.
            _schedule.Export(Directory.GetParent(p).FullName, Path.GetFileName(p), ((ViewScheduleExportOptionsWrapper)option).WrappedValue);
        }
        /// <summary>
        /// From here through the validity checks, members do not read _schedule; they forward to
        /// static ViewSchedule methods, which lets interface callers reach them. A document that is
        /// not a DocumentWrapper, including null, gives null instead of a new schedule.
        /// </summary>
        public IViewSchedule CreateKeynoteLegend(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateKeynoteLegend(doc.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateKeySchedule(IDocument document, IElementId categoryId)
        {
            // Both arguments must be the Revit-backed wrappers. If either is not, the 'is'
            // patterns fail and null is returned without touching the document.
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateKeySchedule(doc.WrappedValue, category.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateMaterialTakeoff(IDocument document, IElementId categoryId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateMaterialTakeoff(doc.WrappedValue, category.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateNoteBlock(IDocument document, IElementId familyId)
        {
            if (document is DocumentWrapper doc && familyId is ElementIdWrapper family)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateNoteBlock(doc.WrappedValue, family.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateRevisionSchedule(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateRevisionSchedule(doc.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateSchedule(IDocument document, IElementId categoryId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateSchedule(doc.WrappedValue, category.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId)
        {
            // The area-scheme overload needs all three arguments to be wrappers. A single mismatch
            // returns null rather than falling back to the two-argument form.
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category && areaSchemeId is ElementIdWrapper areaScheme)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateSchedule(doc.WrappedValue, category.WrappedValue, areaScheme.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateSheetList(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateSheetList(doc.WrappedValue));
            }
            return null;
        }
        public IViewSchedule CreateViewList(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return new ViewScheduleWrapper(DB.ViewSchedule.CreateViewList(doc.WrappedValue));
            }
            return null;
        }
        /// <summary>
        /// The default-name lookups follow the creators' pattern: unwrap the arguments, ask Revit
        /// for the name, and return null when any argument is not a wrapper. Callers should treat a
        /// null result as an unusable argument, not as an empty name.
        /// </summary>
        public string GetDefaultNameForKeynoteLegend(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return DB.ViewSchedule.GetDefaultNameForKeynoteLegend(doc.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForKeySchedule(IDocument document, IElementId categoryId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return DB.ViewSchedule.GetDefaultNameForKeySchedule(doc.WrappedValue, category.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForMaterialTakeoff(IDocument document, IElementId categoryId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return DB.ViewSchedule.GetDefaultNameForMaterialTakeoff(doc.WrappedValue, category.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForNoteBlock(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return DB.ViewSchedule.GetDefaultNameForNoteBlock(doc.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForRevisionSchedule(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return DB.ViewSchedule.GetDefaultNameForRevisionSchedule(doc.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForSchedule(IDocument document, IElementId categoryId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return DB.ViewSchedule.GetDefaultNameForSchedule(doc.WrappedValue, category.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category && areaSchemeId is ElementIdWrapper areaScheme)
            {
                return DB.ViewSchedule.GetDefaultNameForSchedule(doc.WrappedValue, category.WrappedValue, areaScheme.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForSheetList(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return DB.ViewSchedule.GetDefaultNameForSheetList(doc.WrappedValue);
            }
            return null;
        }
        public string GetDefaultNameForViewList(IDocument document)
        {
            if (document is DocumentWrapper doc)
            {
                return DB.ViewSchedule.GetDefaultNameForViewList(doc.WrappedValue);
            }
            return null;
        }
        public string GetDefaultParameterNameForKeySchedule(IDocument document, IElementId categoryId)
        {
            if (document is DocumentWrapper doc && categoryId is ElementIdWrapper category)
            {
                return DB.ViewSchedule.GetDefaultParameterNameForKeySchedule(doc.WrappedValue, category.WrappedValue);
            }
            return null;
        }
        public ICollection<IElementId> GetValidCategoriesForKeySchedule()
        {
            // Each Revit ElementId is wrapped and the results are copied into a new List, rebuilt
            // on every call, so the caller can change the returned collection without affecting
            // Revit.
            return DB.ViewSchedule.GetValidCategoriesForKeySchedule().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }
        public ICollection<IElementId> GetValidCategoriesForMaterialTakeoff()
        {
            return DB.ViewSchedule.GetValidCategoriesForMaterialTakeoff().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }
        public ICollection<IElementId> GetValidCategoriesForSchedule()
        {
            return DB.ViewSchedule.GetValidCategoriesForSchedule().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }
        public ICollection<IElementId> GetValidFamiliesForNoteBlock(IDocument document)
        {
            // Unlike the other lookups, a non-wrapper document yields an empty list rather than
            // null, so callers can iterate the result without a null check.
            if (!(document is DocumentWrapper doc))
            {
                return new List<IElementId>();
            }
            return DB.ViewSchedule.GetValidFamiliesForNoteBlock(doc.WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }
        public bool IsValidCategoryForKeySchedule(IElementId categoryId)
        {
            // A category id that is not an ElementIdWrapper, or is null, is reported as invalid
            // rather than passed to Revit.
            return (categoryId is ElementIdWrapper category) ? 
                DB.ViewSchedule.IsValidCategoryForKeySchedule(category.WrappedValue) : false;
        }
        public bool IsValidCategoryForMaterialTakeoff(IElementId categoryId)
        {
            return (categoryId is ElementIdWrapper category) ?
                 DB.ViewSchedule.IsValidCategoryForMaterialTakeoff(category.WrappedValue) : false;
        }
        public bool IsValidCategoryForSchedule(IElementId categoryId)
        {
            return (categoryId is ElementIdWrapper category) ?
                 DB.ViewSchedule.IsValidCategoryForSchedule(category.WrappedValue) : false;
        }
        public bool IsValidFamilyForNoteBlock(IDocument document, IElementId familyId)
        {
            if (document is DocumentWrapper doc && familyId is ElementIdWrapper family)
            {
                return DB.ViewSchedule.IsValidFamilyForNoteBlock(doc.WrappedValue, family.WrappedValue);
            }
            return false;
        }
        public ITableData GetTableData()
        {
            // Wraps the schedule's table data in a new TableDataWrapper on each call.
            return new TableDataWrapper(_schedule.GetTableData());
        }

        /// <summary>
        /// Hides the base WrappedValue with the schedule-typed reference. It is null when the
        /// wrapped view is not a ViewSchedule, whereas the base property would still return the
        /// view.
        /// </summary>
        public new DB.ViewSchedule WrappedValue { get { return _schedule; } }
        public string GetCellText(SectionType sectionType, int row, int col)
        {
            // The catalog SectionType is cast to Revit's SectionType by numeric value, so the two
            // enums must keep matching underlying values. Row and column pass through unchanged as
            // Revit's indices.
            return _schedule.GetCellText((Autodesk.Revit.DB.SectionType)sectionType, row, col);
        }
    }
}
