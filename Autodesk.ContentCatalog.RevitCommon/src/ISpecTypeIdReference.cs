/*
 * Holds the reference spec identifiers for fill patterns, images, load classifications and
 * materials, each returned as an IForgeTypeId.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISpecTypeIdReference
    {
        IForgeTypeId FillPattern
        {
            get;
        }
        IForgeTypeId Image
        {
            get;
        }
        IForgeTypeId LoadClassification
        {
            get;
        }
        IForgeTypeId Material
        {
            get;
        }
    }
}
