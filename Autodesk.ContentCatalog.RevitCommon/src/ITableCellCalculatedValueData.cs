namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// TableCellCalculatedValueData wrapper interface.
    /// </summary>
    public interface ITableCellCalculatedValueData
    {
        /// <summary>
        /// Returns the name of the calculated value field.
        /// </summary>
        string GetName();
    }
}
