/*
 * Adapts a Revit ControlledApplication to the catalog's IControlledApplication and
 * IStaticControlledApplication interfaces, so callers can use the host's events, version strings
 * and failure handling without Revit types. The failure-filtering switches attach or detach
 * private FailuresProcessing handlers on the wrapped application. The public events turn plain
 * EventHandler<EventArgs> delegates into the host's typed delegates. A nested adapter forwards
 * Revit's failure-processor callbacks to a client processor that works in catalog types. The
 * wrapped application is the only state and is set once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using FailureSeverity = Autodesk.Revit.DB.FailureSeverity;

namespace Autodesk.ContentCatalog.Revit
{
    public class ControlledApplicationWrapper : IControlledApplication, IStaticControlledApplication
    {
        private Autodesk.Revit.ApplicationServices.ControlledApplication _controlledApplication;

        public ControlledApplicationWrapper(Autodesk.Revit.ApplicationServices.ControlledApplication controlledApplication)
        {
            _controlledApplication = controlledApplication;
        }

        public Autodesk.Revit.ApplicationServices.ControlledApplication WrappedValue
        {
            get
            {
                return _controlledApplication;
            }
        }

        /// <summary>
        /// True adds the handler and false removes it. Both use the same instance method, so a
        /// later false detaches a delegate that this object added earlier. Calling with true twice
        /// attaches it twice, and it then runs twice per event until it is removed twice.
        /// </summary>
        public void IgnoreCannotCopyDuplicates(bool active)
        {
            if(active)
            {
                _controlledApplication.FailuresProcessing += ignoreCannotCopyDuplicates;
            }
            else
            {
                _controlledApplication.FailuresProcessing -= ignoreCannotCopyDuplicates;
            }
        }

        /// <summary>
        /// Deletes only the warnings whose failure definition id equals the copy/paste
        /// CannotCopyDuplicates id; every other warning, and all failures that are not warnings,
        /// stay in the accessor.
        /// </summary>
        private void ignoreCannotCopyDuplicates(object sender, FailuresProcessingEventArgs e)
        {
            FailuresAccessor fa = e.GetFailuresAccessor();

            IList<FailureMessageAccessor> fam = fa.GetFailureMessages(FailureSeverity.Warning);
            if (fam.Count > 0)
            {
                // Process Warnings
                foreach (FailureMessageAccessor failure in fam)
                {
                    FailureDefinitionId id = failure.GetFailureDefinitionId();
                    if (BuiltInFailures.CopyPasteFailures.CannotCopyDuplicates == id)
                    {
                        fa.DeleteWarning(failure);
                    }
                }
                e.SetProcessingResult(FailureProcessingResult.ProceedWithCommit);
            }
            e.SetProcessingResult(FailureProcessingResult.Continue);
        }

        [Obsolete("FailuresProcessing event has been shimmed as of Brariria release 3.1.0")]
        public void IgnoreWarnings(bool active)
        {
            if (active)
            {
                _controlledApplication.FailuresProcessing += ignoreWarnings;
            }
            else
            {
                _controlledApplication.FailuresProcessing -= ignoreWarnings;
            }
        }
        
        /// <summary>
        /// Deletes every warning except those whose description begins with "Can't make type". If
        /// any such warning is seen the transaction is rolled back, otherwise it commits; with no
        /// warnings at all it reports Continue. Example: of three warnings, one with that prefix,
        /// two are deleted and the result is ProceedWithRollBack.
        /// </summary>
        private void ignoreWarnings(object sender, FailuresProcessingEventArgs e)
        {
            Boolean isRfa = false;
            FailuresAccessor fa = e.GetFailuresAccessor();

            IList<FailureMessageAccessor> fam = fa.GetFailureMessages(FailureSeverity.Warning);
            if (fam.Count > 0)
            {
                // Process Warnings
                foreach (FailureMessageAccessor failure in fam)
                {
                    // The match is on description text, not a failure definition id, so it depends
                    // on the exact wording the host reports.
                    if (failure.GetDescriptionText().StartsWith(@"Can't make type"))
                    {
                        isRfa = true;
                        continue;
                    }
                    fa.DeleteWarning(failure);
                }
                e.SetProcessingResult(isRfa ? FailureProcessingResult.ProceedWithRollBack : FailureProcessingResult.ProceedWithCommit);
            }
            else
            {
                e.SetProcessingResult(FailureProcessingResult.Continue);
            }
        }


        /// <summary>
        /// A host delegate with the handler's targets and methods lets a plain
        /// EventHandler&lt;EventArgs&gt; subscribe to the host's typed event; removal detaches it
        /// when an equal handler is passed back.
        /// </summary>
        public event EventHandler<EventArgs> DocumentOpened
        {
            add
            {
                _controlledApplication.DocumentOpened += HostEventHandler.From<DocumentOpenedEventArgs>(value);
            }
            remove
            {
                _controlledApplication.DocumentOpened -= HostEventHandler.From<DocumentOpenedEventArgs>(value);
            }
        }

        /// <summary>
        /// Same conversion as DocumentOpened, here to the host's FailuresProcessing delegate type.
        /// </summary>
        public event EventHandler<EventArgs> FailuresProcessing
        {
            add
            {
                _controlledApplication.FailuresProcessing += HostEventHandler.From<FailuresProcessingEventArgs>(value);
            }
            remove
            {
                _controlledApplication.FailuresProcessing -= HostEventHandler.From<FailuresProcessingEventArgs>(value);
            }
        }

        public event EventHandler<EventArgs> ProgressChanged
        {
            add
            {
                _controlledApplication.ProgressChanged += HostEventHandler.From<ProgressChangedEventArgs>(value);
            }
            remove
            {
                _controlledApplication.ProgressChanged -= HostEventHandler.From<ProgressChangedEventArgs>(value);
            }
        }

        /// <summary>
        /// Cancels the operation that is reporting progress when given the args from a
        /// ProgressChanged handler; any other args, including null, make the as cast yield null,
        /// and the call then does nothing.
        /// </summary>
        public void ProgressChangedCancel(EventArgs args)
        {
            ProgressChangedEventArgs cancelArgs = args as ProgressChangedEventArgs;
            if(cancelArgs != null)
                cancelArgs.Cancel();
        }

        public String VersionBuild
        {
            get
            {
                return _controlledApplication.VersionBuild;
            }
        }

        public String VersionName
        {
            get
            {
                return _controlledApplication.VersionName;
            }
        }

        public string VersionNumber
        {
            get
            {
                return _controlledApplication.VersionNumber;
            }
        }

        /// <summary>
        /// Internal FailuresProcessor for the BIP communications wrapper. Mostly serves to hold a client fp instance and redirect the calls from Revit to the client 
        /// </summary>
        private class FailProc : Autodesk.Revit.DB.IFailuresProcessor
        {
            private readonly RevitCommon.IFailuresProcessor _clientFP;

            internal FailProc(RevitCommon.IFailuresProcessor clientFp)
            {
                _clientFP = clientFp;
            }

            /// <summary>
            /// This method is called if there are failures added and Revit requests the failure processor to pre-process failures.
            /// Any failure messages can be extracted from the supplied accessor interface, and these messages can be deleted or the failures can be resolved.
            /// </summary>
            /// <param name="data">The dynamic model updater pre-processor data</param>
            public FailureProcessingResult ProcessFailures(FailuresAccessor data)
            {
                FailuresAccessorWrapper failWrapper = new FailuresAccessorWrapper(data);
                // The client's result is cast by numeric value to Revit's FailureProcessingResult,
                // so the client's enum values must line up with Revit's members.
                return (Autodesk.Revit.DB.FailureProcessingResult)_clientFP.ProcessFailures(failWrapper);
            }


            /// <summary>
            /// This method is called when queued failure message box is about to be dismissed.
            /// </summary>
            /// <param name="doc"></param>
            public void Dismiss(Autodesk.Revit.DB.Document doc)
            {
                // A new DocumentWrapper is built for each dismissal.
                _clientFP.Dismiss(new DocumentWrapper(doc));
            }
        }

        public void RegisterFailuresProcessor(RevitCommon.IFailuresProcessor processor)
        {
            // Registration goes through Revit's static Application method rather than the wrapped
            // ControlledApplication, and each call wraps the client in a new FailProc.
            Autodesk.Revit.ApplicationServices.Application.RegisterFailuresProcessor(new FailProc(processor));
        }
    }
}
