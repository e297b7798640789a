/*
 * Exposes a long run of read-only properties, in name order, each handing callers a parameter type
 * identifier as an RCommon.IForgeTypeId by wrapping one fixed text identifier in a new
 * ForgeTypeIdWrapper. Every getter takes the same path: a string literal made of a prefix, a
 * colon, a camel-case name, a dash and a three-part version goes into the wrapper constructor, and
 * that wrapper is returned. The class holds no fields here, so the getters share no state, need no
 * call order and pass the same literal on every read. Each read builds a fresh object, so two
 * reads of one property never return the same reference.
 */
using Autodesk.Revit.DB;
using RCommon = Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper: RCommon.IParameterTypeId
    {
        /// <summary>
        /// The property name maps to its literal in a fixed way. FamilyContentPartType lowers its
        /// first letter to familyContentPartType, follows the autodesk.revit.parameter: prefix and
        /// gets the -1.0.0 suffix, which gives
        /// autodesk.revit.parameter:familyContentPartType-1.0.0. The properties below follow the
        /// same mapping, so a new entry can be written from its name and its version alone.
        /// </summary>
        public RCommon.IForgeTypeId FamilyContentPartType
        {
            // Only a getter is declared, so the property cannot be assigned. Its value depends on
            // nothing but the literal inside, not on any instance data.
            get
            {
                // The literal is the wrapper's only input, so the version suffix is part of the
                // identifier text. Changing it, even from -1.0.0 to -1.0.1, makes this property
                // produce a different identifier.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyContentPartType-1.0.0");
            }
        }

        /// <summary>
        /// The return type is the interface RCommon.IForgeTypeId, reached through the namespace
        /// alias at the top. Callers therefore see only that interface and need not refer to
        /// ForgeTypeIdWrapper.
        /// </summary>
        public RCommon.IForgeTypeId FamilyCurveAttachmentProportion
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveAttachmentProportion-1.0.0");
            }
        }

        /// <summary>
        /// This is the first of five properties sharing the familyCurveGstyle stem, all carrying
        /// -2.0.0. They differ only in their trailing words: For2010Mass, PlusInvisible,
        /// PlusInvisibleMinusAnalytical, PlusInvisiblePlusStickSym and
        /// PlusInvisiblePlusStickSymMinusAnalytical.
        /// </summary>
        public RCommon.IForgeTypeId FamilyCurveGstyleFor2010Mass
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstyleFor2010Mass-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyCurveGstylePlusInvisible
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisible-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyCurveGstylePlusInvisibleMinusAnalytical
        {
            get
            {
                // This text equals the PlusInvisible literal plus a MinusAnalytical tail. The two
                // strings are therefore distinct, so the two properties never pass the wrapper
                // equal text.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisibleMinusAnalytical-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyCurveGstylePlusInvisiblePlusStickSym
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisiblePlusStickSym-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyCurveGstylePlusInvisiblePlusStickSymMinusAnalytical
        {
            get
            {
                // This is the longest stem in the group. It is written as one literal rather than
                // assembled from the shorter PlusInvisible and PlusStickSym pieces, so editing a
                // neighbouring entry cannot change it.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisiblePlusStickSymMinusAnalytical-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyElectricalMaintainAnnotationOrientation
        {
            get
            {
                // Like most entries here, this one ends in -1.0.0. That default is not universal,
                // so the suffix must be copied as written and not inferred from neighbouring
                // entries.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyElectricalMaintainAnnotationOrientation-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyElemSubcategory
        {
            get
            {
                // Ends in -2.0.0 while the entries on either side end in -1.0.x. Each property's
                // version is independent of its position in the list.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyElemSubcategory-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyEnableCuttingInViews
        {
            get
            {
                // Carries a patch digit of 1 (-1.0.1), unlike the -1.0.0 on FamilyExportAsGeometry
                // just below. Every suffix in this class has a minor part of 0 and a patch part of
                // 0 or 1, so the patch digit is the easiest part to mistype.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyEnableCuttingInViews-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyExportAsGeometry
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyExportAsGeometry-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyFreeinstDefaultElevation
        {
            get
            {
                // The height, width, thickness, length, offset, inset and elevation entries in the
                // Family run, including this one, all end in -1.0.1.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyFreeinstDefaultElevation-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyHeightParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyHeightParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyHostingBehavior
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyHostingBehavior-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyIsElevationMarkBody
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyIsElevationMarkBody-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyIsParametric
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyIsParametric-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyKeepTextReadable
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyKeepTextReadable-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyKeyExtParam
        {
            get
            {
                // Ends in -2.0.0, as do FamilyElemSubcategory, FamilyLevelParam and
                // FamilyTopLevelParam. Those are the only -2.0.0 entries in the Family run apart
                // from the five Gstyle ones.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyKeyExtParam-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyKeywordProtected
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyKeywordProtected-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyLevelParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyLevelParam-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyLineLengthParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyLineLengthParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyNamePseudoParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyNamePseudoParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyNestingBehavior
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyNestingBehavior-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyRenderingType
        {
            get
            {
                // Major version 4. Across this class the majors 1, 2, 3, 4 and 5 all occur, so no
                // single version can be assumed for a new entry.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRenderingType-4.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyRfaPathPseudoParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRfaPathPseudoParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyRotateTextWithComponent
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRotateTextWithComponent-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyRotateWithComponent
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRotateWithComponent-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyRoughHeightParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRoughHeightParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyRoughWidthParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRoughWidthParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyRoundconnectorDimensiontype
        {
            get
            {
                // The name keeps its run-together words (Roundconnector, Dimensiontype) in the
                // literal exactly as in the property. Only the first letter differs in case.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRoundconnectorDimensiontype-5.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilySelfOrienting
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familySelfOrienting-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyShared
        {
            get
            {
                // The patch digit is 1 even though the name carries no size wording. A name alone
                // does not tell which suffix an entry has.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyShared-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyStructFootingUseCapTop
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyStructFootingUseCapTop-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyStructMaterialType
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyStructMaterialType-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilySymbolicRep
        {
            get
            {
                // Major version 5, shared in this class with FamilyRoundconnectorDimensiontype and
                // FamProfileUsage.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familySymbolicRep-5.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyThicknessParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyThicknessParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyTopLevelOffsetParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyTopLevelOffsetParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyTopLevelParam
        {
            get
            {
                // Pairs with FamilyTopLevelOffsetParam just above: this one ends in -2.0.0 and
                // that one in -1.0.1. The shared familyTopLevel stem does not imply a shared
                // version.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyTopLevelParam-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyUsagePseudoParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyUsagePseudoParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyUsePrecutShape
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyUsePrecutShape-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyUsingMultiple
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyUsingMultiple-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyWidthParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWidthParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyWindowInsetParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWindowInsetParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FamilyWorkPlaneBased
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWorkPlaneBased-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamilyWpbDefaultElevation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWpbDefaultElevation-1.0.1");
            }
        }

        /// <summary>
        /// Sorts after every Family entry because, compared letter by letter, famp comes after
        /// fami. Keeping that comparison in mind places new Fam or Family entries in the right
        /// spot.
        /// </summary>
        public RCommon.IForgeTypeId FamProfileDefinition
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:famProfileDefinition-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FamProfileUsage
        {
            get
            {
                // Shares the famProfile stem with FamProfileDefinition, yet carries -5.0.0 where
                // that one carries -1.0.0.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:famProfileUsage-5.0.0");
            }
        }

        public RCommon.IForgeTypeId FasciaDepthParam
        {
            get
            {
                // The three fascia entries each have a different major: Depth ends in -1.0.1,
                // Material in -3.0.0 and Profile in -2.0.0.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fasciaDepthParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FasciaMaterialParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fasciaMaterialParam-3.0.0");
            }
        }

        public RCommon.IForgeTypeId FasciaProfileParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fasciaProfileParam-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxAssetType
        {
            get
            {
                // FbxAssetType comes before the FbxLight entries because Asset sorts before Light.
                // It is the only Fbx property outside the light group.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxAssetType-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightAtADistance
        {
            get
            {
                // This starts the largest run with one stem. Most FbxLight literals end in -1.0.0;
                // the distance, emit-size and source-size entries end in -1.0.1.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightAtADistance-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightBallastLoss
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightBallastLoss-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightColorFilter
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightColorFilter-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightDimmingLightColor
        {
            get
            {
                // This is the one FbxLight entry with major version 4; every other FbxLight
                // literal starts its version with 1.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightDimmingLightColor-4.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightEfficacy
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEfficacy-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightEmitCircleDiameter
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitCircleDiameter-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightEmitLineLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitLineLength-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightEmitRectangleLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitRectangleLength-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightEmitRectangleWidth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitRectangleWidth-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightEmitShapeVisible
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitShapeVisible-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightIlluminance
        {
            get
            {
                // Ends in -1.0.0 even though neighbouring emit-size entries end in -1.0.1. The
                // suffix follows each entry, not the run it sits in.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightIlluminance-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightInitialColorCtrl
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialColorCtrl-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightInitialColorName
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialColorName-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightInitialColorTemperature
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialColorTemperature-1.0.0");
            }
        }

        /// <summary>
        /// Reading this property in a loop allocates one wrapper per pass, because the getter keeps
        /// no cached instance. Holding the returned reference in a local variable avoids the
        /// repeated allocation.
        /// </summary>
        public RCommon.IForgeTypeId FbxLightInitialIntensity
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialIntensity-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightInitialIntensityInputMethod
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialIntensityInputMethod-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLampLumenDepr
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLampLumenDepr-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLampTiltLoss
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLampTiltLoss-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLimunousFlux
        {
            get
            {
                // The literal reproduces the property name's spelling letter for letter. Altering
                // the spelling in either place alone would make the two disagree and change the
                // identifier produced.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLimunousFlux-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLimunousIntensity
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLimunousIntensity-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLossFactorCtrl
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLossFactorCtrl-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLossFactorMethod
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLossFactorMethod-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightLumenaireDirt
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLumenaireDirt-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightPhotometricFile
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometricFile-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightPhotometricFileCache
        {
            get
            {
                // Its text extends the FbxLightPhotometricFile literal with Cache. The strings
                // differ, so the two properties never produce identical input for the wrapper.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometricFileCache-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightPhotometrics
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometrics-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightPhotometricsFam
        {
            get
            {
                // Likewise, this extends FbxLightPhotometrics with a Fam tail and keeps the same
                // -1.0.0 version.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometricsFam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightSourceDiameter
        {
            get
            {
                // FbxLightSourceDiameter and FbxLightSourceLength both end in -1.0.1, matching the
                // emit-size entries above.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSourceDiameter-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightSourceLength
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSourceLength-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FbxLightSpotBeamAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSpotBeamAngle-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightSpotFieldAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSpotFieldAngle-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightSpotTiltAngle
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSpotTiltAngle-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightSurfaceLoss
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSurfaceLoss-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightTemperatureLoss
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightTemperatureLoss-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightTotalLightLoss
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightTotalLightLoss-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightVoltageLoss
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightVoltageLoss-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FbxLightWattage
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightWattage-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FilledRegionMasking
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:filledRegionMasking-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FillPatternIdParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fillPatternIdParam-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FillPatternIdParamNoNo
        {
            get
            {
                // Differs from FillPatternIdParam only by its NoNo tail, and both carry -2.0.0.
                // The tail alone keeps the two identifiers apart.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fillPatternIdParamNoNo-2.0.0");
            }
        }

        public RCommon.IForgeTypeId FireRating
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fireRating-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FixedRotation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:fixedRotation-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FlexibleInstanceFlip
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:flexibleInstanceFlip-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FloorAttrDefaultHeightParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorAttrDefaultHeightParam-1.0.1");
            }
        }

        /// <summary>
        /// The three FloorAttr entries and FloorHeightabovelevelParam all end in -1.0.1, while the
        /// FloorParam and FloorStructure entries that follow end in -1.0.0.
        /// </summary>
        public RCommon.IForgeTypeId FloorAttrDefaultThicknessParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorAttrDefaultThicknessParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FloorAttrThicknessParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorAttrThicknessParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FloorHeightabovelevelParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorHeightabovelevelParam-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FloorParamIsStructural
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorParamIsStructural-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FloorParamSpanDirection
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorParamSpanDirection-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FloorStructureIdParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:floorStructureIdParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FollowSurface
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:followSurface-1.0.0");
            }
        }

        public RCommon.IForgeTypeId ForegroundAnyPatternIdParam
        {
            get
            {
                // The three foreground entries each have a different major: AnyPattern ends in
                // -3.0.0, DraftPattern in -2.0.0 and PatternColor in -1.0.0.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:foregroundAnyPatternIdParam-3.0.0");
            }
        }

        public RCommon.IForgeTypeId ForegroundDraftPatternIdParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:foregroundDraftPatternIdParam-2.0.0");
            }
        }

        public RCommon.IForgeTypeId ForegroundPatternColorParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:foregroundPatternColorParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FramingLengthRoundoff
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:framingLengthRoundoff-1.0.1");
            }
        }

        public RCommon.IForgeTypeId FramingShapeClassification
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:framingShapeClassification-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FrictionFactor
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:frictionFactor-1.0.0");
            }
        }

        public RCommon.IForgeTypeId FunctionParam
        {
            get
            {
                // Major version 3, one of three -3.0.0 entries in this class alongside
                // FasciaMaterialParam and ForegroundAnyPatternIdParam.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:functionParam-3.0.0");
            }
        }

        public RCommon.IForgeTypeId GbxmlEditDataParam
        {
            get
            {
                // Only the first letter is lowered: the Gbxml prefix becomes gbxml, and the later
                // capitals in EditDataParam stay as they are.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:gbxmlEditDataParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GenericDepth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:genericDepth-1.0.1");
            }
        }

        public RCommon.IForgeTypeId GenericZoneName
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:genericZoneName-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GeoLocation
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:geoLocation-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GeomVisibilityParam
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:geomVisibilityParam-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptions
        {
            get
            {
                // The base name graphicDisplayOptions is also the start of the eight entries below
                // it. Each appends one word (Background, Fog, Lighting, Model, PhotoExposure,
                // Shadows, SketchyLines, SsIntensity), and all nine end in -1.0.0.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptions-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsBackground
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsBackground-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsFog
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsFog-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsLighting
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsLighting-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsModel
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsModel-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsPhotoExposure
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsPhotoExposure-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsShadows
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsShadows-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsSketchyLines
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsSketchyLines-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GraphicDisplayOptionsSsIntensity
        {
            get
            {
                // The Ss in the property becomes Ss in the literal too. Only the leading G is
                // lowered, so interior capital runs are never changed by the mapping.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsSsIntensity-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GridBankColNum
        {
            get
            {
                // The four GridBank entries split by suffix: the column and row counts end in
                // -1.0.0, and the column width and row height end in -1.0.1.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankColNum-1.0.0");
            }
        }

        public RCommon.IForgeTypeId GridBankColWidth
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankColWidth-1.0.1");
            }
        }

        public RCommon.IForgeTypeId GridBankRowHeight
        {
            get
            {
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankRowHeight-1.0.1");
            }
        }

        /// <summary>
        /// This is the last entry in name order here. A new property whose name sorts after
        /// GridBankRowNum goes below it, with a getter built the same way.
        /// </summary>
        public RCommon.IForgeTypeId GridBankRowNum
        {
            get
            {
                // As with every getter above, the result is a new wrapper around this one literal,
                // with no lookup, cache or failure path in the getter itself.
                return new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankRowNum-1.0.0");
            }
        }
    }
}
