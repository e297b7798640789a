/*
 * Adapts a Revit ViewSheet to IViewSheet, turning each Revit ElementId it returns into an
 * ElementIdWrapper and unwrapping interface arguments back to Revit objects before each call. It
 * extends ViewWrapper, handing the sheet to the base constructor while keeping its own typed
 * reference for the sheet-only members.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;


public class ViewSheetWrapper : ViewWrapper, IViewSheet
{
    readonly ViewSheet _viewSheet;
    public ViewSheetWrapper(ViewSheet sheet) : base(sheet)
    {
        _viewSheet = sheet;
    }

    public ICollection<IElementId> GetAllPlacedViews()
    {
        var views = _viewSheet.GetAllPlacedViews().ToList();
        // Each id-list method returns a new list, so changes to that list do not alter the sheet.
        return views.Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public ICollection<IElementId> GetAdditionalRevisionIds()
    {
        return _viewSheet.GetAdditionalRevisionIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public IList<IElementId> GetAllRevisionIds()
    {
        var ids = _viewSheet.GetAllRevisionIds();
        return ids.Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public ICollection<IElementId> GetAllViewports()
    {
        var viewPorts = _viewSheet.GetAllViewports();
        return viewPorts.Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public string GetRevisionCloudNumberOnSheet(IElementId revisionCloudId)
    {
        // The argument must be an ElementIdWrapper. Any other IElementId implementation throws
        // InvalidCastException, and null throws NullReferenceException when WrappedValue is read.
        return _viewSheet.GetRevisionCloudNumberOnSheet(((ElementIdWrapper)revisionCloudId).WrappedValue);
    }

    public string GetRevisionNumberOnSheet(IElementId revisionId)
    {
        return _viewSheet.GetRevisionNumberOnSheet(((ElementIdWrapper)revisionId).WrappedValue);
    }

    public bool IsPlaceholder
    {
        get { return _viewSheet.IsPlaceholder; }
    }

    public string SheetNumber
    {
        get => _viewSheet.SheetNumber;
        set => _viewSheet.SheetNumber = value;
    }

    /// <summary>
    /// Create and CreatePlaceholder ignore this wrapper's own sheet. They need DocumentWrapper and
    /// ElementIdWrapper arguments and cast them the same way.
    /// </summary>
    public IViewSheet Create(IDocument document, IElementId titleBlockTypeId)
    {
        return new ViewSheetWrapper(ViewSheet.Create(((DocumentWrapper)document).WrappedValue,
            ((ElementIdWrapper)titleBlockTypeId).WrappedValue));
    }

    public IViewSheet CreatePlaceholder(IDocument doc)
    {
        return new ViewSheetWrapper(ViewSheet.CreatePlaceholder(((DocumentWrapper)doc).WrappedValue));
    }
}
