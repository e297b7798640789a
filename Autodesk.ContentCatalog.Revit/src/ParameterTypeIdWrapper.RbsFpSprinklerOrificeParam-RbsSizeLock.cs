/*
 * Supplies Revit parameter identifiers as IForgeTypeId objects for code that works through the
 * IParameterTypeId abstraction. Each read-only property wraps one fixed identifier string in a new
 * ForgeTypeIdWrapper. The class has no fields and the getters take no input, so any instance gives
 * the same strings and the properties can be read in any order. Nothing is cached: every read
 * builds a fresh wrapper, so reading the same property twice gives two separate objects carrying
 * equal strings.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {      
           
        /// <summary>
        /// Every identifier here has the same shape: the prefix "autodesk.revit.parameter", a
        /// colon, the property name with its first letter lowercased, a dash, then a three-part
        /// version suffix. For example, RbsFpSprinklerOrificeParam maps to name
        /// "rbsFpSprinklerOrificeParam" and suffix "1.0.0". The suffix cannot be derived from the
        /// name, so it has to be copied exactly when a property is added or edited.
        /// </summary>
        public IForgeTypeId RbsFpSprinklerOrificeParam
        {
            // A new wrapper is constructed on each get, so callers holding a result keep their own
            // object and a later read does not return that same reference.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerOrificeParam-1.0.0"); }
        }
           
        /// <summary>
        /// Orifice size has its own identifier, separate from the orifice parameter above; the two
        /// strings differ only in the "Size" segment of the name.
        /// </summary>
        public IForgeTypeId RbsFpSprinklerOrificeSizeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerOrificeSizeParam-1.0.0"); }
        }
           
        /// <summary>
        /// The five sprinkler properties in this run all use suffix 1.0.0, but neighbouring entries
        /// do not, so a shared suffix should not be assumed when copying a line.
        /// </summary>
        public IForgeTypeId RbsFpSprinklerPressureClassParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerPressureClassParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsFpSprinklerResponseParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerResponseParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsFpSprinklerTemperatureRatingParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerTemperatureRatingParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1, unlike the sprinkler entries just above; copying the string from a
        /// neighbour would give "rbsFriction-1.0.0", which is a different identifier.
        /// </summary>
        public IForgeTypeId RbsFriction
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFriction-1.0.1"); }
        }
           
        /// <summary>
        /// Suffix 4.0.0: the first number of the suffix is not always 1, and it varies within the
        /// Gbxml group (4.0.0, 1.0.1, 1.0.0, 4.0.0).
        /// </summary>
        public IForgeTypeId RbsGbxmlOpeningType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlOpeningType-4.0.0"); }
        }
           
        /// <summary>
        /// Surface area uses 1.0.1 while surface name uses 1.0.0 and surface type uses 4.0.0, so
        /// even members of one name family carry independent suffixes.
        /// </summary>
        public IForgeTypeId RbsGbxmlSurfaceArea
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlSurfaceArea-1.0.1"); }
        }
           
        public IForgeTypeId RbsGbxmlSurfaceName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlSurfaceName-1.0.0"); }
        }
           
        public IForgeTypeId RbsGbxmlSurfaceType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlSurfaceType-4.0.0"); }
        }
           
        /// <summary>
        /// The Hvacload entries pair an Area with a CoolingLoad identifier for Door, Partition,
        /// Roof, Skylight, Wall and Window; Floor has only an Area entry and Plenum only a
        /// CoolingLoad entry, so these two have no partner.
        /// </summary>
        public IForgeTypeId RbsHvacloadDoorAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadDoorAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadDoorCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadDoorCoolingLoadParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadFloorAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadFloorAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadPartitionAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadPartitionAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadPartitionCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadPartitionCoolingLoadParam-1.0.0"); }
        }
           
        /// <summary>
        /// Plenum has a cooling-load identifier with no matching area identifier here.
        /// </summary>
        public IForgeTypeId RbsHvacloadPlenumCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadPlenumCoolingLoadParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadRoofAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadRoofAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadRoofCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadRoofCoolingLoadParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadSkylightAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadSkylightAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadSkylightCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadSkylightCoolingLoadParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadWallAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWallAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadWallCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWallCoolingLoadParam-1.0.0"); }
        }
           
        /// <summary>
        /// Window has both an area and a cooling-load identifier, each with suffix 1.0.0 like every
        /// other Hvacload entry.
        /// </summary>
        public IForgeTypeId RbsHvacloadWindowAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWindowAreaParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsHvacloadWindowCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWindowCoolingLoadParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1. This identifier is distinct from RbsPipeDiameterParam,
        /// RbsPipeInnerDiamParam and RbsPipeOuterDiameter below, even though all four names mention
        /// a diameter.
        /// </summary>
        public IForgeTypeId RbsHydraulicDiameterParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHydraulicDiameterParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsInsulationLiningVolume
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationLiningVolume-1.0.0"); }
        }
           
        /// <summary>
        /// The insulation thickness comes in three identifiers: a general one and the ForDuct and
        /// ForPipe variants that follow. RbsPipeInsulationThickness further down is a fourth,
        /// separate string, not an alias of ForPipe.
        /// </summary>
        public IForgeTypeId RbsInsulationThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationThickness-1.0.0"); }
        }
           
        public IForgeTypeId RbsInsulationThicknessForDuct
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationThicknessForDuct-1.0.0"); }
        }
           
        /// <summary>
        /// Not interchangeable with RbsPipeInsulationThickness: the name parts
        /// "rbsInsulationThicknessForPipe" and "rbsPipeInsulationThickness" are different
        /// identifiers.
        /// </summary>
        public IForgeTypeId RbsInsulationThicknessForPipe
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationThicknessForPipe-1.0.0"); }
        }
           
        public IForgeTypeId RbsIsCustomFitting
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsIsCustomFitting-1.0.0"); }
        }
           
        /// <summary>
        /// Lining thickness has a general identifier and a ForDuct variant only; no pipe variant is
        /// defined.
        /// </summary>
        public IForgeTypeId RbsLiningThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLiningThickness-1.0.0"); }
        }
           
        public IForgeTypeId RbsLiningThicknessForDuct
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLiningThicknessForDuct-1.0.0"); }
        }
           
        public IForgeTypeId RbsLoadSubClassificationMotor
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLoadSubClassificationMotor-1.0.0"); }
        }
           
        public IForgeTypeId RbsLookupTableName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLookupTableName-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1, one of the entries in this stretch that breaks from 1.0.0.
        /// </summary>
        public IForgeTypeId RbsLossCoefficient
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLossCoefficient-1.0.1"); }
        }
           
        /// <summary>
        /// MaxFlow and MinFlow form a pair with matching 1.0.0 suffixes.
        /// </summary>
        public IForgeTypeId RbsMaxFlow
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsMaxFlow-1.0.0"); }
        }
           
        public IForgeTypeId RbsMinFlow
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsMinFlow-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1.
        /// </summary>
        public IForgeTypeId RbsOffsetParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsOffsetParam-1.0.1"); }
        }
           
        /// <summary>
        /// The "Inst" entry and the entry after it are two distinct identifiers; they differ only
        /// by the "Inst" segment in the name.
        /// </summary>
        public IForgeTypeId RbsPanelScheduleSheetAppearanceInstParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPanelScheduleSheetAppearanceInstParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPanelScheduleSheetAppearanceParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPanelScheduleSheetAppearanceParam-1.0.0"); }
        }
           
        /// <summary>
        /// The parallel conduit and parallel pipe groups follow one layout: each has Horizontal and
        /// Vertical Number entries with suffix 1.0.0 and Horizontal and Vertical OffsetValue
        /// entries with suffix 1.0.1.
        /// </summary>
        public IForgeTypeId RbsParallelconduitsHorizontalNumber
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsHorizontalNumber-1.0.0"); }
        }
           
        /// <summary>
        /// OffsetValue entries carry 1.0.1, while the Number entries beside them carry 1.0.0.
        /// </summary>
        public IForgeTypeId RbsParallelconduitsHorizontalOffsetValue
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsHorizontalOffsetValue-1.0.1"); }
        }
           
        public IForgeTypeId RbsParallelconduitsVerticalNumber
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsVerticalNumber-1.0.0"); }
        }
           
        public IForgeTypeId RbsParallelconduitsVerticalOffsetValue
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsVerticalOffsetValue-1.0.1"); }
        }
           
        /// <summary>
        /// Same four-entry layout and the same suffix split as the conduit group above, with
        /// "pipes" in place of "conduits" in the name.
        /// </summary>
        public IForgeTypeId RbsParallelpipesHorizontalNumber
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesHorizontalNumber-1.0.0"); }
        }
           
        public IForgeTypeId RbsParallelpipesHorizontalOffsetValue
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesHorizontalOffsetValue-1.0.1"); }
        }
           
        public IForgeTypeId RbsParallelpipesVerticalNumber
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesVerticalNumber-1.0.0"); }
        }
           
        public IForgeTypeId RbsParallelpipesVerticalOffsetValue
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesVerticalOffsetValue-1.0.1"); }
        }
           
        public IForgeTypeId RbsPartType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPartType-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeAdditionalFlowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeAdditionalFlowParam-1.0.0"); }
        }
           
        /// <summary>
        /// Bottom and top elevation both use suffix 1.0.2, the only 1.0.2 suffixes in this class;
        /// invert elevation further down uses 1.0.1.
        /// </summary>
        public IForgeTypeId RbsPipeBottomElevation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeBottomElevation-1.0.2"); }
        }
           
        public IForgeTypeId RbsPipeCalculatedSize
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeCalculatedSize-1.0.0"); }
        }
           
        /// <summary>
        /// Pipe class and connection type both use 2.0.0. Note the lowercase "t" in
        /// "rbsPipeConnectiontypeParam" on the next property, kept verbatim because the string must
        /// match exactly.
        /// </summary>
        public IForgeTypeId RbsPipeClassParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeClassParam-2.0.0"); }
        }
           
        public IForgeTypeId RbsPipeConnectiontypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeConnectiontypeParam-2.0.0"); }
        }
           
        /// <summary>
        /// Suffix 4.0.0.
        /// </summary>
        public IForgeTypeId RbsPipeConnectorSystemClassificationParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeConnectorSystemClassificationParam-4.0.0"); }
        }
           
        /// <summary>
        /// The Cwfu, Hwfu and Wfu entries are three separate identifiers with suffix 1.0.0, placed
        /// apart in alphabetical order.
        /// </summary>
        public IForgeTypeId RbsPipeCwfuParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeCwfuParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeDiameterParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeDiameterParam-1.0.1"); }
        }
           
        /// <summary>
        /// Fitting loss entries come in two sets: RbsPipeFittingLoss... and
        /// RbsPipeTypeFittingLoss.... The names differ by the "Type" segment, and each set has its
        /// own identifiers.
        /// </summary>
        public IForgeTypeId RbsPipeFittingLossKfactorParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossKfactorParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeFittingLossMethodParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossMethodParam-1.0.0"); }
        }
           
        /// <summary>
        /// The "Server" method entry uses 1.0.1, unlike the other fitting loss entries, which use
        /// 1.0.0.
        /// </summary>
        public IForgeTypeId RbsPipeFittingLossMethodServerParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossMethodServerParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsPipeFittingLossMethodSettings
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossMethodSettings-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeFittingLossTableParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossTableParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeFixtureUnitsParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFixtureUnitsParam-1.0.0"); }
        }
           
        /// <summary>
        /// Flow configuration and flow direction both use suffix 4.0.0, while flow and flow state
        /// use 1.0.1.
        /// </summary>
        public IForgeTypeId RbsPipeFlowConfigurationParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowConfigurationParam-4.0.0"); }
        }
           
        public IForgeTypeId RbsPipeFlowDirectionParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowDirectionParam-4.0.0"); }
        }
           
        public IForgeTypeId RbsPipeFlowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsPipeFlowStateParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowStateParam-1.0.1"); }
        }
           
        /// <summary>
        /// Density, temperature and viscosity use 1.0.1; fluid type between them uses 2.0.0.
        /// </summary>
        public IForgeTypeId RbsPipeFluidDensityParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidDensityParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsPipeFluidTemperatureParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidTemperatureParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsPipeFluidTypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidTypeParam-2.0.0"); }
        }
           
        public IForgeTypeId RbsPipeFluidViscosityParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidViscosityParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsPipeFrictionParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFrictionParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeHwfuParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeHwfuParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeInnerDiamParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeInnerDiamParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeInsulationThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeInsulationThickness-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1, unlike top and bottom elevation, which use 1.0.2.
        /// </summary>
        public IForgeTypeId RbsPipeInvertElevation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeInvertElevation-1.0.1"); }
        }
           
        /// <summary>
        /// Note the lowercase "t" in "rbsPipeJointtypeParam"; the casing is part of the identifier.
        /// </summary>
        public IForgeTypeId RbsPipeJointtypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeJointtypeParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 3.0.0, the only 3.0.0 suffix in this class.
        /// </summary>
        public IForgeTypeId RbsPipeMaterialParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeMaterialParam-3.0.0"); }
        }
           
        public IForgeTypeId RbsPipeOuterDiameter
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeOuterDiameter-1.0.0"); }
        }
           
        /// <summary>
        /// This "rbsPipePressuredropParam" string is distinct from "rbsPressureDrop" further down:
        /// the names and casing differ, and so do the suffixes (1.0.0 against 1.0.1).
        /// </summary>
        public IForgeTypeId RbsPipePressuredropParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipePressuredropParam-1.0.0"); }
        }
           
        /// <summary>
        /// Two Reynolds identifiers exist: this one ("rbsPipeReynoldsNumberParam", 1.0.0) and
        /// RbsReynoldsnumberParam ("rbsReynoldsnumberParam", 1.0.1). They are not interchangeable.
        /// </summary>
        public IForgeTypeId RbsPipeReynoldsNumberParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeReynoldsNumberParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 2.0.0. RbsSegmentDescriptionParam further down is a separate identifier.
        /// </summary>
        public IForgeTypeId RbsPipeSegmentParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSegmentParam-2.0.0"); }
        }
           
        public IForgeTypeId RbsPipeSizeFormattedParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSizeFormattedParam-1.0.0"); }
        }
           
        /// <summary>
        /// Maximum and minimum size form a pair with matching 1.0.0 suffixes.
        /// </summary>
        public IForgeTypeId RbsPipeSizeMaximum
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSizeMaximum-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeSizeMinimum
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSizeMinimum-1.0.0"); }
        }
           
        /// <summary>
        /// Three slope identifiers follow: the slope itself, a "Def" entry and an "OptionsDef"
        /// entry, each with its own string.
        /// </summary>
        public IForgeTypeId RbsPipeSlope
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSlope-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeSlopeDefParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSlopeDefParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeSlopeOptionsDefParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSlopeOptionsDefParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeStaticPressure
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeStaticPressure-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 4.0.0.
        /// </summary>
        public IForgeTypeId RbsPipeSystemCalculationParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSystemCalculationParam-4.0.0"); }
        }
           
        public IForgeTypeId RbsPipeSystemFixtureUnitParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSystemFixtureUnitParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeTopElevation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTopElevation-1.0.2"); }
        }
           
        /// <summary>
        /// The pipe type entries with "Type" in the name parallel the instance-level fitting loss
        /// and valve loss entries, and they use distinct strings.
        /// </summary>
        public IForgeTypeId RbsPipeTypeFittingLossKfactorParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeFittingLossKfactorParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeTypeFittingLossMethodParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeFittingLossMethodParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeTypeFittingLossTableParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeFittingLossTableParam-1.0.0"); }
        }
           
        /// <summary>
        /// Pipe type and piping system type both use 2.0.0.
        /// </summary>
        public IForgeTypeId RbsPipeTypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeParam-2.0.0"); }
        }
           
        /// <summary>
        /// The type-level and instance-level Cvfactor entries differ only by the "Type" segment and
        /// are separate identifiers.
        /// </summary>
        public IForgeTypeId RbsPipeTypeValveLossCvfactorParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeValveLossCvfactorParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeValveLossCvfactorParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeValveLossCvfactorParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeVelocityParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeVelocityParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipeVolumeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeVolumeParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1.
        /// </summary>
        public IForgeTypeId RbsPipeWallThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeWallThickness-1.0.1"); }
        }
           
        public IForgeTypeId RbsPipeWfuParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeWfuParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsPipingSystemTypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipingSystemTypeParam-2.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1. This is separate from RbsPipePressuredropParam above.
        /// </summary>
        public IForgeTypeId RbsPressureDrop
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPressureDrop-1.0.1"); }
        }
           
        /// <summary>
        /// The three project entries use different suffixes: 1.0.0 here and for location, and 4.0.0
        /// for report type.
        /// </summary>
        public IForgeTypeId RbsProjectConstructionTypeShadingfactorParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsProjectConstructionTypeShadingfactorParam-1.0.0"); }
        }
           
        public IForgeTypeId RbsProjectLocationParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsProjectLocationParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 4.0.0; the lowercase "t" in "rbsProjectReporttypeParam" is kept exactly.
        /// </summary>
        public IForgeTypeId RbsProjectReporttypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsProjectReporttypeParam-4.0.0"); }
        }
           
        public IForgeTypeId RbsReferenceFreesize
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceFreesize-1.0.0"); }
        }
           
        /// <summary>
        /// In the Reference group, insulation thickness uses 1.0.0, but insulation type, lining
        /// thickness and lining type use 1.0.1.
        /// </summary>
        public IForgeTypeId RbsReferenceInsulationThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceInsulationThickness-1.0.0"); }
        }
           
        public IForgeTypeId RbsReferenceInsulationType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceInsulationType-1.0.1"); }
        }
           
        public IForgeTypeId RbsReferenceLiningThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceLiningThickness-1.0.1"); }
        }
           
        public IForgeTypeId RbsReferenceLiningType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceLiningType-1.0.1"); }
        }
           
        public IForgeTypeId RbsReferenceOverallsize
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceOverallsize-1.0.0"); }
        }
           
        /// <summary>
        /// This string is "rbsReynoldsnumberParam" with a lowercase "n" and suffix 1.0.1, which
        /// sets it apart from RbsPipeReynoldsNumberParam.
        /// </summary>
        public IForgeTypeId RbsReynoldsnumberParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReynoldsnumberParam-1.0.1"); }
        }
           
        public IForgeTypeId RbsRoomCoefficientUtilization
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsRoomCoefficientUtilization-1.0.0"); }
        }
           
        public IForgeTypeId RbsRoutingPreferenceParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsRoutingPreferenceParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1.
        /// </summary>
        public IForgeTypeId RbsSection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSection-1.0.1"); }
        }
           
        public IForgeTypeId RbsSegmentDescriptionParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSegmentDescriptionParam-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 5.0.0, the highest first number among the suffixes in this class.
        /// </summary>
        public IForgeTypeId RbsServiceTypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsServiceTypeParam-5.0.0"); }
        }
           
        public IForgeTypeId RbsShowProfileType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsShowProfileType-1.0.0"); }
        }
           
        /// <summary>
        /// Suffix 1.0.1, another entry that does not share the common 1.0.0.
        /// </summary>
        public IForgeTypeId RbsSizeLock
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSizeLock-1.0.1"); }
        }
    }
}
