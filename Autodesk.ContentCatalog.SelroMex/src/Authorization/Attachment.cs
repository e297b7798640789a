/*
 * Links one policy to one user group through their resource names.
 */
using Autodesk.ContentCatalog.SelroMex.Entities;

namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    public struct Attachment
    {
        public BraririaResourceName PolicyId { get; set; }

        public BraririaResourceName UsergroupId { get; set; }
    }
}
