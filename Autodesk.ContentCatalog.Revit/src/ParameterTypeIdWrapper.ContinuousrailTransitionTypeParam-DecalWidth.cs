/*
 * Exposes a fixed set of parameter identifiers as read-only properties on the partial
 * ParameterTypeIdWrapper class, which is declared to implement RevitCommon.IParameterTypeId. Each
 * getter builds a new ForgeTypeIdWrapper from one string literal and returns it typed as
 * RevitCommon.IForgeTypeId. No field, cache or shared state is involved, so the properties can be
 * read in any order, any number of times, without affecting one another. Every literal has the
 * same shape: the prefix "autodesk.revit.parameter", a colon, a camel-case name, a hyphen and a
 * dotted three-part suffix. The properties are listed in case-insensitive alphabetical order of
 * their names.
 */
namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// Name mapping used by every property here: take the text between the colon and the last
        /// hyphen and capitalise only its first letter. For example,
        /// continuousrailTransitionTypeParam becomes ContinuousrailTransitionTypeParam. The rest of
        /// the name keeps the literal's casing, which is why "rail" stays lower-case. Keep this
        /// one-to-one mapping when adding or renaming members, so a property can be found from its
        /// literal and a literal from its property.
        /// </summary>
        public RevitCommon.IForgeTypeId ContinuousrailTransitionTypeParam
        {
            // Only a getter is defined, so callers can read the identifier but can't replace it
            // through this property.
            get
            {
                // The literal goes to the wrapper exactly as written, and nothing in this getter
                // checks it. A mistyped character produces a wrapper built from a different
                // string. Because each read runs this `new`, two reads return distinct objects,
                // and ReferenceEquals on them is false; compare them through whatever the wrapper
                // offers rather than by reference.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailTransitionTypeParam-1.0.0");
            }
        }

        /// <summary>
        /// ContourElevation and ContourElevationStep both end in -1.0.1, while the four
        /// ContourLabels members end in -1.0.0 or -2.0.0. The suffix can't be inferred from a
        /// neighbour with the same prefix; copy it exactly when editing an entry.
        /// </summary>
        public RevitCommon.IForgeTypeId ContourElevation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:contourElevation-1.0.1");
            }
        }

        /// <summary>
        /// Differs from ContourElevation only by the Step ending. The two literals must stay
        /// distinct, or both properties would hand back wrappers built from identical input.
        /// </summary>
        public RevitCommon.IForgeTypeId ContourElevationStep
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:contourElevationStep-1.0.1");
            }
        }

        /// <summary>
        /// ContourLabelsElevBaseType, ContourLabelsLinearUnits and ContourLabelsPrimaryOnly share
        /// the -1.0.0 suffix.
        /// </summary>
        public RevitCommon.IForgeTypeId ContourLabelsElevBaseType
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsElevBaseType-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId ContourLabelsLinearUnits
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsLinearUnits-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId ContourLabelsPrimaryOnly
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsPrimaryOnly-1.0.0");
            }
        }

        /// <summary>
        /// Split of this literal: the prefix is autodesk.revit.parameter, the name is
        /// contourLabelsRelativeBase and the suffix is 2.0.0. It is the only Contour member whose
        /// suffix starts with 2.
        /// </summary>
        public RevitCommon.IForgeTypeId ContourLabelsRelativeBase
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsRelativeBase-2.0.0");
            }
        }

        /// <summary>
        /// The fourteen Coupler members use three suffixes. Code, Mark, Quantity, RotationAngle and
        /// Weight end in -1.0.0. The two Engagement members, Length, Number and Width end in
        /// -1.0.1. The BarSize and Endtreatment pairs end in -2.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CouplerCode
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCode-1.0.0");
            }
        }

        /// <summary>
        /// The Coupled and Main families mirror each other (BarSize, Endtreatment, Engagement), and
        /// each matching pair has the same suffix. Changing one side's suffix alone would break
        /// that match.
        /// </summary>
        public RevitCommon.IForgeTypeId CouplerCoupledBarSize
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCoupledBarSize-2.0.0");
            }
        }

        /// <summary>
        /// Endtreatment keeps its lower-case t because the property copies the literal's casing.
        /// Renaming it EndTreatment would change the public member name and break the name mapping.
        /// </summary>
        public RevitCommon.IForgeTypeId CouplerCoupledEndtreatment
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCoupledEndtreatment-2.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CouplerCoupledEngagement
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCoupledEngagement-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CouplerLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerLength-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CouplerMainBarSize
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMainBarSize-2.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CouplerMainEndtreatment
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMainEndtreatment-2.0.0");
            }
        }

        /// <summary>
        /// Same -1.0.1 suffix as CouplerCoupledEngagement, its counterpart in the Coupled family.
        /// </summary>
        public RevitCommon.IForgeTypeId CouplerMainEngagement
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMainEngagement-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CouplerMark
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMark-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CouplerNumber
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerNumber-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CouplerQuantity
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerQuantity-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CouplerRotationAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerRotationAngle-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CouplerWeight
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerWeight-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CouplerWidth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerWidth-1.0.1");
            }
        }

        /// <summary>
        /// CoverTypeLength and CoverTypeName both end in -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CoverTypeLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:coverTypeLength-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CoverTypeName
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:coverTypeName-1.0.0");
            }
        }

        /// <summary>
        /// A single-member prefix. It follows the same getter shape as every other entry.
        /// </summary>
        public RevitCommon.IForgeTypeId CreateChain
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:createChain-1.0.0");
            }
        }

        /// <summary>
        /// The Curtaingrid members form groups around a stem: AdjustBorder, Angle, Belt and Origin
        /// each have exactly six endings (Horiz, n1, n2, U, V and Vert). Within each of these
        /// groups all six share one suffix. AdjustBorder and Angle use -1.0.0, and Belt and Origin
        /// use -1.0.1.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridAdjustBorderHoriz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderHoriz-1.0.0");
            }
        }

        /// <summary>
        /// The n1 and n2 endings are used as they stand throughout the Curtaingrid and Datum
        /// members. They sort between Horiz and U only because the ordering ignores case.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridAdjustBordern1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBordern1-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAdjustBordern2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBordern2-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAdjustBorderU
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderU-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAdjustBorderV
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderV-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAdjustBorderVert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderVert-1.0.0");
            }
        }

        /// <summary>
        /// Angle members all end in -1.0.0, matching the AdjustBorder group above rather than the
        /// Belt and Origin groups below.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridAngleHoriz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleHoriz-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAnglen1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAnglen1-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAnglen2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAnglen2-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAngleU
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleU-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAngleV
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleV-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridAngleVert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleVert-1.0.0");
            }
        }

        /// <summary>
        /// Unlike its neighbours, this name has a capital G in both the property and the literal
        /// (curtainGridBaseOrientation). It sits here only because the ordering ignores case. An
        /// ordinal sort would move it ahead of every Curtaingrid member, since 'G' sorts before
        /// 'g'.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtainGridBaseOrientation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainGridBaseOrientation-1.0.0");
            }
        }

        /// <summary>
        /// The six Belt members end in -1.0.1, while the BeltRatio-family members that follow them
        /// end in -1.0.0. Check the exact name before copying a suffix between them.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridBeltHoriz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltHoriz-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltn1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltn1-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltn2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltn2-1.0.1");
            }
        }

        /// <summary>
        /// CurtaingridBeltRation1, CurtaingridBeltRation2, CurtaingridBeltRatioU and
        /// CurtaingridBeltRatioV have no Horiz or Vert counterpart. All four end in -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridBeltRation1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRation1-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltRation2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRation2-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltRatioU
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRatioU-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltRatioV
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRatioV-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltU
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltU-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltV
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltV-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridBeltVert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltVert-1.0.1");
            }
        }

        /// <summary>
        /// All six Origin members end in -1.0.1, the same as the Belt group.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridOriginHoriz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginHoriz-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridOriginn1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginn1-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridOriginn2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginn2-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridOriginU
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginU-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridOriginV
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginV-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridOriginVert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginVert-1.0.1");
            }
        }

        /// <summary>
        /// UseCurveDist is the only Curtaingrid stem that also has a member with no ending. This
        /// property returns its own literal and doesn't depend on the six that follow. All seven
        /// UseCurveDist members end in -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtaingridUseCurveDist
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDist-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridUseCurveDistHoriz
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistHoriz-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridUseCurveDistn1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistn1-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridUseCurveDistn2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistn2-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridUseCurveDistU
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistU-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridUseCurveDistV
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistV-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurtaingridUseCurveDistVert
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistVert-1.0.0");
            }
        }

        /// <summary>
        /// Sorts after the Curtaingrid members because 'v' follows 'g' once case is ignored.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtainVersionParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainVersionParam-1.0.0");
            }
        }

        /// <summary>
        /// Ends in -2.0.0, while the other four CurtainWall members end in -1.0.1. Of the two names
        /// here ending in Id, this one and DecalSubcategoryId, both use -2.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtainWallPanelHostId
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallPanelHostId-2.0.0");
            }
        }

        /// <summary>
        /// CurtainWallPanelsHeight, CurtainWallPanelsWidth and the two CurtainWallSyspanel members
        /// all share the -1.0.1 suffix.
        /// </summary>
        public RevitCommon.IForgeTypeId CurtainWallPanelsHeight
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallPanelsHeight-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtainWallPanelsWidth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallPanelsWidth-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtainWallSyspanelOffset
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallSyspanelOffset-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurtainWallSyspanelThickness
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallSyspanelThickness-1.0.1");
            }
        }

        /// <summary>
        /// CurveBottomLevel, CurveLevel and CurveTopLevel are the Curve members ending in -2.0.0.
        /// The other Curve members use -1.0.0, -1.0.1 or -1.0.2.
        /// </summary>
        public RevitCommon.IForgeTypeId CurveBottomLevel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveBottomLevel-2.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveByPointsProjectionType
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveByPointsProjectionType-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveDeterminesOrientation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveDeterminesOrientation-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveEdgeOffset
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveEdgeOffset-1.0.1");
            }
        }

        /// <summary>
        /// The four CurveElemArc members don't share a suffix. Radius ends in -1.0.1, and EndAngle,
        /// Range and StartAngle end in -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CurveElemArcEndAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcEndAngle-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveElemArcRadius
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcRadius-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurveElemArcRange
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcRange-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveElemArcStartAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcStartAngle-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveElemDefinesSlope
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemDefinesSlope-1.0.0");
            }
        }

        /// <summary>
        /// Among the CurveElem members, only CurveElemLength and CurveElemArcRadius end in -1.0.1.
        /// The rest use -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CurveElemLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemLength-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurveElemLineAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemLineAngle-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveHeightOffset
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveHeightOffset-1.0.1");
            }
        }

        /// <summary>
        /// The five CurveIs members differ in suffix. Only CurveIsMultilevel ends in -1.0.1; the
        /// others end in -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CurveIsDetail
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsDetail-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveIsFilled
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsFilled-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveIsMultilevel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsMultilevel-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurveIsReferenceLine
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsReferenceLine-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveIsSlopeDefining
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsSlopeDefining-1.0.0");
            }
        }

        /// <summary>
        /// Same -2.0.0 suffix as CurveBottomLevel and CurveTopLevel. It sorts between them because
        /// "curvel" follows "curveis" and precedes "curven".
        /// </summary>
        public RevitCommon.IForgeTypeId CurveLevel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveLevel-2.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveNumberOfSegments
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveNumberOfSegments-1.0.0");
            }
        }

        /// <summary>
        /// Ends in -1.0.2, like CurveParamSteelCantilever and CurveWallOffsetRoofs. These three are
        /// the only entries in this set with that suffix.
        /// </summary>
        public RevitCommon.IForgeTypeId CurveParamConcreteCantilever
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveParamConcreteCantilever-1.0.2");
            }
        }

        public RevitCommon.IForgeTypeId CurveParamSteelCantilever
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveParamSteelCantilever-1.0.2");
            }
        }

        public RevitCommon.IForgeTypeId CurveSupportOffset
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveSupportOffset-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurveTopLevel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveTopLevel-2.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CurveVisibilityParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveVisibilityParam-1.0.0");
            }
        }

        /// <summary>
        /// CurveWallOffset and CurveWallOffsetRoofs differ by the Roofs ending and by suffix
        /// (-1.0.1 against -1.0.2). Edit each literal on its own.
        /// </summary>
        public RevitCommon.IForgeTypeId CurveWallOffset
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveWallOffset-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CurveWallOffsetRoofs
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:curveWallOffsetRoofs-1.0.2");
            }
        }

        /// <summary>
        /// CustMullionThick, CustMullionWidth1 and CustMullionWidth2 all end in -1.0.1. The
        /// trailing digits of the Width pair are part of the name and carry over unchanged into the
        /// property.
        /// </summary>
        public RevitCommon.IForgeTypeId CustMullionThick
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:custMullionThick-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CustMullionWidth1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:custMullionWidth1-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CustMullionWidth2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:custMullionWidth2-1.0.1");
            }
        }

        /// <summary>
        /// Every Cut member, from CutLineAngle through CutTransparentInElevation, ends in -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CutLineAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineAngle-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CutLineDistance
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineDistance-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CutLineExtension
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineExtension-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CutLineType
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineType-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CutMarkSymbol
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutMarkSymbol-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CutMarkSymbolSize
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutMarkSymbolSize-1.0.0");
            }
        }

        /// <summary>
        /// Shows that the capitalisation rule touches only the first letter. The lower-case d after
        /// the digit in cutTransparentIn3d stays lower-case in CutTransparentIn3d.
        /// </summary>
        public RevitCommon.IForgeTypeId CutTransparentIn3d
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutTransparentIn3d-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CutTransparentInElevation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cutTransparentInElevation-1.0.0");
            }
        }

        /// <summary>
        /// Of the fifteen Cwp members, CwpLevelOffset alone ends in -1.0.1; the other fourteen end
        /// in -1.0.0. The members sort by the word after Cwp: Add, Copy, Level, Linked, Reuse, then
        /// Split.
        /// </summary>
        public RevitCommon.IForgeTypeId CwpAddGridPrefix
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddGridPrefix-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpAddGridSuffix
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddGridSuffix-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpAddLevelPrefix
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddLevelPrefix-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpAddLevelSuffix
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddLevelSuffix-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpCopyFloorInserts
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpCopyFloorInserts-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpCopyRoofInserts
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpCopyRoofInserts-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpCopyWallInserts
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpCopyWallInserts-1.0.0");
            }
        }

        /// <summary>
        /// The one Cwp entry with -1.0.1. Don't align it with its neighbours' -1.0.0 when copying
        /// the pattern.
        /// </summary>
        public RevitCommon.IForgeTypeId CwpLevelOffset
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpLevelOffset-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId CwpLinkedRoomParams
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpLinkedRoomParams-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpLinkedRoomPhases
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpLinkedRoomPhases-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpReuseExistingGrids
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseExistingGrids-1.0.0");
            }
        }

        /// <summary>
        /// The four Reuse members pair Grids with Levels (ExistingGrids and ExistingLevels,
        /// GridsSameName and LevelsSameName). All four use -1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId CwpReuseExistingLevels
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseExistingLevels-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpReuseGridsSameName
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseGridsSameName-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpReuseLevelsSameName
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseLevelsSameName-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId CwpSplitColumnsAtLevels
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpSplitColumnsAtLevels-1.0.0");
            }
        }

        /// <summary>
        /// Datum members end in -1.0.0 except DatumVolumeOfInterest, which ends in -2.0.0.
        /// DatumBubbleEndn1 and DatumBubbleEndn2 use the same n1 and n2 endings seen among the
        /// Curtaingrid members.
        /// </summary>
        public RevitCommon.IForgeTypeId DatumBubbleEndn1
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumBubbleEndn1-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId DatumBubbleEndn2
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumBubbleEndn2-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId DatumBubbleLocationInElev
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumBubbleLocationInElev-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId DatumPlaneDefinesOrigin
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumPlaneDefinesOrigin-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId DatumPlaneDefinesWallClosure
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumPlaneDefinesWallClosure-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId DatumText
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumText-1.0.0");
            }
        }

        /// <summary>
        /// The only Datum member with a suffix starting with 2. Matching it to its neighbours would
        /// produce a different literal.
        /// </summary>
        public RevitCommon.IForgeTypeId DatumVolumeOfInterest
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:datumVolumeOfInterest-2.0.0");
            }
        }

        /// <summary>
        /// The five Decal members use three suffixes. Attributes and LockProportions end in -1.0.0,
        /// Height and Width end in -1.0.1, and SubcategoryId ends in -2.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId DecalAttributes
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:decalAttributes-1.0.0");
            }
        }

        public RevitCommon.IForgeTypeId DecalHeight
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:decalHeight-1.0.1");
            }
        }

        public RevitCommon.IForgeTypeId DecalLockProportions
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:decalLockProportions-1.0.0");
            }
        }

        /// <summary>
        /// Ends in -2.0.0, like CurtainWallPanelHostId, the other entry whose name ends in Id.
        /// </summary>
        public RevitCommon.IForgeTypeId DecalSubcategoryId
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:decalSubcategoryId-2.0.0");
            }
        }

        /// <summary>
        /// Last entry, and it uses the same -1.0.1 suffix as DecalHeight. A new property should
        /// keep the shape used throughout: a getter only, a new ForgeTypeIdWrapper built from the
        /// full literal, a return type of RevitCommon.IForgeTypeId, and a place in case-insensitive
        /// alphabetical order.
        /// </summary>
        public RevitCommon.IForgeTypeId DecalWidth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:decalWidth-1.0.1");
            }
        }
    }
}
