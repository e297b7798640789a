/*
 * Provides the three basis vectors X, Y and Z as IXYZ values.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticXYZ
    {
        IXYZ BasisX
        {
            get;
        }
        IXYZ BasisY
        {
            get;
        }
        IXYZ BasisZ
        {
            get;
        }
    }
}
