/*
 * Shows a small always-on-top progress window and drives a batch export of selected content,
 * sending each exported file to the client through AddinCommunicator. The window builds its
 * controls when it loads; Run then awaits ExportContent, which cleans the shared temp folder,
 * reserves a numbered batch subfolder, collects the requested items by the ID lists in the command
 * parameters, and exports them group by group through handlers taken from the kernel. Progress
 * reaches the label and bar through SetProgress. CheckForCancellation turns a queued cancel
 * command into a cancelled token, which the export loops check before each item. Run reports
 * timings, cancellation or failure, then closes the window in each case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Autodesk.ContentCatalog.Brariria;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitToolbar.Metrics;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.RevitToolbar.Properties;
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.Brariria.Entities;
using AddinCommunicator = Autodesk.ContentCatalog.Communicator.AddinCommunicator;
using Newtonsoft.Json;
using Ninject;
using CancellationToken = System.Threading.CancellationToken;
using CancellationTokenSource = System.Threading.CancellationTokenSource;
using IProgress = System.IProgress<(int value, string message)>;

namespace Autodesk.ContentCatalog.RevitToolbar.Views
{
    /// <summary>
    /// The window owns no export state of its own beyond the fields below; every field is set in
    /// the constructor or in Build and read by Run and ExportContent.
    /// </summary>
    public class ExportProgressWindow : Window
    {
        private BraririaCommand _command;
        private IUIApplication _app;
        private IDocument _document;
        private BatchExportContainer _content;
        /// <summary>
        /// Shared by CheckForCancellation, which cancels it, and by the export loops and handler
        /// callbacks, which throw once it is cancelled.
        /// </summary>
        private CancellationTokenSource _cancelToken;
        private ProgressBar _progress;
        private Label _statusLabel;
        /// <summary>
        /// Each awaited delay of this length yields to the UI message loop, so the label and bar
        /// can redraw before the next blocking export call.
        /// </summary>
        private const int ProgressPause = 10; // in Milliseconds
        
        /// <summary>
        /// Only stores its arguments and sets window properties; the controls are created later, by
        /// Build, when the window raises Loaded.
        /// </summary>
        public ExportProgressWindow(
            BraririaCommand command,
            IUIApplication app,
            IDocument document,
            BatchExportContainer exportContainer, CancellationTokenSource cancellationToken)
        {
            // A null source is replaced here, so CheckForCancellation and the loops can always use
            // _cancelToken without a null check.
            _cancelToken = cancellationToken ?? new CancellationTokenSource();
            _command = command;
            _app = app;
            _document = document;
            _content = exportContainer;
            Title = "Content Catalog - Batch Export";
            Icon = Properties.Resources.braririaIcon.Convert();
            Topmost = true;

            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // Build must run before any progress is reported, because SetProgress writes to
            // controls that only Build creates.
            Loaded += Build;

            Width = 650;
            // Width is fixed at 650 while the height follows the two grid rows, the auto-sized
            // label plus the 60-unit bar row.
            SizeToContent = SizeToContent.Height;
        }

        /// <summary>
        /// Replaces the window content with a dock panel holding a one-column grid: the status
        /// label sits in row 0 and the progress bar in row 1.
        /// </summary>
        public void Build(object sender, System.EventArgs e)
        {
            var dockPanel = new DockPanel()
            {
                LastChildFill = true
            };
            Content = dockPanel;
            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            // An auto-height row, so a long status message can grow the window height through
            // SizeToContent.
            grid.RowDefinitions.Add(new RowDefinition()
            {
                Height = GridLength.Auto
            });
            grid.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(60)
            });

            _statusLabel = new Label()
            {
                Content = "Starting..."
            };
            Grid.SetRow(_statusLabel, 0);
            grid.Children.Add(_statusLabel);

            // The bar starts indeterminate and stays so until SetProgress receives a value above
            // zero.
            _progress = new ProgressBar()
            {
                Margin = new Thickness(10),
                IsIndeterminate = true
            };
            Grid.SetRow(_progress, 1);
            grid.Children.Add(_progress);
            dockPanel.Children.Add(grid);
        }

        /// <summary>
        /// The event-handler signature lets it be attached to an event. Because it is async void,
        /// every failure is caught here and turned into a message, and the finally block closes the
        /// window after any of the three sends finishes. The Progress instance is created on the
        /// calling thread, so its callbacks run SetProgress on that thread's synchronization
        /// context, which keeps the control updates on the UI thread.
        /// </summary>
        public async void Run(object sender, System.EventArgs e)
        {
            // On success the timings gathered by ExportContent are sent as the data of an
            // Instrumenting response, after the bar is set to 100, which the export loops never
            // reach themselves.
            try
            {
                // Initialize the progress reporting smarts
                Progress<(int value, string message)> progress = new Progress<(int value, string message)>(SetProgress);

                // Kick off the export and time how long it takes
                BatchExportInstrumenting action = await ExportContent(progress, _cancelToken.Token);

                // Done!
                SetProgress((100, $"Finished."));

                // Send the timer results back to BRARIRIA
                await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                {
                    Name = "Instrumenting",
                    Success = true,
                    Message = "BatchExport",
                    Data = action
                }, CancellationToken.None);
            }
            catch(OperationCanceledException) 
            {
                // A cancel raised anywhere in ExportContent, from a loop check or a handler
                // callback, lands here and is reported with Success false. No failed-export
                // payload is attached.
                await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                {
                    Name = "BatchExportCancelled",
                    Success = false,
                    Message = "Batch Export cancelled by user."
                }, CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Report error
                await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                {
                    Name = "BatchExport",
                    Success = false,
                    Message = ex.Message,
                    Data = (new
                    {
                        ex = new { ex.Message, ex.StackTrace, Type = ex.GetType() },
                        Command = _command
                    })
                }, _cancelToken.Token);
            }
            finally
            {
                // Close the dialog
                Close();
            }
        }

        /// <summary>
        /// The reported value is used directly as the bar value, and the bar keeps its default
        /// range of 0 to 100. The updateProgress lambda in ExportContent computes percentages on
        /// that scale.
        /// </summary>
        private void SetProgress((int value, string message) val)
        {
            // Kill the infinite animation on the first progress update
            if (_progress.IsIndeterminate && val.value > 0)
            {
                // Zero-valued reports such as "Preparing..." keep the bar animating. For example,
                // with 12 items the first item reports 0 and the second reports 8, which switches
                // the bar to determinate.
                _progress.IsIndeterminate = false;
            }
            _progress.Value = val.value;
            _statusLabel.Content = val.message;
        }

        /// <summary>
        /// Checks to see if we have anything other than normal mouse movement stacked up in the command queue
        /// and back out out if we see a command from BRARIRIA asking us to stop. We don't want to completely interrupt
        /// other only when checking as we're going through the loop.
        /// </summary>
        /// <exception cref="OperationCanceledException"></exception>
        private void CheckForCancellation()
        {
            // Only the front entry of the queue is peeked and not removed. An empty queue, or a
            // front command of any other action, leaves the export running.
            if (!AddinCommunicator.Instance.CommandQueue.TryPeek(out BraririaCommand command))
            {
                return;
            }

            // The null-conditional access makes a null front entry behave like any other
            // non-cancel command.
            if ("CancelBatchExport" != command?.Action)
            {
                return;
            }

            // Nothing is thrown here. The cancel takes effect at the next
            // ThrowIfCancellationRequested, either at the top of a loop iteration or inside a
            // sheet, view or schedule callback.
            _cancelToken.Cancel();
        }

        /// <summary>
        /// Sends revit content out to BRARIRIA for the Batch Export response
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private async Task<BatchExportInstrumenting> ExportContent(IProgress progress, CancellationToken cancelToken)
        {
            // The two zero-valued reports before any item is exported keep the bar indeterminate
            // while the folder and content are prepared.
            progress.Report((0, "Preparing..."));
            await Task.Delay(ProgressPause);
            CheckForCancellation();

            // create directory for file storage
            if (!Directory.Exists(Utilities.TempPath))
            {
                Logger.Log(this, "Creating Directory");
                Directory.CreateDirectory(Utilities.TempPath);
            }
            else
            {
                // Cleanup the directory, this is buggy as hell so ignore any errors
                foreach (var file in Directory.GetFiles(Utilities.TempPath).Where(f => !f.EndsWith(".rte")).ToList())
                {
                    // Files are kept if they end in .rte or if their name starts with "Material";
                    // every other file is a candidate for deletion by age.
                    if (!Path.GetFileName(file).StartsWith("Material"))
                    {
                        // A file is deleted only if it was last written more than 8 hours ago, for
                        // example one written 9 hours ago goes and one written 7 hours ago stays;
                        // any delete error is swallowed.
                        if (new FileInfo(file).LastWriteTimeUtc < DateTime.UtcNow.AddHours(-8))
                        {
                            // surround in try catch and suppress to bypass locked file or other random error
                            try
                            {
                                File.Delete(file);
                            }
                            catch { }
                        }
                    }
                }

                // Cleanup old batch export subdirectories, which are all integer directory names
                // These files aren't locked but the above does anyway
                foreach (var folder in Directory.GetDirectories(Utilities.TempPath).Where(d => int.TryParse(Path.GetFileName(d), out _)))
                {
                    // Only subfolders whose names parse as integers, the batch folders made below,
                    // are removed, recursively, when older than 8 hours; errors are swallowed as
                    // above.
                    if (new DirectoryInfo(folder).LastWriteTimeUtc < DateTime.UtcNow.AddHours(-8))
                    {
                        // surround in try catch and suppress to bypass locked file or other random error
                        try
                        {
                            Directory.Delete(folder, true);
                        }
                        catch { }
                    }
                }
            }

            // create a subdirectory for this batch export
            int batchId = 1;
            // Picks the lowest positive number without an existing folder: with folders 1 and 2
            // present and 3 absent, batchId becomes 3. Every handler writes into this folder.
            while (Directory.Exists(Path.Combine(Utilities.TempPath, batchId.ToString())))
            {
                batchId++;
            }

            // The batch path is the temp path joined with the number, such as TempPath\3. The same
            // batchId is also handed to every handler.
            string batchPath = Path.Combine(Utilities.TempPath, batchId.ToString());
            if (!Directory.Exists(batchPath))
            {
                Directory.CreateDirectory(batchPath);
            }

            progress.Report((0, "Gathering content to export..."));
            await Task.Delay(ProgressPause);
            CheckForCancellation();

            // Tags share the families list, and schedules share the views list, so the six lists
            // below cover every requested group.
            List<FamilyDataModel> standardFamiliesToExport = new List<FamilyDataModel>();
            List<FamilySymbolDataModel> typesToExport = new List<FamilySymbolDataModel>();
            List<ViewDataModel> viewsToExport = new List<ViewDataModel>();
            List<MaterialDataModel> materialsToExport = new List<MaterialDataModel>();
            List<FillPatternDataModel> fillPatternsToExport = new List<FillPatternDataModel>();
            List<SheetDataModel> sheetsToExport = new List<SheetDataModel>();
            // Each phase below is timed by stopping the shared stopwatch, recording the elapsed
            // milliseconds under a label and restarting it.
            var timerResults = new BatchExportInstrumenting();
            Stopwatch timer = Stopwatch.StartNew();

            
            // collect all the content we're meant to export
            if (_command.Parameters.ContainsKey("Views") && !string.IsNullOrEmpty(_command.Parameters["Views"]))
            {
                // Each parameter holds a JSON array of integer element IDs, such as [101,205]. A
                // missing or empty parameter skips that group, while malformed JSON throws and
                // ends in Run's general catch.
                List<int> viewIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Views"]);
                viewsToExport.AddRange(_content.Content.Views.Where(v => viewIds.Contains(v.ElementId)));
            }

            timer.Stop();
            timerResults.AddAction("Collect views", timer.ElapsedMilliseconds);
            timer.Restart();

            // schedules and other legends also get exported from the views list
            if (_command.Parameters.ContainsKey("Schedules") && !string.IsNullOrEmpty(_command.Parameters["Schedules"]))
            {
                List<int> scheduleIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Schedules"]);
                // Schedules go into the same list as drafting views. The view loop later tells
                // them apart by FileType.
                viewsToExport.AddRange(_content.Content.Schedules.Where(s => scheduleIds.Contains(s.ElementId)));
            }

            timer.Stop();
            timerResults.AddAction("Collect schedules", timer.ElapsedMilliseconds);
            timer.Restart();

            // duplicate drafting view names will cause an uncatchable error later so preemptively stop!
            List<string> duplicateViewNames = Utilities.CheckDuplicateViewNames(viewsToExport);
            // The check runs before any file is written, so a duplicate name stops the whole
            // batch. The thrown message reaches the client through Run's general catch, with the
            // offending names kept in the exception's Data under "Views".
            if (duplicateViewNames.Any())
            {
                throw new Exception("Drafting View names duplicated in selected views. Drafting View names exported to BRARIRIA are case insensitive. Please deselect or rename the following views and try your Export again.")
                {
                    Data = { { "Views", duplicateViewNames } }
                };
            }

            timer.Stop();
            timerResults.AddAction("Check duplicate views", timer.ElapsedMilliseconds);
            timer.Restart();

            // missing missing elements on components
            if (_command.Parameters.ContainsKey("Families") && !string.IsNullOrEmpty(_command.Parameters["Families"]))
            {
                List<int> familyIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Families"]);
                // Families are flattened out of their groups and matched on FamilyId after
                // NarrowId. Families with HasSystemTypes set are left out even when their ID is
                // requested.
                standardFamiliesToExport.AddRange(
                    _content.Content.Families.SelectMany(f => f.Families).Where(f => familyIds.Contains(f.FamilyId.Value.NarrowId()) && !f.HasSystemTypes));
            }

            timer.Stop();
            timerResults.AddAction("Collect families", timer.ElapsedMilliseconds);
            timer.Restart();


            // system types
            if (_command.Parameters.ContainsKey("SystemTypes") && !string.IsNullOrEmpty(_command.Parameters["SystemTypes"]))
            {
                // System types are flattened out of their groups and matched on SystemTypeId after
                // NarrowId; they are exported last, by the system type loop.
                List<int> systemTypeIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["SystemTypes"]);
                typesToExport.AddRange(_content.Content.SystemTypes.SelectMany(st => st.Types).Where(st => systemTypeIds.Contains(st.SystemTypeId.Value.NarrowId())));
            }

            timer.Stop();
            timerResults.AddAction("Collect system types", timer.ElapsedMilliseconds);
            timer.Restart();


            // sheets
            if (_command.Parameters.ContainsKey("Sheets") && !string.IsNullOrEmpty(_command.Parameters["Sheets"]))
            {
                List<int> sheetIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Sheets"]);
                sheetsToExport.AddRange(_content.Content.Sheets.Where(s => sheetIds.Contains(s.ElementId)));
            }

            timer.Stop();
            timerResults.AddAction("Collect sheets", timer.ElapsedMilliseconds);
            timer.Restart();


            // materials
            if (_command.Parameters.ContainsKey("Materials") && !string.IsNullOrEmpty(_command.Parameters["Materials"]))
            {
                // Materials, fill patterns, families, tags and system types compare NarrowId
                // values, while views, schedules and sheets compare ElementId directly.
                List<int> materialIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Materials"]);
                materialsToExport.AddRange(_content.Content.Materials.Where(m => materialIds.Contains(m.MaterialId.Value.NarrowId())));
            }

            timer.Stop();
            timerResults.AddAction("Collect materials", timer.ElapsedMilliseconds);
            timer.Restart();


            // fill patterns
            if (_command.Parameters.ContainsKey("FillPatterns") && !string.IsNullOrEmpty(_command.Parameters["FillPatterns"]))
            {
                List<int> fillPatternIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["FillPatterns"]);
                fillPatternsToExport.AddRange(_content.Content.FillPatterns.Where(f => fillPatternIds.Contains(f.Id.Value.NarrowId())));
            }

            timer.Stop();
            timerResults.AddAction("Collect fill patterns", timer.ElapsedMilliseconds);
            timer.Restart();


            // tags/2d families
            if (_command.Parameters.ContainsKey("Tags") && !string.IsNullOrEmpty(_command.Parameters["Tags"]))
            {
                List<int> tagIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Tags"]);
                // Tags are appended to the standard families list, so the family loop and
                // FamilyHandler export them.
                standardFamiliesToExport.AddRange(_content.Content.Tags.SelectMany(t => t.Families).Where(t => tagIds.Contains(t.FamilyId.Value.NarrowId())));
            }

            timer.Stop();
            // The stopwatch is not restarted here; the family export phase restarts it just before
            // its loop.
            timerResults.AddAction("Collect tags/2D families", timer.ElapsedMilliseconds);

            // just getting actual exporter logic classes
            DraftingViewHandler draftingViewHandler = Utilities.Kernel.Get<DraftingViewHandler>();
            FamilyHandler familyHandler = Utilities.Kernel.Get<FamilyHandler>();
            FillPatternHandler fillPatternHandler = Utilities.Kernel.Get<FillPatternHandler>();
            MaterialsHandler materialsHandler = Utilities.Kernel.Get<MaterialsHandler>();
            ScheduleHandler scheduleViewHandler = Utilities.Kernel.Get<ScheduleHandler>();
            SheetHandler sheetHandler = Utilities.Kernel.Get<SheetHandler>();
            SystemTypeHandler systemTypeHandler = Utilities.Kernel.Get<SystemTypeHandler>();

            draftingViewHandler.CancellationToken = cancelToken;
            scheduleViewHandler.CancellationToken = cancelToken;
            sheetHandler.CancellationToken = cancelToken;

            // Holds every pending send started by pushToClient. Sends are not awaited one by one,
            // so exporting can continue while earlier files are still being sent.
            List<Task> fileMessages = new List<Task>();


            // see if we actually have any content to export!
            int total = standardFamiliesToExport.Count + typesToExport.Count + viewsToExport.Count + materialsToExport.Count + fillPatternsToExport.Count + sheetsToExport.Count;
            // Counts items exported so far and serves as the index sent to the client, from 0 to
            // total - 1.
            int fileIndex = 0;
            // The throw both reports an empty selection and guarantees that total is never zero
            // when updateProgress divides by it.
            if (total == 0)
            {
                throw new Exception("No content was found to export");
            }

            // needed to track this outside the functions below, ugh.
            Action<string, string, int, int> pushToClient = (filename, previewPath, elementId, index) =>
            {
                // A missing output file still produces a message, with Success false and an empty
                // byte array. A null or missing preview path gives a null preview.
                bool success = File.Exists(filename);
                fileMessages.Add(AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                {
                    Name = "BatchExportFile",
                    Success = success,
                    Data = new
                    {
                        elementId,
                        filename = Path.GetFileName(filename),
                        data = success ? File.ReadAllBytes(filename) : Array.Empty<byte>(),
                        index = index,
                        total = total,
                        preview = File.Exists(previewPath) ? File.ReadAllBytes(previewPath) : null
                    }
                }, _cancelToken.Token));
            };

            // updates the progress for any element we hand off here
            Action<int, ElementDataModel> updateProgress = (index, content) =>
            {
                // Integer division, for example index 3 of total 12 gives 25. The last item gives
                // (total - 1) * 100 / total, so the loops never report 100.
                int percent = (index * 100) / total;
                // A ViewDataModel with any other FileType matches the final arm and gets an empty
                // label, which gives a message such as "Exporting  Name".
                string elementType = content switch
                {
                    FamilyDataModel => "family",
                    FamilySymbolDataModel => "type",
                    FillPatternDataModel => "fill pattern",
                    MaterialDataModel => "material",
                    SheetDataModel => "sheet",
                    ViewDataModel { FileType: FileType.DraftingView } => "view",
                    ViewDataModel { FileType: FileType.Schedule } => "schedule",
                    not null => string.Empty
                };
                // progress reports go through Progress<T>, so the label and bar update on the UI
                // thread while the handlers run here.
                progress.Report((percent, $"Exporting {elementType} {content.Name}"));
            };

            // family!
            timer.Restart();
            // Items are exported in a fixed order: families and tags, sheets, materials, fill
            // patterns, views and schedules, then system types.
            foreach(FamilyDataModel family in standardFamiliesToExport)
            {
                try
                {
                    // Each loop checks the token first, so a cancel set by CheckForCancellation
                    // during the previous item stops the batch before the next export.
                    cancelToken.ThrowIfCancellationRequested();
                    updateProgress(fileIndex, family);
                    await Task.Delay(ProgressPause);
                    CheckForCancellation();

                    string filename = familyHandler.Export(_document, family, batchId);
                    // fileIndex is incremented only after a successful export call. A family whose
                    // export throws does not use up an index, and the next item reuses that index.
                    pushToClient(filename, null, family.FamilyId.Value.NarrowId(), fileIndex++);
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is rethrown so it skips all later loops and reaches Run's
                    // cancel handler instead of being reported as one failed item.
                    throw;
                }
                catch (Exception ex)
                {
                    // A failure of any other kind is reported for this item alone and the loop
                    // continues. CancellationToken.None lets the report go out even if the token
                    // is later cancelled.
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                    {
                        Name = "BatchExportFile",
                        Success = false,
                        Message = $"{family.Name} failed: {ex.Message}",
                        Data = new
                        {
                            ex = new
                            {
                                ex.Message,
                                ex.StackTrace,
                                Type = ex.GetType()
                            },
                            Type = "Family",
                            Content = family
                        }
                    }, CancellationToken.None);
                }
            }

            timer.Stop();
            timerResults.AddAction("Export families", timer.ElapsedMilliseconds);
            timer.Restart();



            // sheets
            foreach (SheetDataModel sheet in sheetsToExport)
            {
                try
                {
                    cancelToken.ThrowIfCancellationRequested();

                    // Unlike the family loop, the index is reserved before exporting, so the
                    // callback can capture it and a failed sheet still uses up its index.
                    int thisIndex = fileIndex++;
                    updateProgress(thisIndex, sheet);
                    await Task.Delay(ProgressPause);
                    CheckForCancellation();
                    // Sheets are exported through a callback that receives each output file and
                    // its preview path. Throwing inside the callback carries a cancellation out
                    // through the handler's Export call.
                    sheetHandler.Export(_app, _document, sheet, batchId, (filename, previewPath, success) =>
                    {
                        cancelToken.ThrowIfCancellationRequested();
                        pushToClient(filename, previewPath, sheet.ElementId, thisIndex);
                    });
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                    {
                        Name = "BatchExportFile",
                        Success = false,
                        Message = $"{sheet.Name} failed: {ex.Message}",
                        Data = new
                        {
                            ex = new
                            {
                                ex.Message,
                                ex.StackTrace,
                                Type = ex.GetType()
                            },
                            Type = "Sheet",
                            Content = sheet
                        }
                    }, CancellationToken.None);
                }
            }

            timer.Stop();
            timerResults.AddAction("Export sheets", timer.ElapsedMilliseconds);
            timer.Restart();

            // materials
            foreach (MaterialDataModel material in materialsToExport)
            {
                try
                {
                    cancelToken.ThrowIfCancellationRequested();
                    updateProgress(fileIndex, material);
                    await Task.Delay(ProgressPause);
                    CheckForCancellation();

                    string filename = materialsHandler.Export(_document, material, batchId);
                    // The preview path swaps the file's extension for png; pushToClient sends it
                    // only if that file exists.
                    string preview = Path.ChangeExtension(filename, "png");
                    pushToClient(filename, preview, material.MaterialId.Value.NarrowId(), fileIndex++);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                    {
                        Name = "BatchExportFile",
                        Success = false,
                        Message = $"{material.Name} failed: {ex.Message}",
                        Data = new
                        {
                            ex = new
                            {
                                ex.Message,
                                ex.StackTrace,
                                Type = ex.GetType()
                            },
                            Type = "Material",
                            Content = material
                        }
                    }, CancellationToken.None);
                }
            }

            timer.Stop();
            timerResults.AddAction("Export materials", timer.ElapsedMilliseconds);
            timer.Restart();

            // fill patterns
            foreach (FillPatternDataModel fillPattern in fillPatternsToExport)
            {
                try
                {
                    cancelToken.ThrowIfCancellationRequested();
                    updateProgress(fileIndex, fillPattern);
                    await Task.Delay(ProgressPause);
                    CheckForCancellation();

                    // Fill patterns follow the same pattern as materials: export, derive a png
                    // preview path, then push with the element ID after NarrowId.
                    string filename = fillPatternHandler.Export(_document, fillPattern, batchId);
                    string preview = Path.ChangeExtension(filename, "png");
                    pushToClient(filename, preview, fillPattern.Id.Value.NarrowId(), fileIndex++);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                    {
                        Name = "BatchExportFile",
                        Success = false,
                        Message = $"{fillPattern.Name} failed: {ex.Message}",
                        Data = new
                        {
                            ex = new
                            {
                                ex.Message,
                                ex.StackTrace,
                                Type = ex.GetType()
                            },
                            Type = "Fill Pattern",
                            Content = fillPattern
                        }
                    }, CancellationToken.None);
                }
            }

            timer.Stop();
            timerResults.AddAction("Export fill patterns", timer.ElapsedMilliseconds);
            timer.Restart();

            // Drafting Views
            foreach (ViewDataModel viewData in viewsToExport)
            {
                try
                {
                    cancelToken.ThrowIfCancellationRequested();

                    // The index is reserved before the export for the same reason as in the sheet
                    // loop: the callback captures it.
                    int thisIndex = fileIndex++;
                    updateProgress(thisIndex, viewData);
                    await Task.Delay(ProgressPause);
                    CheckForCancellation();

                    // A view whose FileType is neither DraftingView nor Schedule is skipped
                    // silently, yet it has already used up an index.
                    switch (viewData.FileType)
                    {
                        // cannot wait until the messages are out to move on to the next view, so, wait to send messages out / unhide the views
                        case FileType.DraftingView:
                            CheckForCancellation();
                            // After each file is pushed the callback calls
                            // BraririaClient.UnlockRevit; the schedule case below does the same.
                            draftingViewHandler.Export(_document, viewData, batchId, (filename, previewPath, success) =>
                            {
                                cancelToken.ThrowIfCancellationRequested();
                                pushToClient(filename, previewPath, viewData.ElementId, thisIndex);
                                BraririaClient.UnlockRevit();
                            });
                            break;
                        case FileType.Schedule:
                            CheckForCancellation();
                            scheduleViewHandler.Export(_document, viewData, batchId, (filename, previewPath, success) =>
                            {
                                cancelToken.ThrowIfCancellationRequested();
                                pushToClient(filename, previewPath, viewData.ElementId, thisIndex);
                                BraririaClient.UnlockRevit();
                            });
                            break;
                    }
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                    {
                        Name = "BatchExportFile",
                        Success = false,
                        Message = $"{viewData.Name} failed: {ex.Message}",
                        Data = new
                        {
                            ex = new
                            {
                                ex.Message,
                                ex.StackTrace,
                                Type = ex.GetType()
                            },
                            Type = viewData.FileType == FileType.DraftingView ? "Drafting View" : "Schedule",
                            Content = viewData
                        }
                    }, CancellationToken.None);
                }
            }

            timer.Stop();
            timerResults.AddAction("Export views and schedules", timer.ElapsedMilliseconds);
            timer.Restart();

            // System Types
            foreach (FamilySymbolDataModel typeData in typesToExport)
            {
                try
                {
                    cancelToken.ThrowIfCancellationRequested();
                    updateProgress(fileIndex, typeData);
                    await Task.Delay(ProgressPause);
                    CheckForCancellation();

                    string filename = systemTypeHandler.Export(_document, typeData, batchId);
                    // An empty string stands for no preview, which pushToClient treats as a
                    // missing file and sends a null preview.
                    string preview = "";
                    if (File.Exists(Path.ChangeExtension(filename, ".png")))
                    {
                        preview = Path.ChangeExtension(filename, ".png");
                    }
                    // As in the family loop, the index is taken only when this call is reached, so
                    // a failed system type does not use one up.
                    pushToClient(filename, preview, typeData.SystemTypeId.Value.NarrowId(), fileIndex++);

                    //wait for them to all complete
                    await Task.WhenAll(fileMessages);
                }

                catch (OperationCanceledException)
                {
                    // Cancellation leaves at once, and the sends already started continue without
                    // being awaited here.
                    throw;
                }
                catch (Exception ex)
                {
                    // Unlike the other loops, this one awaits all pending sends inside the try, so
                    // a failed send is reported as a failure of the current system type.
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse()
                    {
                        Name = "BatchExportFile",
                        Success = false,
                        Message = $"{typeData.Name}failed: {ex.Message}",
                        Data = new
                        {
                            ex = new
                            {
                                ex.Message,
                                ex.StackTrace,
                                Type = ex.GetType()
                            },
                            Type = "System Type",
                            Content = typeData
                        }
                    }, CancellationToken.None);
                }
            }

            timer.Stop();
            timerResults.AddAction("Export system types", timer.ElapsedMilliseconds);
            // EndUtc is set after the last export phase but before the final sends are awaited, so
            // send time after this point is not included.
            timerResults.EndUtc = DateTime.UtcNow;


            // Every send queued by pushToClient is awaited before returning, so Run's success
            // message goes out only after all file messages complete or fault.
            await Task.WhenAll(fileMessages);
            BraririaClient.UnlockRevit();
            // The returned timings become the data of Run's Instrumenting response.
            return timerResults;
        }
    }
}
