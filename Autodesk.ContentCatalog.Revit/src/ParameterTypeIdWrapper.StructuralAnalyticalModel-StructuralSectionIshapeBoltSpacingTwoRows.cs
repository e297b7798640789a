/*
 * Supplies Revit parameter type identifiers as read-only properties, each wrapping one constant
 * string in a ForgeTypeIdWrapper. Every string has the form autodesk.revit.parameter:, then the
 * property name with its first letter lowercased, then a hyphen and a three-part version suffix
 * such as 1.0.0 or 4.0.0. No fields are declared, so the properties share no state and can be read
 * in any order. The suffix varies from entry to entry, so the string literal, not the property
 * name, decides which identifier a caller receives.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper :IParameterTypeId
    {
        /// <summary>
        /// The =&gt; body runs on every read, so each access constructs a fresh ForgeTypeIdWrapper.
        /// Reading StructuralAnalyticalModel twice yields two distinct objects, and comparing them
        /// by reference gives false. Callers that need one shared instance have to keep the result
        /// themselves. For this entry, the name part is structuralAnalyticalModel and the suffix is
        /// 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalModel-1.0.0");
        /// <summary>
        /// This is the first entry whose suffix is not 1.0.0: it and the three member-plane entries
        /// below carry 2.0.0. The compiler does not check the text inside the literal, so a wrong
        /// suffix or a misspelt name still builds and only changes the string handed to the
        /// wrapper.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalProjectFloorPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectFloorPlane-2.0.0");
        public IForgeTypeId StructuralAnalyticalProjectMemberPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectMemberPlane-2.0.0");
        /// <summary>
        /// ColumnBottom and ColumnTop come after MemberPlane because a longer name that starts with
        /// a shorter one sorts after it.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalProjectMemberPlaneColumnBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectMemberPlaneColumnBottom-2.0.0");
        public IForgeTypeId StructuralAnalyticalProjectMemberPlaneColumnTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectMemberPlaneColumnTop-2.0.0");
        /// <summary>
        /// The suffix here is 1.0.1, against 1.0.0 on Tessellate just below, so neighbouring
        /// entries cannot be copied without checking the suffix. TessDeviation comes before
        /// Tessellate because the list is in ordinal order, where uppercase D sorts before
        /// lowercase e.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalTessDeviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalTessDeviation-1.0.1");
        public IForgeTypeId StructuralAnalyticalTessellate => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalTessellate-1.0.0");
        /// <summary>
        /// This entry carries 4.0.0, the highest suffix in this list, which it shares with the
        /// floor analyzes-as, bottom-release type and end-release type entries. It comes after
        /// AnalyticalTessellate because the two names first differ after Analy, and t sorts before
        /// z.
        /// </summary>
        public IForgeTypeId StructuralAnalyzesAs => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyzesAs-4.0.0");
        /// <summary>
        /// AssetParam sits between AnalyzesAs and the attachment entries because An, As and At sort
        /// in that order.
        /// </summary>
        public IForgeTypeId StructuralAssetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAssetParam-1.0.0");
        public IForgeTypeId StructuralAttachmentBaseDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseDistance-1.0.1");
        public IForgeTypeId StructuralAttachmentBaseRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseRatio-1.0.0");
        /// <summary>
        /// The lowercase e in Referencedend appears the same way in the property name and in the
        /// literal. Renaming only the property would leave the identifier string unchanged, while
        /// editing only the literal would change what callers get without any compile error.
        /// </summary>
        public IForgeTypeId StructuralAttachmentBaseReferencedend => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseReferencedend-1.0.0");
        public IForgeTypeId StructuralAttachmentBaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseType-1.0.0");
        /// <summary>
        /// Both level-reference entries, this one and its start counterpart, use 2.0.0, while the
        /// other end and start attachment entries use 1.0.x suffixes.
        /// </summary>
        public IForgeTypeId StructuralAttachmentEndLevelReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndLevelReference-2.0.0");
        public IForgeTypeId StructuralAttachmentEndRefelementEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndRefelementEnd-1.0.0");
        public IForgeTypeId StructuralAttachmentEndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndType-1.0.0");
        public IForgeTypeId StructuralAttachmentEndValueDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndValueDistance-1.0.1");
        /// <summary>
        /// The three adjacent value entries carry three different suffixes: Distance 1.0.1,
        /// Elevation 1.0.2 and Ratio 1.0.0. The start group below repeats exactly this pattern.
        /// </summary>
        public IForgeTypeId StructuralAttachmentEndValueElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndValueElevation-1.0.2");
        public IForgeTypeId StructuralAttachmentEndValueRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndValueRatio-1.0.0");
        public IForgeTypeId StructuralAttachmentStartLevelReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartLevelReference-2.0.0");
        public IForgeTypeId StructuralAttachmentStartRefelementEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartRefelementEnd-1.0.0");
        public IForgeTypeId StructuralAttachmentStartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartType-1.0.0");
        public IForgeTypeId StructuralAttachmentStartValueDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartValueDistance-1.0.1");
        public IForgeTypeId StructuralAttachmentStartValueElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartValueElevation-1.0.2");
        public IForgeTypeId StructuralAttachmentStartValueRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartValueRatio-1.0.0");
        /// <summary>
        /// The top group matches the base group above in both names and suffixes: Distance is at
        /// 1.0.1 and the other three are at 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralAttachmentTopDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopDistance-1.0.1");
        public IForgeTypeId StructuralAttachmentTopRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopRatio-1.0.0");
        public IForgeTypeId StructuralAttachmentTopReferencedend => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopReferencedend-1.0.0");
        public IForgeTypeId StructuralAttachmentTopType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopType-1.0.0");
        public IForgeTypeId StructuralBeamCutbackForColumn => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamCutbackForColumn-1.0.0");
        /// <summary>
        /// Digits sort before letters in ordinal order, so End0Elevation and End1Elevation come
        /// ahead of EndAttachmentDistance. Both elevation entries use 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralBeamEnd0Elevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEnd0Elevation-1.0.1");
        public IForgeTypeId StructuralBeamEnd1Elevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEnd1Elevation-1.0.1");
        public IForgeTypeId StructuralBeamEndAttachmentDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndAttachmentDistance-1.0.1");
        public IForgeTypeId StructuralBeamEndAttachmentRefcolumnEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndAttachmentRefcolumnEnd-1.0.0");
        public IForgeTypeId StructuralBeamEndAttachmentType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndAttachmentType-1.0.0");
        public IForgeTypeId StructuralBeamEndSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndSupport-1.0.0");
        public IForgeTypeId StructuralBeamOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamOrientation-1.0.0");
        /// <summary>
        /// The start attachment entries repeat the end attachment entries above with the same
        /// suffixes: Distance at 1.0.1 and the rest at 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralBeamStartAttachmentDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartAttachmentDistance-1.0.1");
        public IForgeTypeId StructuralBeamStartAttachmentRefcolumnEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartAttachmentRefcolumnEnd-1.0.0");
        public IForgeTypeId StructuralBeamStartAttachmentType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartAttachmentType-1.0.0");
        public IForgeTypeId StructuralBeamStartSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartSupport-1.0.0");
        public IForgeTypeId StructuralBendDirAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBendDirAngle-1.0.0");
        /// <summary>
        /// The six bottom release components, Fx through Mz, all use 1.0.0, while the release type
        /// entry after them uses 4.0.0. The end release group further down has the same layout.
        /// </summary>
        public IForgeTypeId StructuralBottomReleaseFx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseFx-1.0.0");
        public IForgeTypeId StructuralBottomReleaseFy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseFy-1.0.0");
        public IForgeTypeId StructuralBottomReleaseFz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseFz-1.0.0");
        public IForgeTypeId StructuralBottomReleaseMx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseMx-1.0.0");
        public IForgeTypeId StructuralBottomReleaseMy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseMy-1.0.0");
        public IForgeTypeId StructuralBottomReleaseMz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseMz-1.0.0");
        public IForgeTypeId StructuralBottomReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseType-4.0.0");
        /// <summary>
        /// This entry uses 2.0.0, and sits between a 4.0.0 entry above and a 1.0.0 entry below.
        /// </summary>
        public IForgeTypeId StructuralBraceRepresentation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBraceRepresentation-2.0.0");
        public IForgeTypeId StructuralCamber => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralCamber-1.0.0");
        /// <summary>
        /// Within the connection group, only ApprovalStatus carries 2.0.0; the other eight
        /// connection entries use 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralConnectionApprovalStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionApprovalStatus-2.0.0");
        public IForgeTypeId StructuralConnectionCodeCheckingStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionCodeCheckingStatus-1.0.0");
        public IForgeTypeId StructuralConnectionEditRangesOfApplicability => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionEditRangesOfApplicability-1.0.0");
        public IForgeTypeId StructuralConnectionEditType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionEditType-1.0.0");
        public IForgeTypeId StructuralConnectionInputElements => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionInputElements-1.0.0");
        public IForgeTypeId StructuralConnectionModifyConnectionParameters => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionModifyConnectionParameters-1.0.0");
        public IForgeTypeId StructuralConnectionNobleStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionNobleStatus-1.0.0");
        public IForgeTypeId StructuralConnectionOverrideType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionOverrideType-1.0.0");
        public IForgeTypeId StructuralConnectionSymbol => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionSymbol-1.0.0");
        /// <summary>
        /// CopingDistance, at 1.0.1, follows ConnectionSymbol because Con sorts before Cop. The
        /// three display-in-hidden-views entries after it are at 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralCopingDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralCopingDistance-1.0.1");
        public IForgeTypeId StructuralDisplayInHiddenViews => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralDisplayInHiddenViews-1.0.0");
        public IForgeTypeId StructuralDisplayInHiddenViewsColumn => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralDisplayInHiddenViewsColumn-1.0.0");
        public IForgeTypeId StructuralDisplayInHiddenViewsFraming => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralDisplayInHiddenViewsFraming-1.0.0");
        /// <summary>
        /// All six elevation-at entries use 1.0.1. A name that extends another with the same prefix
        /// sorts after it, which is why the Core and Survey variants follow the plain bottom and
        /// top names.
        /// </summary>
        public IForgeTypeId StructuralElevationAtBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtBottom-1.0.1");
        public IForgeTypeId StructuralElevationAtBottomCore => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtBottomCore-1.0.1");
        public IForgeTypeId StructuralElevationAtBottomSurvey => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtBottomSurvey-1.0.1");
        public IForgeTypeId StructuralElevationAtTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtTop-1.0.1");
        public IForgeTypeId StructuralElevationAtTopCore => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtTopCore-1.0.1");
        public IForgeTypeId StructuralElevationAtTopSurvey => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtTopSurvey-1.0.1");
        public IForgeTypeId StructuralEndReleaseFx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseFx-1.0.0");
        public IForgeTypeId StructuralEndReleaseFy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseFy-1.0.0");
        public IForgeTypeId StructuralEndReleaseFz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseFz-1.0.0");
        public IForgeTypeId StructuralEndReleaseMx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseMx-1.0.0");
        public IForgeTypeId StructuralEndReleaseMy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseMy-1.0.0");
        public IForgeTypeId StructuralEndReleaseMz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseMz-1.0.0");
        public IForgeTypeId StructuralEndReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseType-4.0.0");
        public IForgeTypeId StructuralFamilyCodeName => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFamilyCodeName-1.0.0");
        public IForgeTypeId StructuralFamilyNameKey => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFamilyNameKey-1.0.0");
        /// <summary>
        /// This entry shares the 4.0.0 suffix with the other analyzes-as entry near the top of the
        /// list.
        /// </summary>
        public IForgeTypeId StructuralFloorAnalyzesAs => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFloorAnalyzesAs-4.0.0");
        /// <summary>
        /// FloorCoreThickness uses 1.0.1, even though FloorAnalyzesAs directly above it is at
        /// 4.0.0.
        /// </summary>
        public IForgeTypeId StructuralFloorCoreThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFloorCoreThickness-1.0.1");
        public IForgeTypeId StructuralFoundationLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFoundationLength-1.0.1");
        /// <summary>
        /// Thickness is at 1.0.2 while the neighbouring Length and Width entries are at 1.0.1. The
        /// next entry, FrameCutLength, is also at 1.0.2.
        /// </summary>
        public IForgeTypeId StructuralFoundationThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFoundationThickness-1.0.2");
        public IForgeTypeId StructuralFoundationWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFoundationWidth-1.0.1");
        public IForgeTypeId StructuralFrameCutLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFrameCutLength-1.0.2");
        /// <summary>
        /// MaterialParam is the only entry here with suffix 3.0.0; MaterialType below it stays at
        /// 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralMaterialParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralMaterialParam-3.0.0");
        public IForgeTypeId StructuralMaterialType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralMaterialType-1.0.0");
        public IForgeTypeId StructuralMemberForces => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralMemberForces-1.0.0");
        public IForgeTypeId StructuralNumberOfStuds => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralNumberOfStuds-1.0.0");
        /// <summary>
        /// ReferenceLevelElevation is at 1.0.1, while NumberOfStuds and MemberForces above it are
        /// at 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralReferenceLevelElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralReferenceLevelElevation-1.0.1");
        /// <summary>
        /// SectionArea and the two bottom-cut entries use 1.0.0, while the two cantilever entries
        /// use 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionArea-1.0.0");
        public IForgeTypeId StructuralSectionBottomCutHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionBottomCutHeight-1.0.0");
        public IForgeTypeId StructuralSectionBottomCutWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionBottomCutWidth-1.0.0");
        public IForgeTypeId StructuralSectionCantileverHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCantileverHeight-1.0.1");
        public IForgeTypeId StructuralSectionCantileverLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCantileverLength-1.0.1");
        /// <summary>
        /// In the common section group, CentroidHoriz, CentroidVertical, Diameter, Height and Width
        /// use 1.0.1, and every other common entry uses 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralSectionCommonAlpha => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonAlpha-1.0.0");
        public IForgeTypeId StructuralSectionCommonCentroidHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonCentroidHoriz-1.0.1");
        public IForgeTypeId StructuralSectionCommonCentroidVertical => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonCentroidVertical-1.0.1");
        public IForgeTypeId StructuralSectionCommonDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonDiameter-1.0.1");
        public IForgeTypeId StructuralSectionCommonElasticModulusStrongAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonElasticModulusStrongAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonElasticModulusWeakAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonElasticModulusWeakAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonHeight-1.0.1");
        public IForgeTypeId StructuralSectionCommonMomentOfInertiaStrongAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonMomentOfInertiaStrongAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonMomentOfInertiaWeakAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonMomentOfInertiaWeakAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonNominalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonNominalWeight-1.0.0");
        public IForgeTypeId StructuralSectionCommonPerimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonPerimeter-1.0.0");
        public IForgeTypeId StructuralSectionCommonPlasticModulusStrongAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonPlasticModulusStrongAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonPlasticModulusWeakAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonPlasticModulusWeakAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonShearAreaStrongAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonShearAreaStrongAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonShearAreaWeakAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonShearAreaWeakAxis-1.0.0");
        public IForgeTypeId StructuralSectionCommonTorsionalModulus => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonTorsionalModulus-1.0.0");
        public IForgeTypeId StructuralSectionCommonTorsionalMomentOfInertia => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonTorsionalMomentOfInertia-1.0.0");
        public IForgeTypeId StructuralSectionCommonWarpingConstant => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonWarpingConstant-1.0.0");
        public IForgeTypeId StructuralSectionCommonWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonWidth-1.0.1");
        /// <summary>
        /// Cprofile follows the Common entries because o sorts before p. This entry and both Hss
        /// fillet entries use 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionCprofileFoldLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCprofileFoldLength-1.0.1");
        public IForgeTypeId StructuralSectionHssInnerfillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionHssInnerfillet-1.0.1");
        public IForgeTypeId StructuralSectionHssOuterfillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionHssOuterfillet-1.0.1");
        /// <summary>
        /// The four Ishape bolt entries all use 1.0.0. BoltSpacing comes first among the spacing
        /// names because a string that is a prefix of another sorts ahead of it.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeBoltDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltDiameter-1.0.0");
        public IForgeTypeId StructuralSectionIshapeBoltSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacing-1.0.0");
        public IForgeTypeId StructuralSectionIshapeBoltSpacingBetweenRows => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacingBetweenRows-1.0.0");
        /// <summary>
        /// A new identifier goes at its ordinal position in this list and uses the same one-line
        /// form. It is a property returning a new ForgeTypeIdWrapper over the shared prefix, the
        /// name with its first letter lowercased, and the exact suffix.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeBoltSpacingTwoRows => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacingTwoRows-1.0.0");
    }
}
