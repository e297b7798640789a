/*
 * Adapts the Revit API to the shared RevitCommon interfaces in three ways: it wraps newly created
 * Revit objects, it returns static-style entry points as wrappers that hold no Revit object, and
 * it converts raw Revit objects, event args and filters into the most specific wrapper through
 * ordered type switches. Constructing the factory registers it in Entry.Revit, which is how other
 * code reaches it. Many methods that take interface arguments cast them back to concrete wrapper
 * classes to reach the Revit object underneath. Such methods therefore accept only objects made by
 * this wrapper layer. Most members allocate a new wrapper on every call; only the type provider is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Selection;
using BuiltInCategory = Autodesk.ContentCatalog.RevitCommon.BuiltInCategory;
using BuiltInParameter = Autodesk.ContentCatalog.RevitCommon.BuiltInParameter;
using ParameterType = Autodesk.ContentCatalog.RevitCommon.ParameterType;
using EventArgs = System.EventArgs;
using IFailuresPreprocessor = Autodesk.ContentCatalog.RevitCommon.IFailuresPreprocessor;
using IFamilyLoadOptions = Autodesk.ContentCatalog.RevitCommon.IFamilyLoadOptions;
using static System.Linq.Enumerable;

namespace Autodesk.ContentCatalog.Revit
{
    public class RevitFactory : IRevitFactory
    {
        /// <summary>
        /// Fixed constant that reports which Revit release this build targets; it does not query
        /// the running application.
        /// </summary>
        public int RevitYear => 2024;

        /// <summary>
        /// The only state the factory holds, created once, so every read of TypeProvider returns
        /// this same instance.
        /// </summary>
        private readonly ITypeProvider _typeProvider = new TypeProvider();

        public RevitFactory()
        {
            // Publishes this instance through Entry.Revit; constructing a second factory replaces
            // the first one stored there.
            Entry.Revit = this;
        }

        /// <summary>
        /// A fresh GlbHelper is created for each call, so no export state carries over between the
        /// support check and an export.
        /// </summary>
        public bool GlbSupported() => new GlbHelper().GlbSupported();

        public string ExportGlb(IDocument doc, IView view, string exportPath, int lod) =>
            new GlbHelper().ExportGlb(doc, view, exportPath, lod);

        public IBoundingBoxXYZ NewBoundingBoxXYZ() => new BoundingBoxXYZWrapper(new BoundingBoxXYZ());

        /// <summary>
        /// Translates the shared pane enum into Revit's built-in pane ids one case at a time, so a
        /// value added to the shared enum also needs a case here.
        /// </summary>
        public IDockablePane NewDockablePane(BuiltInDockablePanes pane)
        {
            switch (pane)
            {
                case BuiltInDockablePanes.ElementView:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ElementView));
                case BuiltInDockablePanes.HostByLinkNavigator:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.HostByLinkNavigator));
                case BuiltInDockablePanes.ProjectBrowser:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ProjectBrowser));
                case BuiltInDockablePanes.PropertiesPalette:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.PropertiesPalette));
                case BuiltInDockablePanes.RebarBrowser:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.RebarBrowser));
                case BuiltInDockablePanes.SystemNavigator:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.SystemNavigator));
                case BuiltInDockablePanes.ContentDelivery:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ContentDelivery));
                case BuiltInDockablePanes.FabricationPartBrowser:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.FabricationPartBrowser));
                case BuiltInDockablePanes.PnIdModelerBrowser:
                    return new DockablePaneWrapper( new DockablePane(DockablePanes.BuiltInDockablePanes.PnIdModelerBrowser));
                case BuiltInDockablePanes.ViewBrowser:
                    return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ViewBrowser));
                default:
                    // An unmatched enum value still returns a wrapper, but it wraps null, so the
                    // failure shows up only when the pane is used.
                    return new DockablePaneWrapper((DockablePane)null);
            }
        }

        /// <summary>
        /// DockablePane here is the property below, not the Revit type, so this delegates to a
        /// pane-less DockablePaneWrapper's New method.
        /// </summary>
        public IDockablePane NewDockablePane(IDockablePane other) => DockablePane.New(other);

        /// <summary>
        /// Both overloads forward to the wrapper constructor; the extra bool is passed through
        /// unchanged.
        /// </summary>
        public IElementCategoryFilter NewElementCategoryFilter(IElementId elementId) => new ElementCategoryFilterWrapper(elementId);

        public IElementCategoryFilter NewElementCategoryFilter(IElementId elementId, bool p) => new ElementCategoryFilterWrapper(elementId, p);

        public IElementCategoryFilter NewElementCategoryFilter(BuiltInCategory category) => new ElementCategoryFilterWrapper(category);

        public IElementCategoryFilter NewElementCategoryFilter(BuiltInCategory category, bool p) => new ElementCategoryFilterWrapper(category, p);

        /// <summary>
        /// The list overloads hand the id or category list to the wrapper as it is, so an empty
        /// list goes through without a check here.
        /// </summary>
        public IElementMulticategoryFilter NewElementMulticategoryFilter(List<IElementId> ids) => new ElementMulticategoryFilterWrapper(ids);

        public IElementMulticategoryFilter NewElementMulticategoryFilter(List<IElementId> ids, bool p) => new ElementMulticategoryFilterWrapper(ids, p);

        public IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs) => new ElementMulticategoryFilterWrapper(cs);

        public IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs, bool p) => new ElementMulticategoryFilterWrapper(cs, p);

        /// <summary>
        /// Wraps a Revit class filter for the given .NET type; the invert flag is passed to the
        /// wrapper unchanged.
        /// </summary>
        public IElementClassFilter NewElementClassFilter(Type classType) => new ElementClassFilterWrapper(classType);

        public IElementClassFilter NewElementClassFilter(Type classType, bool invert) => new ElementClassFilterWrapper(classType, invert);

        public IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types) => new ElementMulticlassFilterWrapper(types);

        public IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types, bool invert) => new ElementMulticlassFilterWrapper(types, invert);

        /// <summary>
        /// The list and two-filter forms both go straight to the wrapper, which does any conversion
        /// of the shared filters into Revit ones.
        /// </summary>
        public ILogicalAndFilter NewLogicalAndFilter(IList<IElementFilter> filters) => new LogicalAndFilterWrapper(filters);

        public ILogicalAndFilter NewLogicalAndFilter(IElementFilter f1, IElementFilter f2) => new LogicalAndFilterWrapper(f1, f2);

        public ILogicalOrFilter NewLogicalOrFilter(IList<IElementFilter> filters) => new LogicalOrFilterWrapper(filters);

        public ILogicalOrFilter NewLogicalOrFilter(IElementFilter f1, IElementFilter f2) => new LogicalOrFilterWrapper(f1, f2);

        public IElementId NewElementId(long eid) => new ElementIdWrapper(eid);

        /// <summary>
        /// Uses the enum's numeric value as the element id, so the shared BuiltInCategory values
        /// must equal Revit's own category ids.
        /// </summary>
        public IElementId NewElementId(BuiltInCategory bic) => NewElementId((long)bic);

        /// <summary>
        /// Same numeric conversion for parameters: the shared BuiltInParameter value becomes the id
        /// unchanged.
        /// </summary>
        public IElementId NewElementId(BuiltInParameter bip) => NewElementId((long)bip);

        /// <summary>
        /// The schema must be a SchemaWrapper; any other ISchema implementation fails the cast with
        /// InvalidCastException.
        /// </summary>
        public IEntity NewEntity(ISchema schema) => new EntityWrapper(new Entity(((SchemaWrapper)schema).WrappedValue));

        public IFailuresPreprocessor NewFailuresProcessor() => new FailuresPreprocessorWrapper();

        public IFamilyLoadOptions NewFamilyLoadOptions() => new FamilyLoadOptionsWrapper();

        public IFBXExportOptions NewFBXExportOptions() => new FBXExportOptionsWrapper();

        public ICopyPasteOptions NewCopyPasteOptions() => new CopyPasteOptionsWrapper();

        /// <summary>
        /// The collector wrapper takes the shared document interface, so no cast happens in this
        /// overload.
        /// </summary>
        public IFilteredElementCollector NewFilteredElementCollector(IDocument doc) => new FilteredElementCollectorWrapper(doc);

        public IFilteredElementCollector NewFilteredElementCollector(IDocument doc, IElementId elementId) => new FilteredElementCollectorWrapper(doc, elementId);

        public IForgeTypeId NewForgeTypeId() => new ForgeTypeIdWrapper();

        /// <summary>
        /// The string and copy overloads pass their argument to the wrapper, which does any parsing
        /// or copying.
        /// </summary>
        public IForgeTypeId NewForgeTypeId(string typeId) => new ForgeTypeIdWrapper(typeId);

        public IForgeTypeId NewForgeTypeId(IForgeTypeId ft) => new ForgeTypeIdWrapper(ft);

        public ISchemaBuilder NewSchemaBuilder(Guid schemaId) => new SchemaBuilderWrapper(new SchemaBuilder(schemaId));

        /// <summary>
        /// Requires a DocumentWrapper; the Revit Transaction is created unstarted, so the caller
        /// starts and commits it through the wrapper.
        /// </summary>
        public ITransaction NewTransaction(IDocument document, string name) => new TransactionWrapper(new Transaction(((DocumentWrapper) document).WrappedValue, name));

        /// <summary>
        /// Same cast rule as NewTransaction; the group is returned unstarted.
        /// </summary>
        public ITransactionGroup NewTransactionGroup(IDocument document, string name) => new TransactionGroupWrapper(new TransactionGroup(((DocumentWrapper) document).WrappedValue, name));

        public IViewSet NewViewSet() => new ViewSetWrapper();

        public IFormatValueOptions NewFormatValueOptions() => new FormatValueOptionsWrapper();

        public IValueParsingOptions NewValueParsingOptions() => new ValueParsingOptionsWrapper();

        /// <summary>
        /// The assembly path and class name are handed to Revit's PushButtonData unchanged, so they
        /// are checked there rather than here.
        /// </summary>
        public IPushButtonData NewPushButtonData(string name, string text, string assemblyName, string className) => new PushButtonDataWrapper(new PushButtonData(name, text, assemblyName, className));

        public IPulldownButtonData NewPulldownButtonData(string name, string text) => new PulldownButtonDataWrapper(new PulldownButtonData(name, text));

        public ISplitButtonData NewSplitButtonData(string name, string text) => new SplitButtonDataWrapper(new SplitButtonData(name, text));

        public ITaskDialog NewTaskDialog(string title) => new TaskDialogWrapper(new TaskDialog(title));

        [Obsolete("Use the constructor that takes an IForgeTypeId rather than a ParameterType.")]
        public IExternalDefinitionCreationOptions NewExternalDefinitionCreationOptions(string name, ParameterType type) {
            // FamilyType has no spec mapping on this path, so it is rejected before the conversion
            // runs.
            if (type == ParameterType.FamilyType)
            {
                throw new NotSupportedException("Can not create a FamilyType parameter with this constructor, use the non-deprecated one");
            }
            
            return new ExternalDefinitionCreationOptionsWrapper(new ExternalDefinitionCreationOptions(name, new ForgeTypeId(UnitsHelper.ParameterToSpec(type))));
        }

        /// <summary>
        /// The type id must be a ForgeTypeIdWrapper; its wrapped ForgeTypeId is passed to Revit
        /// unchanged.
        /// </summary>
        public IExternalDefinitionCreationOptions NewExternalDefinitionCreationOptions(string name, IForgeTypeId typeId) => new ExternalDefinitionCreationOptionsWrapper(new ExternalDefinitionCreationOptions(name, ((ForgeTypeIdWrapper)typeId).WrappedValue));

        /// <summary>
        /// Replaces any schedule already carrying the name, then creates a new schedule and names
        /// it; both steps change the document, and Revit only allows that inside an open
        /// transaction.
        /// </summary>
        public IViewSchedule CreateViewSchedule(IDocument document, string scheduleName) {
            try {
                // Lists every ViewSchedule in the document so an existing one with the requested
                // name can be removed first.
                var collector = new FilteredElementCollector(((DocumentWrapper)document).WrappedValue);
                collector.OfClass(typeof(ViewSchedule));
                // Deferred LINQ query with exact, case-sensitive name matching; Any and
                // FirstOrDefault each run it over the collector again.
                var schedules = collector.Where(schedule => schedule.Name == scheduleName);
                // Only the first match is deleted, so if several schedules share the name, the
                // others remain.
                if (schedules.Any())
                {
                    ((DocumentWrapper)document).WrappedValue.Delete(schedules.FirstOrDefault().Id);
                }
            } catch {}
            // ViewSchedule here resolves to the static-entry property, so creation goes through
            // the wrapper layer using the shared document and an id built from -1.
            var v = ViewSchedule.CreateSchedule(document, new ElementIdWrapper(new ElementId((Autodesk.Revit.DB.BuiltInCategory) (-1))));
            // The name is set after creation, so the new schedule takes it only once the old one
            // has been removed.
            v.Name = scheduleName;
            return v;
        }

        /// <summary>
        /// Each of these properties returns a new wrapper around null or around nothing, usable
        /// only for its static-style methods; every read allocates a new object.
        /// </summary>
        public IStaticAdWebServicesBase AdWebServicesBase => new Autodesk.ContentCatalog.RevitShims.AdWebServicesBaseWrapper(null);
        public IStaticApplication Application => new ApplicationWrapper(null);
        public IStaticArc Arc => new ArcWrapper(null);
        public IStaticBasicFileInfo BasicFileInfo => new BasicFileInfoWrapper();
        public IStaticCategory Category => new CategoryWrapper(null);
        public IStaticContextualHelp ContextualHelp => new ContextualHelpWrapper();
        public IStaticControlledApplication ControlledApplication => new ControlledApplicationWrapper(null);
        /// <summary>
        /// Also the target of the DockablePane.New call above, because inside this class the simple
        /// name refers to this property.
        /// </summary>
        public IStaticDockablePane DockablePane => new DockablePaneWrapper();
        public IStaticDockablePaneId DockablePaneId => new DockablePaneIdWrapper();
        public IStaticDockablePaneState DockablePaneState => new DockablePaneStateWrapper();
        public IStaticEditorInteraction EditorInteraction => new EditorInteractionWrapper();
        public IStaticElementTransformUtils ElementTransformUtils => new ElementTransformUtilsWrapper();
        public IStaticEnergyDataSettings EnergyDataSettings => new EnergyDataSettingsWrapper(null);
        public IStaticExternalEvent ExternalEvent => new ExternalEventWrapper();
        public IStaticExternalFileReference ExternalFileReference => new ExternalFileReferenceWrapper(null);
        public IStaticExternalFileUtils ExternalFileUtils => new ExternalFileUtilsWrapper();
        public IStaticLine Line => new LineWrapper(null);
        public IStaticLinearArray LinearArray => new LinearArrayWrapper(null);
        public IStaticRadialArray RadialArray => new RadialArrayWrapper(null);
        public IStaticRevisionSettings RevisionSettings => new RevisionSettingsWrapper(null);
        public IStaticScheduleFieldId ScheduleFieldId => new ScheduleFieldIdWrapper();
        public IStaticSchema Schema => new SchemaWrapper(null);
        public IStaticSketchPlane SketchPlane => new SketchPlaneWrapper(null);
        public IStaticTaskDialog TaskDialog => new TaskDialogWrapper();
        public IStaticTransform Transform => new TransformWrapper(null);
        public IStaticTransmissionData TransmissionData => new TransmissionDataWrapper(null);
        public IStaticUnits Units => new UnitsWrapper(null);
        public IStaticViewport Viewport => new ViewportWrapper();
        /// <summary>
        /// The explicit cast on null picks the constructor that takes a Revit ViewSchedule.
        /// </summary>
        public IStaticViewSchedule ViewSchedule => new ViewScheduleWrapper((Autodesk.Revit.DB.ViewSchedule)null);
        public IStaticXYZ XYZ => new XYZWrapper(null);
        public IStaticAdWebServicesBaseUI AdWebServicesBaseUI => new Autodesk.ContentCatalog.RevitShims.AdWebServicesBaseUIWrapper(null);

        /// <summary>
        /// Unlike its neighbours, this returns the single stored instance rather than a new one.
        /// </summary>
        public ITypeProvider TypeProvider => _typeProvider;

        /// <summary>
        /// These getters build a new stateless wrapper on every read, so callers can keep the
        /// result or fetch it again without difference.
        /// </summary>
        public IDisciplineTypeId DisciplineTypeId { get => new DisciplineTypeIdWrapper(); }
        public IGroupTypeId GroupTypeId { get => new GroupTypeIdWrapper(); }
        public IParameterTypeId ParameterTypeId { get => new ParameterTypeIdWrapper(); }
        public ISpecTypeId SpecTypeId { get => new SpecTypeIdWrapper(); }
        public IUnitTypeId UnitTypeId { get => new UnitTypeIdWrapper(); }
        public ISymbolTypeId SymbolTypeId { get => new SymbolTypeIdWrapper(); }
        public ISpecUtils SpecUtils { get => new SpecUtilsWrapper(); }
        public IUnitFormatUtils UnitFormatUtils { get => new UnitFormatUtilsWrapper(); }
        public IUnitUtils UnitUtils { get => new UnitUtilsWrapper(); }
        public ILabelUtils LabelUtils { get => new LabelUtilsWrapper(); }
        public IModelPathUtils ModelPathUtils { get => new ModelPathUtilsWrapper(); }

        /// <summary>
        /// Wraps an untyped Revit object. The first matching case wins; unrecognised objects and
        /// null fall to default and return null.
        /// </summary>
        public object Wrap(object value) {
            switch (value) {
                // Because element is typed as Element, this calls the static Wrap(Element)
                // overload rather than recursing into Wrap(object).
                case Element element: return Wrap(element);
                // Event args go through EventArgs below, which throws for unknown types instead of
                // returning null.
                case EventArgs args: return EventArgs(args);
                case Autodesk.Revit.DB.ElementFilter filter: return Wrap(filter);
                case Autodesk.Revit.DB.WorksetPreview wp: return Wrap(wp);
                // Document and the application types are wrapped directly and are not
                // re-dispatched.
                case Autodesk.Revit.DB.Document doc: return new DocumentWrapper(doc);
                case Autodesk.Revit.ApplicationServices.Application a: return new ApplicationWrapper(a);
                case Autodesk.Revit.ApplicationServices.ControlledApplication capp: return new ControlledApplicationWrapper(capp);
                case UIControlledApplication uiApp: return new UIControlledApplicationWrapper(uiApp);
                case UIApplication uiApp: return new UIApplicationWrapper(uiApp);
                case LocationPoint lp: return new LocationPointWrapper(lp);
                // Sits after LocationPoint because LocationPoint derives from Location; swapping
                // them would make point locations lose their specific wrapper.
                case Location lp: return new LocationWrapper(lp);
                default: return null;
            }
        }

        /// <summary>
        /// Dispatches Revit event args to the matching wrapper. Cases run top to bottom, so a
        /// derived args type must stay above any base it derives from; for example,
        /// DocumentOpenedEventArgs reaches its own case before the RevitAPIPostDocEventArgs one.
        /// </summary>
        public EventArgs EventArgs(EventArgs e) {
            switch (e) {
                case Autodesk.Revit.DB.Events.FailuresProcessingEventArgs fe: return new FailuresProcessingEventArgsWrapper(fe);
                case Autodesk.Revit.DB.Events.DocumentChangedEventArgs args: return new DocumentChangedEventArgsWrapper(args);
                case IdlingEventArgs args: return new IdlingEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.DocumentClosingEventArgs args: return new DocumentClosingEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.DocumentOpenedEventArgs args: return new DocumentOpenedEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.DocumentSavedEventArgs args: return new DocumentSavedEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.RevitAPIPostDocEventArgs args: return new RevitAPIPostDocEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.RevitAPIPostEventArgs args: return new RevitAPIPostEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.RevitAPIPreDocEventArgs args: return new RevitAPIPreDocEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.RevitAPIPreEventArgs args: return new RevitAPIPreEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.RevitAPIEventArgs args: return new RevitAPIEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.PostDocEventArgs args: return new PostDocEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.PostEventArgs args: return new PostEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.PreDocEventArgs args: return new PreDocEventArgsWrapper(args);
                case Autodesk.Revit.DB.Events.PreEventArgs args: return new PreEventArgsWrapper(args);
                // RevitEventArgs is the broadest Revit case, so it comes last; placed higher, it
                // would capture the specific types listed after it.
                case Autodesk.Revit.DB.Events.RevitEventArgs args: return new RevitEventArgsWrapper(args);
                default:
                    // Any other EventArgs, including plain System.EventArgs, throws, and the
                    // exception also escapes Wrap(object).
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Picks the most specific filter wrapper. The concrete quick filters are tested before
        /// ElementQuickFilter, and the And and Or filters before ElementLogicalFilter, because each
        /// is a subclass of the broader type.
        /// </summary>
        public static ElementFilterWrapper Wrap(ElementFilter filter) {
            switch (filter) {
                case ElementMulticlassFilter x: return new ElementMulticlassFilterWrapper(x);
                case ElementMulticategoryFilter x: return new ElementMulticategoryFilterWrapper(x);
                case ElementCategoryFilter x: return new ElementCategoryFilterWrapper(x);
                case ElementClassFilter x: return new ElementClassFilterWrapper(x);
                // Quick filters without a dedicated wrapper above get the generic
                // ElementFilterWrapper.
                case ElementQuickFilter x: return new ElementFilterWrapper(x);
                case LogicalAndFilter x: return new LogicalAndFilterWrapper(x);
                case LogicalOrFilter x: return new LogicalOrFilterWrapper(x);
                case ElementLogicalFilter x: return new ElementLogicalFilterWrapper(x);
                // Slow filters, any other filter and null all end up in a plain
                // ElementFilterWrapper; null reaches default because a type pattern never matches
                // null.
                case Autodesk.Revit.DB.ElementSlowFilter _: return new ElementFilterWrapper(filter);
                default:
                    return new ElementFilterWrapper(filter);
            }
        }

        /// <summary>
        /// Workset derives from WorksetPreview, so full worksets get WorksetWrapper and everything
        /// else, including null, gets WorksetPreviewWrapper.
        /// </summary>
        public static WorksetPreviewWrapper Wrap(Autodesk.Revit.DB.WorksetPreview wp) {
            if (wp is Autodesk.Revit.DB.Workset w)
                return new WorksetWrapper(w);
            return new WorksetPreviewWrapper(wp);
        }

        /// <summary>
        /// Maps an element to the most specific wrapper by first match, so ordering encodes the
        /// class hierarchy.
        /// </summary>
        public static ElementWrapper Wrap(Element element) {
            // Null gives a wrapper around null rather than null itself, so callers always receive
            // an object.
            if (element == null) return new ElementWrapper(element);
            switch (element) {
                // Element types and views go to their own overloads below for a second, narrower
                // dispatch.
                case ElementType et: return Wrap(et);
                case View v: return Wrap(v);
                case FillPatternElement fpe: return new FillPatternElementWrapper(fpe);
                case PropertySetElement pse: return new PropertySetElementWrapper(pse);
                case AppearanceAssetElement aae: return new AppearanceAssetElementWrapper(aae);
                case LinearArray la: return new LinearArrayWrapper(la);
                case RadialArray ra: return new RadialArrayWrapper(ra);
                // ModelCurve is tested before CurveElement, its base, so model curves keep their
                // specific wrapper.
                case ModelCurve mc: return new ModelCurveWrapper(mc);
                case CurveElement ce: return new CurveElementWrapper(ce);
                case SketchPlane sp: return new SketchPlaneWrapper(sp);
                case Group g: return new GroupWrapper(g);
                case FamilyInstance fi: return new FamilyInstanceWrapper(fi);
                case Phase p: return new PhaseWrapper(p);
                // Space, Zone, Room and Area precede SpatialElement so each keeps its specific
                // wrapper, and SpatialElement then catches the remaining spatial types.
                case Autodesk.Revit.DB.Mechanical.Space s: return new SpaceWrapper(s);
                case Autodesk.Revit.DB.Mechanical.Zone z: return new ZoneWrapper(z);
                case Level l: return new LevelWrapper(l);
                case Autodesk.Revit.DB.Architecture.Room r: return new RoomWrapper(r);
                case Area a: return new AreaWrapper(a);
                case SpatialElement se: return new SpatialElementWrapper(se);
                case ProjectInfo pi: return new ProjectInfoWrapper(pi);
                case Family f: return new FamilyWrapper(f);
                case Material m: return new MaterialWrapper(m);
                // Link and import instances, and FamilyInstance above, come before Instance so
                // they are not captured by the general instance case.
                case RevitLinkInstance rli: return new RevitLinkInstanceWrapper(rli);
                case ImportInstance ii: return new ImportInstanceWrapper(ii);
                case Instance i: return new InstanceWrapper(i);
                case GenericForm gf: return new GenericFormWrapper(gf);
                case CombinableElement ce: return new CombinableElementWrapper(ce);
                case GraphicsStyle gs: return new GraphicsStyleWrapper(gs);
                case Revision r: return new RevisionWrapper(r);
                case Autodesk.Revit.DB.Viewport vp: return new ViewportWrapper(vp);
                default:
                    // Elements with no listed type get the base ElementWrapper, which still
                    // exposes the common element members.
                    return new ElementWrapper(element);
            }
        }

        /// <summary>
        /// Four view kinds get dedicated wrappers; every other view, including null, gets
        /// ViewWrapper.
        /// </summary>
        public static ViewWrapper Wrap(View v) {
            switch (v) {
                case View3D v3d: return new View3DWrapper(v3d);
                case ViewDrafting drafting: return new ViewDraftingWrapper(drafting);
                case ViewSchedule schedule: return new ViewScheduleWrapper(schedule);
                case ViewSheet sheet: return new ViewSheetWrapper(sheet);
                default:
                    return new ViewWrapper(v);
            }
        }

        /// <summary>
        /// Second-level dispatch for element types; unlisted ones, and null, fall back to
        /// ElementTypeWrapper.
        /// </summary>
        public static ElementTypeWrapper Wrap(ElementType et) {
            switch (et) {
                case CADLinkType clt: return new CadLinkTypeWrapper(clt);
                case FamilySymbol fs: return new FamilySymbolWrapper(fs);
                case GroupType gt: return new GroupTypeWrapper(gt);
                case ImageType it: return new ImageTypeWrapper(it);
                case LineAndTextAttrSymbol lats: return new LineAndTextAttrSymbolWrapper(lats);
                case RevitLinkType rlt: return new RevitLinkTypeWrapper(rlt);
                case SiteLocation sl: return new SiteLocationWrapper(sl);
                case ViewFamilyType vft: return new ViewFamilyTypeWrapper(vft);
                default:
                    return new ElementTypeWrapper(et);
            }
        }

        /// <summary>
        /// With a DocumentWrapper argument this overload is chosen at compile time instead of the
        /// IDocument one above.
        /// </summary>
        public IFilteredElementCollector NewFilteredElementCollector(DocumentWrapper doc) => new FilteredElementCollectorWrapper(doc);
        /// <summary>
        /// The workset collector takes the shared document interface directly, with no cast to
        /// DocumentWrapper.
        /// </summary>
        public IFilteredWorksetCollector NewFilteredWorksetCollector(IDocument doc) => new FilteredWorksetCollectorWrapper(doc);
        /// <summary>
        /// Takes the concrete wrapper, so no cast is needed to reach the Revit document; the
        /// transaction is returned unstarted.
        /// </summary>
        public ITransaction NewTransaction(DocumentWrapper document, string name) => new TransactionWrapper(new Transaction(document.WrappedValue, name));
        /// <summary>
        /// Both arguments are cast to concrete wrappers, so only objects produced by this layer are
        /// accepted.
        /// </summary>
        public IView3D CreatePerspective(IDocument _Doc, IElementId cameraViewTypeId) => new View3DWrapper(View3D.CreatePerspective(((DocumentWrapper)_Doc).WrappedValue, ((ElementIdWrapper)cameraViewTypeId).WrappedValue));
        public IXYZ NewXYZ(double x, double y, double z) => new XYZWrapper(new XYZ(x, y, z));
        /// <summary>
        /// Copies the three components into a new Revit XYZ before normalizing, so it works with
        /// any IXYZ implementation, not just XYZWrapper.
        /// </summary>
        public IXYZ NormalizeXYZ(IXYZ xyz) => new XYZWrapper(new XYZ(xyz.X, xyz.Y, xyz.Z).Normalize());
        /// <summary>
        /// Unlike NormalizeXYZ, all three vectors must be XYZWrapper instances, or the cast throws.
        /// </summary>
        public IViewOrientation3D NewViewOrientation3D(Autodesk.ContentCatalog.RevitCommon.IXYZ eyePosition, Autodesk.ContentCatalog.RevitCommon.IXYZ upDirection, Autodesk.ContentCatalog.RevitCommon.IXYZ forwardDirection) => new ViewOrientation3DWrapper(new ViewOrientation3D(((XYZWrapper)eyePosition).WrappedValue, ((XYZWrapper)upDirection).WrappedValue, ((XYZWrapper)forwardDirection).WrappedValue));
        public IViewScheduleExportOptions NewViewScheduleExportOptions() => new ViewScheduleExportOptionsWrapper(new ViewScheduleExportOptions());
        public IImageExportOptions NewImageScheduleExportOptions() => new ImageExportOptionsWrapper(new ImageExportOptions());

        /// <summary>
        /// Builds a pane-less CategoryWrapper and delegates to its lookup, the same path as the
        /// Category property.
        /// </summary>
        [Obsolete("Use IRevitFactory.Category.GetCategory()")]
        public ICategory GetCategory(IDocument doc, IElementId categoryId) => new CategoryWrapper(null).GetCategory(doc, categoryId);

        /// <summary>
        /// Creation and wrapping are done by the wrapper's own static Create method.
        /// </summary>
        public IRevitLinkInstance NewRevitLinkInstance(IDocument doc, IElementId revitLinkTypeId) => RevitLinkInstanceWrapper.Create(doc, revitLinkTypeId);
        /// <summary>
        /// Same cast rule as CreatePerspective; the new drafting view is wrapped directly without
        /// going through Wrap(View).
        /// </summary>
        public IViewDrafting CreateViewDrafting(IDocument document, IElementId viewTypeId) => new ViewDraftingWrapper(Autodesk.Revit.DB.ViewDrafting.Create(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)viewTypeId).WrappedValue));
        /// <summary>
        /// Each options factory wraps a default-constructed Revit options object for the caller to
        /// configure.
        /// </summary>
        public IOpenOptions CreateOpenOptions() => new OpenOptionsWrapper(new OpenOptions());
        public ISaveAsOptions CreateSaveAsOptions() => new SaveAsOptionsWrapper(new SaveAsOptions());
        public IWorksharingSaveAsOptions CreateWorksharingSaveAsOptions() => new WorksharingSaveAsOptionsWrapper(new WorksharingSaveAsOptions());
    }
}
