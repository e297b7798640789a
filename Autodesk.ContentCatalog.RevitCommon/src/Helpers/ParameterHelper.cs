/*
 * Sorts Revit parameter groups into a fixed display order, turns a group's display name into its
 * BuiltInParameterGroup, and resolves a shared-parameter type code first to a ParameterType and
 * then to a discipline name. The group order and the name lookup are each built from a private
 * table on first use and kept in a static field, so later calls skip the build. Discipline lookup
 * runs in two steps: GetParameterTypeDiscipline calls MapParameterType on the code, then passes
 * the result to GetUnitGroup, which reads DisciplineParameterTypeMap. The two dictionaries are
 * filled when the class is initialized, and a repeated key in either one throws at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitCommon.Helpers
{
    /// <summary>
    /// Static helper with no instance state. Its two lookup tables are built lazily on first use
    /// and then cached for the life of the process.
    /// </summary>
    public static class ParameterHelper
    {
        // parameters group order
        private static readonly List<BuiltInParameterGroup> _groupOrder = new List<BuiltInParameterGroup>
        {
            BuiltInParameterGroup.PG_CONSTRAINTS, //Constraints
            BuiltInParameterGroup.PG_CONSTRUCTION, //Construction
            BuiltInParameterGroup.PG_REBAR_ARRAY, //Rebar Set
            BuiltInParameterGroup.PG_COUPLER_ARRAY, //Set
            BuiltInParameterGroup.PG_GRAPHICS, //Graphics
            BuiltInParameterGroup.PG_TEXT, //Text
            BuiltInParameterGroup.PG_MATERIALS, //Materials and Finishes
            BuiltInParameterGroup.PG_DIVISION_GEOMETRY, //Division Geometry
            BuiltInParameterGroup.PG_ELECTRICAL, //Electrical
            BuiltInParameterGroup.PG_ELECTRICAL_ENGINEERING, //Electrical Engineering
            BuiltInParameterGroup.PG_ELECTRICAL_LIGHTING, //Electrical - Lighting
            BuiltInParameterGroup.PG_ELECTRICAL_LOADS, //Electrical - Loads
            BuiltInParameterGroup.PG_SEGMENTS_FITTINGS, //Segments and Fittings
            BuiltInParameterGroup.PG_PLUMBING, //Plumbing
            BuiltInParameterGroup.PG_PRIMARY_END, // Primary End
            BuiltInParameterGroup.PG_SECONDARY_END, // Secondary End
            BuiltInParameterGroup.PG_STRUCTURAL, //Structural
            BuiltInParameterGroup.PG_REBAR_SYSTEM_LAYERS, //Layers
            BuiltInParameterGroup.PG_SLAB_SHAPE_EDIT, //Slab Shape Edit
            BuiltInParameterGroup.PG_GEOMETRY, //Dimensions
            BuiltInParameterGroup.PG_MECHANICAL, //Mechanical
            BuiltInParameterGroup.PG_MECHANICAL_AIRFLOW, //Mechanical - Flow
            BuiltInParameterGroup.PG_MECHANICAL_LOADS, //Mechanical - Loads
            BuiltInParameterGroup.PG_ANALYTICAL_MODEL, //Analytical Model
            BuiltInParameterGroup.PG_ANALYTICAL_ALIGNMENT, //Analytical Alignment
            BuiltInParameterGroup.PG_RELEASES_MEMBER_FORCES, // Releases / Member Forces
            BuiltInParameterGroup.PG_STRUCTURAL_ANALYSIS, // Structural Analysis
            BuiltInParameterGroup.PG_FORCES, //Forces
            BuiltInParameterGroup.PG_MOMENTS, //  Moments
            BuiltInParameterGroup.PG_PHASING, //Phasing
            BuiltInParameterGroup.PG_ENERGY_ANALYSIS, // Energy Analysis
            BuiltInParameterGroup.PG_IFC, //  IFC Parameters
            BuiltInParameterGroup.PG_FIRE_PROTECTION, //Fire Protection
            BuiltInParameterGroup.PG_TITLE, //Title Text
            BuiltInParameterGroup.PG_GREEN_BUILDING, // Green Building Properties
            BuiltInParameterGroup.PG_LIGHT_PHOTOMETRICS, //  Photometrics
            BuiltInParameterGroup.PG_ANALYSIS_RESULTS, // Analysis Results
            BuiltInParameterGroup.PG_ADSK_MODEL_PROPERTIES, // Model Properties
            BuiltInParameterGroup.PG_GENERAL, //General
            BuiltInParameterGroup.PG_ELECTRICAL_CIRCUITING, //Electrical - Circuiting
            BuiltInParameterGroup.PG_DATA, //Data
            BuiltInParameterGroup.PG_VISIBILITY, // Visibility
            BuiltInParameterGroup.PG_OVERALL_LEGEND, //  Overall Legend
            BuiltInParameterGroup.PG_ELECTRICAL_ANALYSIS, // Electrical Analysis
            BuiltInParameterGroup.PG_LIFE_SAFETY, // Life Safety
            BuiltInParameterGroup.INVALID, //  Other
            BuiltInParameterGroup.PG_IDENTITY_DATA, // Identity Data
        };

        /// <summary>
        /// Cache for OrderedParameterGroups. It stays null until the first call.
        /// </summary>
        private static List<BuiltInParameterGroup> _orderedGroups = null;

        // parameters group names
        private static readonly List<Tuple<string, BuiltInParameterGroup>> _alphaOrder = new List<Tuple<string, BuiltInParameterGroup>>
        {
            new Tuple<string, BuiltInParameterGroup>("Adaptive Component", BuiltInParameterGroup.PG_FLEXIBLE),
            new Tuple<string, BuiltInParameterGroup>("Advanced", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_ADVANCED),
            new Tuple<string, BuiltInParameterGroup>("Alternate Units", BuiltInParameterGroup.PG_ALTERNATE_UNITS),
            new Tuple<string, BuiltInParameterGroup>("Analysis Results", BuiltInParameterGroup.PG_ANALYSIS_RESULTS),
            new Tuple<string, BuiltInParameterGroup>("Analytical Alignment", BuiltInParameterGroup.PG_ANALYTICAL_ALIGNMENT),
            new Tuple<string, BuiltInParameterGroup>("Analytical Model", BuiltInParameterGroup.PG_ANALYTICAL_MODEL),
            new Tuple<string, BuiltInParameterGroup>("Analytical Properties", BuiltInParameterGroup.PG_ANALYTICAL_PROPERTIES),
            new Tuple<string, BuiltInParameterGroup>("Area", BuiltInParameterGroup.PG_AREA),
            new Tuple<string, BuiltInParameterGroup>("Bottom Chords", BuiltInParameterGroup.PG_TRUSS_FAMILY_BOTTOM_CHORD),
            new Tuple<string, BuiltInParameterGroup>("Building Data", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_BUILDING_DATA),
            new Tuple<string, BuiltInParameterGroup>("Calculation Rules", BuiltInParameterGroup.PG_STAIRS_CALCULATOR_RULES),
            new Tuple<string, BuiltInParameterGroup>("Camera", BuiltInParameterGroup.PG_VIEW_CAMERA),
            new Tuple<string, BuiltInParameterGroup>("Conceptual Energy Data", BuiltInParameterGroup.PG_CONCEPTUAL_ENERGY_DATA),
            new Tuple<string, BuiltInParameterGroup>("Constraints", BuiltInParameterGroup.PG_CONSTRAINTS),
            new Tuple<string, BuiltInParameterGroup>("Construction", BuiltInParameterGroup.PG_CONSTRUCTION),
            new Tuple<string, BuiltInParameterGroup>("Cross-Section Definition", BuiltInParameterGroup.PG_WALL_CROSS_SECTION_DEFINITION),
            new Tuple<string, BuiltInParameterGroup>("Data", BuiltInParameterGroup.PG_DATA),
            new Tuple<string, BuiltInParameterGroup>("Detailed Model", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_DETAILED_MODEL),
            new Tuple<string, BuiltInParameterGroup>("Diagonal Webs", BuiltInParameterGroup.PG_TRUSS_FAMILY_DIAG_WEB),
            new Tuple<string, BuiltInParameterGroup>("Dimensions     (linear units or % of thickness)", BuiltInParameterGroup.PG_SPLIT_PROFILE_DIMENSIONS),
            new Tuple<string, BuiltInParameterGroup>("Dimensions", BuiltInParameterGroup.PG_GEOMETRY),
            new Tuple<string, BuiltInParameterGroup>("Display", BuiltInParameterGroup.PG_DISPLAY),
            new Tuple<string, BuiltInParameterGroup>("Division Geometry", BuiltInParameterGroup.PG_DIVISION_GEOMETRY),
            new Tuple<string, BuiltInParameterGroup>("Electrical - Circuiting", BuiltInParameterGroup.PG_ELECTRICAL_CIRCUITING),
            new Tuple<string, BuiltInParameterGroup>("Electrical - Lighting", BuiltInParameterGroup.PG_ELECTRICAL_LIGHTING),
            new Tuple<string, BuiltInParameterGroup>("Electrical - Loads", BuiltInParameterGroup.PG_ELECTRICAL_LOADS),
            new Tuple<string, BuiltInParameterGroup>("Electrical Analysis", BuiltInParameterGroup.PG_ELECTRICAL_ANALYSIS),
            new Tuple<string, BuiltInParameterGroup>("Electrical Engineering", BuiltInParameterGroup.PG_ELECTRICAL_ENGINEERING),
            new Tuple<string, BuiltInParameterGroup>("Electrical", BuiltInParameterGroup.PG_ELECTRICAL),
            new Tuple<string, BuiltInParameterGroup>("End Connection", BuiltInParameterGroup.PG_STAIRS_OPEN_END_CONNECTION),
            new Tuple<string, BuiltInParameterGroup>("Energy Analysis", BuiltInParameterGroup.PG_ENERGY_ANALYSIS),
            new Tuple<string, BuiltInParameterGroup>("Energy Analytical Model", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_CONCEPTUAL_MODEL),
            new Tuple<string, BuiltInParameterGroup>("Energy Model - Building Services", BuiltInParameterGroup.PG_CONCEPTUAL_ENERGY_DATA_BUILDING_SERVICES),
            new Tuple<string, BuiltInParameterGroup>("Essential", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_DETAILED_AND_CONCEPTUAL_MODELS),
            new Tuple<string, BuiltInParameterGroup>("Extension (Beginning/Bottom)", BuiltInParameterGroup.PG_CONTINUOUSRAIL_BEGIN_BOTTOM_EXTENSION),
            new Tuple<string, BuiltInParameterGroup>("Extension (End/Top)", BuiltInParameterGroup.PG_CONTINUOUSRAIL_END_TOP_EXTENSION),
            new Tuple<string, BuiltInParameterGroup>("Extents", BuiltInParameterGroup.PG_VIEW_EXTENTS),
            new Tuple<string, BuiltInParameterGroup>("Fabrication Product Data", BuiltInParameterGroup.PG_FABRICATION_PRODUCT_DATA),
            new Tuple<string, BuiltInParameterGroup>("Fire Protection", BuiltInParameterGroup.PG_FIRE_PROTECTION),
            new Tuple<string, BuiltInParameterGroup>("Fittings", BuiltInParameterGroup.PG_FITTING),
            new Tuple<string, BuiltInParameterGroup>("Forces", BuiltInParameterGroup.PG_FORCES),
            new Tuple<string, BuiltInParameterGroup>("General", BuiltInParameterGroup.PG_GENERAL),
            new Tuple<string, BuiltInParameterGroup>("Geolocation", BuiltInParameterGroup.PG_GEO_LOCATION),
            new Tuple<string, BuiltInParameterGroup>("Geometric Position", BuiltInParameterGroup.PG_GEOMETRY_POSITIONING),
            new Tuple<string, BuiltInParameterGroup>("Graphics", BuiltInParameterGroup.PG_GRAPHICS),
            new Tuple<string, BuiltInParameterGroup>("Green Building Properties", BuiltInParameterGroup.PG_GREEN_BUILDING),
            new Tuple<string, BuiltInParameterGroup>("Grid 1 Mullions", BuiltInParameterGroup.PG_CURTAIN_MULLION_1),
            new Tuple<string, BuiltInParameterGroup>("Grid 1", BuiltInParameterGroup.PG_CURTAIN_GRID_1),
            new Tuple<string, BuiltInParameterGroup>("Grid 2 Mullions", BuiltInParameterGroup.PG_CURTAIN_MULLION_2),
            new Tuple<string, BuiltInParameterGroup>("Grid 2", BuiltInParameterGroup.PG_CURTAIN_GRID_2),
            new Tuple<string, BuiltInParameterGroup>("Grid", BuiltInParameterGroup.PG_CURTAIN_GRID),
            new Tuple<string, BuiltInParameterGroup>("Handrail 1", BuiltInParameterGroup.PG_RAILING_SYSTEM_FAMILY_HANDRAILS),
            new Tuple<string, BuiltInParameterGroup>("Handrail 2", BuiltInParameterGroup.PG_RAILING_SYSTEM_SECONDARY_FAMILY_HANDRAILS),
            new Tuple<string, BuiltInParameterGroup>("Horizontal Grid", BuiltInParameterGroup.PG_CURTAIN_GRID_HORIZ),
            new Tuple<string, BuiltInParameterGroup>("Horizontal Mullions", BuiltInParameterGroup.PG_CURTAIN_MULLION_HORIZ),
            new Tuple<string, BuiltInParameterGroup>("IFC Parameters", BuiltInParameterGroup.PG_IFC),
            new Tuple<string, BuiltInParameterGroup>("Identity Data", BuiltInParameterGroup.PG_IDENTITY_DATA),
            new Tuple<string, BuiltInParameterGroup>("Insulation", BuiltInParameterGroup.PG_INSULATION),
            new Tuple<string, BuiltInParameterGroup>("Layers", BuiltInParameterGroup.PG_REBAR_SYSTEM_LAYERS),
            new Tuple<string, BuiltInParameterGroup>("Length", BuiltInParameterGroup.PG_LENGTH),
            new Tuple<string, BuiltInParameterGroup>("Life Safety", BuiltInParameterGroup.PG_LIFE_SAFETY),
            new Tuple<string, BuiltInParameterGroup>("Lining", BuiltInParameterGroup.PG_LINING),
            new Tuple<string, BuiltInParameterGroup>("Material Thermal Properties", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_BLDG_CONS_MTL_THERMAL_PROPS),
            new Tuple<string, BuiltInParameterGroup>("Materials and Finishes", BuiltInParameterGroup.PG_MATERIALS),
            new Tuple<string, BuiltInParameterGroup>("Mechanical - Flow", BuiltInParameterGroup.PG_MECHANICAL_AIRFLOW),
            new Tuple<string, BuiltInParameterGroup>("Mechanical - Loads", BuiltInParameterGroup.PG_MECHANICAL_LOADS),
            new Tuple<string, BuiltInParameterGroup>("Mechanical", BuiltInParameterGroup.PG_MECHANICAL),
            new Tuple<string, BuiltInParameterGroup>("Model Properties", BuiltInParameterGroup.PG_ADSK_MODEL_PROPERTIES),
            new Tuple<string, BuiltInParameterGroup>("Moments", BuiltInParameterGroup.PG_MOMENTS),
            new Tuple<string, BuiltInParameterGroup>("Nodes", BuiltInParameterGroup.PG_NODES),
            new Tuple<string, BuiltInParameterGroup>("Other", BuiltInParameterGroup.INVALID),
            new Tuple<string, BuiltInParameterGroup>("Overall Legend", BuiltInParameterGroup.PG_OVERALL_LEGEND),
            new Tuple<string, BuiltInParameterGroup>("Pattern Application", BuiltInParameterGroup.PG_PATTERN_APPLICATION),
            new Tuple<string, BuiltInParameterGroup>("Pattern Remainder", BuiltInParameterGroup.PG_RAILING_SYSTEM_SEGMENT_PATTERN_REMAINDER),
            new Tuple<string, BuiltInParameterGroup>("Pattern Repeat", BuiltInParameterGroup.PG_RAILING_SYSTEM_SEGMENT_PATTERN_REPEAT),
            new Tuple<string, BuiltInParameterGroup>("Pattern", BuiltInParameterGroup.PG_PATTERN),
            new Tuple<string, BuiltInParameterGroup>("Phasing", BuiltInParameterGroup.PG_PHASING),
            new Tuple<string, BuiltInParameterGroup>("Photometrics", BuiltInParameterGroup.PG_LIGHT_PHOTOMETRICS),
            new Tuple<string, BuiltInParameterGroup>("Plumbing", BuiltInParameterGroup.PG_PLUMBING),
            new Tuple<string, BuiltInParameterGroup>("Posts", BuiltInParameterGroup.PG_RAILING_SYSTEM_SEGMENT_POSTS),
            new Tuple<string, BuiltInParameterGroup>("Primary End", BuiltInParameterGroup.PG_PRIMARY_END),
            new Tuple<string, BuiltInParameterGroup>("Primary Units", BuiltInParameterGroup.PG_PRIMARY_UNITS),
            new Tuple<string, BuiltInParameterGroup>("Profile 1", BuiltInParameterGroup.PG_PROFILE_1),
            new Tuple<string, BuiltInParameterGroup>("Profile 2", BuiltInParameterGroup.PG_PROFILE_2),
            new Tuple<string, BuiltInParameterGroup>("Profile", BuiltInParameterGroup.PG_PROFILE),
            new Tuple<string, BuiltInParameterGroup>("Rebar Set", BuiltInParameterGroup.PG_REBAR_ARRAY),
            new Tuple<string, BuiltInParameterGroup>("Reference", BuiltInParameterGroup.PG_REFERENCE),
            new Tuple<string, BuiltInParameterGroup>("Releases / Member Forces", BuiltInParameterGroup.PG_RELEASES_MEMBER_FORCES),
            new Tuple<string, BuiltInParameterGroup>("Rise / Drop", BuiltInParameterGroup.PG_SYSTEMTYPE_RISEDROP),
            new Tuple<string, BuiltInParameterGroup>("Risers", BuiltInParameterGroup.PG_STAIR_RISERS),
            new Tuple<string, BuiltInParameterGroup>("Room/Space Data", BuiltInParameterGroup.PG_ENERGY_ANALYSIS_ROOM_SPACE_DATA),
            new Tuple<string, BuiltInParameterGroup>("Rotation about", BuiltInParameterGroup.PG_ROTATION_ABOUT),
            new Tuple<string, BuiltInParameterGroup>("Route Analysis", BuiltInParameterGroup.PG_ROUTE_ANALYSIS),
            new Tuple<string, BuiltInParameterGroup>("Secondary End", BuiltInParameterGroup.PG_SECONDARY_END),
            new Tuple<string, BuiltInParameterGroup>("Segment Pattern (default)", BuiltInParameterGroup.PG_RAILING_SYSTEM_FAMILY_SEGMENT_PATTERN),
            new Tuple<string, BuiltInParameterGroup>("Segments and Fittings", BuiltInParameterGroup.PG_SEGMENTS_FITTINGS),
            new Tuple<string, BuiltInParameterGroup>("Set", BuiltInParameterGroup.PG_COUPLER_ARRAY),
            new Tuple<string, BuiltInParameterGroup>("Slab Shape Edit", BuiltInParameterGroup.PG_SLAB_SHAPE_EDIT),
            new Tuple<string, BuiltInParameterGroup>("Stringers", BuiltInParameterGroup.PG_STAIR_STRINGERS),
            new Tuple<string, BuiltInParameterGroup>("Structural Analysis", BuiltInParameterGroup.PG_STRUCTURAL_ANALYSIS),
            new Tuple<string, BuiltInParameterGroup>("Structural Section Geometry", BuiltInParameterGroup.PG_STRUCTURAL_SECTION_GEOMETRY),
            new Tuple<string, BuiltInParameterGroup>("Structural", BuiltInParameterGroup.PG_STRUCTURAL),
            new Tuple<string, BuiltInParameterGroup>("Supports", BuiltInParameterGroup.PG_SUPPORT),
            new Tuple<string, BuiltInParameterGroup>("Supports", BuiltInParameterGroup.PG_STAIRS_SUPPORTS),
            new Tuple<string, BuiltInParameterGroup>("Terminations", BuiltInParameterGroup.PG_TERMINATION),
            new Tuple<string, BuiltInParameterGroup>("Text", BuiltInParameterGroup.PG_TEXT),
            new Tuple<string, BuiltInParameterGroup>("Threads/Risers", BuiltInParameterGroup.PG_STAIRS_TREADS_RISERS),
            new Tuple<string, BuiltInParameterGroup>("Title Text", BuiltInParameterGroup.PG_TITLE),
            new Tuple<string, BuiltInParameterGroup>("Top Chords", BuiltInParameterGroup.PG_TRUSS_FAMILY_TOP_CHORD),
            new Tuple<string, BuiltInParameterGroup>("Top Rail", BuiltInParameterGroup.PG_RAILING_SYSTEM_FAMILY_TOP_RAIL),
            new Tuple<string, BuiltInParameterGroup>("Translation in", BuiltInParameterGroup.PG_TRANSLATION_IN),
            new Tuple<string, BuiltInParameterGroup>("Treads", BuiltInParameterGroup.PG_STAIR_TREADS),
            new Tuple<string, BuiltInParameterGroup>("U Grid", BuiltInParameterGroup.PG_CURTAIN_GRID_U),
            new Tuple<string, BuiltInParameterGroup>("U Grid", BuiltInParameterGroup.PG_RAILING_SYSTEM_SEGMENT_U_GRID),
            new Tuple<string, BuiltInParameterGroup>("Underlay", BuiltInParameterGroup.PG_UNDERLAY),
            new Tuple<string, BuiltInParameterGroup>("V Grid", BuiltInParameterGroup.PG_CURTAIN_GRID_V),
            new Tuple<string, BuiltInParameterGroup>("V Grid", BuiltInParameterGroup.PG_RAILING_SYSTEM_SEGMENT_V_GRID),
            new Tuple<string, BuiltInParameterGroup>("Vertical Grid", BuiltInParameterGroup.PG_CURTAIN_GRID_VERT),
            new Tuple<string, BuiltInParameterGroup>("Vertical Mullions", BuiltInParameterGroup.PG_CURTAIN_MULLION_VERT),
            new Tuple<string, BuiltInParameterGroup>("Vertical Webs", BuiltInParameterGroup.PG_TRUSS_FAMILY_VERT_WEB),
            new Tuple<string, BuiltInParameterGroup>("Visibility", BuiltInParameterGroup.PG_VISIBILITY),
            new Tuple<string, BuiltInParameterGroup>("Winders", BuiltInParameterGroup.PG_STAIRS_WINDERS),
        };

        /// <summary>
        /// Cache for MapParameterGroup. It uses the default comparer, so name lookups are
        /// case-sensitive.
        /// </summary>
        private static Dictionary<string, BuiltInParameterGroup> _parameterGroupMap = null;

        /// <summary>
        /// Shared-parameter type codes mapped to ParameterType. Several codes share one target
        /// ("LENGTH" and "PAPER LENGTH" both give Length, "ANGLE" and "SITE_ANGLE" both give
        /// Angle), so the map cannot be inverted. Not every target has an entry in
        /// DisciplineParameterTypeMap: "SPEED", "TIMEINTERVAL" and "STATIONING" resolve to a type,
        /// but their discipline comes back null.
        /// </summary>
        public static readonly Dictionary<string, ParameterType> ParameterTypeMap = new Dictionary<string, ParameterType>
        {
            { "ELECTRICAL_APPARENT_POWER", ParameterType.ElectricalApparentPower },
            { "CABLETRAY_SIZE", ParameterType.ElectricalCableTraySize },
            { "COLOR_TEMPERATURE", ParameterType.ColorTemperature },
            { "CONDUIT_SIZE", ParameterType.ElectricalConduitSize },
            { "ELECTRICAL_CURRENT", ParameterType.ElectricalCurrent },
            { "ELECTRICAL_DEMAND_FACTOR", ParameterType.ElectricalDemandFactor },
            { "ELECTRICAL_EFFICACY", ParameterType.ElectricalEfficacy },
            { "ELECTRICAL_FREQUENCY", ParameterType.ElectricalFrequency },
            { "ELECTRICAL_ILLUMINANCE", ParameterType.ElectricalIlluminance },
            { "LOADCLASSIFICATION", ParameterType.LoadClassification },
            { "ELECTRICAL_LUMINANCE", ParameterType.ElectricalLuminance },
            { "ELECTRICAL_LUMINOUS_FLUX", ParameterType.ElectricalLuminousFlux },
            { "ELECTRICAL_LUMINOUS_INTENSITY", ParameterType.ElectricalLuminousIntensity },
            { "ELECTRICAL_POTENTIAL", ParameterType.ElectricalPotential },
            { "ELECTRICAL_POWER", ParameterType.ElectricalPower },
            { "ELECTRICAL_POWER_DENSITY", ParameterType.ElectricalPowerDensity },
            { "ELECTRICAL_RESISTIVITY", ParameterType.ElectricalResistivity },
            { "ELECTRICAL_TEMPERATURE", ParameterType.ElectricalTemperature },
            { "ELECTRICAL_TEMPERATURE_DIFFERENCE", ParameterType.ElectricalTemperatureDifference },
            { "ELECTRICAL_WATTAGE", ParameterType.ElectricalWattage },
            { "WIRE_SIZE", ParameterType.WireSize },

            { "HVAC_ENERGY", ParameterType.HVACEnergy },
            { "HVAC_COEFFICIENT_OF_HEAT_TRANSFER", ParameterType.HVACCoefficientOfHeatTransfer },
            { "HVAC_PERMEABILITY", ParameterType.HVACPermeability },
            { "HVAC_SPECIFIC_HEAT", ParameterType.HVACSpecificHeat },
            { "HVAC_SPECIFIC_HEAT_OF_VAPORIZATION", ParameterType.HVACSpecificHeatOfVaporization },
            { "HVAC_THERMAL_CONDUCTIVITY", ParameterType.HVACThermalConductivity },
            { "HVAC_THERMAL_MASS", ParameterType.HVACThermalMass },
            { "HVAC_THERMAL_RESISTANCE", ParameterType.HVACThermalResistance },
            { "HVAC_AIR_FLOW", ParameterType.HVACAirflow },
            { "HVAC_AIRFLOW_DENSITY", ParameterType.HVACAirflowDensity },
            { "HVAC_AIRFLOW_DIVIDED_BY_COOLING_LOAD", ParameterType.HVACAirflowDividedByCoolingLoad },
            { "HVAC_AIRFLOW_DIVIDED_BY_VOLUME", ParameterType.HVACAirflowDividedByVolume },
            { "HVAC_AREA_DIVIDED_BY_COOLING_LOAD", ParameterType.HVACAreaDividedByCoolingLoad },
            { "HVAC_AREA_DIVIDED_BY_HEATING_LOAD", ParameterType.HVACAreaDividedByHeatingLoad },
            { "HVAC_COOLING_LOAD", ParameterType.HVACCoolingLoad },
            { "HVAC_COOLING_LOAD_DIVIDED_BY_AREA", ParameterType.HVACCoolingLoadDividedByArea },
            { "HVAC_COOLING_LOAD_DIVIDED_BY_VOLUME", ParameterType.HVACCoolingLoadDividedByVolume },
            { "HVAC_CROSS_SECTION", ParameterType.HVACCrossSection },
            { "HVAC_DENSITY", ParameterType.HVACDensity },
            { "HVAC_DUCT_INSULATION_THICKNESS", ParameterType.HVACDuctInsulationThickness },
            { "HVAC_DUCT_LINING_THICKNESS", ParameterType.HVACDuctLiningThickness },
            { "HVAC_DUCT_SIZE", ParameterType.HVACDuctSize },
            { "HVAC_FACTOR", ParameterType.HVACFactor },
            { "HVAC_FRICTION", ParameterType.HVACFriction },
            { "HVAC_HEAT_GAIN", ParameterType.HVACHeatGain },
            { "HVAC_HEATING_LOAD", ParameterType.HVACHeatingLoad },
            { "HVAC_HEATING_LOAD_DIVIDED_BY_AREA", ParameterType.HVACHeatingLoadDividedByArea },
            { "HVAC_HEATING_LOAD_DIVIDED_BY_VOLUME", ParameterType.HVACHeatingLoadDividedByVolume },
            { "HVAC_POWER", ParameterType.HVACPower },
            { "HVAC_POWER_DENSITY", ParameterType.HVACPowerDensity },
            { "HVAC_PRESSURE", ParameterType.HVACPressure },
            { "HVAC_ROUGHNESS", ParameterType.HVACRoughness },
            { "HVAC_SLOPE", ParameterType.HVACSlope },
            { "HVAC_TEMPERATURE", ParameterType.HVACTemperature },
            { "HVAC_TEMPERATURE_DIFFERENCE", ParameterType.HVACTemperatureDifference },
            { "HVAC_VELOCITY", ParameterType.HVACVelocity },
            { "HVAC_VISCOSITY", ParameterType.HVACViscosity },
            { "STATIONING", ParameterType.Stationing },

            { "PIPING_DENSITY", ParameterType.PipingDensity },
            { "PIPING_FLOW", ParameterType.PipingFlow },
            { "PIPING_FRICTION", ParameterType.PipingFriction },
            { "PIPE_MASS", ParameterType.PipeMass },
            { "PIPE_DIMENSION", ParameterType.PipeDimension },
            { "PIPE_INSULATION_THICKNESS", ParameterType.PipeInsulationThickness },
            { "PIPE_MASS_PER_UNIT_LENGTH", ParameterType.PipeMassPerUnitLength },
            { "PIPE_SIZE", ParameterType.PipeSize },
            { "PIPING_PRESSURE", ParameterType.PipingPressure },
            { "PIPING_ROUGHNESS", ParameterType.PipingRoughness },
            { "PIPING_SLOPE", ParameterType.PipingSlope },
            { "PIPING_TEMPERATURE", ParameterType.PipingTemperature },
            { "PIPING_TEMPERATURE_DIFFERENCE", ParameterType.PipingTemperatureDifference },
            { "PIPING_VELOCITY", ParameterType.PipingVelocity },
            { "PIPING_VISCOSITY", ParameterType.PipingViscosity },
            { "PIPING_VOLUME", ParameterType.PipingVolume },

            { "ACCELERATION", ParameterType.Acceleration },
            { "AREA_FORCE", ParameterType.AreaForce },
            { "AREA_SPRING_COEFFICIENT", ParameterType.AreaForcePerLength },
            { "BAR_DIAMETER", ParameterType.BarDiameter },
            { "CRACK_WIDTH", ParameterType.CrackWidth },
            { "DISPLACEMENT/DEFLECTION", ParameterType.DisplacementDeflection },
            { "ENERGY", ParameterType.Energy },
            { "FORCE", ParameterType.Force },
            { "STRUCTURAL_FREQUENCY", ParameterType.StructuralFrequency },
            { "LINEAR_SPRING_COEFFICIENT", ParameterType.LinearForcePerLength },
            { "LINEAR_FORCE", ParameterType.LinearForce },
            { "LINEAR_MOMENT", ParameterType.LinearMoment },
            { "MASS", ParameterType.Mass },
            { "MASS_PER_UNIT_AREA", ParameterType.MassPerUnitArea },
            { "MASS_PER_UNIT_LENGTH", ParameterType.MassPerUnitLength },
            { "MOMENT", ParameterType.Moment },
            { "MOMENT_OF_INERTIA", ParameterType.MomentOfInertia },
            { "PERIOD", ParameterType.Period },
            { "POINT_SPRING_COEFFICIENT", ParameterType.ForcePerLength },
            { "PULSATION", ParameterType.Pulsation },
            { "REINFORCEMENT_AREA", ParameterType.ReinforcementArea },
            { "REINFORCEMENT_AREA_PER_UNIT_LENGTH", ParameterType.ReinforcementAreaPerUnitLength },
            { "REINFORCEMENT_COVER", ParameterType.ReinforcementCover },
            { "REINFORCEMENT_LENGTH", ParameterType.ReinforcementLength },
            { "REINFORCEMENT_SPACING", ParameterType.ReinforcementSpacing },
            { "REINFORCEMENT_VOLUME", ParameterType.ReinforcementVolume },
            { "ROTATION", ParameterType.Rotation },
            { "ROTATIONAL_LINEAR_SPRING_COEFFICIENT", ParameterType.LinearForceLengthPerAngle },
            { "ROTATIONAL_POINT_SPRING_COEFFICIENT", ParameterType.ForceLengthPerAngle },
            { "SECTION_AREA", ParameterType.SectionArea },
            { "SECTION_DIMENSION", ParameterType.SectionDimension },
            { "SECTION_MODULUS", ParameterType.SectionModulus },
            { "SECTION_PROPERTY", ParameterType.SectionProperty },
            { "STRESS", ParameterType.Stress },
            { "SURFACE_AREA", ParameterType.SurfaceArea },
            { "THERMAL_EXPANSION_COEFFICIENT", ParameterType.ThermalExpansion },
            { "UNIT_WEIGHT", ParameterType.UnitWeight },
            { "VELOCITY", ParameterType.StructuralVelocity },
            { "WARPING_CONSTANT", ParameterType.WarpingConstant },
            { "WEIGHT", ParameterType.Weight },
            { "WEIGHT_PER_UNIT_LENGTH", ParameterType.WeightPerUnitLength },

            { "ANGLE", ParameterType.Angle },
            { "AREA", ParameterType.Area },
            { "LENGTH", ParameterType.Length },
            { "MASS_DENSITY", ParameterType.MassDensity },
            { "MATERIAL", ParameterType.Material },
            { "MULTILINETEXT", ParameterType.MultilineText },
            { "NUMBER", ParameterType.Number },
            { "NOOFPOLES", ParameterType.NumberOfPoles },
            { "PAPER LENGTH", ParameterType.Length },
            { "SITE_ANGLE", ParameterType.Angle },
            { "SLOPE", ParameterType.Slope },
            { "SPEED", ParameterType.Speed },
            { "TIMEINTERVAL", ParameterType.TimeInterval },
            { "VOLUME", ParameterType.Volume },
            { "CURRENCY", ParameterType.Currency },
            { "IMAGE", ParameterType.Image },
            { "URL", ParameterType.URL },
            { "YESNO", ParameterType.YesNo },
            { "INTEGER", ParameterType.Integer },
            { "TEXT", ParameterType.Text }
        };

        /// <summary>
        /// Makes the discipline table match enum names regardless of case.
        /// </summary>
        private static readonly StringComparer IgnoreCaseComparer = StringComparer.OrdinalIgnoreCase;
        /// <summary>
        /// Maps a ParameterType name to the name of its UnitGroup. Several HVAC-named types are
        /// filed under Energy instead of HVAC: heat transfer coefficient, energy, permeability,
        /// specific heat, thermal conductivity, thermal mass and thermal resistance.
        /// ColorTemperature is filed under Electrical. FamilyType, FixtureUnit and Invalid appear
        /// here but have no type code in ParameterTypeMap, so only a direct GetUnitGroup call
        /// reaches them.
        /// </summary>
        public static Dictionary<string, string> DisciplineParameterTypeMap = new Dictionary<string, string>(IgnoreCaseComparer)
        {
            { ParameterType.Acceleration.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Angle.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Area.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.AreaForce.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.AreaForcePerLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.BarDiameter.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ColorTemperature.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.CrackWidth.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Currency.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.DisplacementDeflection.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ElectricalApparentPower.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalCableTraySize.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalConduitSize.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalCurrent.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalDemandFactor.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalEfficacy.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalFrequency.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalIlluminance.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalLuminance.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalLuminousFlux.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalLuminousIntensity.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalPotential.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalPower.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalPowerDensity.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalResistivity.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalTemperature.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalTemperatureDifference.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.ElectricalWattage.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.Energy.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.FamilyType.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.FixtureUnit.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Force.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ForceLengthPerAngle.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ForcePerLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.HVACAirflow.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACAirflowDensity.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACAirflowDividedByCoolingLoad.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACAirflowDividedByVolume.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACAreaDividedByCoolingLoad.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACAreaDividedByHeatingLoad.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACCoefficientOfHeatTransfer.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACCoolingLoad.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACCoolingLoadDividedByArea.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACCoolingLoadDividedByVolume.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACCrossSection.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACDensity.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACDuctInsulationThickness.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACDuctLiningThickness.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACDuctSize.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACEnergy.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACFactor.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACFriction.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACHeatGain.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACHeatingLoad.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACHeatingLoadDividedByArea.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACHeatingLoadDividedByVolume.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACPermeability.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACPower.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACPowerDensity.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACPressure.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACRoughness.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACSlope.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACSpecificHeat.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACSpecificHeatOfVaporization.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACTemperature.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACTemperatureDifference.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACThermalConductivity.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACThermalMass.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACThermalResistance.ToString(), UnitGroup.Energy.ToString()},
            { ParameterType.HVACVelocity.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.HVACViscosity.ToString(), UnitGroup.HVAC.ToString()},
            { ParameterType.Image.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Integer.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Invalid.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Length.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.LinearForce.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.LinearForceLengthPerAngle.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.LinearForcePerLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.LinearMoment.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.LoadClassification.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Mass.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.MassDensity.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.MassPerUnitArea.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.MassPerUnitLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Material.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Moment.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.MomentOfInertia.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.MultilineText.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Number.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.NumberOfPoles.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Period.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.PipeDimension.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipeInsulationThickness.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipeMass.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipeMassPerUnitLength.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipeSize.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingDensity.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingFlow.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingFriction.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingPressure.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingRoughness.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingSlope.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingTemperature.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingTemperatureDifference.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingVelocity.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingViscosity.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.PipingVolume.ToString(), UnitGroup.Piping.ToString() },
            { ParameterType.Pulsation.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ReinforcementArea.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ReinforcementAreaPerUnitLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ReinforcementCover.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ReinforcementLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ReinforcementSpacing.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.ReinforcementVolume.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Rotation.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.SectionArea.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.SectionDimension.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.SectionModulus.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.SectionProperty.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Slope.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.Stress.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.StructuralFrequency.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.StructuralVelocity.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.SurfaceArea.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Text.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.ThermalExpansion.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.URL.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.UnitWeight.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Volume.ToString(), UnitGroup.Common.ToString() },
            { ParameterType.WarpingConstant.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.Weight.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.WeightPerUnitLength.ToString(), UnitGroup.Structural.ToString() },
            { ParameterType.WireSize.ToString(), UnitGroup.Electrical.ToString() },
            { ParameterType.YesNo.ToString(), UnitGroup.Common.ToString() },
        };

        /// <summary>
        /// Returns every BuiltInParameterGroup in display order. The list has three parts: the
        /// first 45 of the 47 entries in _groupOrder (PG_CONSTRAINTS through PG_LIFE_SAFETY), then
        /// each enum value missing from _groupOrder, and finally INVALID and PG_IDENTITY_DATA. For
        /// example, an enum member that is not in the table is placed after PG_LIFE_SAFETY and
        /// before INVALID. If the enum had no members outside the table, the result would be
        /// exactly the 47 entries of _groupOrder. No input is needed, and the method cannot fail on
        /// an empty result, because _groupOrder is never empty.
        /// </summary>
        public static IList<BuiltInParameterGroup> OrderedParameterGroups()
        {
            // Built only on the first call. _groupOrder is read solely here, so an edit to it has
            // no effect once the cache exists.
            if (_orderedGroups == null)
            {
                // The set holds ints rather than enum values because the scan below reads each
                // enum member as an int. A member can be tested against the set without casting it
                // back.
                HashSet<int> used = new HashSet<int>();
                // The new list goes straight into the cache field, and the three fills below write
                // into that same instance. Once the field is non-null, the null check above skips
                // this whole block on every later call.
                _orderedGroups = new List<BuiltInParameterGroup>();
                // Adds every pinned group except the last two (INVALID, shown as "Other", and
                // PG_IDENTITY_DATA). Those two are held back and appended at the very end, so they
                // always close the list.
                _orderedGroups.AddRange(_groupOrder.GetRange(0, _groupOrder.Count - 2));
                // Marks all pinned groups as used, including the two held back, so the enum scan
                // below cannot insert them a second time in the middle.
                _groupOrder.ForEach(x => used.Add((int)x));

                // Any group absent from _groupOrder lands here, in the order Enum.GetValues
                // returns it, between the pinned head and the two tail groups. A group added to
                // the enum therefore appears without a code change, just not in a chosen position.
                foreach (int key in Enum.GetValues(typeof(BuiltInParameterGroup)))
                {
                    // The value comes from Enum.GetValues, so the IsDefined test passes for it.
                    // Only the used set actually filters anything here.
                    if (!used.Contains(key) && Enum.IsDefined(typeof(BuiltInParameterGroup), key))
                        _orderedGroups.Add((BuiltInParameterGroup)Enum.ToObject(typeof(BuiltInParameterGroup), key));
                }

                // The tail is taken by position, so the last two entries of _groupOrder must
                // remain the ones meant to sort last. Moving either of them, or adding an entry
                // after them, changes which groups close the list.
                _orderedGroups.AddRange(_groupOrder.GetRange(_groupOrder.Count - 2, 2));
            }

            // The same cached list instance is returned on every call. A change a caller makes to
            // it shows up in every later result.
            return _orderedGroups;
        }

        /// <summary>
        /// Turns a parameter group's display name into its enum value, using the names in
        /// _alphaOrder. Examples: " Constraints " trims to "Constraints" and gives PG_CONSTRAINTS.
        /// "Dimensions" gives PG_GEOMETRY. "Supports" gives PG_SUPPORT, because the first tuple
        /// wins. null gives INVALID. Since "Supports", "U Grid" and "V Grid" each resolve to their
        /// first entry, PG_STAIRS_SUPPORTS, PG_RAILING_SYSTEM_SEGMENT_U_GRID and
        /// PG_RAILING_SYSTEM_SEGMENT_V_GRID can never be returned. The fallback reads the "Other"
        /// key directly, so _alphaOrder must keep that entry. Without it, every unknown name would
        /// throw KeyNotFoundException instead of falling back.
        /// </summary>
        public static BuiltInParameterGroup MapParameterGroup(string name)
        {
            // Filled once, from _alphaOrder, on the first call.
            if (_parameterGroupMap == null)
            {
                // Keys are the display strings exactly as written in _alphaOrder, including any
                // inner spacing. This dictionary is filled only here, and _alphaOrder is read only
                // here, so an edit to _alphaOrder made after the first call has no effect.
                _parameterGroupMap = new Dictionary<string, BuiltInParameterGroup>();
                // The tuples are walked in list order, so the earlier of two tuples with the same
                // name decides the mapping. Swapping the two "Supports" lines, for example, would
                // make the name map to PG_STAIRS_SUPPORTS instead of PG_SUPPORT.
                foreach (Tuple<string, BuiltInParameterGroup> group in _alphaOrder)
                {
                    // duplicate key, ignore all but the first
                    if (!_parameterGroupMap.ContainsKey(group.Item1))
                        _parameterGroupMap[group.Item1] = group.Item2; // Item1 => name, Item2 => enumeration
                }
            }

            // Null, empty or unknown names map to the "Other" entry, which is INVALID, so this
            // never returns a missing-key error for a bad name. Only the ends of the name are
            // trimmed. The inner spaces of "Dimensions     (linear units or % of thickness)" must
            // match exactly, and case must match too: "constraints" falls back to INVALID.
            return string.IsNullOrEmpty(name) || !_parameterGroupMap.ContainsKey(name.Trim()) ? _parameterGroupMap["Other"] : _parameterGroupMap[name.Trim()];
        }

        /// <summary>
        /// Turns a shared-parameter type code into a ParameterType, or null. The keys of
        /// ParameterTypeMap are unique, so at most one entry can match, and FirstOrDefault picks
        /// either that match or nothing. Each value is cast to ParameterType? before FirstOrDefault
        /// runs. Without the cast, a miss would return the enum's zero value instead of null, and
        /// callers could not tell a miss from a real type. More than one code can give the same
        /// type: "PAPER LENGTH" and "LENGTH" both return Length. The inner space in "PAPER LENGTH"
        /// must match exactly, because only the ends of the name are trimmed.
        /// </summary>
        public static ParameterType? MapParameterType(string name)
        {
            // Linear scan, compared case-insensitively under the current culture, rather than a
            // keyed lookup. For example, " hvac_air_flow " matches HVACAirflow. When no code
            // matches, the result is null, not a default value. name must not be null, because
            // Trim is called on it.
            return ParameterTypeMap.Where(x => string.Equals(x.Key, name.Trim(), StringComparison.CurrentCultureIgnoreCase)).Select(x => (ParameterType?)x.Value).FirstOrDefault();
        }

        /// <summary>
        /// Resolves a shared-parameter type code to its discipline name. It returns null for an
        /// unknown code, and also for a known code whose type has no discipline entry.
        /// parameterType must not be null.
        /// </summary>
        public static string GetParameterTypeDiscipline(string parameterType)
        {
            // A null result here means no code in ParameterTypeMap matched, after trimming and
            // comparing case-insensitively. For example, "speed" still resolves to Speed.
            var spType = MapParameterType(parameterType);
            // Two example traces. "HVAC_ENERGY" gives HVACEnergy, which gives "Energy".
            // "pipe_size" gives PipeSize, which gives "Piping". Null has two different causes that
            // the caller cannot tell apart: "bogus" stops at the first step, while "SPEED"
            // resolves to Speed but then has no discipline entry.
            return spType == null ? null: GetUnitGroup(spType.Value);
        }

        /// <summary>
        /// Looks the type up by its enum name. It returns null when the type has no entry, for
        /// example Speed or TimeInterval.
        /// </summary>
        public static string GetUnitGroup(ParameterType parameterType)
        {
            // The key is the enum member's name from ToString, which is the same form the table's
            // keys were built from. UnitGroup.Piping, for instance, is stored as the string
            // "Piping". Both sides come from ToString, so the case-insensitive comparer changes
            // nothing for calls made here; it matters only for lookups made directly on the public
            // dictionary. If the value passed in is not a named enum member, ToString yields its
            // number as text. That text matches no key, so the result is null.
            return DisciplineParameterTypeMap.TryGetValue(parameterType.ToString(), out string discipline) ? discipline : null;
        }
    }
}
