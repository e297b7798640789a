// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using System;
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// Writes each log entry to the trace listeners.
    /// </summary>
    internal class TraceLogger : ILogger
    {
        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return logLevel != LogLevel.None;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (IsEnabled(logLevel))
            {
                Trace.WriteLine(logLevel + ": " + formatter(state, exception) + (exception == null ? string.Empty : " " + exception));
            }
        }
    }
}
