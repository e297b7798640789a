/*
 * Holds the single boolean spec identifier, YesNo.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISpecTypeIdBoolean
    {
        IForgeTypeId YesNo
        {
            get;
        }
    }
}
