/*
 * Maps Revit parameter names to their Forge type identifiers, one read-only property per
 * parameter, covering the names from RectMullionThick to RoomUpperLevel. Every getter here wraps a
 * fixed string of the form "autodesk.revit.parameter:" plus the parameter's name and a three-part
 * version in a ForgeTypeIdWrapper, and returns it as IForgeTypeId. No fields are read or written,
 * so the properties share no state and can be read in any order and any number of times. A new
 * wrapper is constructed on every read, so whether two reads compare equal depends on
 * ForgeTypeIdWrapper, not on this class.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The name part of the literal is the property name with only its first letter lowercased,
        /// so RectMullionThick becomes rectMullionThick. Keeping that mapping when adding an entry
        /// lets a reader go straight from property to literal. Entries must also stay in the
        /// alphabetical order used throughout this part.
        /// </summary>
        public IForgeTypeId RectMullionThick
        {
            // The version after the hyphen is 1.0.1 here but 1.0.0 on ReferenceBaseOnHost below.
            // Versions are set per parameter, so a new or edited entry cannot take its suffix from
            // the line above it.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rectMullionThick-1.0.1"); }
        }

        /// <summary>
        /// Trailing digits in a property name carry into the literal unchanged. RectMullionWidth1
        /// maps to rectMullionWidth1 and RectMullionWidth2 to rectMullionWidth2, so the two
        /// identifiers differ only in that last character.
        /// </summary>
        public IForgeTypeId RectMullionWidth1
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rectMullionWidth1-1.0.1"); }
        }

        public IForgeTypeId RectMullionWidth2
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rectMullionWidth2-1.0.1"); }
        }

        public IForgeTypeId ReferenceBaseOnHost
        {
            // The wrapper is constructed inside the getter rather than stored in a field. Reading
            // ReferenceBaseOnHost twice therefore yields two separately constructed wrappers
            // holding the same text.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceBaseOnHost-1.0.0"); }
        }

        public IForgeTypeId ReferencedView
        {
            // This literal carries 2.0.0, while ReferenceBaseOnHost just above carries 1.0.0. Code
            // that compares whole strings must match the version suffix as well as the name part
            // to treat an identifier as this one.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referencedView-2.0.0"); }
        }

        public IForgeTypeId ReferenceLineSubcategory
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceLineSubcategory-2.0.0"); }
        }

        public IForgeTypeId ReferenceOtherViewUiRefView
        {
            // Abbreviations such as Ui and Ref keep their exact letter case in the literal:
            // referenceOtherViewUiRefView, not a reworded form. A change in case on either side
            // yields a different string.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceOtherViewUiRefView-2.0.0"); }
        }

        public IForgeTypeId ReferenceOtherViewUiToggle
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceOtherViewUiToggle-1.0.0"); }
        }

        public IForgeTypeId ReferenceViewerAttrTag
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerAttrTag-2.0.0"); }
        }

        public IForgeTypeId ReferenceViewerTargetView
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerTargetView-2.0.0"); }
        }

        public IForgeTypeId ReferenceViewerUiTargetFilter
        {
            // This is one of three entries in this part whose version starts with 4. The other two
            // are RoomConditionTypeParam and RoomOutdoorAirflowStandardParam.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerUiTargetFilter-4.0.0"); }
        }

        public IForgeTypeId ReferenceViewerUiTargetView
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerUiTargetView-2.0.0"); }
        }

        /// <summary>
        /// RefTableElemName follows ReferenceViewerUiTargetView because ordering ignores case. At
        /// the fourth letter, "e" from Reference comes before "T" from RefTable. A case-sensitive
        /// ordinal sort would put RefTable first, since 'T' is 84 and 'e' is 101.
        /// </summary>
        public IForgeTypeId RefTableElemName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:refTableElemName-1.0.0"); }
        }

        public IForgeTypeId RefTableParamName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:refTableParamName-1.0.0"); }
        }

        public IForgeTypeId ReinEstBarLength
        {
            // Shortened words such as Rein and Est are written into the literal as they stand,
            // giving reinEstBarLength. A typo in the property name is not mirrored automatically,
            // so the two spellings have to be kept matching by hand.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:reinEstBarLength-1.0.0"); }
        }

        public IForgeTypeId ReinEstBarVolume
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:reinEstBarVolume-1.0.0"); }
        }

        public IForgeTypeId ReinEstNumberOfBars
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:reinEstNumberOfBars-1.0.0"); }
        }

        /// <summary>
        /// ReinforcementVolume sorts after the ReinEst entries because, comparing
        /// case-insensitively, "reine" comes before "reinf" at the fifth letter.
        /// </summary>
        public IForgeTypeId ReinforcementVolume
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:reinforcementVolume-1.0.0"); }
        }

        public IForgeTypeId RelatedToMass
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:relatedToMass-1.0.0"); }
        }

        public IForgeTypeId RelativeRoughness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:relativeRoughness-1.0.0"); }
        }

        public IForgeTypeId RenderPlantHeight
        {
            // Within the RenderPlant group, Height and TrimHeight carry 1.0.1 while Name carries
            // 1.0.0. Sharing a name prefix does not imply sharing a version.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:renderPlantHeight-1.0.1"); }
        }

        public IForgeTypeId RenderPlantName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:renderPlantName-1.0.0"); }
        }

        public IForgeTypeId RenderPlantTrimHeight
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:renderPlantTrimHeight-1.0.1"); }
        }

        public IForgeTypeId RenderRpcFilename
        {
            // Filename is one word here, so the literal is renderRpcFilename with a lowercase "n".
            // Writing renderRpcFileName would produce a distinct string.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:renderRpcFilename-1.0.1"); }
        }

        public IForgeTypeId RenderRpcProperties
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:renderRpcProperties-1.0.1"); }
        }

        public IForgeTypeId RepeatingDetailElement
        {
            // RepeatingDetailElement is the only RepeatingDetail entry at 2.0.0. Inside, Layout,
            // Number and Rotation are at 1.0.0, and Spacing is at 1.0.1.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailElement-2.0.0"); }
        }

        public IForgeTypeId RepeatingDetailInside
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailInside-1.0.0"); }
        }

        public IForgeTypeId RepeatingDetailLayout
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailLayout-1.0.0"); }
        }

        public IForgeTypeId RepeatingDetailNumber
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailNumber-1.0.0"); }
        }

        public IForgeTypeId RepeatingDetailRotation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailRotation-1.0.0"); }
        }

        public IForgeTypeId RepeatingDetailSpacing
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailSpacing-1.0.1"); }
        }

        public IForgeTypeId RevealProfileParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revealProfileParam-2.0.0"); }
        }

        public IForgeTypeId RevisionCloudRevision
        {
            // RevisionCloudRevision carries 2.0.0, while the five RevisionCloudRevision entries
            // with longer names (Date, Description, IssuedBy, IssuedTo, Num) all carry 1.0.0.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevision-2.0.0"); }
        }

        public IForgeTypeId RevisionCloudRevisionDate
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionDate-1.0.0"); }
        }

        public IForgeTypeId RevisionCloudRevisionDescription
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionDescription-1.0.0"); }
        }

        public IForgeTypeId RevisionCloudRevisionIssuedBy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionIssuedBy-1.0.0"); }
        }

        public IForgeTypeId RevisionCloudRevisionIssuedTo
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionIssuedTo-1.0.0"); }
        }

        /// <summary>
        /// RevisionCloudRevisionNum keeps the short Num in its literal, revisionCloudRevisionNum.
        /// The string contains no expanded form of the word.
        /// </summary>
        public IForgeTypeId RevisionCloudRevisionNum
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionNum-1.0.0"); }
        }

        /// <summary>
        /// RevolutionEndAngle comes before RevolutionStartAngle only because "E" sorts before "S".
        /// The order carries no meaning beyond the alphabet.
        /// </summary>
        public IForgeTypeId RevolutionEndAngle
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revolutionEndAngle-1.0.0"); }
        }

        public IForgeTypeId RevolutionStartAngle
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:revolutionStartAngle-1.0.0"); }
        }

        /// <summary>
        /// The three Rgb entries appear as B, G, R because that is their alphabetical order, not
        /// the usual channel order. Each one maps to its own literal, rgbBParam, rgbGParam and
        /// rgbRParam.
        /// </summary>
        public IForgeTypeId RgbBParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rgbBParam-1.0.0"); }
        }

        public IForgeTypeId RgbGParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rgbGParam-1.0.0"); }
        }

        public IForgeTypeId RgbRParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:rgbRParam-1.0.0"); }
        }

        public IForgeTypeId RoofAttrDefaultThicknessParam
        {
            // Both roof thickness entries, default and actual, carry 1.0.1. They are separate
            // identifiers whose names differ only by the word Default.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofAttrDefaultThicknessParam-1.0.1"); }
        }

        public IForgeTypeId RoofAttrThicknessParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofAttrThicknessParam-1.0.1"); }
        }

        public IForgeTypeId RoofBaseLevelParam
        {
            // Among the roof entries, the three whose names end in LevelParam (base, constraint
            // and upto) carry 2.0.0. The offset entries carry 1.0.1.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofBaseLevelParam-2.0.0"); }
        }

        public IForgeTypeId RoofConstraintLevelParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofConstraintLevelParam-2.0.0"); }
        }

        public IForgeTypeId RoofConstraintOffsetParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofConstraintOffsetParam-1.0.1"); }
        }

        public IForgeTypeId RoofCurveHeightAtWall
        {
            // RoofCurveHeightAtWall and RoofCurveHeightOffset share 1.0.1, but
            // RoofCurveIsSlopeDefining below carries 1.0.0. The version can change from one line
            // to the next even inside one name group.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofCurveHeightAtWall-1.0.1"); }
        }

        public IForgeTypeId RoofCurveHeightOffset
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofCurveHeightOffset-1.0.1"); }
        }

        public IForgeTypeId RoofCurveIsSlopeDefining
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofCurveIsSlopeDefining-1.0.0"); }
        }

        public IForgeTypeId RoofEaveCutParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofEaveCutParam-1.0.0"); }
        }

        public IForgeTypeId RoofFacesLocation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofFacesLocation-2.0.0"); }
        }

        public IForgeTypeId RoofLevelOffsetParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofLevelOffsetParam-1.0.1"); }
        }

        public IForgeTypeId RoofRafterOrTrussParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofRafterOrTrussParam-1.0.0"); }
        }

        /// <summary>
        /// RoofSlope has no Param suffix, unlike most roof entries around it. Its literal is
        /// roofSlope, so the suffix must not be added when matching on the string.
        /// </summary>
        public IForgeTypeId RoofSlope
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofSlope-1.0.0"); }
        }

        public IForgeTypeId RoofStructureIdParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofStructureIdParam-1.0.0"); }
        }

        /// <summary>
        /// RoofUptoLevelOffsetParam precedes RoofUptoLevelParam because, right after "Level", "O"
        /// sorts before "P". Upto is written with a lowercase "t", and the literal keeps it as
        /// roofUptoLevelOffsetParam.
        /// </summary>
        public IForgeTypeId RoofUptoLevelOffsetParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofUptoLevelOffsetParam-1.0.1"); }
        }

        public IForgeTypeId RoofUptoLevelParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roofUptoLevelParam-2.0.0"); }
        }

        /// <summary>
        /// The Room entries mix names with and without a Param suffix, and the suffix is part of
        /// the literal. For example, roomActualExhaustAirflowParam has it and roomArea does not, so
        /// it cannot be added or dropped on only one side.
        /// </summary>
        public IForgeTypeId RoomActualExhaustAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualExhaustAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomActualLightingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualLightingLoadParam-1.0.1"); }
        }

        public IForgeTypeId RoomActualLightingLoadPerAreaParam
        {
            // PerArea variants are separate identifiers from their totals.
            // RoomActualLightingLoadParam is at 1.0.1, while RoomActualLightingLoadPerAreaParam is
            // at 1.0.0.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualLightingLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomActualPowerLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualPowerLoadParam-1.0.1"); }
        }

        public IForgeTypeId RoomActualPowerLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualPowerLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomActualReturnAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualReturnAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomActualSupplyAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualSupplyAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomAirChangesPerHourParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomAirChangesPerHourParam-1.0.0"); }
        }

        /// <summary>
        /// RoomArea sorts before RoomAreaPerPersonParam because a name that is a prefix of another
        /// comes first. Its literal ends in 1.0.1, while the PerPerson one ends in 1.0.0.
        /// </summary>
        public IForgeTypeId RoomArea
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomArea-1.0.1"); }
        }

        public IForgeTypeId RoomAreaPerPersonParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomAreaPerPersonParam-1.0.0"); }
        }

        public IForgeTypeId RoomBaseHeatLoadOnParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBaseHeatLoadOnParam-1.0.0"); }
        }

        public IForgeTypeId RoomBaseLightingLoadOnParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBaseLightingLoadOnParam-1.0.0"); }
        }

        public IForgeTypeId RoomBasePowerLoadOnParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBasePowerLoadOnParam-1.0.0"); }
        }

        public IForgeTypeId RoomBaseReturnAirflowOnParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBaseReturnAirflowOnParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculatedCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedCoolingLoadParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculatedCoolingLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedCoolingLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculatedHeatingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedHeatingLoadParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculatedHeatingLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedHeatingLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculatedSupplyAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedSupplyAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculatedSupplyAirflowPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedSupplyAirflowPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomCalculationPoint
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculationPoint-1.0.0"); }
        }

        public IForgeTypeId RoomComputationHeight
        {
            // RoomComputationHeight carries 1.0.1 and RoomComputationMethod carries 1.0.0, even
            // though the two sit side by side with the same prefix.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomComputationHeight-1.0.1"); }
        }

        public IForgeTypeId RoomComputationMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomComputationMethod-1.0.0"); }
        }

        public IForgeTypeId RoomConditionTypeParam
        {
            // RoomConditionTypeParam is one of three entries in this part at 4.0.0. A caller that
            // looks it up by full string must use the major version 4.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomConditionTypeParam-4.0.0"); }
        }

        public IForgeTypeId RoomConstructionSetParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomConstructionSetParam-1.0.0"); }
        }

        public IForgeTypeId RoomDepartment
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDepartment-1.0.0"); }
        }

        public IForgeTypeId RoomDesignCoolingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignCoolingLoadParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignExhaustAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignExhaustAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignHeatingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignHeatingLoadParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignLightingLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignLightingLoadParam-1.0.1"); }
        }

        public IForgeTypeId RoomDesignLightingLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignLightingLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignMechanicalLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignMechanicalLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignOtherLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignOtherLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignPowerLoadParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignPowerLoadParam-1.0.1"); }
        }

        public IForgeTypeId RoomDesignPowerLoadPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignPowerLoadPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignReturnAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignReturnAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomDesignSupplyAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignSupplyAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomEditElectricalLoadsParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomEditElectricalLoadsParam-1.0.0"); }
        }

        public IForgeTypeId RoomEditPeopleLoadsParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomEditPeopleLoadsParam-1.0.0"); }
        }

        public IForgeTypeId RoomFinishBase
        {
            // The four RoomFinish entries (Base, Ceiling, Floor, Wall) all carry 1.0.0 and differ
            // only in their last word. Each getter still builds its own wrapper.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishBase-1.0.0"); }
        }

        public IForgeTypeId RoomFinishCeiling
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishCeiling-1.0.0"); }
        }

        public IForgeTypeId RoomFinishFloor
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishFloor-1.0.0"); }
        }

        public IForgeTypeId RoomFinishWall
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishWall-1.0.0"); }
        }

        public IForgeTypeId RoomHeight
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomHeight-1.0.1"); }
        }

        public IForgeTypeId RoomLevelId
        {
            // RoomLevelId is at 2.0.0 while RoomLightingLoadUnitsParam after it is at 1.0.0. The
            // Id suffix is kept in the literal as roomLevelId.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomLevelId-2.0.0"); }
        }

        public IForgeTypeId RoomLightingLoadUnitsParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomLightingLoadUnitsParam-1.0.0"); }
        }

        public IForgeTypeId RoomLowerOffset
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomLowerOffset-1.0.1"); }
        }

        public IForgeTypeId RoomName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomName-1.0.0"); }
        }

        public IForgeTypeId RoomNumber
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomNumber-1.0.0"); }
        }

        public IForgeTypeId RoomNumberOfPeopleParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomNumberOfPeopleParam-1.0.0"); }
        }

        public IForgeTypeId RoomOccupancy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOccupancy-1.0.0"); }
        }

        public IForgeTypeId RoomOccupancyUnitParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOccupancyUnitParam-1.0.0"); }
        }

        public IForgeTypeId RoomOutdoorAirflowParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirflowParam-1.0.0"); }
        }

        public IForgeTypeId RoomOutdoorAirflowStandardParam
        {
            // RoomOutdoorAirflowStandardParam sorts before RoomOutdoorAirInfoParam under
            // case-insensitive comparison, because "f" in Airflow comes before "I" in AirInfo. A
            // case-sensitive ordinal sort would reverse the two, since 'I' is 73 and 'f' is 102.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirflowStandardParam-4.0.0"); }
        }

        public IForgeTypeId RoomOutdoorAirInfoParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirInfoParam-1.0.0"); }
        }

        public IForgeTypeId RoomOutdoorAirPerAreaParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirPerAreaParam-1.0.0"); }
        }

        public IForgeTypeId RoomOutdoorAirPerPersonParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirPerPersonParam-1.0.0"); }
        }

        public IForgeTypeId RoomPeopleLatentHeatGainPerPersonParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPeopleLatentHeatGainPerPersonParam-1.0.0"); }
        }

        public IForgeTypeId RoomPeopleSensibleHeatGainPerPersonParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPeopleSensibleHeatGainPerPersonParam-1.0.0"); }
        }

        public IForgeTypeId RoomPeopleTotalHeatGainPerPersonParam
        {
            // The three RoomPeople heat gain entries (Latent, Sensible, Total) differ only in that
            // one word. They are ordered L, S, T by alphabet.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPeopleTotalHeatGainPerPersonParam-1.0.0"); }
        }

        public IForgeTypeId RoomPerimeter
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPerimeter-1.0.1"); }
        }

        public IForgeTypeId RoomPhase
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPhase-2.0.0"); }
        }

        /// <summary>
        /// RoomPhase and RoomPhaseId are distinct identifiers, roomPhase and roomPhaseId, both at
        /// 2.0.0. Choosing one for the other changes which parameter is requested.
        /// </summary>
        public IForgeTypeId RoomPhaseId
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPhaseId-2.0.0"); }
        }

        public IForgeTypeId RoomPlenumLightingParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPlenumLightingParam-1.0.0"); }
        }

        public IForgeTypeId RoomPowerLoadUnitsParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPowerLoadUnitsParam-1.0.0"); }
        }

        public IForgeTypeId RoomSpaceTypeParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomSpaceTypeParam-1.0.0"); }
        }

        public IForgeTypeId RoomTagOrientationParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomTagOrientationParam-1.0.0"); }
        }

        public IForgeTypeId RoomUpperLevel
        {
            // RoomUpperLevel is the last entry in this part and carries 2.0.0. Any name sorting
            // after it belongs outside the range this part covers.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:roomUpperLevel-2.0.0"); }
        }
    }
}
