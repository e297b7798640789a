/*
 * Mutable type-id string with an emptiness check and two comparisons, NameEquals and
 * StrictlyEquals. Clear returns an id, so it can be chained.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IForgeTypeId
    {
        string TypeId { get; set; }
        IForgeTypeId Clear();
        bool Empty();
        bool NameEquals(IForgeTypeId other);
        bool StrictlyEquals(IForgeTypeId other);
    }
}
