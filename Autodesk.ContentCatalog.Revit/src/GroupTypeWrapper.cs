/*
 * Exposes Revit parameter-group identifiers and Revit group types through the RevitCommon
 * interfaces. GroupTypeIdWrapper hands out one IForgeTypeId per parameter group. Each is built on
 * demand from a fixed identifier string, so that class holds no state. GroupTypeWrapper wraps a
 * Revit GroupType by reading the ElementTypeWrapper base field with a type check. It then exposes
 * the Revit object itself and a freshly built list of wrapped Group instances. Callers normally
 * see only the interfaces and wrappers, but WrappedValue hands out the native object.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Every property returns a new ForgeTypeIdWrapper around a literal string, and nothing is
    /// cached or shared between calls or instances, so any two instances behave identically. The
    /// identifiers use two prefixes, autodesk.parameter.group and autodesk.revit.group. The prefix
    /// varies from entry to entry, so each string has to be written out in full rather than
    /// composed from the property name.
    /// </summary>
    public class GroupTypeIdWrapper : IGroupTypeId
    {
        /// <summary>
        /// Expression-bodied, so each read builds a new wrapper: two reads of the same property
        /// give distinct objects, and comparing them by reference gives false. The whole literal
        /// goes to the wrapper as one string: prefix, camel-case name and version suffix. A typo in
        /// it is not caught at compile time.
        /// </summary>
        public IForgeTypeId AdskModelProperties => new ForgeTypeIdWrapper("autodesk.parameter.group:adskModelProperties-1.0.0");
        /// <summary>
        /// First entry with the autodesk.revit.group prefix. The prefix is fixed per identifier and
        /// does not follow from the property name, so a new property needs its exact string, not
        /// one patterned on its neighbours.
        /// </summary>
        public IForgeTypeId AlternateUnits => new ForgeTypeIdWrapper("autodesk.revit.group:alternateUnits-1.0.0");
        public IForgeTypeId AnalysisResults => new ForgeTypeIdWrapper("autodesk.parameter.group:analysisResults-1.0.0");
        public IForgeTypeId AnalyticalAlignment => new ForgeTypeIdWrapper("autodesk.parameter.group:analyticalAlignment-1.0.0");
        public IForgeTypeId AnalyticalModel => new ForgeTypeIdWrapper("autodesk.parameter.group:analyticalModel-1.0.0");
        public IForgeTypeId AnalyticalProperties => new ForgeTypeIdWrapper("autodesk.revit.group:analyticalProperties-1.0.0");
        public IForgeTypeId Area => new ForgeTypeIdWrapper("autodesk.revit.group:area-1.0.0");
        public IForgeTypeId ConceptualEnergyData => new ForgeTypeIdWrapper("autodesk.revit.group:conceptualEnergyData-1.0.0");
        public IForgeTypeId ConceptualEnergyDataBuildingServices => new ForgeTypeIdWrapper("autodesk.revit.group:conceptualEnergyDataBuildingServices-1.0.0");
        public IForgeTypeId Constraints => new ForgeTypeIdWrapper("autodesk.parameter.group:constraints-1.0.0");
        public IForgeTypeId Construction => new ForgeTypeIdWrapper("autodesk.parameter.group:construction-1.0.0");
        public IForgeTypeId ContinuousrailBeginBottomExtension => new ForgeTypeIdWrapper("autodesk.revit.group:continuousrailBeginBottomExtension-1.0.0");
        public IForgeTypeId ContinuousrailEndTopExtension => new ForgeTypeIdWrapper("autodesk.revit.group:continuousrailEndTopExtension-1.0.0");
        public IForgeTypeId CouplerArray => new ForgeTypeIdWrapper("autodesk.parameter.group:couplerArray-1.0.0");
        public IForgeTypeId CurtainGrid => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGrid-1.0.0");
        public IForgeTypeId CurtainGridHoriz => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridHoriz-1.0.0");
        public IForgeTypeId CurtainGridn1 => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridn1-1.0.0");
        public IForgeTypeId CurtainGridn2 => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridn2-1.0.0");
        public IForgeTypeId CurtainGridU => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridU-1.0.0");
        public IForgeTypeId CurtainGridV => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridV-1.0.0");
        public IForgeTypeId CurtainGridVert => new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridVert-1.0.0");
        public IForgeTypeId CurtainMullionHoriz => new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionHoriz-1.0.0");
        public IForgeTypeId CurtainMullionn1 => new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionn1-1.0.0");
        public IForgeTypeId CurtainMullionn2 => new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionn2-1.0.0");
        public IForgeTypeId CurtainMullionVert => new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionVert-1.0.0");
        public IForgeTypeId Data => new ForgeTypeIdWrapper("autodesk.parameter.group:data-1.0.0");
        public IForgeTypeId Display => new ForgeTypeIdWrapper("autodesk.revit.group:display-1.0.0");
        public IForgeTypeId DivisionGeometry => new ForgeTypeIdWrapper("autodesk.parameter.group:divisionGeometry-1.0.0");
        public IForgeTypeId Electrical => new ForgeTypeIdWrapper("autodesk.parameter.group:electrical-1.0.0");
        public IForgeTypeId ElectricalAnalysis => new ForgeTypeIdWrapper("autodesk.parameter.group:electricalAnalysis-1.0.0");
        public IForgeTypeId ElectricalCircuiting => new ForgeTypeIdWrapper("autodesk.parameter.group:electricalCircuiting-1.0.0");
        public IForgeTypeId ElectricalEngineering => new ForgeTypeIdWrapper("autodesk.parameter.group:electricalEngineering-1.0.0");
        public IForgeTypeId ElectricalLighting => new ForgeTypeIdWrapper("autodesk.parameter.group:electricalLighting-1.0.0");
        public IForgeTypeId ElectricalLoads => new ForgeTypeIdWrapper("autodesk.parameter.group:electricalLoads-1.0.0");
        public IForgeTypeId EnergyAnalysis => new ForgeTypeIdWrapper("autodesk.parameter.group:energyAnalysis-1.0.0");
        public IForgeTypeId EnergyAnalysisAdvanced => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisAdvanced-1.0.0");
        public IForgeTypeId EnergyAnalysisBldgConsMtlThermalProps => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisBldgConsMtlThermalProps-1.0.0");
        public IForgeTypeId EnergyAnalysisBuildingData => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisBuildingData-1.0.0");
        public IForgeTypeId EnergyAnalysisConceptualModel => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisConceptualModel-1.0.0");
        public IForgeTypeId EnergyAnalysisDetailedAndConceptualModels => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisDetailedAndConceptualModels-1.0.0");
        public IForgeTypeId EnergyAnalysisDetailedModel => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisDetailedModel-1.0.0");
        public IForgeTypeId EnergyAnalysisRoomSpaceData => new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisRoomSpaceData-1.0.0");
        public IForgeTypeId FabricationProductData => new ForgeTypeIdWrapper("autodesk.revit.group:fabricationProductData-1.0.0");
        public IForgeTypeId FireProtection => new ForgeTypeIdWrapper("autodesk.parameter.group:fireProtection-1.0.0");
        public IForgeTypeId Fitting => new ForgeTypeIdWrapper("autodesk.revit.group:fitting-1.0.0");
        public IForgeTypeId Flexible => new ForgeTypeIdWrapper("autodesk.revit.group:flexible-1.0.0");
        public IForgeTypeId Forces => new ForgeTypeIdWrapper("autodesk.parameter.group:forces-1.0.0");
        public IForgeTypeId General => new ForgeTypeIdWrapper("autodesk.parameter.group:general-1.0.0");
        public IForgeTypeId GeoLocation => new ForgeTypeIdWrapper("autodesk.revit.group:geoLocation-1.0.0");
        /// <summary>
        /// The property name and the identifier differ here: Geometry returns the dimensions group
        /// string. Searching this file for a geometry identifier will therefore not find what
        /// Geometry returns.
        /// </summary>
        public IForgeTypeId Geometry => new ForgeTypeIdWrapper("autodesk.parameter.group:dimensions-1.0.0");
        public IForgeTypeId GeometryPositioning => new ForgeTypeIdWrapper("autodesk.revit.group:geometryPositioning-1.0.0");
        public IForgeTypeId Graphics => new ForgeTypeIdWrapper("autodesk.parameter.group:graphics-1.0.0");
        public IForgeTypeId GreenBuilding => new ForgeTypeIdWrapper("autodesk.parameter.group:greenBuilding-1.0.0");
        public IForgeTypeId IdentityData => new ForgeTypeIdWrapper("autodesk.parameter.group:identityData-1.0.0");
        public IForgeTypeId Ifc => new ForgeTypeIdWrapper("autodesk.parameter.group:ifc-1.0.0");
        public IForgeTypeId Insulation => new ForgeTypeIdWrapper("autodesk.revit.group:insulation-1.0.0");
        public IForgeTypeId Length => new ForgeTypeIdWrapper("autodesk.revit.group:length-1.0.0");
        public IForgeTypeId LifeSafety => new ForgeTypeIdWrapper("autodesk.parameter.group:lifeSafety-1.0.0");
        public IForgeTypeId LightPhotometrics => new ForgeTypeIdWrapper("autodesk.parameter.group:lightPhotometrics-1.0.0");
        public IForgeTypeId Lining => new ForgeTypeIdWrapper("autodesk.revit.group:lining-1.0.0");
        public IForgeTypeId Materials => new ForgeTypeIdWrapper("autodesk.parameter.group:materials-1.0.0");
        public IForgeTypeId Mechanical => new ForgeTypeIdWrapper("autodesk.parameter.group:mechanical-1.0.0");
        public IForgeTypeId MechanicalAirflow => new ForgeTypeIdWrapper("autodesk.parameter.group:mechanicalAirflow-1.0.0");
        public IForgeTypeId MechanicalLoads => new ForgeTypeIdWrapper("autodesk.parameter.group:mechanicalLoads-1.0.0");
        public IForgeTypeId Moments => new ForgeTypeIdWrapper("autodesk.parameter.group:moments-1.0.0");
        public IForgeTypeId Nodes => new ForgeTypeIdWrapper("autodesk.revit.group:nodes-1.0.0");
        public IForgeTypeId OverallLegend => new ForgeTypeIdWrapper("autodesk.parameter.group:overallLegend-1.0.0");
        public IForgeTypeId Pattern => new ForgeTypeIdWrapper("autodesk.revit.group:pattern-1.0.0");
        public IForgeTypeId PatternApplication => new ForgeTypeIdWrapper("autodesk.revit.group:patternApplication-1.0.0");
        public IForgeTypeId Phasing => new ForgeTypeIdWrapper("autodesk.parameter.group:phasing-1.0.0");
        public IForgeTypeId Plumbing => new ForgeTypeIdWrapper("autodesk.parameter.group:plumbing-1.0.0");
        public IForgeTypeId PrimaryEnd => new ForgeTypeIdWrapper("autodesk.parameter.group:primaryEnd-1.0.0");
        public IForgeTypeId PrimaryUnits => new ForgeTypeIdWrapper("autodesk.revit.group:primaryUnits-1.0.0");
        public IForgeTypeId Profile => new ForgeTypeIdWrapper("autodesk.revit.group:profile-1.0.0");
        public IForgeTypeId Profilen1 => new ForgeTypeIdWrapper("autodesk.revit.group:profilen1-1.0.0");
        public IForgeTypeId Profilen2 => new ForgeTypeIdWrapper("autodesk.revit.group:profilen2-1.0.0");
        public IForgeTypeId RailingSystemFamilyHandrails => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemFamilyHandrails-1.0.0");
        public IForgeTypeId RailingSystemFamilySegmentPattern => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemFamilySegmentPattern-1.0.0");
        public IForgeTypeId RailingSystemFamilyTopRail => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemFamilyTopRail-1.0.0");
        public IForgeTypeId RailingSystemSecondaryFamilyHandrails => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSecondaryFamilyHandrails-1.0.0");
        public IForgeTypeId RailingSystemSegmentPatternRemainder => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentPatternRemainder-1.0.0");
        public IForgeTypeId RailingSystemSegmentPatternRepeat => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentPatternRepeat-1.0.0");
        public IForgeTypeId RailingSystemSegmentPosts => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentPosts-1.0.0");
        public IForgeTypeId RailingSystemSegmentUGrid => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentUGrid-1.0.0");
        public IForgeTypeId RailingSystemSegmentVGrid => new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentVGrid-1.0.0");
        public IForgeTypeId RebarArray => new ForgeTypeIdWrapper("autodesk.parameter.group:rebarArray-1.0.0");
        public IForgeTypeId RebarSystemLayers => new ForgeTypeIdWrapper("autodesk.parameter.group:rebarSystemLayers-1.0.0");
        public IForgeTypeId Reference => new ForgeTypeIdWrapper("autodesk.revit.group:reference-1.0.0");
        public IForgeTypeId ReleasesMemberForces => new ForgeTypeIdWrapper("autodesk.parameter.group:releasesMemberForces-1.0.0");
        public IForgeTypeId RotationAbout => new ForgeTypeIdWrapper("autodesk.revit.group:rotationAbout-1.0.0");
        public IForgeTypeId RouteAnalysis => new ForgeTypeIdWrapper("autodesk.revit.group:routeAnalysis-1.0.0");
        public IForgeTypeId SecondaryEnd => new ForgeTypeIdWrapper("autodesk.parameter.group:secondaryEnd-1.0.0");
        public IForgeTypeId SegmentsFittings => new ForgeTypeIdWrapper("autodesk.parameter.group:segmentsFittings-1.0.0");
        public IForgeTypeId SlabShapeEdit => new ForgeTypeIdWrapper("autodesk.parameter.group:slabShapeEdit-1.0.0");
        public IForgeTypeId SplitProfileDimensions => new ForgeTypeIdWrapper("autodesk.revit.group:splitProfileDimensions-1.0.0");
        public IForgeTypeId StairRisers => new ForgeTypeIdWrapper("autodesk.revit.group:stairRisers-1.0.0");
        public IForgeTypeId StairsCalculatorRules => new ForgeTypeIdWrapper("autodesk.revit.group:stairsCalculatorRules-1.0.0");
        public IForgeTypeId StairsOpenEndConnection => new ForgeTypeIdWrapper("autodesk.revit.group:stairsOpenEndConnection-1.0.0");
        public IForgeTypeId StairsSupports => new ForgeTypeIdWrapper("autodesk.revit.group:stairsSupports-1.0.0");
        public IForgeTypeId StairsTreadsRisers => new ForgeTypeIdWrapper("autodesk.revit.group:stairsTreadsRisers-1.0.0");
        public IForgeTypeId StairStringers => new ForgeTypeIdWrapper("autodesk.revit.group:stairStringers-1.0.0");
        public IForgeTypeId StairsWinders => new ForgeTypeIdWrapper("autodesk.revit.group:stairsWinders-1.0.0");
        public IForgeTypeId StairTreads => new ForgeTypeIdWrapper("autodesk.revit.group:stairTreads-1.0.0");
        public IForgeTypeId Structural => new ForgeTypeIdWrapper("autodesk.parameter.group:structural-1.0.0");
        public IForgeTypeId StructuralAnalysis => new ForgeTypeIdWrapper("autodesk.parameter.group:structuralAnalysis-1.0.0");
        public IForgeTypeId StructuralSectionDimensions => new ForgeTypeIdWrapper("autodesk.parameter.group:structuralSectionDimensions-1.0.0");
        public IForgeTypeId StructuralSectionGeometry => new ForgeTypeIdWrapper("autodesk.revit.group:structuralSectionGeometry-1.0.0");
        public IForgeTypeId StairNumberSystemAboveCutMarkGraphics => new ForgeTypeIdWrapper("autodesk.revit.group:stairNumberSystemAboveCutMarkGraphics-1.0.0");
        public IForgeTypeId StairNumberSystemAboveCutMarkText => new ForgeTypeIdWrapper("autodesk.revit.group:stairNumberSystemAboveCutMarkText-1.0.0");
        public IForgeTypeId Support => new ForgeTypeIdWrapper("autodesk.revit.group:support-1.0.0");
        public IForgeTypeId Sustainability => new ForgeTypeIdWrapper("autodesk.parameter.group:sustainability-1.0.0");
        public IForgeTypeId SystemtypeRisedrop => new ForgeTypeIdWrapper("autodesk.revit.group:systemtypeRisedrop-1.0.0");
        public IForgeTypeId Termination => new ForgeTypeIdWrapper("autodesk.revit.group:termination-1.0.0");
        public IForgeTypeId Text => new ForgeTypeIdWrapper("autodesk.parameter.group:text-1.0.0");
        public IForgeTypeId Title => new ForgeTypeIdWrapper("autodesk.parameter.group:title-1.0.0");
        /// <summary>
        /// The only entry whose version suffix is 1.0.1 instead of 1.0.0. The suffix is part of the
        /// literal passed to the wrapper, so changing it to match the others changes the identifier
        /// that callers receive.
        /// </summary>
        public IForgeTypeId ToposolidSubdivision => new ForgeTypeIdWrapper("autodesk.parameter.group:toposolidSubdivision-1.0.1");
        public IForgeTypeId TranslationIn => new ForgeTypeIdWrapper("autodesk.revit.group:translationIn-1.0.0");
        public IForgeTypeId TrussFamilyBottomChord => new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyBottomChord-1.0.0");
        public IForgeTypeId TrussFamilyDiagWeb => new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyDiagWeb-1.0.0");
        public IForgeTypeId TrussFamilyTopChord => new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyTopChord-1.0.0");
        public IForgeTypeId TrussFamilyVertWeb => new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyVertWeb-1.0.0");
        public IForgeTypeId Underlay => new ForgeTypeIdWrapper("autodesk.revit.group:underlay-1.0.0");
        public IForgeTypeId ViewCamera => new ForgeTypeIdWrapper("autodesk.revit.group:viewCamera-1.0.0");
        public IForgeTypeId ViewExtents => new ForgeTypeIdWrapper("autodesk.revit.group:viewExtents-1.0.0");
        public IForgeTypeId ViewPositioning => new ForgeTypeIdWrapper("autodesk.parameter.group:viewPositioning-1.0.0");
        public IForgeTypeId Visibility => new ForgeTypeIdWrapper("autodesk.parameter.group:visibility-1.0.0");
        public IForgeTypeId Visualization => new ForgeTypeIdWrapper("autodesk.parameter.group:visualization-1.0.0");
        /// <summary>
        /// Property order has no effect on behaviour, so new entries can go anywhere in the class.
        /// Any property that IGroupTypeId declares must keep its name and IForgeTypeId type for the
        /// class to compile.
        /// </summary>
        public IForgeTypeId WallCrossSectionDefinition => new ForgeTypeIdWrapper("autodesk.revit.group:wallCrossSectionDefinition-1.0.0");
    }

    /// <summary>
    /// Adapter over a Revit GroupType that reuses the ElementTypeWrapper base for storage and adds
    /// group-specific members. It declares no field of its own: the wrapped object sits in the
    /// base's _elementType, and every member here reads through that.
    /// </summary>
    public class GroupTypeWrapper : ElementTypeWrapper, IGroupType
    {
        /// <summary>
        /// Typed view of the base class's _elementType field rather than a separate field, so the
        /// base and this class cannot hold diverging copies. Because it is protected, subclasses
        /// can read or replace the wrapped GroupType through it.
        /// </summary>
        protected Autodesk.Revit.DB.GroupType _groupType
        {
            // The as-cast yields null rather than throwing when _elementType holds something other
            // than a GroupType, and a null field also gives null. Members below that dereference
            // the result would then throw NullReferenceException.
            get => _elementType as Autodesk.Revit.DB.GroupType;
            // Assigning writes straight into the base field, so any later use of _elementType by
            // the base class sees the new GroupType.
            set => _elementType = value;
        }

        /// <summary>
        /// Passes the GroupType unchanged to the ElementTypeWrapper constructor and does nothing
        /// else. This class never assigns _elementType itself, so _groupType returns the passed
        /// object only if the base constructor stores it in that field.
        /// </summary>
        public GroupTypeWrapper(Autodesk.Revit.DB.GroupType groupType) 
            : base(groupType)
        { }

        /// <summary>
        /// Returns the same GroupType reference the wrapper reads, not a copy, so changes made
        /// through it show up through this wrapper too. It is null under the same conditions as
        /// _groupType.
        /// </summary>
        public Autodesk.Revit.DB.GroupType WrappedValue => _groupType;

        /// <summary>
        /// Builds a new list on every read: each Revit Group of the type is wrapped in a fresh
        /// GroupWrapper, and ToList runs the pipeline at once. The result is a snapshot that does
        /// not follow later changes to the type's groups. The first Cast gives the Revit collection
        /// the element type Group and throws InvalidCastException on any element that is not a
        /// Group. The second Cast makes the list's element type IGroup. A type with no groups gives
        /// an empty list, and a null _groupType makes the read throw.
        /// </summary>
        public IEnumerable<IGroup> Groups =>
            _groupType.Groups.Cast<Autodesk.Revit.DB.Group>().Select(grp => new GroupWrapper(grp)).Cast<IGroup>().ToList();
    }
}
