namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wrapper interface for TableCellCombinedParameterData. This provides data in a table cell composed using combined parameters.
    /// </summary>
    public interface ITableCellCombinedParameterData
    {
        #region Properties
        /// <summary>
        /// The Id of the category for the element corresponding to the parameter.
        /// </summary>
        IElementId CategoryId { get; set; }

        /// <summary>
        /// True if the referenced object is valid and needed.
        /// </summary>
        bool IsValidObject { get; }

        /// <summary>
        /// The Id of the parameter to display in the cell.
        /// </summary>
        IElementId ParamId { get; set; }

        /// <summary>
        /// The initial text before the value if any.
        /// </summary>
        string Prefix { get; set; }

        /// <summary>
        /// A sample value for export to external tools
        /// </summary>
        string SampleValue { get; set; }

        /// <summary>
        /// A text string to display between the parameters
        /// </summary>
        string Separator { get; set; }

        /// <summary>
        /// The final text after the value if any.
        /// </summary>
        string Suffix { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the underlying object.
        /// </summary>
        void Create();
        #endregion
    }
}
