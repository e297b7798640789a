/*
 * Ninject kernel that maps each RevitCommon interface to its Revit-side implementation, so code
 * resolving those interfaces through this kernel gets the Revit wrappers and factories.
 */
using Ninject;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class RevitKernel : StandardKernel
    {
        public RevitKernel()
        {
            // With no scope given, Ninject bindings are transient, so each resolve constructs a
            // new instance. Binding the same interface twice would give two candidates and make a
            // plain Get ambiguous.
            Bind<ICopyPasteOptions>().To<CopyPasteOptionsWrapper>();
            Bind<IViewScheduleFactory>().To<ViewScheduleFactory>();
            Bind<ITypeProvider>().To<TypeProvider>();
            Bind<IUIApplication>().To<UIApplicationWrapper>();
            Bind<IFilteredElementCollectorFactory>().To<FilteredElementCollectorFactory>();
            Bind<ITransactionFactory>().To<TransactionFactory>();
            Bind<IFailuresPreprocessorFactory>().To<FailuresPreprocessorFactory>();
            Bind<IElementFilterFactory>().To<ElementCategoryFilterFactory>();
            Bind<IWrapperFactory>().To<WrapperFactory>();
            Bind<IFamilyLoadOptionsFactory>().To<FamilyLoadOptionsFactory>();
            Bind<IExternalEventFactory>().To<ExternalEventFactory>();
            Bind<IDockablePaneFactory>().To<DockablePaneFactory>();
            Bind<ISchemaBuilderFactory>().To<SchemaBuilderFactory>();
            Bind<IEntityFactory>().To<EntityFactory>();
            Bind<IRevitFactory>().To<RevitFactory>();
        }
    }
}
