using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Util
{
    /// <summary>
    /// An interface to respond to cache requests
    /// </summary>
    public interface IDataCacher
    {
        /// <summary>
        /// Load cached files from server folder
        /// </summary>
        /// <param name="countToLoad"></param>
        /// <returns>Cached data.</returns>
        List<IDataCache> LoadCachedData(int countToLoad);

        /// <summary>
        /// Cache data
        /// </summary>
        /// <param name="dataItem">The data to be cached</param>
        /// <param name="uniqueId">GUID to be used as a cache key</param>
        /// <param name="serializerSettings">settings to serialize with</param>
        /// <returns></returns>
        bool CacheData(object dataItem, Guid uniqueId, JsonSerializerSettings serializerSettings = null);

        /// <summary>
        /// Delete cached data by guid
        /// </summary>
        /// <param name="uniqueId">the guid for the data item to delete</param>
        /// <returns></returns>
        bool DeleteCachedData(Guid uniqueId);

        /// <summary>
        /// Count of how many data items are currently in the cache
        /// </summary>
        /// <returns></returns>
        int CountDataInCache();
    }
}
