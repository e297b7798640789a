/*
 * Adapts Revit's dockable-pane provider data to the RevitCommon interfaces by holding one Revit
 * DockablePaneProviderData and forwarding every property to it. Getters wrap Revit values in a
 * fresh wrapper object on each read. Setters unwrap by casting the incoming interface back to the
 * matching wrapper class, so only values made by these wrappers can be assigned. The parameterless
 * constructor wraps null, which leaves an instance that is only good for calling New, since New
 * builds a real Revit object; any property access on it throws.
 */
namespace Autodesk.ContentCatalog.Revit
{
    public class DockablePaneProviderDataWrapper : Autodesk.ContentCatalog.RevitCommon.IDockablePaneProviderData, Autodesk.ContentCatalog.RevitCommon.IStaticDockablePaneProviderData
    {
        private readonly Autodesk.Revit.UI.DockablePaneProviderData _dockablePaneProviderData;

        public DockablePaneProviderDataWrapper() : this(null as Autodesk.Revit.UI.DockablePaneProviderData) { }
        public DockablePaneProviderDataWrapper(Autodesk.Revit.UI.DockablePaneProviderData dockablePaneProviderData) => _dockablePaneProviderData = dockablePaneProviderData;
        public Autodesk.Revit.UI.DockablePaneProviderData WrappedValue => _dockablePaneProviderData;

        public Autodesk.ContentCatalog.RevitCommon.IContextualHelp ContextualHelp => new ContextualHelpWrapper(_dockablePaneProviderData.ContextualHelp);
        public Autodesk.ContentCatalog.RevitCommon.IEditorInteraction EditorInteraction { get => new EditorInteractionWrapper(_dockablePaneProviderData.EditorInteraction); set => _dockablePaneProviderData.EditorInteraction = ((EditorInteractionWrapper)value).WrappedValue; }
        public System.Windows.FrameworkElement FrameworkElement { get => _dockablePaneProviderData.FrameworkElement; set => _dockablePaneProviderData.FrameworkElement = value; }
        /// <summary>
        /// Values only round-trip through CreatorInternal. The getter casts Revit's stored creator
        /// back to that class, so a creator put in place anywhere other than this setter makes the
        /// read throw.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.IFrameworkElementCreator FrameworkElementCreator { get => ((CreatorInternal)_dockablePaneProviderData.FrameworkElementCreator).WrappedCreator; set => _dockablePaneProviderData.FrameworkElementCreator = new CreatorInternal(value); }
        /// <summary>
        /// The setter assumes the value is a DockablePaneStateWrapper; any other implementation
        /// throws on the cast.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.IDockablePaneState InitialState { get => new DockablePaneStateWrapper(_dockablePaneProviderData.InitialState); set => _dockablePaneProviderData.InitialState = ((DockablePaneStateWrapper)(object)value).WrappedValue; }
        public bool VisibleByDefault { get => _dockablePaneProviderData.VisibleByDefault; set => _dockablePaneProviderData.VisibleByDefault = value; }

        public Autodesk.ContentCatalog.RevitCommon.IDockablePaneProviderData New()
        {
            return new DockablePaneProviderDataWrapper(new Autodesk.Revit.UI.DockablePaneProviderData());
        }


        /// <summary>
        /// Lets Revit call a RevitCommon creator by adapting it to Revit's
        /// IFrameworkElementCreator; CreateFrameworkElement passes straight through to the wrapped
        /// creator.
        /// </summary>
        private class CreatorInternal : Autodesk.Revit.UI.IFrameworkElementCreator
        {
            public Autodesk.ContentCatalog.RevitCommon.IFrameworkElementCreator WrappedCreator;
            public CreatorInternal(Autodesk.ContentCatalog.RevitCommon.IFrameworkElementCreator wrappedCreator)
            {
                WrappedCreator = wrappedCreator;
            }
            public System.Windows.FrameworkElement CreateFrameworkElement() => WrappedCreator.CreateFrameworkElement();
        }
    }
}
