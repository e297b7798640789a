/*
 * Adapts the host UI task dialog to the common dialog interfaces. Instance members forward each
 * get, set and call to the single wrapped dialog, while the three Show overloads that take a title
 * call the host's static Show instead. Enum values cross between the common and host enum types by
 * plain numeric casts in both directions, so each pair of matching members must share the same
 * underlying value. Instance members need the non-null dialog given to the one-argument
 * constructor.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.UI;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using TaskDialogResult = Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult;
using TaskDialogCommandLinkId = Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogCommandLinkId;
using TaskDialogCommonButtons = Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogCommonButtons;
using TaskDialogIcon = Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogIcon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Serves two roles: an instance wrapper over one dialog, and the static Show calls that need
    /// no instance.
    /// </summary>
    public class TaskDialogWrapper : ITaskDialog, IStaticTaskDialog
    {
        /// <summary>
        /// Null after the parameterless constructor; every instance property and method
        /// dereferences it without a check.
        /// </summary>
        private TaskDialog _taskDialog;

        /// <summary>
        /// Stores the given host dialog as is, with no null check; later reads and writes all go to
        /// this one object.
        /// </summary>
        public TaskDialogWrapper(TaskDialog taskDialog)
        {
            _taskDialog = taskDialog;
        }

        /// <summary>
        /// Leaves the wrapped dialog null, so only the three-argument-free Show overloads taking a
        /// title work; instance members then throw NullReferenceException.
        /// </summary>
        public TaskDialogWrapper()
            : this(null)
        {

        }

        /// <summary>
        /// Plain pass-through to the host flag; nothing is held in this wrapper.
        /// </summary>
        public bool AllowCancellation
        {
            get { return _taskDialog.AllowCancellation; }
            set { _taskDialog.AllowCancellation = value; }
        }

        /// <summary>
        /// Converted by numeric cast each way, so a common value with no host match is passed on
        /// unchanged rather than rejected.
        /// </summary>
        public TaskDialogCommonButtons CommonButtons
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogCommonButtons)_taskDialog.CommonButtons; }
            set { _taskDialog.CommonButtons = (Autodesk.Revit.UI.TaskDialogCommonButtons)value; }
        }

        /// <summary>
        /// Cast between the two TaskDialogResult types by value, like CommonButtons.
        /// </summary>
        public TaskDialogResult DefaultButton
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult)_taskDialog.DefaultButton; }
            set { _taskDialog.DefaultButton = (Autodesk.Revit.UI.TaskDialogResult)value; }
        }

        public string ExpandedContent
        {
            get { return _taskDialog.ExpandedContent; }
            set { _taskDialog.ExpandedContent = value; }
        }

        public string FooterText
        {
            get { return _taskDialog.FooterText; }
            set { _taskDialog.FooterText = value; }
        }

        /// <summary>
        /// Stored on the host dialog and read back from it; this wrapper adds no checks.
        /// </summary>
        public string Id
        {
            get { return _taskDialog.Id; }
            set { _taskDialog.Id = value; }
        }

        public string MainContent
        {
            get { return _taskDialog.MainContent; }
            set { _taskDialog.MainContent = value; }
        }

        /// <summary>
        /// The icon is cast by numeric value; the common enum members must line up with the host
        /// ones.
        /// </summary>
        public TaskDialogIcon MainIcon
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogIcon)_taskDialog.MainIcon; }
            set { _taskDialog.MainIcon = (Autodesk.Revit.UI.TaskDialogIcon)value; }
        }

        public string MainInstruction
        {
            get { return _taskDialog.MainInstruction; }
            set { _taskDialog.MainInstruction = value; }
        }

        public string Title
        {
            get { return _taskDialog.Title; }
            set { _taskDialog.Title = value; }
        }

        /// <summary>
        /// Forwarded directly; any change to the displayed title comes from the host dialog.
        /// </summary>
        public bool TitleAutoPrefix
        {
            get { return _taskDialog.TitleAutoPrefix; }
            set { _taskDialog.TitleAutoPrefix = value; }
        }

        /// <summary>
        /// Setting this text is what makes WasVerificationChecked meaningful after Show.
        /// </summary>
        public string VerificationText
        {
            get { return _taskDialog.VerificationText; }
            set { _taskDialog.VerificationText = value; }
        }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent)
        {
           // Command links go onto the wrapped dialog; their ids come back as the Show result.
           _taskDialog.AddCommandLink((Autodesk.Revit.UI.TaskDialogCommandLinkId)id, mainContent);
        }

        /// <summary>
        /// Same as the two-argument overload, with supporting text passed on to the host as well.
        /// </summary>
        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent)
        {
            _taskDialog.AddCommandLink((Autodesk.Revit.UI.TaskDialogCommandLinkId)id, mainContent, supportingContent);
        }

        public TaskDialogResult Show()
        {
           // Shows the wrapped dialog, with whatever properties were set before this call.
           return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult)_taskDialog.Show();
        }

        public bool WasVerificationChecked()
        {
            // Meaningful only after Show has returned, and only when VerificationText was set.
            return _taskDialog.WasVerificationChecked();
        }

        public TaskDialogResult Show(string title, string mainInstruction)
        {
            // These overloads call the static host TaskDialog.Show and never touch the wrapped
            // dialog, so they work after the parameterless constructor.
            return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult)TaskDialog.Show(title, mainInstruction);
        }

        /// <summary>
        /// The buttons are cast to the host enum by value before the static call.
        /// </summary>
        public TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
        {
            return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult)TaskDialog.Show(title, mainInstruction, (Autodesk.Revit.UI.TaskDialogCommonButtons)buttons);
        }

        /// <summary>
        /// Both the buttons and the default button are converted by numeric cast, and the host
        /// result is cast back the same way.
        /// </summary>
        public TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons,
            TaskDialogResult defaultButton)
        {
            return (Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult)TaskDialog.Show( title, mainInstruction, (Autodesk.Revit.UI.TaskDialogCommonButtons)buttons, (Autodesk.Revit.UI.TaskDialogResult)defaultButton);
        }
    }
}
