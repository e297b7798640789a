// Stand-in of the CAD host's UI API (RevitAPIUI.dll) for building and testing the add-in; not the host's code.
// The UI application objects, documents and views, external commands and events, command bindings,
// and the Idling event with the RaiseIdling method a host program calls (DialogBoxShowing is only subscribed to).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// The host's Result also has Cancelled; this stub defines only Failed and Succeeded.
    /// </summary>
    public enum Result { Failed = -1, Succeeded = 0 }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    // Nothing here asks a command whether it is available, so the interface names no member.
    public interface IExternalCommandAvailability
    {
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
    }

    /// <summary>
    /// Only enumerable here, and always empty since nothing fills the list; the host's ElementSet
    /// can also be filled and counted.
    /// </summary>
    public class ElementSet : System.Collections.IEnumerable
    {
        private readonly List<Element> _items = new List<Element>();
        public System.Collections.IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>What the host keeps for the UI side of one session: panels, panes, bindings, pending events.</summary>
    internal class UISession
    {
        public readonly Application Application;
        public readonly List<RibbonPanel> Panels = new List<RibbonPanel>();
        public readonly List<string> Tabs = new List<string>();
        public readonly Dictionary<Guid, DockablePane> Panes = new Dictionary<Guid, DockablePane>();
        public readonly Dictionary<string, AddInCommandBinding> Bindings = new Dictionary<string, AddInCommandBinding>();
        public readonly Queue<RevitCommandId> PostedCommands = new Queue<RevitCommandId>();
        public UIDocument ActiveUIDocument;

        public UISession(Application application) { Application = application; }

        private static readonly Dictionary<Application, UISession> Sessions = new Dictionary<Application, UISession>();

        public static UISession For(Application application)
        {
            if (!Sessions.TryGetValue(application, out var session))
            {
                Sessions[application] = session = new UISession(application);
            }
            return session;
        }
    }

    public class UIControlledApplication
    {
        private readonly UISession _session;

        public UIControlledApplication(Application application)
        {
            _session = UISession.For(application);
            ControlledApplication = new ControlledApplication(application);
        }

        internal Application Application => _session.Application;
        public ControlledApplication ControlledApplication { get; }
        public bool IsLateAddinLoading { get; }
        public bool IsViewerModeActive { get; }
        /// <summary>
        /// Always zero in this stub; in the host it is the handle of the main window.
        /// </summary>
        public IntPtr MainWindowHandle => IntPtr.Zero;
        public bool ProductIsRS => false;

        public event EventHandler<IdlingEventArgs> Idling;
        /// <summary>
        /// Never raised in this stub, unlike the host, which raises it before a dialog shows.
        /// </summary>
        public event EventHandler<DialogBoxShowingEventArgs> DialogBoxShowing;

        public void CreateRibbonTab(string tabName)
        {
            if (_session.Tabs.Contains(tabName))
            {
                throw new Exceptions.ArgumentException("A tab of that name already exists.");
            }
            _session.Tabs.Add(tabName);
        }

        public RibbonPanel CreateRibbonPanel(string panelName) => CreateRibbonPanel(Tab.AddIns, panelName);

        public RibbonPanel CreateRibbonPanel(Tab tab, string panelName)
        {
            var panel = new RibbonPanel(panelName, tab.ToString());
            _session.Panels.Add(panel);
            return panel;
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            if (!_session.Tabs.Contains(tabName))
            {
                throw new Exceptions.ArgumentException("The tab does not exist: " + tabName);
            }
            var panel = new RibbonPanel(panelName, tabName);
            _session.Panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => _session.Panels.Where(p => p.TabName == Tab.AddIns.ToString()).ToList();
        public List<RibbonPanel> GetRibbonPanels(Tab tab) => _session.Panels.Where(p => p.TabName == tab.ToString()).ToList();
        public List<RibbonPanel> GetRibbonPanels(string tabName) => _session.Panels.Where(p => p.TabName == tabName).ToList();

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            var data = new DockablePaneProviderData();
            provider.SetupDockablePane(data);
            _session.Panes[id.Guid] = new DockablePane(id, title, data.VisibleByDefault);
        }

        public DockablePane GetDockablePane(DockablePaneId id) =>
            _session.Panes.TryGetValue(id.Guid, out var pane) ? pane : throw new Exceptions.InvalidOperationException("The pane is not registered.");

        public AddInCommandBinding CreateAddInCommandBinding(RevitCommandId revitCommandId)
        {
            if (_session.Bindings.ContainsKey(revitCommandId.Name))
            {
                throw new Exceptions.InvalidOperationException("The command is already bound.");
            }
            var binding = new AddInCommandBinding();
            _session.Bindings[revitCommandId.Name] = binding;
            return binding;
        }

        /// <summary>For a host program: one idle moment; raises Idling, then runs posted commands and pending external events.</summary>
        public IdlingEventArgs RaiseIdling()
        {
            var args = new IdlingEventArgs();
            Idling?.Invoke(new UIApplication(Application), args);
            UIApplication.RunPending(_session, new UIApplication(Application));
            return args;
        }
    }

    public class UIApplication : IDisposable
    {
        private readonly UISession _session;

        public UIApplication(Application application)
        {
            _session = UISession.For(application);
            Application = application;
        }

        public Application Application { get; }
        public UIDocument ActiveUIDocument => _session.ActiveUIDocument != null && _session.ActiveUIDocument.Document.IsValidObject ? _session.ActiveUIDocument : null;

        /// <summary>
        /// Nothing in this stub raises this event, since RaiseIdling invokes only the
        /// UIControlledApplication's Idling; the host raises both.
        /// </summary>
        public event EventHandler<IdlingEventArgs> Idling;
        public event EventHandler<DialogBoxShowingEventArgs> DialogBoxShowing;

        public UIDocument OpenAndActivateDocument(string fileName)
        {
            var document = Application.Documents.Cast<Document>().FirstOrDefault(d => string.Equals(d.PathName, System.IO.Path.GetFullPath(fileName), StringComparison.OrdinalIgnoreCase))
                           ?? Application.OpenDocumentFile(fileName);
            return Activate(document);
        }

        /// <summary>
        /// The open options and detach flag are ignored in this stub; it only opens or reuses the
        /// file at the path.
        /// </summary>
        public UIDocument OpenAndActivateDocument(ModelPath modelPath, OpenOptions openOptions, bool detachAndPrompt) =>
            OpenAndActivateDocument(ModelPathUtils.ConvertModelPathToUserVisiblePath(modelPath));

        /// <summary>For a host program: makes a document the active one.</summary>
        public UIDocument Activate(Document document)
        {
            _session.ActiveUIDocument = new UIDocument(document);
            return _session.ActiveUIDocument;
        }

        public List<RibbonPanel> GetRibbonPanels() => _session.Panels.Where(p => p.TabName == Tab.AddIns.ToString()).ToList();
        public List<RibbonPanel> GetRibbonPanels(string tabName) => _session.Panels.Where(p => p.TabName == tabName).ToList();

        public DockablePane GetDockablePane(DockablePaneId id) =>
            _session.Panes.TryGetValue(id.Guid, out var pane) ? pane : throw new Exceptions.InvalidOperationException("The pane is not registered.");

        /// <summary>Queues a command; it runs at the next idle moment (a bound add-in command raises Executed).</summary>
        public void PostCommand(RevitCommandId commandId)
        {
            if (_session.PostedCommands.Count > 0)
            {
                throw new Exceptions.InvalidOperationException("A command is already posted.");
            }
            _session.PostedCommands.Enqueue(commandId);
        }

        internal static void RunPending(UISession session, UIApplication application)
        {
            while (session.PostedCommands.Count > 0)
            {
                var command = session.PostedCommands.Dequeue();
                if (session.Bindings.TryGetValue(command.Name, out var binding))
                {
                    binding.RaiseExecuted(application);
                }
                else
                {
                    Clipboard.Run(command, application.ActiveUIDocument);
                }
            }
            ExternalEvent.RunPending(application);
        }

        public void Dispose() { }
    }

    public class UIDocument : IDisposable
    {
        private readonly List<UIView> _views = new List<UIView>();

        /// <summary>The selection and active view are the document's: every UIDocument of it shares them.</summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Document, Tuple<Selection.Selection, View[]>> States =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Document, Tuple<Selection.Selection, View[]>>();

        private readonly Tuple<Selection.Selection, View[]> _state;

        public UIDocument(Document document)
        {
            Document = document;
            _state = States.GetValue(document, d => Tuple.Create(new Selection.Selection(d), new View[1]));
        }

        public Document Document { get; }
        public Selection.Selection Selection => _state.Item1;

        public View ActiveView
        {
            get => _state.Item2[0] != null && _state.Item2[0].IsValidObject ? _state.Item2[0] : Document.AllElements.OfType<View>().FirstOrDefault();
            set => _state.Item2[0] = value;
        }

        public IList<UIView> GetOpenUIViews()
        {
            if (ActiveView != null && !_views.Any(v => v.ViewId == ActiveView.Id))
            {
                _views.Add(new UIView(ActiveView.Id));
            }
            return _views.ToList();
        }

        /// <summary>
        /// Does nothing here; the host redraws the active view.
        /// </summary>
        public void RefreshActiveView() { }

        /// <summary>Shows the elements in a view of their document, which becomes the active document.</summary>
        public void ShowElements(ICollection<ElementId> elementIds)
        {
            // Only activates the document and ignores the ids, whereas the host also shows the
            // elements in a view.
            if (Document.Application != null) new UIApplication(Document.Application).Activate(Document);
        }

        public void PromptForFamilyInstancePlacement(FamilySymbol familySymbol)
        {
            // Always cancels in this stub; the host waits for the user to place instances and
            // throws this only when the user cancels.
            throw new Exceptions.OperationCanceledException("Interactive placement needs a person at the host.");
        }

        /// <summary>
        /// Does nothing in this stub; the host posts a request to place the type.
        /// </summary>
        public void PostRequestForElementTypePlacement(ElementType elementType) { }

        public bool SaveAndClose()
        {
            if (!string.IsNullOrEmpty(Document.PathName) && Document.IsModified)
            {
                Document.Save();
            }
            return Document.Close(false);
        }

        public void Dispose() { }
    }

    /// <summary>
    /// The host's clipboard for the posted copy, duplicate and paste commands: a copy or a
    /// duplicate takes the active document's selection; a paste brings those elements (views
    /// with what they own) into the active document.
    /// </summary>
    internal static class Clipboard
    {
        private static Document _source;
        private static List<ElementId> _ids = new List<ElementId>();

        public static void Run(RevitCommandId command, UIDocument active)
        {
            if (active == null) return;
            if (command.Name == "ID_COPYTOCLIPBOARD" || command.Name == "ID_COPYPASTE" || command.Name == "ID_DUPLICATE")
            {
                _source = active.Document;
                _ids = active.Selection.GetElementIds().ToList();
            }
            else if ((command.Name == "ID_PASTEFROMCLIPBOARD" || command.Name == "ID_PASTE") && _source != null && _source.IsValidObject && _ids.Count > 0 && _source != active.Document)
            {
                var target = active.Document;
                var transaction = new Transaction(target, "Paste");
                transaction.Start();
                var copies = ElementTransformUtils.CopyElements(_source, _ids, target, Transform.Identity, new CopyPasteOptions()).ToList();
                for (var i = 0; i < copies.Count; i++)
                {
                    var owned = _source.AllElements.Where(e => e.OwnerViewId == _ids[i]).Select(e => e.Id).ToList();
                    if (owned.Count > 0 && _source.GetElement(_ids[i]) is View view && target.GetElement(copies[i]) is View copy)
                    {
                        ElementTransformUtils.CopyElements(view, owned, copy, Transform.Identity, new CopyPasteOptions());
                    }
                }
                transaction.Commit();
            }
        }
    }

    public class UIView : IDisposable
    {
        private XYZ _corner1 = new XYZ(-10, -10, 0);
        private XYZ _corner2 = new XYZ(10, 10, 0);

        internal UIView(ElementId viewId) { ViewId = viewId; }

        public ElementId ViewId { get; }
        /// <summary>
        /// Starts at fixed corners and only echoes the last ZoomAndCenterRectangle; the host
        /// reports the view's actual extents.
        /// </summary>
        public IList<XYZ> GetZoomCorners() => new List<XYZ> { _corner1, _corner2 };
        public void ZoomAndCenterRectangle(XYZ viewCorner1, XYZ viewCorner2) { _corner1 = viewCorner1; _corner2 = viewCorner2; }
        /// <summary>
        /// Does nothing here, unlike the host, which closes the view.
        /// </summary>
        public void Close() { }
        public void Dispose() { }
    }

    /// <summary>A command of the host, found by name; add-ins may bind their own handler to it.</summary>
    public class RevitCommandId
    {
        private RevitCommandId(string name) { Name = name; }

        public string Name { get; }

        public static RevitCommandId LookupCommandId(string name) =>
            Enum.TryParse(name.Replace("ID_", string.Empty), true, out PostableCommand _) ? new RevitCommandId(name) : null;

        public static RevitCommandId LookupPostableCommandId(PostableCommand postableCommand) => new RevitCommandId("ID_" + postableCommand.ToString().ToUpperInvariant());
    }

    public class AddInCommandBinding
    {
        internal AddInCommandBinding() { }

        public event EventHandler<ExecutedEventArgs> Executed;
        public event EventHandler<CanExecuteEventArgs> CanExecute;

        internal void RaiseExecuted(UIApplication application)
        {
            var document = application.ActiveUIDocument?.Document;
            // CanExecute's outcome is not consulted and Executed is raised every time, whereas the
            // host uses CanExecute to decide whether the command is available.
            CanExecute?.Invoke(application, new CanExecuteEventArgs());
            Executed?.Invoke(application, new ExecutedEventArgs(document));
        }
    }

    public enum PostableCommand { CopyPaste = 0, CopyToClipboard = 1, Duplicate = 2, LinkedModel = 3, Paste = 4, PasteFromClipboard = 5 }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    public enum ExternalEventRequest { Accepted = 0, Pending = 1, Denied = 2 }

    /// <summary>An event an add-in raises from outside the host's API context; it runs at the next idle moment.</summary>
    public class ExternalEvent : IDisposable
    {
        private static readonly List<ExternalEvent> Pending = new List<ExternalEvent>();
        private readonly IExternalEventHandler _handler;
        private bool _disposed;

        private ExternalEvent(IExternalEventHandler handler) { _handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        public bool IsPending => Pending.Contains(this);

        public ExternalEventRequest Raise()
        {
            if (_disposed) return ExternalEventRequest.Denied;
            if (IsPending) return ExternalEventRequest.Pending;
            Pending.Add(this);
            return ExternalEventRequest.Accepted;
        }

        internal static void RunPending(UIApplication application)
        {
            var due = Pending.ToList();
            Pending.Clear();
            foreach (var e in due)
            {
                e._handler.Execute(application);
            }
        }

        public void Dispose()
        {
            _disposed = true;
            Pending.Remove(this);
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection : IDisposable
    {
        private readonly Document _document;
        private List<ElementId> _ids = new List<ElementId>();
        internal Selection(Document document) { _document = document; }
        public ICollection<ElementId> GetElementIds() => _ids.Where(id => _document.GetElement(id) != null).ToList();
        public void SetElementIds(ICollection<ElementId> elementIds) => _ids = elementIds.ToList();
        public void Dispose() { }
    }
}

namespace Autodesk.Revit.UI.Events
{
    using Autodesk.Revit.DB.Events;

    public class IdlingEventArgs : RevitAPIPreEventArgs
    {
        public IdlingEventArgs() : base(false) { }

        public bool RaiseWithoutDelay => _raiseWithoutDelay;
        private bool _raiseWithoutDelay;
        /// <summary>
        /// Only records the flag here; RaiseIdling does not repeat, so the host program decides
        /// when to call it again.
        /// </summary>
        public void SetRaiseWithoutDelay() => _raiseWithoutDelay = true;
    }

    public class DialogBoxShowingEventArgs : RevitAPIPreEventArgs
    {
        protected DialogBoxShowingEventArgs() : base(false) { }
        /// <summary>
        /// Records nothing and always reports success, while the host applies the code in place of
        /// the user's answer to the dialog.
        /// </summary>
        public bool OverrideResult(int resultCode) => true;
    }

    public class ExecutedEventArgs : RevitAPIPostEventArgs
    {
        public ExecutedEventArgs(Document document) : base(RevitAPIEventStatus.Succeeded) { ActiveDocument = document; }

        public Document ActiveDocument { get; }
    }

    public class CanExecuteEventArgs : RevitAPIPreEventArgs
    {
        public CanExecuteEventArgs() : base(false) { }
    }
}
