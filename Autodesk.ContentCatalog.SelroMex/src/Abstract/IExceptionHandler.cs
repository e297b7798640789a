using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Abstract
{
    /// <summary>
    /// Reports an exception, with optional tags and extra data, to the error-report service.
    /// </summary>
    public interface IExceptionHandler
    {
        void LogException(Exception exception, IList<string> tags = null, IDictionary data = null);
    }
}
