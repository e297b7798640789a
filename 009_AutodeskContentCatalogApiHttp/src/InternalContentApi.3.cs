using System.Net.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;
using Autodesk.SDKManager;

using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
}
