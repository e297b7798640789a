/*
 * Central entry point for creating wrapped host objects, so callers work only through these
 * interfaces. The New... and Create... methods build fresh instances such as element filters,
 * element ids, transactions, option objects, views and ribbon button data. The read-only
 * properties hand out one helper object for each area, such as lines, schedules, schemas and
 * units, along with the type-id and unit utilities. RevitYear and GlbSupported let callers branch
 * on what the running host supports. Wrap and EventArgs turn raw objects into the forms callers
 * expect.
 */
using System;
using System.Collections.Generic;

using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRevitFactory
    {
        /// <summary>
        /// An integer year for the running host. Callers can compare it against a year before they
        /// use members that depend on the host release.
        /// </summary>
        int RevitYear { get; }

        /// <summary>
        /// Call this before ExportGlb to find out whether GLB export is available.
        /// </summary>
        bool GlbSupported();
        /// <summary>
        /// Exports the given view of the document to exportPath at the integer detail level lod,
        /// and returns a string.
        /// </summary>
        string ExportGlb(IDocument doc, IView view, string exportPath, int lod);

        IBoundingBoxXYZ NewBoundingBoxXYZ();

        IDockablePane NewDockablePane(BuiltInDockablePanes pane);
        /// <summary>
        /// Marked obsolete; new code should call DockablePane.New instead.
        /// </summary>
        [Obsolete("Use RevitFactory.DockablePane.New")]
        IDockablePane NewDockablePane(IDockablePane other);

        /// <summary>
        /// A category filter can be built from an element id or from a built-in category. The
        /// two-argument forms also take a bool, passed as p.
        /// </summary>
        IElementCategoryFilter NewElementCategoryFilter(IElementId elementId);
        IElementCategoryFilter NewElementCategoryFilter(IElementId elementId, bool p);
        IElementCategoryFilter NewElementCategoryFilter(BuiltInCategory category);
        IElementCategoryFilter NewElementCategoryFilter(BuiltInCategory category, bool p);

        /// <summary>
        /// Same choice as the single-category filters, but each form takes a list of ids or a list
        /// of built-in categories.
        /// </summary>
        IElementMulticategoryFilter NewElementMulticategoryFilter(List<IElementId> ids);
        IElementMulticategoryFilter NewElementMulticategoryFilter(List<IElementId> ids, bool p);
        IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs);
        IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs, bool p);

        IElementClassFilter NewElementClassFilter(Type classType);
        IElementClassFilter NewElementClassFilter(Type classType, bool invert);

        IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types);

        IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types, bool invert);

        /// <summary>
        /// An And filter or an Or filter can combine either a whole list of filters or exactly two
        /// filters.
        /// </summary>
        ILogicalAndFilter NewLogicalAndFilter(IList<IElementFilter> filters);
        ILogicalAndFilter NewLogicalAndFilter(IElementFilter f1, IElementFilter f2);

        ILogicalOrFilter NewLogicalOrFilter(IList<IElementFilter> filters);
        ILogicalOrFilter NewLogicalOrFilter(IElementFilter f1, IElementFilter f2);

        /// <summary>
        /// Element ids are built from a raw long value, from a built-in category, or from a
        /// built-in parameter.
        /// </summary>
        IElementId NewElementId(long eid);
        IElementId NewElementId(BuiltInCategory bic);
        IElementId NewElementId(BuiltInParameter bip);

        IEntity NewEntity(ISchema schema);

        IFailuresPreprocessor NewFailuresProcessor();

        IFamilyLoadOptions NewFamilyLoadOptions();

        IFBXExportOptions NewFBXExportOptions();
        ICopyPasteOptions NewCopyPasteOptions();

        IFilteredElementCollector NewFilteredElementCollector(IDocument doc);
        IFilteredElementCollector NewFilteredElementCollector(IDocument doc, IElementId elementId);
        IFilteredWorksetCollector NewFilteredWorksetCollector(IDocument doc);

        /// <summary>
        /// A Forge type id can be created empty, built from a type-id string, or built from another
        /// type id.
        /// </summary>
        IForgeTypeId NewForgeTypeId();
        IForgeTypeId NewForgeTypeId(string typeId);
        IForgeTypeId NewForgeTypeId(IForgeTypeId ft);

        ISchemaBuilder NewSchemaBuilder(Guid schemaId);

        /// <summary>
        /// Both transactions and transaction groups need the target document and a name.
        /// </summary>
        ITransaction NewTransaction(IDocument document, string name);
        ITransactionGroup NewTransactionGroup(IDocument document, string name);

        IViewSet NewViewSet();

        IXYZ NewXYZ(double x, double y, double z);

        IFormatValueOptions NewFormatValueOptions();
        IValueParsingOptions NewValueParsingOptions();

        /// <summary>
        /// Marked obsolete; call Normalize on the IXYZ itself instead.
        /// </summary>
        [Obsolete("use IXYZ.Normalize() instead")]
        IXYZ NormalizeXYZ(IXYZ xyz);

        /// <summary>
        /// The assembly name and class name identify the command the button runs. IPushButtonData
        /// requires the assembly name to be an absolute path.
        /// </summary>
        IPushButtonData NewPushButtonData(string name, string text, string assemblyName, string className);
        IPulldownButtonData NewPulldownButtonData(string name, string text);
        ISplitButtonData NewSplitButtonData(string name, string text);

        ITaskDialog NewTaskDialog(string title);
        /// <summary>
        /// Marked obsolete because it uses a ParameterType; use the data-type getters and setters
        /// instead.
        /// </summary>
        [Obsolete("Use GetDataType/SetDataType")]
        IExternalDefinitionCreationOptions NewExternalDefinitionCreationOptions(string name, ParameterType type);

        // Factory instances.

        IStaticAdWebServicesBase AdWebServicesBase { get; }
        /// <summary>
        /// Each property from here on returns a helper object for one area of the API. They take no
        /// arguments, so any input is passed to the helpers' own methods.
        /// </summary>
        IStaticApplication Application { get; }
        IStaticArc Arc { get; }
        IStaticBasicFileInfo BasicFileInfo { get; }
        IStaticCategory Category { get; }
        IStaticContextualHelp ContextualHelp { get; }
        IStaticControlledApplication ControlledApplication { get; }
        IStaticDockablePane DockablePane{ get; }
        IStaticDockablePaneId DockablePaneId{ get; }
        IStaticDockablePaneState DockablePaneState{ get; }
        IStaticEditorInteraction EditorInteraction { get; }
        IStaticElementTransformUtils ElementTransformUtils { get; }
        IStaticEnergyDataSettings EnergyDataSettings { get; }
        IStaticExternalEvent ExternalEvent { get; }
        IStaticExternalFileReference ExternalFileReference { get; }
        IStaticExternalFileUtils ExternalFileUtils { get; }
        IStaticLine Line { get; }
        IStaticLinearArray LinearArray { get; }
        IStaticRadialArray RadialArray { get; }
        IStaticRevisionSettings RevisionSettings { get; }
        IStaticScheduleFieldId ScheduleFieldId { get; }
        IStaticSchema Schema { get; }
        IStaticSketchPlane SketchPlane { get; }
        IStaticTaskDialog TaskDialog { get; }
        IStaticTransform Transform { get; }
        IStaticTransmissionData TransmissionData { get; }
        IStaticUnits Units { get; }
        IStaticViewport Viewport { get; }
        IStaticViewSchedule ViewSchedule { get; }
        IStaticXYZ XYZ { get; }

        /// <summary>
        /// Helpers for discipline, group, parameter, spec, unit and symbol type ids, plus utilities
        /// for specs, unit formatting, unit conversion, labels and model paths.
        /// </summary>
        ITypeProvider TypeProvider { get; }
        IDisciplineTypeId DisciplineTypeId { get; }
        IGroupTypeId GroupTypeId { get; }
        IParameterTypeId ParameterTypeId { get; }
        ISpecTypeId SpecTypeId { get; }
        IUnitTypeId UnitTypeId { get; }
        ISymbolTypeId SymbolTypeId { get; }
        ISpecUtils SpecUtils { get; }
        IUnitFormatUtils UnitFormatUtils { get; }
        IUnitUtils UnitUtils { get; }
        ILabelUtils LabelUtils { get; }
        IModelPathUtils ModelPathUtils { get; }

        /// <summary>
        /// Takes any object and returns it typed as object, so callers must cast the result to the
        /// wrapper interface they expect.
        /// </summary>
        object Wrap(object value);

        /// <summary>
        /// Returns an EventArgs built from the EventArgs passed in.
        /// </summary>
        EventArgs EventArgs(EventArgs e);
        /// <summary>
        /// Creates a perspective 3D view in the document from the given camera view type id.
        /// </summary>
        IView3D CreatePerspective(IDocument _Doc, IElementId cameraViewTypeId);
        /// <summary>
        /// Builds a 3D view orientation from an eye position, an up direction and a forward
        /// direction.
        /// </summary>
        IViewOrientation3D NewViewOrientation3D(IXYZ eyePosition, IXYZ upDirection, IXYZ forwardDirection);
        IViewScheduleExportOptions NewViewScheduleExportOptions();
        IImageExportOptions NewImageScheduleExportOptions();

        /// <summary>
        /// Marked obsolete; use Category.GetCategory instead.
        /// </summary>
        [Obsolete("use IRevitFactory.Category.GetCategory() instead")]
        ICategory GetCategory(IDocument doc, IElementId categoryId);
        /// <summary>
        /// Marked obsolete, and its attribute tells callers not to use it and to use the dedicated
        /// shims instead.
        /// </summary>
        [Obsolete("This is a horrible shim, do not use it. It's not even really a shim. Use shims instead.")]
        IViewSchedule CreateViewSchedule(IDocument document, string scheduleName);
        IRevitLinkInstance NewRevitLinkInstance(IDocument doc, IElementId revitLinkTypeId);

        IViewDrafting CreateViewDrafting(IDocument doc, IElementId viewTypeId);

        /// <summary>
        /// Option objects for opening and saving documents. Worksharing save-as options can be
        /// attached to an ISaveAsOptions through its SetWorksharingOptions method.
        /// </summary>
        IOpenOptions CreateOpenOptions();
        ISaveAsOptions CreateSaveAsOptions();
        IWorksharingSaveAsOptions CreateWorksharingSaveAsOptions();
    }
}
