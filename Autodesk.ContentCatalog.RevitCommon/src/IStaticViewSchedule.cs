using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticViewSchedule
    {
        /// <summary>
        /// CreateKeynoteLegend, CreateRevisionSchedule, CreateSheetList and CreateViewList take
        /// only the document; the other Create methods also take a category or family id.
        /// </summary>
        IViewSchedule CreateKeynoteLegend(IDocument document);
        IViewSchedule CreateKeySchedule(IDocument document, IElementId categoryId);
        IViewSchedule CreateMaterialTakeoff(IDocument document, IElementId categoryId);
        /// <summary>
        /// CreateNoteBlock takes a family id. Use IsValidFamilyForNoteBlock or
        /// GetValidFamiliesForNoteBlock to find one that qualifies.
        /// </summary>
        IViewSchedule CreateNoteBlock(IDocument document, IElementId familyId);
        IViewSchedule CreateRevisionSchedule(IDocument document);
        IViewSchedule CreateSchedule(IDocument document, IElementId categoryId);
        /// <summary>
        /// This overload adds an area scheme id to the category id. GetDefaultNameForSchedule has a
        /// matching pair of overloads.
        /// </summary>
        IViewSchedule CreateSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId);
        IViewSchedule CreateSheetList(IDocument document);
        IViewSchedule CreateViewList(IDocument document);
        string GetDefaultNameForKeynoteLegend(IDocument document);
        string GetDefaultNameForKeySchedule(IDocument document, IElementId categoryId);
        string GetDefaultNameForMaterialTakeoff(IDocument document, IElementId categoryId);
        /// <summary>
        /// Unlike CreateNoteBlock, this default-name method takes no family id, only the document.
        /// </summary>
        string GetDefaultNameForNoteBlock(IDocument document);
        string GetDefaultNameForRevisionSchedule(IDocument document);
        string GetDefaultNameForSchedule(IDocument document, IElementId categoryId);
        string GetDefaultNameForSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId);
        string GetDefaultNameForSheetList(IDocument document);
        string GetDefaultNameForViewList(IDocument document);
        /// <summary>
        /// Returns a default parameter name for a key schedule of the given category, separate from
        /// the default view name above.
        /// </summary>
        string GetDefaultParameterNameForKeySchedule(IDocument document, IElementId categoryId);
        /// <summary>
        /// The three category lists take no document, while GetValidFamiliesForNoteBlock and
        /// IsValidFamilyForNoteBlock do take one.
        /// </summary>
        ICollection<IElementId> GetValidCategoriesForKeySchedule();
        ICollection<IElementId> GetValidCategoriesForMaterialTakeoff();
        ICollection<IElementId> GetValidCategoriesForSchedule();
        ICollection<IElementId> GetValidFamiliesForNoteBlock(IDocument document);
        bool IsValidCategoryForKeySchedule(IElementId categoryId);
        bool IsValidCategoryForMaterialTakeoff(IElementId categoryId);
        bool IsValidCategoryForSchedule(IElementId categoryId);
        bool IsValidFamilyForNoteBlock(IDocument document, IElementId familyId);
    }
}
