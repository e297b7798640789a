/*
 * SetFailuresPreprocessor returns IFailureHandlingOptions, so the call can be chained with further
 * settings.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFailureHandlingOptions
    {
        IFailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor fh);
    }
}
