/*
 * Supplies, for each built-in Revit parameter property of the IParameterTypeId contract, a fixed
 * schema identifier string wrapped in a new ForgeTypeIdWrapper. Every getter in this file has one
 * shape: it reads no instance state, builds the wrapper from a string literal and returns it. As a
 * result, properties can be read in any order and no call depends on another. Each literal joins
 * the "autodesk.revit.parameter:" prefix, a camel-cased parameter name, and a hyphen followed by a
 * three-part version suffix such as "1.0.0" or "3.0.0". No field stores a result, so each read
 * allocates a fresh wrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Provides the type ids of built-in Revit parameters.
    /// </summary>
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <inheritdoc />
        public IForgeTypeId ArcElemFixKeepConcentric
        {
            // No backing field is kept, so each read of this getter runs the wrapper constructor
            // again and yields a distinct object. Whether two reads compare equal therefore
            // depends on ForgeTypeIdWrapper, not on this class.
            get
            {
                // The literal is handed over unchanged. Traced,
                // "autodesk.revit.parameter:arcElemFixKeepConcentric-1.0.0" splits at the colon
                // into the prefix and "arcElemFixKeepConcentric-1.0.0", then at the last hyphen
                // into the name and the version "1.0.0". Changing any character, including its
                // case, gives a different identifier string.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcElemFixKeepConcentric-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArcLeaderParam
        {
            get
            {
                // The name part "arcLeaderParam" is the property name with only its first letter
                // lowered and the "Param" ending kept. The neighbouring properties follow the same
                // casing.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcLeaderParam-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArcWallCntrMrkVisible
        {
            get
            {
                // Abbreviated segments such as "Cntr" and "Mrk" appear in the literal exactly as
                // in the property name, so the string has to be copied as written rather than
                // rebuilt from a spelled-out form.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcWallCntrMrkVisible-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AreaSchemeId
        {
            get
            {
                // The version here is "2.0.0", not the "1.0.0" that most neighbours carry. The
                // suffix is set per parameter, so it cannot be derived from the name or from
                // adjacent entries.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaSchemeId-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AreaSchemeName
        {
            get
            {
                // This entry sits next to AreaSchemeId, yet it ends in "-1.0.0" while that one
                // ends in "-2.0.0". Closely related names may carry different versions.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaSchemeName-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AreaType
        {
            get
            {
                // Another "-2.0.0" suffix. AreaTypeText just below keeps "-1.0.0", so the two
                // literals differ both in the "Text" ending and in the version.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaType-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AreaTypeText
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaTypeText-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayElementsAppendToEnd
        {
            // Like every getter here, this one takes no arguments and throws nothing of its own;
            // any failure could come only from the wrapper constructor.
            get
            {
                // Each Array-prefixed property from here through ArrayTypeParameter maps to its
                // own "array..." name with version "1.0.0". Every one is a separate literal, so
                // editing one leaves the others untouched.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayElementsAppendToEnd-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayGroupAndAssociate
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayGroupAndAssociate-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayInstanceParameter
        {
            get
            {
                // "arrayInstanceParameter" and "arrayTypeParameter" below differ only in
                // "Instance" versus "Type". Because each getter returns its own literal, mixing
                // them up would silently return the other parameter's identifier.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayInstanceParameter-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayLabel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayLabel-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayMoveTo
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayMoveTo-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayNumber
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayNumber-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayTypeIndex
        {
            get
            {
                // Name part "arrayTypeIndex" keeps the camel case of the property, lowering only
                // the leading "A".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayTypeIndex-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrayTypeParameter
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrayTypeParameter-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowCentered
        {
            get
            {
                // ArrowCentered, ArrowClosed and ArrowFilled each produce their own string.
                // Reading ArrowCentered twice yields two wrappers built from the same literal.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowCentered-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowClosed
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowClosed-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowFilled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowFilled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowheadEndAtRiser
        {
            get
            {
                // "arrowheadEndAtRiser" writes "head" in lower case, joined to "arrow" as one
                // word, exactly as the property name does.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowheadEndAtRiser-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowheadType
        {
            get
            {
                // ArrowheadType carries "-2.0.0", while ArrowSize and ArrowType below carry
                // "-1.0.0". So "arrowheadType" differs from "arrowType" both by "head" and by its
                // version.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowheadType-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowSize
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowSize-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId ArrowType
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowType-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssemblyCode
        {
            get
            {
                // AssemblyCode, AssemblyDescription and AssemblyName all end in "-1.0.0"; each is
                // returned as a fresh wrapper per read.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyCode-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssemblyDescription
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyDescription-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssemblyName
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyName-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssemblyNamingCategory
        {
            get
            {
                // This one ends in "-2.0.0", unlike the three Assembly entries above, which end in
                // "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyNamingCategory-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssemblyPrecastFreeze
        {
            get
            {
                // "assemblyPrecastFreeze" returns to "-1.0.0", so the versions within the Assembly
                // group are not uniform.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyPrecastFreeze-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssignTemplateOnViewCreation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:assignTemplateOnViewCreation-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssociatedLevel
        {
            get
            {
                // "associatedLevel-2.0.0" sits beside "associatedLevelOffset-1.0.2" below. The two
                // share a name stem but have different versions.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:associatedLevel-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AssociatedLevelOffset
        {
            get
            {
                // The patch position is non-zero here. Traced, "1.0.2" splits into major 1, minor
                // 0 and patch 2, and it is the only suffix in this file whose patch is 2.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:associatedLevelOffset-1.0.2");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoJoinCondition
        {
            get
            {
                // The name "autoJoinCondition" is a leading part of "autoJoinConditionWall" below.
                // The full literals still differ, because the hyphen follows "Condition" in one
                // and "Wall" in the other.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoJoinCondition-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoJoinConditionWall
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoJoinConditionWall-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder1Grid1
        {
            // Getters in the AutoMullion group are independent of one another; none reads another
            // property, so they can be reordered or removed individually.
            get
            {
                // The eight AutoMullionBorder literals combine a border number, 1 or 2, with one
                // of the endings "Grid1", "Grid2", "Horiz" or "Vert". All eight carry "-2.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Grid1-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder1Grid2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Grid2-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder1Horiz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Horiz-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder1Vert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Vert-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder2Grid1
        {
            get
            {
                // Border 2 repeats the border 1 pattern with "Border2" in the name. For example,
                // "autoMullionBorder2Grid1-2.0.0" differs from "autoMullionBorder1Grid1-2.0.0" by
                // that single digit.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Grid1-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder2Grid2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Grid2-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder2Horiz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Horiz-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionBorder2Vert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Vert-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionInteriorGrid1
        {
            get
            {
                // The four AutoMullionInterior entries keep the same "Grid1", "Grid2", "Horiz" and
                // "Vert" endings and the "-2.0.0" suffix as the border entries, with "Interior" in
                // place of "Border1" or "Border2".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorGrid1-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionInteriorGrid2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorGrid2-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionInteriorHoriz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorHoriz-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoMullionInteriorVert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorVert-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoPanel
        {
            get
            {
                // AutoPanel and AutoPanelWall both use "-2.0.0". As with the AutoJoinCondition
                // pair, the shorter name is a leading part of the longer one.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoPanel-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId AutoPanelWall
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoPanelWall-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId Azimuth
        {
            get
            {
                // For a single-word property, lowering the first letter gives the whole name part,
                // so Azimuth becomes "azimuth".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:azimuth-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BackgroundDraftPatternIdParam
        {
            get
            {
                // This literal carries "-2.0.0", while BackgroundPatternColorParam below carries
                // "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:backgroundDraftPatternIdParam-2.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BackgroundPatternColorParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:backgroundPatternColorParam-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BaselineDimOffset
        {
            get
            {
                // "baselineDimOffset" keeps the abbreviation "Dim" from the property name
                // unchanged.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:baselineDimOffset-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BasepointAngletonParam
        {
            get
            {
                // The name part "basepointAngletonParam" is used exactly as it stands. The
                // Basepoint entries lower only the first letter, so "Basepoint" becomes
                // "basepoint" and the rest keeps its case.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointAngletonParam-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BasepointEastwestParam
        {
            get
            {
                // Three Basepoint literals (EastwestParam, ElevationParam and NorthsouthParam) end
                // in "-1.0.1". AngletonParam, LatitudeParam and LongitudeParam end in "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointEastwestParam-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BasepointElevationParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointElevationParam-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BasepointLatitudeParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointLatitudeParam-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BasepointLongitudeParam
        {
            get
            {
                // "basepointLongitudeParam-1.0.0" matches the Latitude entry above in version,
                // unlike the Eastwest and Northsouth entries around them.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointLongitudeParam-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BasepointNorthsouthParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointNorthsouthParam-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamHJustification
        {
            get
            {
                // The single capital letter after "beam" stays upper case inside the name, giving
                // "beamHJustification". BeamVJustification below has the same form with "V".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamHJustification-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamSystem3dParam
        {
            get
            {
                // "beamSystem3dParam-3.0.0" copies the digit followed by a lowercase "d" exactly.
                // It is also the first entry in this file whose version is "3.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystem3dParam-3.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamSystemTagInstParamAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystemTagInstParamAngle-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamSystemTagParamLeft
        {
            get
            {
                // BeamSystemTagParamLeft and BeamSystemTagParamRight differ only in their last
                // word, and both use "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystemTagParamLeft-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamSystemTagParamRight
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystemTagParamRight-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamVJustification
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamVJustification-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BeamVJustificationOtherValue
        {
            get
            {
                // BeamVJustificationOtherValue ends in "-1.0.1", while BeamVJustification above
                // ends in "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:beamVJustificationOtherValue-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailAngularDimensionTextPosition
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailAngularDimensionTextPosition-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailDetailLevel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailDetailLevel-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingdetailPosition
        {
            get
            {
                // Here "bendingdetailPosition" has a lowercase "d" in "detail", unlike the
                // "bendingDetail..." literals around it. The literal follows this property's own
                // casing, and the two spellings are different strings.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingdetailPosition-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailRepresentationFor3dBars
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailRepresentationFor3dBars-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailSegmentLengthDimensionTextPosition
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailSegmentLengthDimensionTextPosition-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailSegmentRepresentation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailSegmentRepresentation-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeAngularDimensionOffset
        {
            get
            {
                // BendingDetailTypeAngularDimensionOffset and
                // BendingDetailTypeSegmentLengthDimensionsOffset end in "-1.0.1". Every other
                // BendingDetailType entry in this file ends in "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionOffset-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeAngularDimensionsEnabled
        {
            get
            {
                // "AngularDimensionsEnabled" uses the plural "Dimensions", while
                // "AngularDimensionOffset" above uses the singular. Each literal matches its own
                // property, so similar-looking entries must be copied one by one.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeAngularDimensionsForCranksEnabled
        {
            get
            {
                // "ForCranksEnabled" and "ForHooksEnabled" below extend the AngularDimensions
                // stem. Each variant is its own identifier rather than an option passed to a
                // shared one.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsForCranksEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeAngularDimensionsForHooksEnabled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsForHooksEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeAngularDimensionsMeasurement
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsMeasurement-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeAngularDimensionTypeId
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionTypeId-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeBendDiameterDimensionsEnabled
        {
            get
            {
                // The three BendDiameterDimensions entries share a stem and differ only in "",
                // "ForHooks" or "ForSegments" before "Enabled". All three are "1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeBendDiameterDimensionsEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeBendDiameterDimensionsForHooksEnabled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeBendDiameterDimensionsForHooksEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeBendDiameterDimensionsForSegmentsEnabled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeBendDiameterDimensionsForSegmentsEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeDiameterDimensionTypeId
        {
            get
            {
                // The DiameterDimensionTypeId, RadialDimensionTypeId and AngularDimensionTypeId
                // entries differ only in their first word.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeDiameterDimensionTypeId-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeOrthogonalAndOverallDimesionsEnabled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeOrthogonalAndOverallDimesionsEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeRadialDimensionTypeId
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeRadialDimensionTypeId-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSchematicHeight
        {
            get
            {
                // SchematicHeight and SchematicWidth differ only in their last word, and both use
                // "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSchematicHeight-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSchematicWidth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSchematicWidth-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionsEnabled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionsEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionsForHooksEnabled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionsForHooksEnabled-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionsOffset
        {
            get
            {
                // This literal ends in "-1.0.1", matching the AngularDimensionOffset entry rather
                // than the "-1.0.0" of the other SegmentLength entries.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionsOffset-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionTypeId
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionTypeId-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSegmentLengthsDisplayOption
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthsDisplayOption-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeSegmentLengthsForArcsDisplayOption
        {
            get
            {
                // "SegmentLengthsForArcsDisplayOption" inserts "ForArcs" into the
                // "SegmentLengthsDisplayOption" stem. Both keep the plural "Lengths", unlike the
                // "SegmentLengthDimension..." names.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthsForArcsDisplayOption-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeShowAngularDimensionsFor
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeShowAngularDimensionsFor-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeShowBarBendingUsing
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeShowBarBendingUsing-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailTypeTagTypeId
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeTagTypeId-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BendingDetailVaryingRebarDimension
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailVaryingRebarDimension-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BentFabricParamBendDirection
        {
            get
            {
                // The three BentFabricParam entries (BendDirection, LongitudinalCutLength and
                // StraightWiresLocation) all end in "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bentFabricParamBendDirection-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BentFabricParamLongitudinalCutLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bentFabricParamLongitudinalCutLength-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BentFabricParamStraightWiresLocation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:bentFabricParamStraightWiresLocation-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BlendDepthParam
        {
            get
            {
                // BlendDepthParam uses "-1.0.0", while BlendEndParam and BlendStartParam below use
                // "-1.0.1".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:blendDepthParam-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BlendEndParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:blendEndParam-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BlendStartParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:blendStartParam-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryAreaRestraintX
        {
            get
            {
                // BoundaryAreaRestraintX, BoundaryAreaRestraintY and BoundaryAreaRestraintZ differ
                // only in the axis letter before the hyphen. Picking the wrong axis property
                // returns a well-formed but different identifier.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryAreaRestraintX-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryAreaRestraintY
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryAreaRestraintY-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryAreaRestraintZ
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryAreaRestraintZ-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryBearing
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryBearing-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryConditionsIsExt
        {
            get
            {
                // "boundaryConditionsIsExt" keeps the abbreviation "Ext" exactly as in the
                // property name.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryConditionsIsExt-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryConditionsType
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryConditionsType-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDirectionRotX
        {
            get
            {
                // The BoundaryDirectionRot and BoundaryDirection X, Y and Z entries all carry
                // "-1.0.0", unlike the BoundaryRestraintRot entries further down, which carry
                // "-3.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionRotX-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDirectionRotY
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionRotY-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDirectionRotZ
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionRotZ-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDirectionX
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionX-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDirectionY
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionY-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDirectionZ
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionZ-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryDistance
        {
            get
            {
                // "boundaryDistance-1.0.1" shares its "1.0.1" version with boundaryRadius below.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDistance-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryLinearRestraintRotX
        {
            get
            {
                // BoundaryLinearRestraintRotX is the only Linear entry with "Rot" in this file. It
                // uses "-3.0.0", while the BoundaryLinearRestraint X, Y and Z entries use
                // "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintRotX-3.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryLinearRestraintX
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintX-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryLinearRestraintY
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintY-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryLinearRestraintZ
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintZ-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryParamPreset
        {
            get
            {
                // BoundaryParamPreset is the base name, and the Area and Linear entries append one
                // word to it. All three end in "-1.0.0".
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryParamPreset-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryParamPresetArea
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryParamPresetArea-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryParamPresetLinear
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryParamPresetLinear-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryRadius
        {
            get
            {
                // "boundaryRadius-1.0.1" matches boundaryDistance in version.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRadius-1.0.1");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryRestraintRotX
        {
            get
            {
                // BoundaryRestraintRotX, BoundaryRestraintRotY and BoundaryRestraintRotZ each end
                // in "-3.0.0". Like every getter here, each read builds a new wrapper.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintRotX-3.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryRestraintRotY
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintRotY-3.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryRestraintRotZ
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintRotZ-3.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryRestraintX
        {
            get
            {
                // BoundaryRestraintX returns to "-1.0.0", so the axis entries without "Rot" differ
                // in version from the rotational ones above.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintX-1.0.0");
            }
        }

        /// <inheritdoc />
        public IForgeTypeId BoundaryRestraintY
        {
            // The property declares only a getter, so callers cannot replace this identifier
            // through it.
            get
            {
                // As with BoundaryRestraintX, the version is "1.0.0" rather than the "3.0.0" of
                // BoundaryRestraintRotY. Only the "Rot" segment and the suffix separate the two
                // literals.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintY-1.0.0");
            }
        }
    }
}
