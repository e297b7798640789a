namespace Autodesk.ContentCatalog.RevitCommon.Enums
{
    // Common enums that only this part's wrappers name; the wrappers cast the host's values to
    // them, and nothing reads those values by name.

    /// <summary>
    /// Language a file was saved in (BasicFileInfoWrapper.LanguageWhenSaved).
    /// </summary>
    public enum LanguageType
    {
    }

    /// <summary>
    /// Kind of a category (CategoryWrapper.CategoryType).
    /// </summary>
    public enum CategoryType
    {
    }

    /// <summary>
    /// What a document change was (DocumentChangedEventArgsWrapper.Operation).
    /// </summary>
    public enum UndoOperation
    {
    }

    /// <summary>
    /// Kind of a curve element (CurveElementWrapper.CurveElementType).
    /// </summary>
    public enum CurveElementType
    {
    }
}

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Structural use of a new family instance (DocumentWrapper.CreateNewFamilyInstance), cast to
    /// the host's enum there.
    /// </summary>
    public enum StructuralType
    {
    }
}
