namespace Autodesk.ContentCatalog.RevitCommon.Enums
{
    // Common enums that only this part's wrappers name; each mirrors the host enum of the same
    // name value for value, as the casts in the wrappers assume.

    /// <summary>
    /// Language a file was saved in (BasicFileInfoWrapper.LanguageWhenSaved).
    /// </summary>
    public enum LanguageType
    {
        Unknown = -1,
        English_USA = 0,
        German = 1,
        Spanish = 2,
        French = 3,
        Italian = 4,
        Dutch = 5,
        Chinese_Simplified = 6,
        Chinese_Traditional = 7,
        Japanese = 8,
        Korean = 9,
        Russian = 10,
        Czech = 11,
        Polish = 12,
        Hungarian = 13,
        Brazilian_Portuguese = 14,
        English_GB = 15,
    }

    /// <summary>
    /// Kind of a category (CategoryWrapper.CategoryType).
    /// </summary>
    public enum CategoryType
    {
        Invalid = 0,
        Model = 1,
        Annotation = 2,
        Internal = 3,
        AnalyticalModel = 4,
    }

    /// <summary>
    /// What a document change was (DocumentChangedEventArgsWrapper.Operation).
    /// </summary>
    public enum UndoOperation
    {
        TransactionCommitted = 0,
        TransactionUndone = 1,
        TransactionRedone = 2,
        TransactionRolledBack = 3,
        TransactionGroupRolledBack = 4,
        TransactionGroupCommitted = 5,
    }

    /// <summary>
    /// Kind of a curve element (CurveElementWrapper.CurveElementType).
    /// </summary>
    public enum CurveElementType
    {
        Invalid = 0,
        ModelCurve = 1,
        DetailCurve = 2,
        SymbolicCurve = 3,
        ReferenceLine = 4,
        CurveByPoints = 5,
        RoomSeparation = 6,
        SpaceSeparation = 7,
        AreaSeparation = 8,
        Insulation = 9,
        RepeatingDetail = 10,
    }
}

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Structural use of a new family instance (DocumentWrapper.CreateNewFamilyInstance); it mirrors
    /// the host enum value for value, as the cast there assumes.
    /// </summary>
    public enum StructuralType
    {
        NonStructural = 0,
        Beam = 1,
        Brace = 2,
        Column = 3,
        Footing = 4,
        UnknownFraming = 5,
    }
}
