using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFailuresAccessor
    {
        void Dispose();
        void DeleteWarning(IFailureMessageAccessor failure);
        IFailureHandlingOptions GetFailureHandlingOptions();
        IList<IFailureMessageAccessor> GetFailureMessages(FailureSeverity severity);
        IList<IFailureMessageAccessor> GetFailureMessages();
        FailureSeverity GetSeverity();
        void SetFailureHandlingOptions(IFailureHandlingOptions options);
        bool IsValidObject { get; }
    }
}
