/*
 * ProcessFailures takes an IFailuresAccessor and returns a FailureProcessingResultValue; Dismiss
 * takes only an IDocument.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFailuresProcessor
    {
        FailureProcessingResultValue ProcessFailures(IFailuresAccessor data);

        void Dismiss(IDocument document);
    }
}
