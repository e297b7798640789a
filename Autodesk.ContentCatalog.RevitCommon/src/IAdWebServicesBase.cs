/*
 * Read-only queries on web services: exchange address, login expiry as an int, user name and id,
 * OAuth2 access token, and a staging-server flag.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAdWebServicesBase
    {
        string GetExchangeUrl();
        int GetLoginExpiryDate();
        string GetLoginUserName();
        string GetOAuth2AccessToken();
        string GetUserId();
        bool IsUsingStagingServer();
    }
}
