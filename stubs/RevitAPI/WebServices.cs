// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// The host's sign-in state: who is signed in, the access token and when it expires. A host program
// sets it with SignIn/SignOut; nothing is signed in until then.
using System;

namespace Autodesk.Revit
{
    public class AdWebServicesBase : IDisposable
    {
        private static readonly AdWebServicesBase Instance = new AdWebServicesBase();
        private string _userName = string.Empty;
        private string _userId = string.Empty;
        private string _token = string.Empty;
        private DateTime _expiry = DateTime.MinValue;

        protected AdWebServicesBase() { }

        public static AdWebServicesBase GetInstance() => Instance;

        public bool IsValidObject => true;
        public bool IsWebServicesInitialized() => true;
        public bool IsUsingStagingServer() => false;
        public string GetExchangeUrl() => "https://127.0.0.1/";
        public bool IsLoggedIn() => !string.IsNullOrEmpty(_token) && !IsLoginExpired();
        public bool IsLoginExpired() => DateTime.UtcNow >= _expiry;
        /// <summary>The expiry as seconds since 1970-01-01 UTC (0 when nobody is signed in).</summary>
        public int GetLoginExpiryDate() => _expiry == DateTime.MinValue ? 0 : (int)(_expiry - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        public string GetLoginUserName() => _userName;
        public string GetUserId() => _userId;
        public string GetOAuth2AccessToken() => IsLoggedIn() ? _token : string.Empty;

        /// <summary>For a host program: records a signed-in user.</summary>
        public void SignIn(string userName, string userId, string accessToken, DateTime expiryUtc)
        {
            _userName = userName;
            _userId = userId;
            _token = accessToken;
            _expiry = expiryUtc;
        }

        public void SignOut()
        {
            _token = string.Empty;
            _expiry = DateTime.MinValue;
        }

        public void Dispose() { }
    }
}
