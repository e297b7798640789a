/*
 * Keeps the us-west-2 region name as one shared constant.
 */
namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    public class Regions
    {
        public const string UsWest2 = "us-west-2";
    }
}
