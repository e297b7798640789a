/*
 * Label lookups for enum values and type ids. GetLabelFor overloads take categories, parameters,
 * parameter groups, building types and several legacy unit enums. The named GetLabelFor... methods
 * take an IForgeTypeId instead. Only the category, building-type and spec lookups need a document.
 */
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Generic static that supplies label strings to your labels
    /// </summary>
    public interface ILabelUtils
    {
        string GetLabelFor(IDocument doc, BuiltInCategory bic);
        string GetLabelFor(BuiltInParameter bip);
        string GetLabelFor(BuiltInParameterGroup bipg);
        string GetLabelFor(gbXMLBuildingType bt, IDocument doc);
        string GetLabelForBuiltInParameter(IForgeTypeId ft);
        string GetLabelForDiscipline(IForgeTypeId ft);
        string GetLabelForGroup(IForgeTypeId ft);
        string GetLabelForSpec(IDocument doc, IForgeTypeId ft);
        string GetLabelForSymbol(IForgeTypeId ft);
        string GetLabelForUnit(IForgeTypeId ft);
        string GetLabelFor(DisplayUnitType dut);
        string GetLabelFor(ParameterType pt);
        string GetLabelFor(UnitSymbolType ust);
        string GetLabelFor(UnitType ut);
    }
}
