// Namespaces that files of this part name in using lines but take no type from: declared here so
// that those using lines resolve.
namespace Autodesk.ContentCatalog.ApiClient.Model.Models
{
}

namespace Autodesk.ContentCatalog.SelroMex.Parameters.Materials.Models
{
}

namespace Autodesk.ContentCatalog.SelroMex.Auth
{
}

namespace Autodesk.ContentCatalog.BraririaCommon.UserIdentity.Token
{
}

namespace Autodesk.ContentCatalog.Brariria.Entities
{
}

namespace Autodesk.ContentCatalog.RevitToolbar.Common
{
}

namespace Autodesk.ContentCatalog.RevitToolbar.CustomElements.ExplorerTree
{
}

namespace Autodesk.ContentCatalog.RevitToolbar.Windows
{
}

namespace DesktopCommon.Threading
{
}

namespace Serilog
{
}
