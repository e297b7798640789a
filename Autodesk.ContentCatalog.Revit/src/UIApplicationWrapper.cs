/*
 * Adapts the Revit UI application to IUIApplication, returning new wrappers for documents, the
 * application and ribbon panels. The constructor also creates the shared RevitFactory on
 * Entry.Revit if none exists yet, so building a wrapper is enough to set that factory up. Events
 * are forwarded by converting catalog handlers into host handlers. DismissDialogBoxes can answer
 * every dialog with IDOK until it is turned off.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;
using System.Collections.Generic;
using APIUI = Autodesk.Revit.UI;
using APIUIEvents = Autodesk.Revit.UI.Events;

namespace Autodesk.ContentCatalog.Revit
{
    public class UIApplicationWrapper : IUIApplication
    {
        public UIApplicationWrapper(object sender)
        {
            // Only the first wrapper built while Entry.Revit is null creates the factory; later
            // ones reuse it.
            if (Entry.Revit == null)
                Entry.Revit = new RevitFactory();

            // The "as" cast gives null when sender is not a UIApplication, and members that use
            // WrappedValue then throw NullReferenceException.
            WrappedValue = sender as APIUI.UIApplication;
        }

        /// <summary>
        /// Builds a separate wrapper and does not change this one.
        /// </summary>
        public IUIApplication Wrap(object sender)
            => new UIApplicationWrapper(sender as APIUI.UIApplication);

        public APIUI.UIApplication WrappedValue { get; }
        /// <summary>
        /// Each read makes a new wrapper, so two reads are never the same reference.
        /// </summary>
        public IUIDocument ActiveUIDocument => new UIDocumentWrapper(WrappedValue.ActiveUIDocument);
        public IApplication Application => new ApplicationWrapper(WrappedValue.Application);
        
        public event EventHandler<EventArgs> Idling
        {
            // Subscribes a host delegate with the handler's targets and methods; remove builds an
            // equal one, since delegates with the same target and method compare equal.
            add{ WrappedValue.Idling += HostEventHandler.From<APIUIEvents.IdlingEventArgs>(value);}
            remove{ WrappedValue.Idling -= HostEventHandler.From<APIUIEvents.IdlingEventArgs>(value);}
        }

        public event EventHandler<EventArgs> DialogBoxShowing
        {
            // Works like Idling: remove relies on From producing a delegate equal to the one
            // added.
            add{ WrappedValue.DialogBoxShowing += HostEventHandler.From<APIUIEvents.DialogBoxShowingEventArgs>(value); }
            remove{ WrappedValue.DialogBoxShowing -= HostEventHandler.From<APIUIEvents.DialogBoxShowingEventArgs>(value);}
        }

        /// <summary>
        /// Each call with true adds one more subscription, and each call with false removes one, so
        /// the calls should be paired.
        /// </summary>
        public void DismissDialogBoxes(bool active)
        {
            if (active)
                WrappedValue.DialogBoxShowing += dismissDialogBoxes;
            else
                WrappedValue.DialogBoxShowing -= dismissDialogBoxes;
        }
        /// <summary>
        /// Answers each dialog with IDOK converted to its integer code.
        /// </summary>
        private void dismissDialogBoxes(object sender, APIUIEvents.DialogBoxShowingEventArgs e)
            => e.OverrideResult((int)DialogResult.IDOK);
    
        public IUIDocument OpenAndActivateDocument(string filename) 
            => new UIDocumentWrapper(WrappedValue.OpenAndActivateDocument(filename));

        public IUIDocument OpenAndActivateDocument(IModelPath modelPath, IOpenOptions openOptions,
            bool bDetachAndPrompt) =>
            new UIDocumentWrapper(WrappedValue.OpenAndActivateDocument(((ModelPathWrapper) modelPath).WrappedValue,
                ((OpenOptionsWrapper) openOptions).WrappedValue,
                bDetachAndPrompt));

        /// <summary>
        /// Wraps each panel from every tab in a RibbonPanelWrapper.
        /// </summary>
        public IList<IRibbonPanel> GetRibbonPanels()
        {
            var panels = WrappedValue.GetRibbonPanels();
            IList<IRibbonPanel> iPanels = new List<IRibbonPanel>();
            foreach (var panel in panels)
            {
                iPanels.Add(new RibbonPanelWrapper(panel));
            }
            return iPanels;
        }

        /// <summary>
        /// Wraps each panel of the named tab in a PanelWrapper.
        /// </summary>
        public IList<IRibbonPanel> GetRibbonPanels(string tabName)
        {
            var panels = WrappedValue.GetRibbonPanels(tabName);
            IList<IRibbonPanel> iPanels = new List<IRibbonPanel>();
            foreach (var panel in panels)
            {
                iPanels.Add(new PanelWrapper(panel));
            }
            return iPanels;
        }

        /// <summary>
        /// The enum is cast by number to the API PostableCommand, and its command id is looked up
        /// before posting.
        /// </summary>
        public void PostCommand(PostableCommand command) 
            => WrappedValue.PostCommand(APIUI.RevitCommandId.LookupPostableCommandId((Autodesk.Revit.UI.PostableCommand)command));

        public void PostCommand(string name)
            => WrappedValue.PostCommand(APIUI.RevitCommandId.LookupCommandId(name));
    }
}
