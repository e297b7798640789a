/*
 * Tests WorkQueue, a static queue of steps that each receive the host UI application. A step may
 * wait a delay after the step before it, and RunNext runs at most one due step and reports whether
 * it did. An exception thrown by a step stays in WorkQueue.Exception for the steps after it and is
 * cleared once the queue is empty. Once the host UI application is set, each Idling event runs one
 * step. RunAll drains the queue but gives up after 5 seconds, so a stuck step cannot hang the run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Ninject;
using Xunit;

namespace RevitToolbar.Tests
{
    public class WorkQueueTests
    {
        static WorkQueueTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        private static void RunAll()
        {
            var clock = Stopwatch.StartNew();
            // When no step is due, RunNext returns false and the loop sleeps 5 ms before trying
            // again.
            while (WorkQueue.Count > 0 && clock.ElapsedMilliseconds < 5000)
            {
                if (!WorkQueue.RunNext(null))
                {
                    Thread.Sleep(5);
                }
            }
        }

        [Fact]
        public void StepsRunOneAtATimeInOrderAfterTheirDelays()
        {
            var clock = Stopwatch.StartNew();
            var ran = new List<(string Name, long At)>();
            WorkQueue.Add(app => ran.Add(("open", clock.ElapsedMilliseconds)));
            // Each delay counts from the step before it, so copy runs at least 200 ms after open
            // and paste at least 100 ms after copy, even though paste's delay is the shorter one.
            WorkQueue.Add(app => ran.Add(("copy", clock.ElapsedMilliseconds)), 200);
            WorkQueue.Add(app => ran.Add(("paste", clock.ElapsedMilliseconds)), 100);

            Assert.True(WorkQueue.RunNext(null));
            // Right after open, copy is not yet due, so a second RunNext runs nothing.
            Assert.False(WorkQueue.RunNext(null));
            RunAll();

            Assert.Equal(new[] { "open", "copy", "paste" }, ran.ConvertAll(r => r.Name));
            // The 10 ms margin below each delay allows for the timer's resolution.
            Assert.True(ran[1].At - ran[0].At >= 190);
            Assert.True(ran[2].At - ran[1].At >= 90);
        }

        [Fact]
        public void AFailedStepLeavesItsExceptionToTheNextStepsUntilTheQueueIsEmpty()
        {
            var failure = new InvalidOperationException("copy failed");
            Exception seen = null;
            WorkQueue.Add(app => throw failure);
            WorkQueue.Add(app => seen = WorkQueue.Exception);

            RunAll();

            Assert.Same(failure, seen);
            // Once the last step has run, the stored exception is cleared.
            Assert.Null(WorkQueue.Exception);
        }

        [Fact]
        public void OnceTheHostIsKnownEachIdleRunsOneStepAndAsksForTheNextIdleAtOnce()
        {
            Utilities.Kernel = new RevitKernel();
            Utilities.Shim = new Shim(Utilities.Kernel.Get<ISchemaHandler>(), null);
            var host = new Autodesk.Revit.UI.UIControlledApplication(new Autodesk.Revit.ApplicationServices.Application());
            Utilities.UIControlledApplication = new UIControlledApplicationWrapper(host);
            var seen = new List<IUIApplication>();
            try
            {
                WorkQueue.Add(app => seen.Add(app));
                WorkQueue.Add(app => seen.Add(app));

                // RaiseWithoutDelay is true while steps remain, asking the host for another Idling
                // at once. After the second and last step it is false.
                Assert.True(host.RaiseIdling().RaiseWithoutDelay);
                Assert.Single(seen);
                Assert.NotNull(seen[0].Application);

                host.RaiseIdling();
                Assert.Equal(2, seen.Count);
                Assert.False(host.RaiseIdling().RaiseWithoutDelay);
            }
            finally
            {
                // The shared host is cleared in finally so that later tests do not run their steps
                // through this host.
                Utilities.UIControlledApplication = null;
            }
        }
    }
}
