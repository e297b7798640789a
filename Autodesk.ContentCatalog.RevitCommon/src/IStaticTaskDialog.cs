/*
 * Shows a task dialog and returns the result. Each overload adds an argument: first the common
 * buttons, then a default button.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    public interface IStaticTaskDialog
    {
        TaskDialogResult Show(string title, string mainInstruction);
        TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons);
        TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons, TaskDialogResult defaultButton);
    }
}
