/*
 * Groups pending files, batches and content requests into admin and user lists, each starting out
 * empty rather than null.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class UserNotifications
    {
        public List<RepositoryFile> AdminFiles { get; set; } = new List<RepositoryFile>();
        public List<RepositoryFile> UserFiles { get; set; } = new List<RepositoryFile>();
        public List<RepositoryBatch> AdminBatches { get; set; } = new List<RepositoryBatch>();
        public List<RepositoryBatch> UserBatches { get; set; } = new List<RepositoryBatch>();
        public List<ContentRequestModel> ContentRequests { get; set; } = new List<ContentRequestModel>();
    }
}
