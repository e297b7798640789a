using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System.Collections.ObjectModel;

namespace Autodesk.ContentCatalog.RevitToolbar.Exporters
{
    public static class ExportUtils
    {
        /// <summary>
        /// Copy Elements to another document
        /// </summary>
        /// <param name="revit">The Revit</param>
        /// <param name="sourceDoc">source document</param>
        /// <param name="list">The input element ids</param>
        /// <param name="targetDoc">the target document to copy to</param>
        /// <param name="options">copy options</param>
        public static ICollection<IElementId> CopyElementToProject(
            IRevitFactory revit,
            IDocument sourceDoc,
            IEnumerable<long> list,
            IDocument targetDoc,
            ICopyPasteOptions options
        )
        {

            try
            {
                var op = options;

                if (op is null)
                {

                    // Without caller options, duplicate type names are resolved by the add-in's
                    // handler instead of prompting the user.
                    op = revit.NewCopyPasteOptions();
                    op.SetDuplicateTypeNamesHandler(new DuplicateTypesHandler());
                }
                // All failures are swallowed and turned into null, so callers must test for null
                // rather than an empty collection.
                return revit.ElementTransformUtils.CopyElements(sourceDoc, list.Select(revit.NewElementId).ToList(), targetDoc, revit.Transform.Identity, op).ToList();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the element to project.
        /// </summary>
        /// <param name="revit">The revit.</param>
        /// <param name="sourceDoc">The source document.</param>
        /// <param name="list">The list.</param>
        /// <param name="targetDoc">The target document.</param>
        public static ICollection<IElementId> CopyElementToProject(IRevitFactory revit, IDocument sourceDoc, List<long> list, IDocument targetDoc)
        {
            // Each family id is joined by the ids of all its symbols so the types travel with the
            // family; ids that are not families pass through unchanged.
            var placedtypes = new List<long>(list);
            placedtypes.AddRange(list.Select(sourceDoc.GetElement).OfType<IFamily>().SelectMany((IFamily fam) => fam.Symbols).Select((IFamilySymbol s) => s.Id.Value));

            return CopyElementToProject(revit, sourceDoc, placedtypes, targetDoc, null);
        }

        /// <summary>
        /// Copy Elements to another view
        /// </summary>
        /// <param name="revit">The revit factory</param>
        /// <param name="oldView">The source view to copy from</param>
        /// <param name="list">The element list to copy</param>
        /// <param name="newView">The target view to copy to</param>
        /// <param name="options">Copy options</param>
        /// <returns>A List of element id</returns>
        public static ICollection<IElementId> CopyElementToProject(
            IRevitFactory revit,
            IView oldView,
            IEnumerable<long> list,
            IView newView,
            ICopyPasteOptions options
        )
        {

            try
            {
                var op = options;

                if (op is null)
                {
                    op = revit.NewCopyPasteOptions();
                    op.SetDuplicateTypeNamesHandler(new DuplicateTypesHandler());
                }

                var elementsTocopy = list.Select(revit.NewElementId).ToList();
                return revit.ElementTransformUtils.CopyElements(oldView, elementsTocopy, newView, revit.Transform.Identity, op).ToList();
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Switch the active document by showing elements.
        /// </summary>
        /// <param name="revit">The revit instance</param>
        /// <param name="document">The target document</param>
        /// <param name="activeView">The active view in the target document</param>
        public static void SwitchToDocumentByShowingElement(IRevitFactory revit, IDocument document, IView activeView = null)
        {
            using (ITransaction transaction = revit.NewTransaction(document, "Switch to document by showing elements"))
            {
                transaction.Start();
                var iUIDocument = document.NewUIDocument();
                var elementsInNewDoc = new List<long>();
                // A view given as null, null-backed or without an id falls back to the first view
                // the collector finds that is neither a template nor the project browser.
                if (activeView is not null && !activeView.IsNull && activeView.Id is not null)
                {
                    elementsInNewDoc = revit.NewFilteredElementCollector(document, activeView.Id).WhereElementIsNotElementType().ToElementIds().Select(x => x.Value).ToList();
                }
                else
                {
                    var targetView = revit.NewFilteredElementCollector(document).OfClass(revit.TypeProvider.View).Cast<IView>().FirstOrDefault(v => !v.IsTemplate && v.ViewType != ViewType.ProjectBrowser);
                    // If the document has no such view, targetView is null and this line throws.
                    elementsInNewDoc = revit.NewFilteredElementCollector(document, targetView.Id).WhereElementIsNotElementType().ToElementIds().Select(x => x.Value).ToList();
                }

                //Reason for dismissing is that Revit will prompt dialog anyway
                //We don't want any intermediate dialogs from here
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.Ok);

                try
                {
                    // Selecting and showing elements of another document is what makes it the active
                    // one.
                    iUIDocument.SelectElements(elementsInNewDoc);
                    iUIDocument.ShowElements(elementsInNewDoc);
                    iUIDocument.RefreshActiveView();

                    // Dialog dismissal is switched off again after the commit, or when an exception
                    // occurs before it.
                    transaction.Commit();
                }
                finally
                {
                    //Once done, you can allow the plugin to recieve all Revit prompted dialogs
                    Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.Ok);
                }

            }
        }

        /// <summary>
        /// Copies the sheet.
        /// </summary>
        /// <param name="revit">The revit.</param>
        /// <param name="sourceDoc">The source document.</param>
        /// <param name="elementId">The element identifier.</param>
        /// <param name="targetDoc">The target document.</param>
        /// <param name="useTransaction">if set to <c>true</c> [use transaction].</param>
        public static bool CopySheet(IRevitFactory revit, IDocument sourceDoc, long elementId, IDocument targetDoc, bool useTransaction = true)
        {
            var activeViewSheetId = revit.NewElementId(elementId);
            var activeViewSheet = sourceDoc.GetElement(activeViewSheetId) as IViewSheet;
            // Any id that is not a sheet, including a missing element, shows an error and returns
            // false without touching either document.
            if (activeViewSheet == null)
            {
                var taskDialog = revit.TaskDialog;
                taskDialog.Show("Error", "Active view must be a sheet.");
                return false;
            }
            // Only the sheet itself is copied across documents; its owned elements follow
            // separately.
            var sheetIds = new Collection<IElementId> { activeViewSheet.Id };
            var ownedElementIds = new Collection<IElementId>();
            // Everything owned by the sheet except viewports is collected before deletion, so the
            // ids stay valid in the source sheet for the view-to-view copy.
            foreach (var item in revit.NewFilteredElementCollector(sourceDoc).OwnedByView(activeViewSheetId))
            {
                if (!(item is IViewport))
                {
                    ownedElementIds.Add(item.Id);
                }
            }

            // Viewports are deleted inside a source transaction that is always rolled back, so the
            // sheet copied below arrives without viewports while the source is left unchanged.
            using (ITransaction transaction = revit.NewTransaction(sourceDoc, "Delete Viewports"))
            {
                transaction.Start();
                foreach (var viewport in revit.NewFilteredElementCollector(sourceDoc)
                    .OfClass(revit.TypeProvider.Viewport).Cast<IViewport>().Where((IViewport q) => q.SheetId == activeViewSheet.Id).ToList())
                {
                    sourceDoc.Delete(viewport.Id);
                }

                ITransaction targetTransaction = null;
                if (useTransaction)
                {
                    // With useTransaction false the caller must already hold an open transaction
                    // on the target document, or the copy cannot modify it.
                    targetTransaction = revit.NewTransaction(targetDoc, "Copy View Template");
                    targetTransaction.Start();
                }
                // The first id returned is taken as the copied sheet; an empty result throws here,
                // and the source transaction is then disposed without an explicit rollback.
                var copiedSheet = targetDoc.GetElement(revit.ElementTransformUtils.CopyElements(sourceDoc, sheetIds, targetDoc, revit.Transform.Identity, revit.NewCopyPasteOptions()).First()) as IViewSheet;
                try
                {
                    // Annotations are copied view to view so they land on the new sheet; a failure
                    // here still leaves the sheet copied and the method returning true.
                    revit.ElementTransformUtils.CopyElements(activeViewSheet, ownedElementIds, copiedSheet, revit.Transform.Identity, revit.NewCopyPasteOptions());
                }
                catch
                {
                    // Not so important, just continue
                }
                if (useTransaction && targetTransaction is not null)
                {
                    targetTransaction.Commit();
                }
                // Rolling back undoes the viewport deletions, so the source sheet keeps its
                // viewports; the copy already made into the target document is unaffected.
                transaction.RollBack();
            }

            return true;
        }
    }
}
