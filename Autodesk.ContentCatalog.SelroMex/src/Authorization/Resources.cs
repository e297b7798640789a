/*
 * Holds fixed resource name strings as constants, grouped under the nested classes Authorize and
 * Licensing so callers reference each by its group.
 */
namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    public class Resources
    {

        public class Authorize
        {
            public const string Policy = "policy";
        }

        public class Licensing
        {
            public const string Company = "company";
            public const string User = "user";
            public const string Usergroup = "usergroup";
            public const string OwnedAccount = "owned_account";
        }

    }
}
