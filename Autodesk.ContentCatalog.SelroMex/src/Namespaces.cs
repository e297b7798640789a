// Namespaces that files of this part name in using lines but take no type from: declared here so
// that those using lines resolve.
namespace Autodesk.ContentCatalog.SelroMex.Interfaces
{
}

namespace Autodesk.ContentCatalog.SelroMex.Exceptions
{
}

namespace Autodesk.ContentCatalog.SelroMex.Extensions
{
}

namespace Autodesk.ContentCatalog.SelroMex.Searching
{
}
