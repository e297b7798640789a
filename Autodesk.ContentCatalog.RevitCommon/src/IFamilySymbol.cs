/*
 * Family-owned element type whose IsActive state can be changed by calling the parameterless
 * Activate.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFamilySymbol : IElementType
    {
        IFamily Family { get; }
        bool IsActive { get; }

        void Activate();
    }
}
