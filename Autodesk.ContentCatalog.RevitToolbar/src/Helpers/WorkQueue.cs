using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// Runs queued steps one per host idle, in the order they were added. A step waits at least
    /// its delay (milliseconds) after the previous step ran, so a command that a step posts runs
    /// before the next step. A step that throws leaves its exception in Exception for the steps
    /// after it; it is cleared when the queue has run empty.
    /// </summary>
    public static class WorkQueue
    {
        private static readonly Queue<(Action<IUIApplication> Action, int Delay)> _steps = new Queue<(Action<IUIApplication> Action, int Delay)>();
        private static readonly object _lock = new object();
        private static DateTime _lastRunUtc = DateTime.MinValue;
        private static IUIControlledApplication _hookedTo;

        public static Exception Exception { get; private set; }

        public static int Count
        {
            get
            {
                lock (_lock)
                {
                    return _steps.Count;
                }
            }
        }

        public static void Add(Action<IUIApplication> action, int delay = 0)
        {
            lock (_lock)
            {
                _steps.Enqueue((action, delay));
            }

            // The queue runs on the host's Idling event, hooked once the application is known.
            var application = Utilities.UIControlledApplication;
            if (application != null && _hookedTo != application)
            {
                application.Idling += OnIdling;
                _hookedTo = application;
            }
        }

        private static void OnIdling(object sender, EventArgs e)
        {
            if (Count == 0)
            {
                return;
            }

            // Asks for the next idle at once, so a step's delay is kept and not stretched.
            Utilities.Shim?.NoDelay(e);
            RunNext(Utilities.Kernel.Get<IUIApplication>().Wrap(sender));
        }

        /// <summary>
        /// Runs the next step if its delay has passed; true when a step ran.
        /// </summary>
        public static bool RunNext(IUIApplication uiApp)
        {
            (Action<IUIApplication> Action, int Delay) step;
            lock (_lock)
            {
                if (_steps.Count == 0 || DateTime.UtcNow < _lastRunUtc.AddMilliseconds(_steps.Peek().Delay))
                {
                    return false;
                }

                step = _steps.Dequeue();
            }

            try
            {
                step.Action(uiApp);
            }
            catch (Exception ex)
            {
                Exception = ex;
            }
            finally
            {
                _lastRunUtc = DateTime.UtcNow;
            }

            if (Count == 0)
            {
                Exception = null;
            }

            return true;
        }
    }
}
