/*
 * Adapts a Revit AdWebServicesBase object to the IAdWebServicesBase and IStaticAdWebServicesBase
 * interfaces. Through them, callers can read login status, the signed-in user's name and id, the
 * OAuth2 access token, the exchange URL and the server flags. Every member forwards directly to
 * the wrapped object and returns its value as is.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit;
namespace Autodesk.ContentCatalog.RevitShims
{
    public class AdWebServicesBaseWrapper : IAdWebServicesBase, IStaticAdWebServicesBase
    {
        /// <summary>
        /// The constructor sets this once and does not check for null. A null argument is accepted
        /// and only fails, with a NullReferenceException, when a member reads it.
        /// </summary>
        private readonly AdWebServicesBase _adWebServicesBase;

        public AdWebServicesBaseWrapper(AdWebServicesBase adWebServicesBase)
        {
            this._adWebServicesBase = adWebServicesBase;
        }

        public AdWebServicesBase WrappedValue => _adWebServicesBase;

        public bool IsValidObject
        {
            get
            {
                return _adWebServicesBase.IsValidObject;
            }
        }

        public string GetExchangeUrl()
        {
            return _adWebServicesBase.GetExchangeUrl();
        }

        /// <summary>
        /// The int is returned exactly as Revit gives it, with no conversion to a date type.
        /// </summary>
        public int GetLoginExpiryDate()
        {
            return _adWebServicesBase.GetLoginExpiryDate();
        }

        public string GetLoginUserName()
        {
            return _adWebServicesBase.GetLoginUserName();
        }

        public string GetOAuth2AccessToken()
        {
            return _adWebServicesBase.GetOAuth2AccessToken();
        }

        public string GetUserId()
        {
            return _adWebServicesBase.GetUserId();
        }

        public bool IsLoggedIn()
        {
            return _adWebServicesBase.IsLoggedIn();
        }

        public bool IsLoginExpired()
        {
            return _adWebServicesBase.IsLoginExpired();
        }

        public bool IsUsingStagingServer()
        {
            return _adWebServicesBase.IsUsingStagingServer();
        }

        public bool IsWebServicesInitialized()
        {
            return _adWebServicesBase.IsWebServicesInitialized();
        }

        public IAdWebServicesBase GetInstance()
        {
            return new AdWebServicesBaseWrapper(AdWebServicesBase.GetInstance());

        }
    }
}
