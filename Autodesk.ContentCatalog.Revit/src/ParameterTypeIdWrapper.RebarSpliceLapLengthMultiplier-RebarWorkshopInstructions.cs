/*
 * Supplies, as one part of the partial ParameterTypeIdWrapper class that implements
 * IParameterTypeId, a run of read-only properties that each return an IForgeTypeId for one rebar
 * parameter. Every getter builds a new ForgeTypeIdWrapper around a fixed string literal made of a
 * shared prefix, a colon, the camel-case parameter name, a hyphen and a three-part version.
 * Nothing is computed, cached or stored, so there is no shared state, and the properties may be
 * read in any order, any number of times, from anywhere.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Expression-bodied getter: each read runs the constructor again, so two reads of the same
        /// property yield two distinct objects, and code that matches identifiers cannot rely on
        /// reference equality. The literal goes to the constructor unchanged, so its spelling, case
        /// and version suffix are the whole content of the identifier.
        /// </summary>
        public IForgeTypeId RebarSpliceLapLengthMultiplier => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSpliceLapLengthMultiplier-1.0.0");
        /// <summary>
        /// The property name and the name inside the literal agree except for the first letter,
        /// which is upper case in C# and lower case in the string. Every entry in this file keeps
        /// that pairing, and a new entry needs it too if the two are to stay easy to check against
        /// each other.
        /// </summary>
        public IForgeTypeId RebarSpliceShiftBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSpliceShiftBars-1.0.0");
        /// <summary>
        /// Four Splice entries open the file. They differ only in their final word, so a slip in
        /// copying a line changes which parameter is named, and nothing here catches it, because
        /// this code does not validate the string.
        /// </summary>
        public IForgeTypeId RebarSpliceSpliceLinePosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSpliceSpliceLinePosition-1.0.0");
        public IForgeTypeId RebarSpliceStaggerLengthMultiplier => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSpliceStaggerLengthMultiplier-1.0.0");
        /// <summary>
        /// StaggeredSet and the two StaggerOffset entries are separate identifiers. AtEnd is listed
        /// before AtStart here and in the other start/end pairs below, following name order rather
        /// than start-then-end order.
        /// </summary>
        public IForgeTypeId RebarStaggeredSet => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStaggeredSet-1.0.0");
        public IForgeTypeId RebarStaggerOffsetAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStaggerOffsetAtEnd-1.0.0");
        public IForgeTypeId RebarStaggerOffsetAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStaggerOffsetAtStart-1.0.0");
        /// <summary>
        /// The standard bend diameter and the standard hook bend diameter have overlapping names
        /// but are distinct strings. Swapping the two literals would compile and return the other
        /// parameter's identifier.
        /// </summary>
        public IForgeTypeId RebarStandardBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStandardBendDiameter-1.0.0");
        public IForgeTypeId RebarStandardHookBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStandardHookBendDiameter-1.0.0");
        /// <summary>
        /// The Active group has twelve properties. Back, Bottom, Front and Top each have suffix 1
        /// and 2, and Bottom and Top also have Dir1Generic and Dir2Generic forms.
        /// </summary>
        public IForgeTypeId RebarSystemActiveBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBackDirn1-1.0.0");
        public IForgeTypeId RebarSystemActiveBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBackDirn2-1.0.0");
        /// <summary>
        /// The Dir1Generic and Dirn1 forms are separate strings, so the generic and non-generic
        /// variants cannot be merged into one property without changing what callers receive.
        /// </summary>
        public IForgeTypeId RebarSystemActiveBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDir1Generic-1.0.0");
        public IForgeTypeId RebarSystemActiveBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDir2Generic-1.0.0");
        public IForgeTypeId RebarSystemActiveBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDirn1-1.0.0");
        public IForgeTypeId RebarSystemActiveBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDirn2-1.0.0");
        public IForgeTypeId RebarSystemActiveFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveFrontDirn1-1.0.0");
        public IForgeTypeId RebarSystemActiveFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveFrontDirn2-1.0.0");
        public IForgeTypeId RebarSystemActiveTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDir1Generic-1.0.0");
        public IForgeTypeId RebarSystemActiveTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDir2Generic-1.0.0");
        public IForgeTypeId RebarSystemActiveTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDirn1-1.0.0");
        public IForgeTypeId RebarSystemActiveTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDirn2-1.0.0");
        /// <summary>
        /// There are four Addl offsets, for bottom, exterior, interior and top, each a plain
        /// version 1.0.0 literal with no direction suffix.
        /// </summary>
        public IForgeTypeId RebarSystemAddlBottomOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlBottomOffset-1.0.0");
        public IForgeTypeId RebarSystemAddlExteriorOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlExteriorOffset-1.0.0");
        public IForgeTypeId RebarSystemAddlInteriorOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlInteriorOffset-1.0.0");
        public IForgeTypeId RebarSystemAddlTopOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlTopOffset-1.0.0");
        /// <summary>
        /// From this line through the end of the BarType block, the literals end in -2.0.0 instead
        /// of -1.0.0. The version is part of the string, so writing 1.0.0 here would produce a
        /// different identifier.
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBackDirn1-2.0.0");
        public IForgeTypeId RebarSystemBarTypeBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBackDirn2-2.0.0");
        /// <summary>
        /// BarType repeats the twelve-entry layout of the Active group, with Back, Bottom, Front
        /// and Top and the Generic variants for Bottom and Top. Only the word BarType and the
        /// version differ.
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDir1Generic-2.0.0");
        public IForgeTypeId RebarSystemBarTypeBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDir2Generic-2.0.0");
        public IForgeTypeId RebarSystemBarTypeBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDirn1-2.0.0");
        public IForgeTypeId RebarSystemBarTypeBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDirn2-2.0.0");
        public IForgeTypeId RebarSystemBarTypeFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeFrontDirn1-2.0.0");
        public IForgeTypeId RebarSystemBarTypeFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeFrontDirn2-2.0.0");
        public IForgeTypeId RebarSystemBarTypeTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDir1Generic-2.0.0");
        public IForgeTypeId RebarSystemBarTypeTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDir2Generic-2.0.0");
        public IForgeTypeId RebarSystemBarTypeTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDirn1-2.0.0");
        public IForgeTypeId RebarSystemBarTypeTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDirn2-2.0.0");
        /// <summary>
        /// This is the first of four Matches flags. The other three come after the Spacing and Span
        /// entries because the list follows name order.
        /// </summary>
        public IForgeTypeId RebarSystemBottomMajorMatchesBottomMinor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBottomMajorMatchesBottomMinor-1.0.0");
        /// <summary>
        /// Cover has only Bottom, Side and Top forms, with no direction suffixes, unlike the groups
        /// around it.
        /// </summary>
        public IForgeTypeId RebarSystemCoverBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemCoverBottom-1.0.0");
        public IForgeTypeId RebarSystemCoverSide => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemCoverSide-1.0.0");
        public IForgeTypeId RebarSystemCoverTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemCoverTop-1.0.0");
        /// <summary>
        /// HookOrient has eight entries: Back, Bottom, Front and Top, each with suffix 1 and 2. It
        /// has no Generic forms, and every literal stays at version 1.0.0.
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBackDirn1-1.0.0");
        public IForgeTypeId RebarSystemHookOrientBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBackDirn2-1.0.0");
        public IForgeTypeId RebarSystemHookOrientBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBottomDirn1-1.0.0");
        public IForgeTypeId RebarSystemHookOrientBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBottomDirn2-1.0.0");
        public IForgeTypeId RebarSystemHookOrientFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientFrontDirn1-1.0.0");
        public IForgeTypeId RebarSystemHookOrientFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientFrontDirn2-1.0.0");
        public IForgeTypeId RebarSystemHookOrientTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientTopDirn1-1.0.0");
        public IForgeTypeId RebarSystemHookOrientTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientTopDirn2-1.0.0");
        /// <summary>
        /// HookType follows the eight-entry HookOrient layout but uses version 2.0.0 in every
        /// literal, like BarType. When copying a line between the two blocks, change the version
        /// along with the name.
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBackDirn1-2.0.0");
        public IForgeTypeId RebarSystemHookTypeBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBackDirn2-2.0.0");
        public IForgeTypeId RebarSystemHookTypeBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBottomDirn1-2.0.0");
        public IForgeTypeId RebarSystemHookTypeBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBottomDirn2-2.0.0");
        public IForgeTypeId RebarSystemHookTypeFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeFrontDirn1-2.0.0");
        public IForgeTypeId RebarSystemHookTypeFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeFrontDirn2-2.0.0");
        public IForgeTypeId RebarSystemHookTypeTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeTopDirn1-2.0.0");
        public IForgeTypeId RebarSystemHookTypeTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeTopDirn2-2.0.0");
        /// <summary>
        /// LayerSummary has fourteen entries. Bottom Dir1, Bottom Dir2, plain Dir1, plain Dir2, Top
        /// Dir1 and Top Dir2 each come as a NoSpacing and WithSpacing pair, and one pair has no
        /// direction at all.
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryBottomDir1NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir1NoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryBottomDir1WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir1WithSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryBottomDir2NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir2NoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryBottomDir2WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir2WithSpacing-1.0.0");
        /// <summary>
        /// The plain Dir1 and Dir2 entries carry no Bottom or Top word. They are separate strings
        /// from the Bottom and Top forms around them.
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryDir1NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir1NoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryDir1WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir1WithSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryDir2NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir2NoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryDir2WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir2WithSpacing-1.0.0");
        /// <summary>
        /// The undirected NoSpacing entry comes before the Top entries in name order, while its
        /// WithSpacing partner comes after them, so this pair is split across the block.
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryNoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryNoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryTopDir1NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir1NoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryTopDir1WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir1WithSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryTopDir2NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir2NoSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryTopDir2WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir2WithSpacing-1.0.0");
        public IForgeTypeId RebarSystemLayerSummaryWithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryWithSpacing-1.0.0");
        /// <summary>
        /// LayoutRule is a single entry with no direction, face or version variants.
        /// </summary>
        public IForgeTypeId RebarSystemLayoutRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayoutRule-1.0.0");
        /// <summary>
        /// NumberOfLines uses the same twelve-entry Back, Bottom, Front and Top layout as Active
        /// and BarType, including the Generic forms for Bottom and Top, but at version 1.0.0.
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBackDirn1-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBackDirn2-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDir1Generic-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDir2Generic-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDirn1-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDirn2-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesFrontDirn1-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesFrontDirn2-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDir1Generic-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDir2Generic-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDirn1-1.0.0");
        public IForgeTypeId RebarSystemNumberOfLinesTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDirn2-1.0.0");
        /// <summary>
        /// Override stands alone between the NumberOfLines and Spacing blocks, as a single version
        /// 1.0.0 literal.
        /// </summary>
        public IForgeTypeId RebarSystemOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemOverride-1.0.0");
        /// <summary>
        /// Spacing is the fourth block with the twelve-entry Back, Bottom, Front and Top layout.
        /// Its literals are all at version 1.0.0, like Active and NumberOfLines.
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBackDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpacingBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBackDirn2-1.0.0");
        public IForgeTypeId RebarSystemSpacingBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDir1Generic-1.0.0");
        public IForgeTypeId RebarSystemSpacingBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDir2Generic-1.0.0");
        public IForgeTypeId RebarSystemSpacingBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpacingBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDirn2-1.0.0");
        public IForgeTypeId RebarSystemSpacingFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingFrontDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpacingFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingFrontDirn2-1.0.0");
        public IForgeTypeId RebarSystemSpacingTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDir1Generic-1.0.0");
        public IForgeTypeId RebarSystemSpacingTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDir2Generic-1.0.0");
        public IForgeTypeId RebarSystemSpacingTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpacingTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDirn2-1.0.0");
        /// <summary>
        /// Spanactive and Spanhook have a lower-case letter after Span in both the property name
        /// and the literal. Changing the case inside the literal would produce a different string
        /// even if the property name stayed the same.
        /// </summary>
        public IForgeTypeId RebarSystemSpanactiveDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanactiveDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpanactiveDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanactiveDirn2-1.0.0");
        /// <summary>
        /// Spanhook has four entries only. Bottom and Top carry suffix 2 and Left and Right carry
        /// suffix 1, so not every face appears with every direction.
        /// </summary>
        public IForgeTypeId RebarSystemSpanhookBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookBottomDirn2-1.0.0");
        public IForgeTypeId RebarSystemSpanhookLeftDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookLeftDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpanhookRightDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookRightDirn1-1.0.0");
        public IForgeTypeId RebarSystemSpanhookTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookTopDirn2-1.0.0");
        /// <summary>
        /// These are the other three Matches flags. Together with BottomMajorMatchesBottomMinor
        /// above, they give four pairings between top, bottom, major and minor.
        /// </summary>
        public IForgeTypeId RebarSystemTopMajorMatchesBottomMajor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemTopMajorMatchesBottomMajor-1.0.0");
        public IForgeTypeId RebarSystemTopMajorMatchesTopMinor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemTopMajorMatchesTopMinor-1.0.0");
        public IForgeTypeId RebarSystemTopMinorMatchesBottomMinor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemTopMinorMatchesBottomMinor-1.0.0");
        /// <summary>
        /// Termination rotation comes in AtEnd and AtStart forms, each followed by a
        /// SchedulesTagsFilters companion, four identifiers in all.
        /// </summary>
        public IForgeTypeId RebarTerminationRotationAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarTerminationRotationAtEnd-1.0.0");
        /// <summary>
        /// The SchedulesTagsFilters form is a separate literal from the plain AtEnd one, so the two
        /// return different identifiers.
        /// </summary>
        public IForgeTypeId RebarTerminationRotationAtEndSchedulesTagsFilters => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarTerminationRotationAtEndSchedulesTagsFilters-1.0.0");
        public IForgeTypeId RebarTerminationRotationAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarTerminationRotationAtStart-1.0.0");
        public IForgeTypeId RebarTerminationRotationAtStartSchedulesTagsFilters => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarTerminationRotationAtStartSchedulesTagsFilters-1.0.0");
        /// <summary>
        /// RebarTypeAtEnd and RebarTypeAtStart are plain version 1.0.0 literals and, like the
        /// rotation pairs, are listed end first.
        /// </summary>
        public IForgeTypeId RebarTypeAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarTypeAtEnd-1.0.0");
        public IForgeTypeId RebarTypeAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarTypeAtStart-1.0.0");
        /// <summary>
        /// This is the last entry of this part. Like every property here, it has a getter and no
        /// setter, so callers cannot replace the identifier while the program runs.
        /// </summary>
        public IForgeTypeId RebarWorkshopInstructions => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarWorkshopInstructions-1.0.0");
    }
}
