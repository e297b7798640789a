/*
 * Options for formatting a value: whether to append a unit symbol, and a get/set pair holding the
 * IFormatOptions to use.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFormatValueOptions
    {
        bool AppendUnitSymbol { get; set; }
        IFormatOptions GetFormatOptions();
        bool IsValidObject { get; }
        void SetFormatOptions(IFormatOptions formatOptions);
    }
}
