/*
 * Lists a project's sheets for selection and moves single sheets between Revit documents in both
 * directions. Export writes one sheet into a new .rvtsheet file under a per-batch temp folder, and
 * Copy brings a sheet from such a file into an open target document. Placeholder sheets go through
 * ExportUtils.CopySheet. Other sheets are duplicated and pasted through posted Revit commands, so
 * that work is split into steps added to WorkQueue, each receiving the UI application and relying
 * on running in the order added. The steps share state through captured locals and the _tempViewId
 * field, and results reach callers through the returnFilename callback or, for Copy, through
 * retries and deletion of the source file.
 */
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Exporters;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using BuiltInDockablePanes = Autodesk.ContentCatalog.RevitCommon.BuiltInDockablePanes;
using IDocument = Autodesk.ContentCatalog.RevitCommon.IDocument;
using IElement = Autodesk.ContentCatalog.RevitCommon.IElement;
using IElementId = Autodesk.ContentCatalog.RevitCommon.IElementId;
using IFailureHandlingOptions = Autodesk.ContentCatalog.RevitCommon.IFailureHandlingOptions;
using IFailuresPreprocessor = Autodesk.ContentCatalog.RevitCommon.IFailuresPreprocessor;
using IFilteredElementCollector = Autodesk.ContentCatalog.RevitCommon.IFilteredElementCollector;
using IRevitFactory = Autodesk.ContentCatalog.RevitCommon.IRevitFactory;
using ITransaction = Autodesk.ContentCatalog.RevitCommon.ITransaction;
using IUIApplication = Autodesk.ContentCatalog.RevitCommon.IUIApplication;
using IView = Autodesk.ContentCatalog.RevitCommon.IView;
using IViewSheet = Autodesk.ContentCatalog.RevitCommon.IViewSheet;
using PostableCommand = Autodesk.ContentCatalog.RevitCommon.PostableCommand;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    internal class SheetHandler : BaseHandler
    {
        private readonly IExceptionHandler _exceptionHandler;
        /// <summary>
        /// Id of the temporary drafting view created before a Duplicate or Paste; a later step
        /// deletes it when it is non-null. Being a field, it is shared by every Export and Copy
        /// call on this instance, and Copy sets it back to null after its delete.
        /// </summary>
        private IElementId _tempViewId;
        public SheetHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler) : base(revitFactory)
        {
            _revitFactory = revitFactory;
            _exceptionHandler = exceptionHandler;
        }

        /// <summary>
        /// Looks up each view placed on the sheet and returns true at the first one whose ViewType
        /// is in the listed set. Placed elements that are not IView give null and never match, and
        /// a sheet with no placed views returns false.
        /// </summary>
        public bool HasNonExportableViews(IViewSheet sheet)
        {
            foreach (IElementId elementId in sheet.GetAllPlacedViews())
            {
                var element = sheet.Document.GetElement(elementId.Value) as IView;
                if (element?.ViewType == ViewType.Internal ||
                    element?.ViewType == ViewType.Legend ||
                    element?.ViewType == ViewType.Rendering ||
                    element?.ViewType == ViewType.Schedule ||
                    element?.ViewType == ViewType.Walkthrough ||
                    element?.ViewType == ViewType.GraphicalColumnSchedule ||
                    element?.ViewType == ViewType.PanelSchedule ||
                    element?.ViewType == ViewType.Rendering ||
                    element?.ViewType == ViewType.Internal)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds one unselected SheetDataModel per sheet that passes the filters, marking it not
        /// exportable when HasNonExportableViews finds a listed view type. With listOfNames null
        /// every non-template sheet is kept; otherwise only exact, case-sensitive name matches are
        /// kept. The result is sorted by Name, so sheets named B, A, C come back as A, B, C.
        /// </summary>
        public List<SheetDataModel> GetAllSheets(List<IViewSheet> projectViews, string[] listOfNames = null)
        {
            List<SheetDataModel> sheetDataModels = new List<SheetDataModel>();
            foreach (var item in projectViews)
            {
                bool exportable = true;
                if (listOfNames != null && !listOfNames.Contains(item.Name))
                    continue;
                if (item.IsTemplate) continue;
                if (HasNonExportableViews(item))
                {
                    exportable = false;
                }
                sheetDataModels.Add(new SheetDataModel
                {
                    ElementId = Utilities.NarrowId(item.Id.Value),
                    IsSelected = false,
                    IsPlaceholder = item.IsPlaceholder,
                    SheetNumber = item.SheetNumber,
                    Name = item.Name,
                    FileType = FileType.RevitSheet,
                    Exportable = exportable
                });
            }
            return sheetDataModels.OrderBy(v => v.Name).ToList();
        }

        /// <summary>
        /// Writes the sheet whose id is sheetData.ElementId into TempPath/batchId/cleaned
        /// name.rvtsheet, with a PNG preview beside it. Placeholder sheets are handled at once
        /// inside this call, while other sheets are queued as seven WorkQueue steps. returnFilename
        /// receives the .rvtsheet path, the preview path and true on success, or the sheet name,
        /// the preview path and false on failure. A cancellation can end the work before
        /// returnFilename is called at all.
        /// </summary>
        internal void Export(IUIApplication uiApp, IDocument doc, SheetDataModel sheetData, int batchId, Action<string, string, bool> returnFilename)
        {
            // For SheetNumber A101 and Name Floor Plan the raw name is "[A101] - Floor Plan"
            // before cleaning, the same bracket form that Copy's rename pattern splits apart.
            string filenameClean = CategoryMap.CleanFileName("[" + sheetData.SheetNumber + "] - " + sheetData.Name);
            string viewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), filenameClean + ".rvt");
            string previewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), filenameClean + ".png");
            // The new document is first saved under viewPath as .rvt and only moved to this
            // .rvtsheet name once the copy is confirmed.
            string newTargetDocPath = Path.ChangeExtension(viewPath, "rvtsheet");
            string targetFolder = Directory.GetParent(viewPath).FullName;
            // Captured so the queued steps can switch the UI back to the source document; step 2
            // replaces it with the temporary drafting view when that view is created.
            IView docActiveView = doc.NewUIDocument().ActiveView as IView;
            string sheetName = "";
            IViewSheet sourceSheet = null;
            bool copySuccess = false;
            if (!Directory.Exists(Path.GetDirectoryName(viewPath)))
                Directory.CreateDirectory(Path.GetDirectoryName(viewPath));
            Utilities.Shim.SaveImage(doc, sheetData.ElementId, previewPath, 1920);
            BraririaClient.LockRevit();
            IDocument targetDoc = null;
            // Finds the sheet again in doc by comparing each ViewSheet's narrowed id with
            // sheetData.ElementId. Its name is kept so the pasted copy can later be found by name
            // in the new document.
            sourceSheet = (IViewSheet)_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.ViewSheet).FirstOrDefault(f => Utilities.NarrowId(f.Id.Value) == sheetData.ElementId);
            sheetName = sourceSheet.Name;
            //Sheet is a placeholder sheet and won't work with Duplicate
            if (sourceSheet.IsPlaceholder)
            {
                if (CheckForCancellation())
                    return;
                // The placeholder path runs synchronously. It creates a new document from
                // TemplatePath and saves it to viewPath before CopySheet. On success the document
                // is closed with saving and renamed to .rvtsheet; on failure it is closed unsaved
                // and the .rvt stays in the folder.
                targetDoc = doc.Application.NewProjectDocument(Utilities.TemplatePath);
                targetDoc.SaveAs(viewPath);
                if (CheckForCancellation())
                    return;
                if (ExportUtils.CopySheet(_revitFactory, doc, sheetData.ElementId, targetDoc, true))
                {
                    // If the new document is the active UI document, the UI is switched back to
                    // doc (with a null view) before targetDoc is closed.
                    if (uiApp.ActiveUIDocument.Document.PathName == viewPath)
                        ViewSwitcher.SwitchViews(_revitFactory, uiApp, doc, null);
                    targetDoc.Close(true);
                    File.Move(viewPath, newTargetDocPath);
                    returnFilename(newTargetDocPath, previewPath, true);
                }
                else
                {
                    targetDoc.Close(false);
                    returnFilename(sheetData.Name, previewPath, false);
                }
            }
            else
            {

                // Step 1 brings this process's window to the front, shows the Project Browser and
                // calls SelectProjectBrowser for doc, ahead of the Duplicate posted in step 2.
                WorkQueue.Add(uiapp =>
                {
                    if (CheckForCancellation())
                        return;
                    Utilities.SetForegroundWindowForCurrentProcess();
                    _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();
                    Utilities.Shim.SelectProjectBrowser(doc);
                });

                // Step 2 first logs and rethrows any exception left by an earlier step, closing
                // targetDoc unsaved if it is set. It then creates a temporary drafting view in its
                // own transaction, makes it the view to return to, selects the sheet and posts
                // Duplicate. If creating the temporary view fails, the failure is logged and
                // rolled back, but the Duplicate is still posted.
                WorkQueue.Add(uiapp =>
                {
                    if (CheckForCancellation())
                        return;
                    if (WorkQueue.Exception != null)
                    {
                        _exceptionHandler.LogException(WorkQueue.Exception);
                        targetDoc?.Close(false);
                        throw WorkQueue.Exception;
                    }

                    var sheetIds = new List<long>() { sheetData.ElementId };
                    ITransaction transaction = _revitFactory.NewTransaction(doc, "Create temporary view");
                    IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                    IFailureHandlingOptions failureHandlingOptions = transaction.GetFailureHandlingOptions();
                    failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                    transaction.SetFailureHandlingOptions(failureHandlingOptions);

                    try
                    {
                        transaction.Start();
                        _tempViewId = Utilities.Shim.NewTempDraftingView(doc);
                        // A null id is turned into an exception so that the transaction is rolled
                        // back rather than committed without a view.
                        if (_tempViewId is null)
                            throw new NullReferenceException();
                        IView newView = doc.GetElement(_tempViewId) as IView;
                        transaction.Commit();
                        docActiveView = newView;
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        transaction.RollBack();
                    }
                    doc.NewUIDocument().SelectElements(sheetIds);
                    uiapp.PostCommand(PostableCommand.Duplicate);
                });

                // Step 3 creates an empty project from TemplatePath, saves it to viewPath and
                // closes it, then reopens it with OpenAndActivateDocument so it is the active
                // document when Paste is posted. Dialog dismissal is turned on here and turned
                // back off in step 5.
                WorkQueue.Add(uiapp =>
                {
                    if (CheckForCancellation())
                        return;
                    if (WorkQueue.Exception != null)
                    {
                        _exceptionHandler.LogException(WorkQueue.Exception);
                        targetDoc?.Close(false);
                        throw WorkQueue.Exception;
                    }

                    if (CheckForCancellation())
                        return;

                    targetDoc = uiapp.Application.NewProjectDocument(Utilities.TemplatePath);
                    targetDoc.SaveAs(viewPath);
                    targetDoc.Close(false);
                    Utilities.UIControlledApplication.DismissDialogBoxes(true);
                    if (CheckForCancellation())
                        return;
                    targetDoc = uiapp.OpenAndActivateDocument(viewPath).Document;
                    Utilities.Shim.SelectProjectBrowser(targetDoc);
                    uiapp.PostCommand(PostableCommand.Paste);
                });

                // Step 4 switches the UI back to doc, onto docActiveView, when the document that
                // received the Paste is still the active one.
                WorkQueue.Add(uiapp =>
                {
                    if (CheckForCancellation())
                        return;
                    if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                    {
                        try
                        {
                            ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView);
                        }
                        catch { throw WorkQueue.Exception; }
                    }
                });

                // Step 5 repeats the switch back and turns dialog dismissal off, then looks in
                // targetDoc for a sheet with the source sheet's name. If one is found, its id is
                // stored through WatermarkHelper, where Copy's GetTargetElementId later reads it,
                // and the document is saved on close; otherwise it is closed unsaved. targetDoc is
                // then nulled so later steps do not close it again.
                WorkQueue.Add(uiapp =>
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
                            ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView);
                        }
                        catch { throw WorkQueue.Exception; }
                    }
                    Utilities.UIControlledApplication.DismissDialogBoxes(false);

                    if (targetDoc != null)
                    {
                        try
                        {
                            IElement element = _revitFactory.NewFilteredElementCollector(targetDoc).OfClass(Utilities.TypeProvider.ViewSheet).FirstOrDefault(f => f.Name == sheetName);
                            if (element != null && !element.IsNull)
                            {
                                copySuccess = true;
                                WatermarkHelper.SetTargetElementId(targetDoc, Utilities.NarrowId(element.Id.Value));
                                targetDoc.Close(true);
                            }
                            else targetDoc.Close(false);
                            targetDoc = null;
                        }
                        catch (Exception ex)
                        {
                            _exceptionHandler.LogException(ex);
                            throw WorkQueue.Exception;
                        }
                    }
                });

                // Step 6 moves viewPath to the .rvtsheet name on success, unless that file already
                // exists. In that case the existing .rvtsheet is kept and the .rvt is removed by
                // step 7. Whether or not the copy worked, a non-null _tempViewId is deleted from
                // doc in its own transaction.
                WorkQueue.Add(uiapp =>
                {
                    if (CheckForCancellation())
                        return;

                    if (WorkQueue.Exception != null || !copySuccess)
                    {
                        targetDoc?.Close(false);
                    }
                    else
                    {
                        if (copySuccess && !File.Exists(newTargetDocPath))
                            File.Move(viewPath, newTargetDocPath);
                        if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                        {
                            try
                            {
                                ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView);
                            }
                            catch { throw WorkQueue.Exception; }
                        }
                    }
                    if (_tempViewId != null)
                    {
                        // The source sheet is made the active view first, so the temporary view is
                        // no longer active when it is deleted.
                        doc.NewUIDocument().ActiveView = sourceSheet;
                        ITransaction transaction = _revitFactory.NewTransaction(doc, "remove temporary view");
                        IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                        IFailureHandlingOptions failureHandlingOptions = transaction.GetFailureHandlingOptions();
                        failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                        transaction.SetFailureHandlingOptions(failureHandlingOptions);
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
                    }
                });

                // Step 7 deletes every .rvt file in the batch folder, not only this sheet's file,
                // logging and skipping any that cannot be deleted. It reports success only when
                // copySuccess is set and the .rvtsheet file exists.
                WorkQueue.Add(uiapp =>
                {
                    if (CheckForCancellation())
                        return;
                    DirectoryInfo directoryInfo = new DirectoryInfo(targetFolder);
                    FileInfo[] array = (from x in directoryInfo.GetFiles()
                                        where x.Extension == ".rvt"
                                        select x).ToArray();
                    foreach (FileInfo v in array)
                    {
                        try
                        {
                            File.Delete(v.FullName);
                        }
                        catch (Exception ex)
                        {
                            _exceptionHandler.LogException(ex);
                            continue;
                        }
                    }
                    if (copySuccess && File.Exists(newTargetDocPath))
                        returnFilename(newTargetDocPath, previewPath, true);
                    else
                        returnFilename(sheetData.Name, previewPath, false);
                });
            }
        }

        /// <summary>
        /// Imports the sheet stored in the file at source into target. It returns true once the
        /// steps are queued, so the real outcome shows only in the retries and in the deletion of
        /// source. The sheet is found by the watermark id, falling back to originalViewName. A
        /// non-placeholder sheet is renamed from newViewName in the source document before it is
        /// duplicated.
        /// </summary>
        internal bool Copy(IUIApplication uiapplication, string source, IDocument target, string originalViewName,
            string newViewName, int maxRetries = 3, int retryCount = 0)
        {
            // The delay doubles with each attempt: retryCount 0, 1, 2 and 3 give 25, 50, 100 and
            // 200. The same value is passed with every step of that attempt.
            int delay = (int)(25 * Math.Pow(2, retryCount));
            bool success = true;
            IDocument sourceDoc = null;
            IView targetDocActiveView = (IView)target.NewUIDocument().ActiveView;
            string elementName = originalViewName;
            IElement sourceElement = null;
            // isPlaceholder stays null when no sheet is found or target has a blank path. Both
            // branches then skip, and only the final step runs, which with success still true
            // deletes source without retrying.
            bool? isPlaceholder = null;
            IViewSheet sourceSheet = null;
            List<long> elementIds = new List<long>();


            // Step 1 returns at once if target's PathName is blank. Otherwise it opens source and
            // activates it; errors from GetTargetElementId are swallowed, leaving the id null.
            WorkQueue.Add(uiapp =>
            {
                int? sourceElementId = null;
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                sourceDoc = uiapplication.OpenAndActivateDocument(source).Document;

                try
                {
                    sourceElementId = WatermarkHelper.GetTargetElementId(sourceDoc);
                }
                catch (Exception) { }

                IFilteredElementCollector collector = _revitFactory.NewFilteredElementCollector(sourceDoc).OfClass(Utilities.TypeProvider.ViewSheet);
                // A value of -1 is handled like no id, so the sheet is looked up by
                // originalViewName. When the sheet is found by id, elementName takes that sheet's
                // name for the later rename check.
                if (sourceElementId != null && sourceElementId != -1)
                {
                    sourceElement = collector.FirstOrDefault(x => Utilities.NarrowId(x.Id.Value) == sourceElementId);
                    elementName = sourceElement.Name;
                }
                else
                    sourceElement = collector.FirstOrDefault(x => x.Name == elementName);
                if (sourceElement != null)
                {
                    sourceSheet = sourceElement as IViewSheet;
                    isPlaceholder = sourceSheet?.IsPlaceholder;
                }
            } ,delay);

            // The placeholder branch copies through ExportUtils.CopySheet, switches target back to
            // the view captured at the start, and closes the source document unsaved. A failed
            // CopySheet sets success to false, which makes the final step retry.
            WorkQueue.Add(uiApp =>
            {
                if (isPlaceholder != true)
                    return;
                try
                {
                    if (!ExportUtils.CopySheet(_revitFactory, sourceDoc, sourceElement.Id.Value, target, true))
                        success = false;
                    try
                    {
                        ViewSwitcher.SwitchViews(_revitFactory, uiapplication, target, targetDocActiveView);
                    }
                    catch { }
                    sourceDoc?.Close(false);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    sourceDoc?.Close(false);
                }
                try
                {
                    // The placeholder branch deletes the source file itself once the copy succeeded;
                    // a failed copy keeps it for the retry. The final step tries the delete again and
                    // logs any failure.
                    if (success)
                        File.Delete(source);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }
            } ,delay);

            // Renames only when newViewName differs from the sheet's current "[number] - name"
            // form, using its own transaction in sourceDoc before Duplicate so the pasted copy
            // carries the new values. For example, "[A102] - Section" matches the pattern and sets
            // number A102 and name Section, while "Section" alone sets only the name.
            WorkQueue.Add(uiapp =>
            {
                if (isPlaceholder != false)
                    return;
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                elementIds.Add(sourceElement.Id.Value);
                string newName = $"[{sourceSheet.SheetNumber}] - {elementName}";
                if (newViewName != null && newViewName != newName)
                {
                    string sheetName = newViewName;
                    foreach (Int64 elementId in elementIds)
                    {
                        IViewSheet sheet = sourceDoc.GetElement(elementId) as IViewSheet;
                        if (sheet != null)
                        {
                            ITransaction transaction = _revitFactory.NewTransaction(sourceDoc, "Rename Sheet");
                            IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                            IFailureHandlingOptions failureHandlingOptions = transaction.GetFailureHandlingOptions();
                            failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                            transaction.SetFailureHandlingOptions(failureHandlingOptions);
                            transaction.Start();
                            try
                            {
                                var match = Regex.Match(newViewName, @"^\[(.+)\] - (.+)$");
                                if (match.Success)
                                {
                                    var sheetnum = match.Groups[1].Value;
                                    sheetName = match.Groups[2].Value;
                                    sheet.SheetNumber = sheetnum;
                                    sheet.Name = sheetName;
                                }
                                else
                                sheet.Name = sheetName;
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                _exceptionHandler.LogException(ex);
                                transaction.RollBack();
                            }
                        }
                    }
                }
            } ,delay);

            // Shows the Project Browser and calls SelectProjectBrowser on sourceDoc, ahead of the
            // Duplicate posted in the next step.
            WorkQueue.Add(uiApp =>
            {
                if (isPlaceholder != false)
                    return;
                BraririaClient.LockRevit();
                _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();
                Utilities.Shim.SelectProjectBrowser(sourceDoc);
            } ,delay);

            // Rethrows an earlier step's exception after logging it and closing sourceDoc unsaved.
            // Otherwise it selects the source sheet and posts Duplicate.
            WorkQueue.Add(uiapp =>
            {
                if (isPlaceholder != false)
                    return;
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    sourceDoc?.Close(false);
                    throw WorkQueue.Exception;
                }
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                BraririaClient.LockRevit();
                sourceDoc.NewUIDocument().SelectElements(elementIds);
                uiapp.PostCommand(PostableCommand.Duplicate);
            } ,delay);

            // Creates a temporary drafting view in target, switches to it, turns dialog dismissal
            // on and posts Paste. If the temporary view fails, the switch uses the view that was
            // active in target when Copy started.
            WorkQueue.Add(uiapp =>
            {
                if (isPlaceholder != false)
                    return;
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                BraririaClient.LockRevit();
                ITransaction transaction = _revitFactory.NewTransaction(target, "Create temporary view");
                IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                IFailureHandlingOptions failureHandlingOptions = transaction.GetFailureHandlingOptions();
                failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                transaction.SetFailureHandlingOptions(failureHandlingOptions);
                try
                {
                    transaction.Start();
                    _tempViewId = Utilities.Shim.NewTempDraftingView(target);
                    if (_tempViewId is null)
                        throw new NullReferenceException();
                    IView newView = target.GetElement(_tempViewId) as IView;
                    transaction.Commit();
                    targetDocActiveView = newView;
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    transaction.RollBack();
                }
                try
                {
                    ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView);
                }
                catch { throw WorkQueue.Exception; }
                Utilities.UIControlledApplication.DismissDialogBoxes(true);
                uiapp.PostCommand(PostableCommand.Paste);
            } ,delay);

            // Confirms the Paste by looking in target for a sheet whose name and number equal
            // sourceSheet's. If none is found, success is set to false for the final step.
            WorkQueue.Add(uiapp =>
            {
                if (isPlaceholder != false)
                    return;
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                IFilteredElementCollector collector = _revitFactory.NewFilteredElementCollector(target).OfClass(Utilities.TypeProvider.ViewSheet);
                var exist = collector.FirstOrDefault(s => s.Name == sourceSheet.Name && (s as IViewSheet)?.SheetNumber == sourceSheet.SheetNumber);
                if (exist == null)
                {
                    success = false;
                    return;
                }
            } ,delay);
            // Deletes target's temporary view and clears _tempViewId, turns dialog dismissal off,
            // closes sourceDoc unsaved and calls UnlockRevit. This step runs even when the paste
            // check failed.
            WorkQueue.Add(uiapp =>
            {
                if (isPlaceholder != false)
                    return;
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                if (_tempViewId != null)
                {
                    ITransaction transaction = _revitFactory.NewTransaction(target, "remove temporary view");
                    IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();
                    IFailureHandlingOptions failureHandlingOptions = transaction.GetFailureHandlingOptions();
                    failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);
                    transaction.SetFailureHandlingOptions(failureHandlingOptions);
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
                Utilities.UIControlledApplication.DismissDialogBoxes(false);
                sourceDoc.Close(false);
                BraririaClient.UnlockRevit();
            } ,delay);

            // On an exception or a failed check, this step calls Copy again with the next
            // retryCount while retryCount is below maxRetries. With the default of 3, attempts run
            // with 0, 1, 2 and 3, so four in all, and a retry returns without deleting source.
            // After that, an exception shows the error box. In every case that does not retry,
            // source is deleted and any failure is logged.
            WorkQueue.Add(uiapp =>
            {
                if (WorkQueue.Exception != null || !success)
                {
                    if (retryCount < maxRetries)
                    {
                        Copy(uiapplication, source, target, originalViewName, newViewName, maxRetries, ++retryCount);
                        return;
                    }
                }
                if (WorkQueue.Exception != null)
                {
                    MessageBox.Show(Resource1.InsertSheetError_Message, Resource1.InsertSheetError_Title);
                }
                try
                {
                    File.Delete(source);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }
            } ,delay);

            return true;
        }
    }
}
