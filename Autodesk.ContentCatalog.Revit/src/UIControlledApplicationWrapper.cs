/*
 * Adapts the Revit UIControlledApplication to IUIControlledApplication so the catalog can create
 * ribbon tabs and panels, register dockable panes and subscribe to events. Panels come back as new
 * PanelWrapper objects, and catalog pane providers are adapted through the nested
 * ProviderInternal. DismissDialogBoxes stores a chosen result in _dialogResult, which the private
 * handler then gives to every dialog that is shown.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using APIUI = Autodesk.Revit.UI;
using APIUIEvents = Autodesk.Revit.UI.Events;

namespace Autodesk.ContentCatalog.Revit
{
    public class UIControlledApplicationWrapper : IUIControlledApplication
    {
        /// <summary>
        /// A single value shared by all subscriptions; the latest DismissDialogBoxes call decides
        /// the result given to every dialog.
        /// </summary>
        private int _dialogResult;
        private readonly APIUI.UIControlledApplication _uiApp;

        public UIControlledApplicationWrapper(APIUI.UIControlledApplication uiApp) => _uiApp = uiApp;

        public IPanel CreateRibbonPanel(string name) => new PanelWrapper(_uiApp.CreateRibbonPanel(name));
        
        /// <summary>
        /// The API takes the tab name first, so the arguments are passed in the reverse order of
        /// this method's parameters.
        /// </summary>
        public IPanel CreateRibbonPanel(string name, string tabName)
            => new PanelWrapper(_uiApp.CreateRibbonPanel(tabName, name));

        public void CreateRibbonTab(string tabName) => _uiApp.CreateRibbonTab(tabName);


        public IDockablePane GetDockablePane(IDockablePaneId id)
            => new DockablePaneWrapper(_uiApp.GetDockablePane(((DockablePaneIdWrapper) id).WrappedValue));

        /// <summary>
        /// Each call builds a new list of new wrappers.
        /// </summary>
        public List<IPanel> GetRibbonPanels() => _uiApp.GetRibbonPanels().Select(p => new PanelWrapper(p)).ToList<IPanel>();

        /// <summary>
        /// The Tab enum is cast by number, so its values must match the API Tab values.
        /// </summary>
        public List<IPanel> GetRibbonPanels(Tab tab) => _uiApp.GetRibbonPanels((Autodesk.Revit.UI.Tab)tab).Select(p => new PanelWrapper(p)).ToList<IPanel>();

        public List<IPanel> GetRibbonPanels(string tabName) => 
            _uiApp.GetRibbonPanels(tabName).Select(p => new PanelWrapper(p)).ToList<IPanel>();

        /// <summary>
        /// The catalog provider is kept inside a ProviderInternal, which Revit calls when the pane
        /// is set up.
        /// </summary>
        public void RegisterDockablePane(IDockablePaneId id, string title, IDockablePaneProvider provider)
            => _uiApp.RegisterDockablePane(((DockablePaneIdWrapper) id).WrappedValue, title,
                new ProviderInternal(provider));
        
        public APIUI.UIControlledApplication WrappedValue => _uiApp;

        public IControlledApplication ControlledApplication => new ControlledApplicationWrapper(_uiApp.ControlledApplication); 
        
        public bool IsLateAddinLoading => _uiApp.IsLateAddinLoading; 
        
        public bool IsViewerModeActive => _uiApp.IsViewerModeActive; 
        public IntPtr MainWindowHandle => _uiApp.MainWindowHandle;
        
        public bool ProductIsRS => _uiApp.ProductIsRS;

        /// <summary>
        /// Adapts a catalog IDockablePaneProvider to the API interface by wrapping the setup data
        /// before passing it on.
        /// </summary>
        class ProviderInternal : APIUI.IDockablePaneProvider
        {
            public IDockablePaneProvider WrappedProvider;

            public ProviderInternal(IDockablePaneProvider wrappedProvider)
                => WrappedProvider = wrappedProvider;

            public void SetupDockablePane(APIUI.DockablePaneProviderData data)
                => WrappedProvider.SetupDockablePane(new DockablePaneProviderDataWrapper(data));
        }

        /// <summary>
        /// Explicit interface implementation: this event can only be reached through an
        /// IUIControlledApplication reference.
        /// </summary>
        event EventHandler<EventArgs> IUIControlledApplication.Idling
        {
            add{ _uiApp.Idling += HostEventHandler.From<APIUIEvents.IdlingEventArgs>(value);}
            remove{ _uiApp.Idling -= HostEventHandler.From<APIUIEvents.IdlingEventArgs>(value);}
        }

        public event EventHandler<EventArgs> DialogBoxShowing
        {
            add{ _uiApp.DialogBoxShowing += HostEventHandler.From<APIUIEvents.DialogBoxShowingEventArgs>(value);}
            remove{ _uiApp.DialogBoxShowing -= HostEventHandler.From<APIUIEvents.DialogBoxShowingEventArgs>(value);}
        }

        /// <summary>
        /// Reads _dialogResult when each dialog appears, not when it was subscribed.
        /// </summary>
        private void DismissDialogBoxes(object sender, APIUIEvents.DialogBoxShowingEventArgs e)
            => e.OverrideResult(_dialogResult);
        
        public void DismissDialogBoxes(bool active, TaskDialogResult result = TaskDialogResult.IDOK)
        {
            // Stored even when deactivating, so turning off also changes the result used by any
            // subscription still active.
            _dialogResult = (int) result;
            // As in UIApplicationWrapper, each true adds one subscription and each false removes
            // one.
            if (active)
                _uiApp.DialogBoxShowing += DismissDialogBoxes;
            else
                _uiApp.DialogBoxShowing -= DismissDialogBoxes;
        }
    }
}
