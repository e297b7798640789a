using System;

namespace Autodesk.ContentCatalog.SelroMex.Util
{
    /// <summary>
    /// Interface for CachedResponse
    /// </summary>
    public interface IDataCache
    {
        /// <summary>
        /// Gets or sets the body of the cached response
        /// </summary>
        string Data { get; set; }

        /// <summary>
        /// Gets or sets the key of the cached response
        /// </summary>
        Guid Id { get; set; }

        /// <summary>
        /// action used to delete
        /// </summary>
        Action Delete { get; set; }
    }
}
