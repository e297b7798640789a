// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Enumerations. Where the add-in casts a value to the common enum of the same name, the members and
// numbers follow that common enum so that the casts keep their meaning.
namespace Autodesk.Revit.DB
{
    public enum StorageType { None = 0, Integer = 1, Double = 2, String = 3, ElementId = 4 }
    public enum CategoryType { Invalid = 0, Model = 1, Annotation = 2, Internal = 3, AnalyticalModel = 4 }
    public enum ElementOnPhaseStatus { None = 0, Past = 1, Existing = 2, Demolished = 3, New = 4, Temporary = 5, Future = 6 }
    public enum UnitSystem { Metric = 0, Imperial = 1 }
    public enum DisplayUnit { Metric = 0, IMPERIAL = 1, METRIC = 2 }
    public enum DecimalSymbol { Dot = 0, Comma = 1 }
    public enum DigitGroupingAmount { Three = 0, Two = 1 }
    public enum DigitGroupingSymbol { Dot = 0, Comma = 1, Apostrophe = 2, Space = 3 }
    public enum RoundingMethod { Nearest = 0, Up = 1, Down = 2 }
    public enum AllowedValues { NonNegative, All, Positive }
    public enum ElementReferenceType { REFERENCE_TYPE_NONE = 0, REFERENCE_TYPE_LINEAR = 1, REFERENCE_TYPE_SURFACE = 2, REFERENCE_TYPE_FOREIGN = 3, REFERENCE_TYPE_INSTANCE = 4, REFERENCE_TYPE_CUT_EDGE = 5, REFERENCE_TYPE_MESH = 6, REFERENCE_TYPE_SUBELEMENT = 7 }
    public enum ViewDetailLevel { Undefined = 0, Coarse = 1, Medium = 2, Fine = 3 }
    public enum DisplayStyle { Undefined = 0, Wireframe = 1, HLR = 2, Shading = 3, ShadingWithEdges = 4, Rendering = 5, Realistic = 6, FlatColors = 7, RealisticWithEdges = 8 }
    public enum ViewType
    {
        Undefined = 0,
        GraphicalColumnSchedule = 1,
        Internal = 2,
        Legend = 3,
        PanelSchedule = 4,
        ProjectBrowser = 5,
        Rendering = 6,
        Schedule = 7,
        Walkthrough = 8,
        FloorPlan = 9,
        CeilingPlan = 10,
        Elevation = 11,
        ThreeD = 12,
        DrawingSheet = 13,
        Report = 14,
        DraftingView = 15,
        SystemBrowser = 16,
        EngineeringPlan = 115,
        AreaPlan = 116,
        Section = 117,
        Detail = 118,
        CostReport = 119,
        LoadsReport = 120,
        PresureLossReport = 121,
        ColumnSchedule = 122,
        SystemsAnalysisReport = 126,
    }
    public enum ViewFamily
    {
        Drafting = 0,
        Invalid = 1,
        ThreeDimensional = 102,
        Walkthrough = 103,
        ImageView = 104,
        CostReport = 105,
        LoadsReport = 106,
        PressureLossReport = 107,
        Legend = 108,
        Schedule = 109,
        FloorPlan = 110,
        CeilingPlan = 111,
        AreaPlan = 112,
        Section = 113,
        Elevation = 114,
        Detail = 115,
        Sheet = 117,
        GraphicalColumnSchedule = 118,
        PanelSchedule = 119,
        StructuralPlan = 120,
    }
    public enum ViewDiscipline { Coordination = 0, Architectural = 1, Structural = 2, Mechanical = 4, Electrical = 8, Plumbing = 16 }
    public enum ViewDuplicateOption { Duplicate = 0, AsDependent = 1, WithDetailing = 2 }
    public enum TemporaryViewMode { RevealHiddenElements = 0, TemporaryHideIsolate = 1, WorksharingDisplay = 2, RevealConstraints = 3, TemporaryViewProperties = 4, PreviewFamilyVisibility = 5 }
    public enum PreviewFamilyVisibilityMode { Off = 0, On = 1, Uncut = 2 }
    public enum ShowHiddenLinesValues { None = 0, ByDiscipline = 1, All = 2 }
    public enum WorksetKind { OtherWorkset = 0, UserWorkset = 1, FamilyWorkset = 2, StandardWorkset = 3, ViewWorkset = 4 }
    public enum SimpleWorksetConfiguration { CloseAll = 0, AllWorksets = 1, AllEditable = 2, LastViewed = 3, AskUserToSpecify = 4 }
    public enum DetachFromCentralOption { DetachAndPreserveWorksets = 0, DoNotDetach = 1, DetachAndDiscardWorksets = 2, ClearTransmittedSaveAsNewCentral = 3 }
    public enum ImageFileType { BMP = 0, JPEGLossless = 1, JPEGMedium = 2, JPEGSmallest = 3, PNG = 4, TARGA = 5, TIFF = 6 }
    public enum ImageResolution { DPI_72 = 0, DPI_150 = 1, DPI_300 = 2, DPI_600 = 3 }
    public enum ImageTypeSource { Import = 0, Render = 1, Image = 2, Internal = 3 }
    public enum ExportRange { VisibleRegionOfCurrentView = 0, CurrentView = 1, SetOfViews = 2 }
    public enum FitDirectionType { Horizontal = 0, Vertical = 1 }
    public enum ZoomFitType { FitToPage = 0, Zoom = 1 }
    public enum FailureSeverity { Warning = 0, None = 1, Error = 2, DocumentCorruption = 3 }
    public enum FailureProcessingResult { Continue = 0, ProceedWithRollBack = 1, ProceedWithCommit = 2, WaitForUserInput = 3 }
    public enum FailureResolutionType { Invalid = -1, Default = 0, MoveElements = 1, DeleteElements = 2, DetachElements = 3, SetValue = 4, SaveDocument = 5, ShowElements = 6, CreateElements = 7, FixElements = 8, UnlockConstraints = 9, SkipElements = 10, QuitEditMode = 11, Others = 12 }
    public enum TransactionStatus { Uninitialized = 0, Started = 1, RolledBack = 2, Committed = 3, Pending = 4, Error = 5, Proceed = 6 }
    public enum DuplicateTypeAction { UseDestinationTypes = 0, Abort = 1 }
    public enum GraphicsStyleType { Projection = 1, Cut = 2 }
    public enum FillPatternTarget { Drafting = 0, Model = 1 }
    public enum FillPatternHostOrientation { ToView = 0, ToHost = 1, AsText = 2 }
    public enum CellType { Text = 0, Parameter = 1, ParameterText = 2, Graphic = 3, CustomField = 4, CombinedParameter = 5, Inherited = 6, Calculated = 7 }
    public enum SectionType { None = -1, Header = 0, Body = 1, Summary = 2, Footer = 3 }
    public enum ScheduleFieldType { Instance = 0, ElementType = 1, Count = 2, ViewBased = 3, Formula = 4, Percentage = 5, Room = 6, FromRoom = 7, ToRoom = 8, ProjectInfo = 9, Material = 10, MaterialQuantity = 11, RevitLinkInstance = 12, RevitLinkType = 13, StructuralMaterial = 14, Space = 15, Analytical = 16 }
    public enum ScheduleFilterType { Equal = 0, NotEqual = 1, GreaterThan = 2, GreaterThanOrEqual = 3, LessThan = 4, LessThanOrEqual = 5, Contains = 6, NotContains = 7, BeginsWith = 8, NotBeginsWith = 9, EndsWith = 10, NotEndsWith = 11, HasParameter = 12, HasValue = 13, HasNoValue = 14, IsAssociatedWithGlobalParameter = 15, IsNotAssociatedWithGlobalParameter = 16 }
    public enum ScheduleSortOrder { Ascending = 0, Descending = 1 }
    public enum ScheduleHeadingOrientation { Horizontal = 0, Vertical = 1 }
    public enum ScheduleHorizontalAlignment { Left = 0, Center = 1, Right = 2 }
    public enum HorizontalAlignmentStyle { Left = 1, Center = 2, Right = 4 }
    public enum VerticalAlignmentStyle { Top = 1, Middle = 2, Bottom = 4 }
    public enum StructuralAssetClass { Basic = 0, Concrete = 1, Gas = 2, Generic = 3, Liquid = 4, Metal = 5, Plastic = 6, Wood = 7, Undefined = -1 }
    public enum StructuralBehavior { kStructuralBehaviorIsotropic = 0, kStructuralBehaviorOrthotropic = 1, kStructuralBehaviorTransverse = 2, Isotropic = 3, Orthotropic = 4, TransverseIsotropic = 5 }
    public enum ThermalMaterialType { Gas = 0, Liquid = 1, Solid = 2, Undefined = 3 }
    public enum ArrayAnchorMember { Second = 0, Last = 1 }
    public enum SpatialElementBoundaryLocation { Finish = 0, Center = 1, CoreBoundary = 2, CoreCenter = 3 }
    public enum AccessLevel { Public = 0, Vendor = 2, Application = 3 }
    public enum RevisionNumbering { PerSheet = 0, PerProject = 1 }
    public enum ConditionType { Equal = 0, NotEqual = 1, GreaterThan = 2, GreaterThanOrEqual = 3, LessThan = 4, LessThanOrEqual = 5, Contains = 6, NotContains = 7, BeginsWith = 8, NotBeginsWith = 9, EndsWith = 10, NotEndsWith = 11 }
    public enum BaseLoadOn { kNoOfPeople = 0, kActualArea = 1 }
    public enum OccupancyUnit { kPeopleUnit = 0, kAreaUnit = 1 }
    public enum UndoOperation { TransactionCommitted = 0, TransactionUndone = 1, TransactionRedone = 2, TransactionRolledBack = 3, TransactionGroupRolledBack = 4, TransactionGroupCommitted = 5 }
    public enum CoordinatePlaneVisibility { Never = 0, Always = 1, ByModel = 2 }
    public enum PathType { Absolute = 0, Relative = 1, Server = 2, Content = 3, Cloud = 4 }
    public enum ExternalFileReferenceType { CADLink = 0, DWFMarkup = 1, Decal = 2, RevitLink = 3, KeynoteTable = 4, AssemblyCodeTable = 5, PointCloud = 6 }
    public enum LinkedFileStatus { Invalid = 0, Loaded = 1, Unloaded = 2, NotFound = 3 }
    public enum MaterialFunctionAssignment { None = 0, Structure = 1, Substrate = 2, Insulation = 3, Finish1 = 4, Finish2 = 5, Membrane = 100, StructuralDeck = 200 }
    public enum OpeningWrappingCondition { None = 0, Exterior = 1, Interior = 2, ExteriorAndInterior = 3 }
    public enum EndCapCondition { NoEndCap = 0, Exterior = 1, Interior = 2 }
    public enum ConnectorType { Invalid = 0, End = 1, Curve = 2, Physical = 19, Logical = 128, Reference = 256, AnyEnd = 129, NodeReference = 1024, MasterSurface = 4, BlankConnector = 8 }
    public enum PreferredJunctionType { Tee = 0, Tap = 1 }
    public enum RoutingPreferenceRuleGroupType { Undefined = -1, Segments = 0, Elbows = 1, Junctions = 2, Crosses = 3, Transitions = 4, Unions = 5, MechanicalJoints = 6, TransitionsRectangularToRound = 7, TransitionsRectangularToOval = 8, TransitionsOvalToRound = 9, Caps = 10 }
    public enum CurveElementType { Invalid = 0, ModelCurve = 1, DetailCurve = 2, SymbolicCurve = 3, ReferenceLine = 4, CurveByPoints = 5, RoomSeparation = 6, SpaceSeparation = 7, AreaSeparation = 8, Insulation = 9, RepeatingDetail = 10 }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public enum ServiceType { Invalid = -1, Heating = 0, Cooling = 1, HeatingAndCooling = 2 }
    public enum ReturnAirflowType { Specified = 0, SpecifiedSupply = 1, CalculatedSupply = 2 }
    public enum SpaceType { NoSpaceType = -1, kNoOfSpaceTypes = 0 }
}

namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType { Unknown = -1, English_USA = 0, German = 1, Spanish = 2, French = 3, Italian = 4, Dutch = 5, Chinese_Simplified = 6, Chinese_Traditional = 7, Japanese = 8, Korean = 9, Russian = 10, Czech = 11, Polish = 12, Hungarian = 13, Brazilian_Portuguese = 14, English_GB = 15 }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural = 0, Beam = 1, Brace = 2, Column = 3, Footing = 4, UnknownFraming = 5 }
}

namespace Autodesk.Revit.DB.Analysis
{
    public enum gbXMLBuildingType : int
    {
        CustomizeBuildingType = -2,
        NoBuildingType = (CustomizeBuildingType+(1)),
        AutomotiveFacility = (NoBuildingType+(1)),
        ConventionCenter = (AutomotiveFacility+(1)),
        Courthouse = (ConventionCenter+(1)),
        DiningBarLoungeOrLeisure = (Courthouse+(1)),
        DiningCafeteriaFastFood = (DiningBarLoungeOrLeisure+(1)),
        DiningFamily = (DiningCafeteriaFastFood+(1)),
        Dormitory = (DiningFamily+(1)),
        ExerciseCenter = (Dormitory+(1)),
        FireStation = (ExerciseCenter+(1)),
        Gymnasium = (FireStation+(1)),
        HospitalOrHealthcare = (Gymnasium+(1)),
        Hotel = (HospitalOrHealthcare+(1)),
        Library = (Hotel+(1)),
        Manufacturing = (Library+(1)),
        Motel = (Manufacturing+(1)),
        MotionPictureTheatre = (Motel+(1)),
        MultiFamily = (MotionPictureTheatre+(1)),
        Museum = (MultiFamily+(1)),
        Office = (Museum+(1)),
        ParkingGarage = (Office+(1)),
        Penitentiary = (ParkingGarage+(1)),
        PerformingArtsTheater = (Penitentiary+(1)),
        PoliceStation = (PerformingArtsTheater+(1)),
        PostOffice = (PoliceStation+(1)),
        ReligiousBuilding = (PostOffice+(1)),
        Retail = (ReligiousBuilding+(1)),
        SchoolOrUniversity = (Retail+(1)),
        SingleFamily = (SchoolOrUniversity+(1)),
        SportsArena = (SingleFamily+(1)),
        TownHall = (SportsArena+(1)),
        Transportation = (TownHall+(1)),
        Warehouse = (Transportation+(1)),
        Workshop = (Warehouse+(1)),
        NoOfBuildingTypes = (Workshop+(1)),
        School = 5,
    }
}
