// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Enumerations, with the members that the add-in or the stand-in names. Where the add-in casts a value
// to the common enum of the same name, the numbers follow that common enum so that the casts keep their meaning.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The host's StorageType also has None = 0, which this stub leaves out, so code that tests for
    /// a parameter with no storage type cannot name that case here.
    /// </summary>
    public enum StorageType { Integer = 1, Double = 2, String = 3, ElementId = 4 }
    public enum CategoryType { Model = 1 }
    public enum ElementOnPhaseStatus { None = 0, Past = 1, Existing = 2, Demolished = 3, New = 4, Future = 6 }
    public enum UnitSystem { Metric = 0, Imperial = 1 }
    public enum DisplayUnit { IMPERIAL = 1, METRIC = 2 }
    public enum DecimalSymbol { Dot = 0, Comma = 1 }
    public enum DigitGroupingAmount { Three = 0 }
    public enum DigitGroupingSymbol { Comma = 1 }
    public enum RoundingMethod { Nearest = 0 }
    public enum AllowedValues { NonNegative = 0, All = 1 }
    public enum ElementReferenceType { REFERENCE_TYPE_NONE = 0 }
    public enum ViewDetailLevel { Medium = 2 }
    public enum DisplayStyle { HLR = 2 }
    public enum ViewType
    {
        Schedule = 7,
        FloorPlan = 9,
        ThreeD = 12,
        DrawingSheet = 13,
        DraftingView = 15,
    }
    public enum ViewFamily
    {
        Drafting = 0,
        ThreeDimensional = 102,
    }
    public enum ViewDiscipline { Architectural = 1 }
    /// <summary>
    /// The host defines members such as Duplicate, AsDependent and WithDetailing for this enum;
    /// this stub defines none, so a value can only come from a cast.
    /// </summary>
    public enum ViewDuplicateOption { }
    public enum TemporaryViewMode { }
    public enum PreviewFamilyVisibilityMode { }
    public enum ShowHiddenLinesValues { }
    public enum WorksetKind { UserWorkset = 1 }
    public enum SimpleWorksetConfiguration { AskUserToSpecify = 4 }
    public enum DetachFromCentralOption { }
    public enum ImageFileType { PNG = 4 }
    public enum ImageResolution { DPI_72 = 0 }
    public enum ImageTypeSource { Import = 0, Internal = 3 }
    public enum ExportRange { CurrentView = 1, SetOfViews = 2 }
    public enum FitDirectionType { Horizontal = 0 }
    public enum ZoomFitType { FitToPage = 0 }
    public enum FailureSeverity { Warning = 0, None = 1, Error = 2 }
    public enum FailureProcessingResult { Continue = 0, ProceedWithRollBack = 1, ProceedWithCommit = 2 }
    public enum FailureResolutionType { Invalid = -1, Default = 0 }
    public enum TransactionStatus { Uninitialized = 0, Started = 1, RolledBack = 2, Committed = 3 }
    public enum DuplicateTypeAction { Abort = 1 }
    public enum GraphicsStyleType { }
    public enum FillPatternTarget { Drafting = 0 }
    public enum FillPatternHostOrientation { ToView = 0 }
    public enum CellType { Text = 0 }
    public enum SectionType { Header = 0, Body = 1 }
    public enum ScheduleFieldType { Instance = 0, Count = 2, Formula = 4, Percentage = 5 }
    public enum ScheduleFilterType { HasParameter = 12 }
    public enum ScheduleSortOrder { Ascending = 0 }
    public enum ScheduleHeadingOrientation { }
    public enum ScheduleHorizontalAlignment { }
    public enum HorizontalAlignmentStyle { Left = 1 }
    public enum VerticalAlignmentStyle { Middle = 2 }
    public enum StructuralAssetClass { Basic = 0, Concrete = 1, Generic = 3, Metal = 5, Plastic = 6, Wood = 7 }
    public enum StructuralBehavior { kStructuralBehaviorIsotropic = 0, kStructuralBehaviorOrthotropic = 1 }
    public enum ThermalMaterialType { Gas = 0, Solid = 2 }
    public enum ArrayAnchorMember { Second = 0 }
    public enum SpatialElementBoundaryLocation { Finish = 0 }
    public enum AccessLevel { Public = 0, Vendor = 2 }
    public enum RevisionNumbering { PerProject = 1 }
    public enum ConditionType { }
    public enum BaseLoadOn { }
    public enum OccupancyUnit { }
    public enum UndoOperation { TransactionCommitted = 0 }
    public enum CoordinatePlaneVisibility { }
    public enum PathType { Absolute = 0, Relative = 1, Cloud = 4 }
    public enum ExternalFileReferenceType { CADLink = 0 }
    public enum LinkedFileStatus { Loaded = 1, NotFound = 3 }
    public enum MaterialFunctionAssignment { Structure = 1 }
    public enum OpeningWrappingCondition { }
    public enum EndCapCondition { }
    public enum ConnectorType { }
    public enum PreferredJunctionType { }
    public enum RoutingPreferenceRuleGroupType { }
    public enum CurveElementType { Invalid = 0, ModelCurve = 1, DetailCurve = 2 }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public enum ServiceType { }
    public enum ReturnAirflowType { }
    public enum SpaceType { }
}

namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType { English_USA = 0 }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural = 0 }
}

namespace Autodesk.Revit.DB.Analysis
{
    public enum gbXMLBuildingType : int
    {
        Office = 18,
    }
}
