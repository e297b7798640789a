/*
 * Lists a project's drafting views as view data models, exports one drafting view into its own
 * project file, and inserts a drafting view from another file into a target document. Export and
 * Copy do no work directly; they queue a chain of actions on WorkQueue, and each action receives
 * the UI application when it runs. The actions share state through captured locals and the
 * _tempViewId field, and the steps only make sense in the order they are queued: select and copy,
 * then paste, then verify, then clean up. Export's steps stop early on cancellation, while Copy's
 * steps stop early when the target document has no path.
 */
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Autodesk.ContentCatalog.RevitToolbar.Localization;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    internal class DraftingViewHandler : BaseHandler
    {
        /// <summary>
        /// Receives every exception the queued steps catch or find on WorkQueue.Exception, so a
        /// failure is logged even when the step goes on or rethrows another exception.
        /// </summary>
        private readonly IExceptionHandler _exceptionHandler;

        /// <summary>
        /// Id of a temporary drafting view made when the current view cannot be used for the copy
        /// or paste. Later steps and the cleanup read it, and it is reset to null once the view is
        /// deleted so it is not deleted twice.
        /// </summary>
        private IElementId? _tempViewId;

        public DraftingViewHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler)
            : base(revitFactory)
        {
            _exceptionHandler = exceptionHandler;
        }

        /// <summary>
        /// Gets a list of all drafting views in the active project
        /// </summary>
        public List<ViewDataModel> GetAllDraftingViews(List<IViewDrafting> projectViews, string[]? listOfNames = null)
        {
            List<ViewDataModel> projectViewData = new List<ViewDataModel>();

            foreach (IViewDrafting view in projectViews)
            {
                // A null listOfNames means no filter. Otherwise names must match exactly, so an
                // empty array gives an empty result.
                if (listOfNames == null || listOfNames.Contains(view.Name))
                {
                    // View templates are skipped, even when their name is in the list.
                    if (!view.IsTemplate)
                    {
                        // Each entry starts unselected and keeps the view id only after it passes
                        // through Utilities.NarrowId.
                        projectViewData.Add(new ViewDataModel()
                        {
                            ElementId = Utilities.NarrowId(view.Id.Value),
                            IsSelected = false,
                            Name = view.Name,
                            FileType = FileType.DRAFTINGVIEW,
                        });
                    }
                }
            }

            // Sorted by name so callers get a stable order, whatever order projectViews came in.
            return projectViewData.OrderBy(v => v.Name).ToList();
        }

        /// <summary>
        /// Exports the given drafting view to a temporary folder
        /// </summary>
        internal void Export(IDocument doc, ViewDataModel viewData, int batchId, Action<string, string, bool> returnFilename)
        {
            // All files for one export go into a folder named after the batch. For example, batch
            // 7 and view "Detail A" give TempPath\7\<cleaned name>.rvt and the matching .png.
            string cleanedName = CategoryMap.CleanFileName(viewData.Name);
            string viewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), $"{cleanedName}.rvt");
            if (!Directory.Exists(Path.GetDirectoryName(viewPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(viewPath));
            }
            string previewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), $"{cleanedName}.png");
            // Same folder and name with the extension "view". The saved .rvt is renamed to this
            // path only after the paste is confirmed.
            string newTargetDocPath = Path.ChangeExtension(viewPath, "view");
            string sourcePath = doc.PathName;
            // The batch folder, which the cleanup step later clears of .rvt files.
            string targetFolder = Directory.GetParent(viewPath).FullName;
            // Read before any step runs. Later steps may replace it with a temporary view, and it
            // is the view the source document is switched back to.
            IView? docActiveView = doc.NewUIDocument().ActiveView as IView;
            IView? sourceDraftingView = null;
            bool copySuccess = false;

            // The preview image is written right away, before the queued steps, so its path can be
            // passed to returnFilename on both success and failure.
            Utilities.Shim.SaveImage(doc, viewData.ElementId, previewPath, 1920);

            BraririaClient.LockRevit();
            // Shared by the queued steps. The paste step sets it and later steps close or save it.
            IDocument? targetDoc = null;

            // The first step brings the Revit window forward, shows the Project Browser and
            // selects it in the source document, ahead of the copy step.
            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (CheckForCancellation())
                    return;

                // Ensure RVT Window focus
                Utilities.SetForegroundWindowForCurrentProcess();

                _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();

                Utilities.Shim.SelectProjectBrowser(doc);

                if (CheckForCancellation())
                    return;
            }), 0);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (CheckForCancellation())
                    return;

                // An exception left by an earlier step stops the chain: it is logged, any open
                // target is closed without saving, and it is rethrown.
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    targetDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                // Only the drafting view itself is selected for the copy.
                List<long> viewIds = new List<long> { viewData.ElementId };

                // Looks up the source view again by comparing narrowed ids with the id stored in
                // viewData.
                sourceDraftingView = _revitFactory.NewFilteredElementCollector(doc)
                                                    .OfClass(Utilities.TypeProvider.ViewDraftingType)
                                                        .FirstOrDefault(f => Utilities.NarrowId(f.Id.Value) == viewData.ElementId) as IView;

                if (CheckForCancellation())
                    return;

                // HasShowableElements is true only when the view holds more than one non-type
                // element. A view with just one element gives a count of 1, which fails the check.
                // That case, or a Project Browser active view, makes a temporary drafting view
                // become docActiveView.
                if (!HasShowableElements(doc, sourceDraftingView!) || docActiveView!.ViewType == ViewType.ProjectBrowser)
                {
                    // The failures preprocessor is attached before Start so that it handles any
                    // failures raised while the view is created.
                    var tr = _revitFactory.NewTransaction(doc, "Create temporary view");

                    var failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                    var failureHandlingOptions = tr.GetFailureHandlingOptions();
                    failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                    tr.SetFailureHandlingOptions(failureHandlingOptions);
                    try
                    {
                        tr.Start();
                        _tempViewId = Utilities.Shim.NewTempDraftingView(doc);
                        // A null id is turned into an exception so the catch rolls back, and
                        // docActiveView keeps its earlier value.
                        if (_tempViewId == null) throw new NullReferenceException();
                        IView? newView = doc.GetElement(_tempViewId) as IView;
                        tr.Commit();
                        docActiveView = newView;
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        tr.RollBack();
                    }
                }
                else
                {
                    docActiveView = sourceDraftingView;
                }

                // Selects the view and posts the copy. Revit runs a posted command after the
                // current API call returns, which is why the paste is in a later step.
                doc.NewUIDocument().SelectElements(viewIds);

                uiapp.PostCommand(PostableCommand.CopyToClipboard);
            }), 0);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (CheckForCancellation())
                    return;

                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    targetDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                // A blank project is made from the template and saved to viewPath. It is then
                // closed and reopened through the UI so that it becomes the active document for
                // the paste.
                targetDoc = uiapp.Application.NewProjectDocument(Utilities.TemplatePath);
                targetDoc.SaveAs(viewPath);
                targetDoc.Close(false);

                // Dismiss Clipboard contains elements that cannot be pasted into this view. There may be instances where elements from a 3D view are copied, but they are not pasted into a new 3D view.
                Utilities.UIControlledApplication.DismissDialogBoxes(active: true);

                // Open Source and Target Documents
                targetDoc = uiapp.OpenAndActivateDocument(viewPath).Document;

                //Choose Paste First option 
                Utilities.Shim.SelectProjectBrowser(targetDoc);

                // Pastes into the new document. The result is checked in a later step, not here.
                uiapp.PostCommand(PostableCommand.PasteFromClipboard);

            }), 0);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (CheckForCancellation())
                    return;

                // If another document is active, the source document is switched back to
                // docActiveView. A failure rethrows WorkQueue.Exception in place of the switch's
                // own exception.
                if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                {
                    try
                    {
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView!);
                    }
                    catch
                    {
                        throw WorkQueue.Exception!;
                    }
                }
            }), 0);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (CheckForCancellation())
                    return;

                if (WorkQueue.Exception != null)
                {
                    throw WorkQueue.Exception;
                }

                if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                {
                    try
                    {
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView!);
                    }
                    catch
                    {
                        throw WorkQueue.Exception!;
                    }
                }

                // Turns off the dialog dismissal that was turned on before the paste.
                Utilities.UIControlledApplication.DismissDialogBoxes(active: false);

                try
                {
                    if (targetDoc != null)
                    {
                        // The paste counts as successful only if the new document has a drafting
                        // view with exactly the source view's name.
                        IElement? draftingViewInTarget = _revitFactory.NewFilteredElementCollector(targetDoc)
                                                                        .OfClass(Utilities.TypeProvider.ViewDraftingType)
                                                                         .FirstOrDefault(f => f.Name == viewData.Name);

                        if (draftingViewInTarget is not null && !draftingViewInTarget.IsNull)
                        {
                            copySuccess = true;

                            // The document is saved on close and then renamed to the .view path.
                            // The callback gets that path and true. On failure it gets the view
                            // name and false instead.
                            targetDoc.Close(true);
                            File.Move(viewPath, newTargetDocPath);

                            returnFilename(newTargetDocPath, previewPath, true);
                        }
                        else
                        {
                            targetDoc.Close(false);

                            returnFilename(viewData.Name, previewPath, false);
                        }
                    }
                    else
                    {
                        returnFilename(viewData.Name, previewPath, false);
                    }
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    // The caught exception is logged, but WorkQueue.Exception is what gets
                    // rethrown.
                    throw WorkQueue.Exception!;
                }
            }), 0);

            /// Clean up temp Doc
            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
             {
                 if (CheckForCancellation())
                     return;

                 // A queued exception with no confirmed copy reports failure and closes the target
                 // unsaved.
                 if (WorkQueue.Exception != null && !copySuccess)
                 {
                     _exceptionHandler.LogException(WorkQueue.Exception);
                     returnFilename(viewData.Name, previewPath, false);
                     targetDoc?.Close(false);
                 }

                 // Finishes the save and rename if the copy was confirmed but the .view file does
                 // not exist yet.
                 if (targetDoc != null && copySuccess && !File.Exists(newTargetDocPath))
                 {
                     targetDoc.Close(true);
                     File.Move(viewPath, newTargetDocPath);
                     returnFilename(newTargetDocPath, previewPath, true);
                 }

                 if (_tempViewId != null)
                 {
                     // The source view is made active first, so the temporary view is not the
                     // active view when it is deleted.
                     doc.NewUIDocument().ActiveView = sourceDraftingView!;
                     var tr = _revitFactory.NewTransaction(doc, "remove temporary view");

                     var failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                     var failureHandlingOptions = tr.GetFailureHandlingOptions();
                     failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                     tr.SetFailureHandlingOptions(failureHandlingOptions);
                     tr.Start();
                     try
                     {
                         doc.Delete(_tempViewId);
                         tr.Commit();
                     }
                     catch (Exception ex)
                     {
                         _exceptionHandler.LogException(ex);
                         tr.RollBack();
                     }
                     // Cleared whether the delete committed or rolled back.
                     _tempViewId = null;
                 }

                 DirectoryInfo dir = new DirectoryInfo(targetFolder);
                 // A three-character pattern such as "*.rvt" can also match longer extensions that
                 // start with "rvt", so EndsWith keeps only exact .rvt files. The .view and .png
                 // outputs stay, and any delete failure is logged and skipped.
                 var files = dir.GetFiles("*.rvt").Where(f => f.FullName.EndsWith(".rvt")).ToArray();

                 foreach (var file in files)
                 {
                     try
                     {
                         File.Delete(file.FullName);
                     }
                     catch (Exception ex)
                     {
                         _exceptionHandler.LogException(ex);
                     }
                 }

                 if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                 {
                     try
                     {
                         ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView!);
                     }
                     catch
                     {
                         throw WorkQueue.Exception!;
                     }
                 }
             }), 0);
        }

        internal bool Copy(IUIApplication uiapplication, string source, IDocument target, string originalViewName, string? newViewName, int maxRetries = 3, int retryCount = 0)
        {
            // The delay doubles with each retry: 25, 50, 100 and 200 for retryCount 0 to 3.
            int delayTime = (int)(25 * Math.Pow(2, retryCount));
            // Set to false only by the check step, when the pasted view is missing from the
            // target.
            bool success = true;
            IDocument? sourceDoc = null;
            // The target's current view, read at call time and used for the paste unless a
            // temporary view replaces it.
            IView? targetDocActiveView = target.NewUIDocument().ActiveView as IView;
            var elementIds = new List<long>();

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                // A target with an empty or blank path makes this and most later steps do nothing.
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                // Opens the source file and makes it the active document. The steps that follow
                // read sourceDoc.
                sourceDoc = uiapplication.OpenAndActivateDocument(source).Document;
            }), delayTime);

            WorkQueue.Add(new Action<IUIApplication>((uiApp) =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                // Finds the view by its original name. If there is none, elementIds stays empty
                // and nothing is selected for the copy.
                var el = _revitFactory.NewFilteredElementCollector(sourceDoc)
                                  .OfClass(Utilities.TypeProvider.ViewDraftingType)
                                  .FirstOrDefault(x => x.Name == originalViewName);

                if (el is null) return;

                var id = el.Id;

                elementIds.Add(id.Value);
            }), delayTime);

            // The rename is queued only when a different new name is given. It renames the view in
            // the opened source file, so the pasted copy already has the new name.
            if (newViewName != null && newViewName != originalViewName)
            {
                WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
                {
                    foreach (var id in elementIds)
                    {
                        var element = sourceDoc.GetElement(id);

                        if (element != null)
                        {
                            var tr = _revitFactory.NewTransaction(sourceDoc, "Rename Drafting View Type");

                            var failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                            var failureHandlingOptions = tr.GetFailureHandlingOptions();
                            failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                            tr.SetFailureHandlingOptions(failureHandlingOptions);
                            tr.Start();
                            try
                            {
                                element.Name = newViewName;
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                _exceptionHandler.LogException(ex);
                                tr.RollBack();
                            }
                        }
                    }
                }), delayTime);
            }

            // Ensure RVT Window focus
            WorkQueue.Add(new Action<IUIApplication>((uiApp) =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                BraririaClient.LockRevit();

                _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();

                Utilities.Shim.SelectProjectBrowser(sourceDoc);
            }), delayTime);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    sourceDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                BraririaClient.LockRevit();

                // Copies the selected view out of the source document.
                sourceDoc.NewUIDocument().SelectElements(elementIds);

                uiapp.PostCommand(PostableCommand.CopyToClipboard);
            }), delayTime);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                BraririaClient.LockRevit();

                // A temporary drafting view is used when the target's active view is a schedule,
                // holds one element or fewer, or is the Project Browser.
                if (targetDocActiveView is IViewSchedule ||
                    !HasShowableElements(target, targetDocActiveView!) ||
                    targetDocActiveView.ViewType == ViewType.ProjectBrowser)
                {
                    var tr = _revitFactory.NewTransaction(target, "Create temporary view");
                    var failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                    var failureHandlingOptions = tr.GetFailureHandlingOptions();
                    failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                    tr.SetFailureHandlingOptions(failureHandlingOptions);
                    try
                    {
                        tr.Start();
                        _tempViewId = Utilities.Shim.NewTempDraftingView(target);
                        if (_tempViewId == null) throw new NullReferenceException();
                        IView? newView = target.GetElement(_tempViewId) as IView;
                        tr.Commit();
                        targetDocActiveView = newView;
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        tr.RollBack();
                    }
                }

                try
                {
                    ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView!);

                }
                catch
                {
                    throw WorkQueue.Exception!;
                }

                // Dialog dismissal stays on during the paste and is turned off in the cleanup
                // step.
                Utilities.UIControlledApplication.DismissDialogBoxes(active: true);

                uiapp.PostCommand(PostableCommand.PasteFromClipboard);
            }), delayTime);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                BraririaClient.LockRevit();

                var viewCollector = _revitFactory.NewFilteredElementCollector(target).OfClass(Utilities.TypeProvider.ViewDraftingType);

                // The view is checked under the name it should have after the paste: the new name
                // when one is given, otherwise the original.
                string viewNameToValidate = string.IsNullOrWhiteSpace(newViewName) ? originalViewName : newViewName;
                IElement? viewCount = viewCollector.FirstOrDefault(f => f.Name == viewNameToValidate);

                if (viewCount is null)
                {
                    success = (false);
                    return;
                }
            }), delayTime);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;

                BraririaClient.LockRevit();

                // The temporary view is deleted, the source is closed without saving, and Revit is
                // unlocked.
                if (_tempViewId != null)
                {
                    var tr = _revitFactory.NewTransaction(target, "remove temporary view");

                    var failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                    var failureHandlingOptions = tr.GetFailureHandlingOptions();
                    failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                    tr.SetFailureHandlingOptions(failureHandlingOptions);
                    tr.Start();
                    try
                    {
                        target.Delete(_tempViewId);
                        _tempViewId = null;
                        tr.Commit();
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        tr.RollBack();
                    }
                }

                Utilities.UIControlledApplication.DismissDialogBoxes(active: false);

                sourceDoc.Close(false);

                BraririaClient.UnlockRevit();
            }), delayTime);

            WorkQueue.Add(new Action<IUIApplication>((uiapp) =>
            {
                // On an exception or a missing view, Copy is called again with a higher
                // retryCount. That call queues a new chain with a doubled delay. Returning skips
                // the message and keeps the source file for the retry. With the defaults there can
                // be up to three retries after the first try.
                if (WorkQueue.Exception != null || !success)
                {
                    if (retryCount < maxRetries)
                    {
                        Copy(uiapplication, source, target, originalViewName, newViewName, maxRetries, ++retryCount);
                        return;
                    }
                }

                // The message appears only if an exception is still there after the retries run
                // out. A view that is still missing but raised no exception shows nothing.
                if (WorkQueue.Exception != null)
                {
                    MessageBox.Show(Resource1.InsertDraftingViewError_Message, Resource1.InsertDraftingViewError_Title);
                }

                try
                {
                    // The source file is deleted once no further retry is queued.
                    File.Delete(source);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }
            }), delayTime);
            // The result is always true. Success is only reflected in the queued steps.
            return true;
        }
    }
}
