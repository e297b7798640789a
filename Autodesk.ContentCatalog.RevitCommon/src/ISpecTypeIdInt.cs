/*
 * Holds the integer spec identifiers: a plain Integer and NumberOfPoles.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISpecTypeIdInt
    {
        IForgeTypeId Integer
        {
            get;
        }
        IForgeTypeId NumberOfPoles
        {
            get;
        }
    }
}
