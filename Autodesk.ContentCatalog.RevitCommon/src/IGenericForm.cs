/*
 * Combinable element with a settable subcategory and read-only solid and visibility flags.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IGenericForm : ICombinableElement
    {
        ICategory Subcategory { get; set; }
        bool IsSolid { get; }
        bool Visible { get; }
    }
}
