/*
 * Lists a project's schedule views and moves a single schedule between documents by driving the
 * host's UI copy and paste commands through queued steps. Export saves a preview image, then
 * queues steps that copy the schedule, paste it into a new project built from a template under a
 * per-batch temp folder, check that it arrived by name and rename the saved file to a ".schedule"
 * extension, reporting through a callback. Copy does the reverse: it opens a source file, finds
 * the schedule by name, optionally renames it and pastes it into the target, checking and retrying
 * with a growing delay. The code needs each method's steps to run in the order they are added,
 * since captured locals carry documents, views and flags from one step to the next. The
 * _tempViewId field is shared by both methods: one step creates a temporary drafting view and a
 * later step deletes it.
 */
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Util;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    /// <summary>
    /// Export and Copy both use the single _tempViewId field, so only one temporary drafting view
    /// is tracked at a time per instance.
    /// </summary>
    internal class ScheduleHandler : BaseHandler
    {
        private readonly IExceptionHandler _exceptionHandler;
        /// <summary>
        /// Holds the temporary drafting view's id from the step that creates it until a later step
        /// deletes it; it is reset to null after deletion.
        /// </summary>
        private IElementId _tempViewId;

        public ScheduleHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler) : base(revitFactory)
        {
            _exceptionHandler = exceptionHandler;
        }

        /// <summary>
        /// Returns an empty list for an empty input; otherwise every remaining schedule becomes an
        /// unselected model, sorted by name with the default string comparer.
        /// </summary>
        public List<ViewDataModel> GetAllScheduleViews(List<IViewSchedule> projectSchedules)
        {
            var result = new List<ViewDataModel>();
            foreach (var view in projectSchedules)
            {
                // Templates and title-block revision schedules are skipped, so only ordinary
                // schedules are offered.
                if (view.IsTemplate || view.IsTitleblockRevisionSchedule)
                {
                    continue;
                }

                // The id goes through NarrowId here, and Export applies the same NarrowId to
                // collected ids before comparing, so the two sides match.
                result.Add(new ViewDataModel
                {
                    ElementId = Utilities.NarrowId(view.Id.Value),
                    IsSelected = false,
                    Name = view.Name,
                    FileType = FileType.View_Schedule,
                });
            }

            return result.OrderBy(v => v.Name).ToList();
        }

        /// <summary>
        /// Returns as soon as the steps are queued; the outcome arrives later via
        /// returnFilename(path or name, previewPath, success). On success the first argument is the
        /// ".schedule" path, on failure the schedule's raw name.
        /// </summary>
        internal void Export(IDocument doc, ViewDataModel viewData, int batchId, Action<string, string, bool> returnFilename)
        {
            // Get the base parameters for the batch.
            var rawFamilyName = viewData.Name;
            // The cleaned name is used only for file names; the raw name is still used later to
            // find the pasted schedule in the new document.
            var viewName = CategoryMap.CleanFileName(rawFamilyName);
            // For example, batchId 7 and cleaned name "Doors" give TempPath/7/Doors.rvt, with the
            // preview at TempPath/7/Doors.png.
            var viewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), viewName + ".rvt");
            var previewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), viewName + ".png");
            // Path.ChangeExtension swaps ".rvt" for ".schedule"; the saved project is moved to
            // this path only after the paste is confirmed.
            var newTargetDocPath = Path.ChangeExtension(viewPath, "schedule");

            // Initialize the variables we're going to modify in the next task queue items.
            IDocument targetDoc = null;

            // This starts as the source's active view and is replaced by the temporary drafting
            // view if one is created; later steps switch back to it.
            IView targetDocActiveView = doc.NewUIDocument().ActiveView as IView;
            IView sourceSchedule = null;
            var targetFolder = Directory.GetParent(viewPath).FullName;

            // This flag is set by the verification step and read by the final cleanup step, which
            // is how the two steps share the result.
            var copySuccess = false;

            var parentDirectory = Path.GetDirectoryName(viewPath);
            // Path.GetDirectoryName returns null only for a root path; in that case nothing is
            // queued and the callback is never called.
            if (parentDirectory == null) return;
            if (!Directory.Exists(Path.GetDirectoryName(viewPath)))
            {
                Directory.CreateDirectory(parentDirectory);
            }

            // Save the preview
            Utilities.Shim.SaveImage(doc, viewData.ElementId, previewPath, 1920);

            // Group all the steps for bundling the Schedule into its own method and task queues.
            BraririaClient.LockRevit();

            // First step: bring the process to the foreground and show the project browser with
            // the source document selected, ahead of the copy.
            WorkQueue.Add(uiapp =>
            {
                if (CheckForCancellation()) return;

                Utilities.SetForegroundWindowForCurrentProcess();
                _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();

                Utilities.Shim.SelectProjectBrowser(doc);
            });

            WorkQueue.Add(uiapp =>
            {
                if (CheckForCancellation()) return;

                // An exception recorded by an earlier step is logged, the target is closed without
                // saving, and the exception is rethrown.
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    targetDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                // Save the schedule as a view for temporary purposes
                var elementIds = new List<long> { viewData.ElementId };

                // The source schedule is found by comparing narrowed ids; it is kept so cleanup
                // can make it the active view again.
                sourceSchedule = (IView)_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.ViewSchedule).FirstOrDefault(f => Utilities.NarrowId(f.Id.Value) == viewData.ElementId);

                // The failures preprocessor is attached before Start so that warnings raised while
                // creating the view are handled by it.
                var transaction = _revitFactory.NewTransaction(doc, "Create temporary view");

                var failTrans = _revitFactory.NewFailuresProcessor();
                var failOpt = transaction.GetFailureHandlingOptions();
                failOpt.SetFailuresPreprocessor(failTrans);
                transaction.SetFailureHandlingOptions(failOpt);

                try
                {
                    transaction.Start();
                    // If no view is created, the thrown exception is caught below, the transaction
                    // is rolled back and targetDocActiveView keeps the original view.
                    _tempViewId = Utilities.Shim.NewTempDraftingView(doc);
                    if (_tempViewId == null)
                    {
                        throw new NullReferenceException();
                    }

                    var tempView = doc.GetElement(_tempViewId) as IView;

                    transaction.Commit();
                    targetDocActiveView = tempView;
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    transaction.RollBack();
                }

                // The schedule is selected and CopyPaste is posted; a posted command runs only
                // after this step returns, so the paste belongs to a later step.
                doc.NewUIDocument().SelectElements(elementIds);

                uiapp.PostCommand(PostableCommand.CopyPaste);

                CheckForCancellation();
            });

            WorkQueue.Add(uiapp =>
            {
                if (CheckForCancellation()) return;

                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    targetDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                // Create a new default document
                targetDoc = uiapp.Application.NewProjectDocument(Utilities.TemplatePath);

                // Create a target project.
                targetDoc.SaveAs(viewPath);
                targetDoc.Close(false);

                // Dialog dismissal is turned on before the reopen and paste, and turned off again
                // in the verification step.
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.Ok);

                targetDoc = uiapp.OpenAndActivateDocument(viewPath).Document;

                Utilities.Shim.SelectProjectBrowser(targetDoc);

                uiapp.PostCommand(PostableCommand.Paste);

                CheckForCancellation();
            });

            WorkQueue.Add(uiapp =>
            {
                if (CheckForCancellation()) return;

                // If another document is active after the paste, the UI switches back to the
                // source document's recorded view.
                if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                {
                    try
                    {
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, targetDocActiveView);
                    }
                    catch
                    {
                        throw WorkQueue.Exception;
                    }
                }

                CheckForCancellation();
            });

            WorkQueue.Add(uiapp =>
            {
                // Verification step: it returns the UI to the source, then looks for the pasted
                // schedule in the target by its raw name.
                if (CheckForCancellation()) return;

                if (WorkQueue.Exception != null)
                {
                    throw WorkQueue.Exception;
                }

                if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                {
                    try
                    {
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, targetDocActiveView);
                    }
                    catch
                    {
                        throw WorkQueue.Exception;
                    }
                }

                Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.Ok);

                try
                {
                    if (targetDoc != null)
                    {
                        var element = _revitFactory.NewFilteredElementCollector(targetDoc)
                            .OfClass(Utilities.TypeProvider.ViewSchedule)
                            .FirstOrDefault(f => f.Name == viewData.Name);

                        // If the schedule is found, the target is saved on close and its file
                        // renamed to ".schedule"; if not, it closes unsaved and the callback
                        // reports failure with the name.
                        if (element != null && !element.IsNull)
                        {
                            copySuccess = true;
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
                    throw WorkQueue.Exception;
                }

                CheckForCancellation();
            });

            WorkQueue.Add(uiapp =>
            {
                // Cleanup step: it reports an earlier failure, finishes a move that has not
                // happened yet, deletes the temporary view and clears leftover project files.
                if (CheckForCancellation()) return;

                if (WorkQueue.Exception != null && !copySuccess)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    returnFilename(viewData.Name, previewPath, false);
                    targetDoc?.Close(false);
                }

                // This covers a confirmed copy whose ".schedule" file does not exist yet;
                // File.Exists keeps the move and callback from happening twice.
                if (targetDoc != null & copySuccess && !File.Exists(newTargetDocPath))
                {
                    targetDoc.Close(true);
                    File.Move(viewPath, newTargetDocPath);
                    returnFilename(newTargetDocPath, previewPath, true);
                }

                if (_tempViewId != null)
                {
                    // The source schedule becomes the active view again so that the temporary view
                    // being deleted is no longer the active one.
                    doc.NewUIDocument().ActiveView = sourceSchedule;

                    var transaction = _revitFactory.NewTransaction(doc, "remove temporary view");
                    var failTrans = _revitFactory.NewFailuresProcessor();
                    var failOpt = transaction.GetFailureHandlingOptions();
                    failOpt.SetFailuresPreprocessor(failTrans);
                    transaction.SetFailureHandlingOptions(failOpt);
                    transaction.Start();
                    try
                    {
                        doc.Delete(_tempViewId);
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        transaction.RollBack();
                    }

                    // The id is cleared even if the delete was rolled back, so a later run starts
                    // with no temporary view recorded.
                    _tempViewId = null;
                }

                var directoryInfo = new DirectoryInfo(targetFolder);
                // A three-letter "*.rvt" pattern can also match longer extensions that start with
                // ".rvt", so the EndsWith filter keeps only exact ".rvt" files.
                foreach (var destinationFile in directoryInfo.GetFiles("*.rvt").Where(f => f.FullName.EndsWith(".rvt")).ToArray())
                {
                    try
                    {
                        // A file that cannot be deleted is logged and skipped, so one locked file
                        // does not stop removal of the others.
                        File.Delete(destinationFile.FullName);
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                    }
                }
            });
        }

        /// <summary>
        /// The delay doubles with each attempt: retryCount 0, 1, 2, 3 gives 25, 50, 100 and 200,
        /// passed to every queued step. The method returns true as soon as the steps are queued;
        /// the copy result is held in success inside the queue.
        /// </summary>
        internal bool Copy(IUIApplication uiapplication, string source, IDocument target, string originalElementName, string newElementName, int maxRetries = 3, int retryCount = 0)
        {
            var delay = 25 * Math.Pow(2, retryCount);

            var success = true;
            IDocument sourceDoc = null;
            var targetDocActiveView = (IView)target.NewUIDocument().ActiveView;
            var elementIds = new List<long>();

            WorkQueue.Add(uiapp =>
            {
                // Each step returns early while the target has a blank PathName, so an unsaved
                // target makes the whole sequence do nothing.
                if (string.IsNullOrWhiteSpace(target.PathName)) return;
                sourceDoc = uiapplication.OpenAndActivateDocument(source).Document;
            }, (int)delay);
            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;

                // The first schedule with the original name is used; if none matches, elementIds
                // stays empty and nothing is selected or renamed.
                var element = _revitFactory.NewFilteredElementCollector(sourceDoc).OfClass(Utilities.TypeProvider.ViewSchedule).FirstOrDefault(x => x.Name == originalElementName);
                if (element != null)
                {
                    var id = element.Id;
                    elementIds.Add(id.Value);
                }
            }, (int)delay);

            // The rename is queued only for a different, non-null name; it changes the open source
            // document, which is later closed without saving.
            if (newElementName != null && newElementName != originalElementName)
            {
                WorkQueue.Add(uiapp =>
                {
                    foreach (var elementId in elementIds)
                    {
                        var element = sourceDoc.GetElement(elementId);
                        if (element != null)
                        {
                            var transaction = _revitFactory.NewTransaction(sourceDoc, "Rename Schedule");
                            var failTrans = _revitFactory.NewFailuresProcessor();
                            var failOpt = transaction.GetFailureHandlingOptions();
                            failOpt.SetFailuresPreprocessor(failTrans);
                            transaction.SetFailureHandlingOptions(failOpt);

                            transaction.Start();
                            try
                            {
                                element.Name = newElementName;
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                _exceptionHandler.LogException(ex);
                                transaction.RollBack();
                            }
                        }
                    }
                }, (int)delay);
            }

            // Group all the steps for bundling the Schedule into its own method and task queues.
            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;

                // This step locks the host UI again, shows the project browser and selects the
                // source document so its selection can be copied.
                BraririaClient.LockRevit();
                _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();
                Utilities.Shim.SelectProjectBrowser(sourceDoc);
            }, (int)delay);

            WorkQueue.Add(uiapp =>
            {
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    sourceDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                if (string.IsNullOrWhiteSpace(target.PathName)) return;

                BraririaClient.LockRevit();
                sourceDoc.NewUIDocument().SelectElements(elementIds);

                // CopyPaste acts on the selected schedule ids; the paste into the target follows
                // in the next step.
                uiapp.PostCommand(PostableCommand.CopyPaste);
            }, (int)delay);

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;

                try
                {
                    ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView);
                }
                catch
                {
                    throw WorkQueue.Exception;
                }

                BraririaClient.LockRevit();

                // A temporary drafting view is created when the target's active view is a schedule
                // or shows nothing, and the UI switches to it before pasting.
                if (targetDocActiveView is IViewSchedule || !HasShowableElements(target, targetDocActiveView) || targetDocActiveView.ViewType == ViewType.Schedule)
                {
                    var transaction = _revitFactory.NewTransaction(target, "Create temporary view");

                    var failTrans = _revitFactory.NewFailuresProcessor();
                    var failOpt = transaction.GetFailureHandlingOptions();
                    failOpt.SetFailuresPreprocessor(failTrans);
                    transaction.SetFailureHandlingOptions(failOpt);

                    try
                    {
                        transaction.Start();
                        _tempViewId = Utilities.Shim.NewTempDraftingView(target);
                        if (_tempViewId == null)
                        {
                            throw new NullReferenceException();
                        }

                        var tempView = target.GetElement(_tempViewId) as IView;

                        transaction.Commit();
                        targetDocActiveView = tempView;
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        transaction.RollBack();
                    }
                }

                try
                {
                    ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView);
                }
                catch
                {
                    throw WorkQueue.Exception;
                }

                // Dialogs are dismissed automatically during the paste; the cleanup step turns
                // this off again.
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.Ok);

                uiapp.PostCommand(PostableCommand.Paste);
            }, (int)delay);

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;

                var collector = _revitFactory.NewFilteredElementCollector(target).OfClass(Utilities.TypeProvider.ViewSchedule);
                // Check if Copy action was complete with success or failure
                var scheduleNameToValidate = string.IsNullOrWhiteSpace(newElementName) ? originalElementName : newElementName;
                if (collector.FirstOrDefault(f => f.Name == scheduleNameToValidate) == null)
                {
                    success = false;
                }
            }, (int)delay);

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;

                BraririaClient.LockRevit();
                // The temporary view is deleted inside its own transaction, and _tempViewId is
                // cleared only if the delete succeeds.
                if (_tempViewId != null)
                {
                    var transaction = _revitFactory.NewTransaction(target, "remove temporary view");
                    var failTrans = _revitFactory.NewFailuresProcessor();
                    var failOpt = transaction.GetFailureHandlingOptions();
                    failOpt.SetFailuresPreprocessor(failTrans);
                    transaction.SetFailureHandlingOptions(failOpt);
                    transaction.Start();
                    try
                    {
                        target.Delete(_tempViewId);
                        _tempViewId = null;
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        transaction.RollBack();
                    }
                }

                Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.Ok);

                // The source document is closed without saving, so a rename made there is not
                // written back to the source file.
                sourceDoc.Close(false);
                BraririaClient.UnlockRevit();
            }, (int)delay);

            WorkQueue.Add(uiapp =>
            {
                // After an exception or a missing schedule, Copy queues a new full set of steps
                // with retryCount raised by one. With maxRetries 3 that allows four attempts, with
                // delays from 25 up to 200.
                if (WorkQueue.Exception != null || !success)
                {
                    if (retryCount < maxRetries)
                    {
                        Copy(uiapplication, source, target, originalElementName, newElementName, maxRetries, ++retryCount);
                        return;
                    }
                }

                // A message box is shown only when the final attempt still has a recorded
                // exception.
                if (WorkQueue.Exception != null)
                {
                    MessageBox.Show(Resource1.InsertScheduleError_Message, Resource1.InsertScheduleError_Title);
                }

                try
                {
                    // The source file is deleted only after the final attempt, because a retry
                    // returns above and still needs to open it.
                    File.Delete(source);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }
            }, (int)delay);

            return true;
        }
    }
}
