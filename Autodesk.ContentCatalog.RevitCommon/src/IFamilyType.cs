/*
 * Named family type that reads a given family parameter's value as text, double, integer, element
 * id or display string. The double and integer readers return nullable values, so callers must be
 * ready for null.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFamilyType
    {
        string Name { get; }
        string AsValueString(IFamilyParameter parameter);
        double? AsDouble(IFamilyParameter parameter);
        int? AsInteger(IFamilyParameter parameter);
        IElementId AsElementId(IFamilyParameter parameter);
        string AsString(IFamilyParameter parameter);
        bool IsReadOnly { get; }
    }
}
