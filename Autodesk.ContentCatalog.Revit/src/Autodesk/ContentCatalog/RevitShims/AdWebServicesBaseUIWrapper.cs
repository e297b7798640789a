/*
 * Adapts a Revit AdWebServicesBaseUI object to the IAdWebServicesBaseUI and
 * IStaticAdWebServicesBaseUI interfaces, so callers can check and change the login state through
 * an interface. Each member forwards to the wrapped object and returns its result unchanged.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit;
namespace Autodesk.ContentCatalog.RevitShims
{
    public class AdWebServicesBaseUIWrapper : IAdWebServicesBaseUI, IStaticAdWebServicesBaseUI
    {
        private readonly AdWebServicesBaseUI _adWebServicesBaseUI;

        public AdWebServicesBaseUIWrapper(AdWebServicesBaseUI adWebServicesBaseUI)
        {
            this._adWebServicesBaseUI = adWebServicesBaseUI;
        }

        public AdWebServicesBaseUI WrappedValue => _adWebServicesBaseUI;

        public bool IsValidObject
        {
            get
            {
                return _adWebServicesBaseUI.IsValidObject;
            }
        }

        public bool IsLoggedIn()
        {
            return _adWebServicesBaseUI.IsLoggedIn();
        }

        public bool IsLoginInProgress()
        {
            return _adWebServicesBaseUI.IsLoginInProgress();
        }

        public bool Login()
        {
            return _adWebServicesBaseUI.Login();
        }

        public bool Logout()
        {
            return _adWebServicesBaseUI.Logout();
        }

        public IAdWebServicesBaseUI GetInstance()
        {
            // Every call builds a new wrapper around whatever the static Revit GetInstance
            // returns, so repeated calls give distinct wrapper objects.
            return new AdWebServicesBaseUIWrapper(AdWebServicesBaseUI.GetInstance());
        }
    }
}
