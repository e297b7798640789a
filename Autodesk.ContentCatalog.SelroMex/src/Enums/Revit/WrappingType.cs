namespace Autodesk.ContentCatalog.SelroMex.Enums.Revit
{
    /// <summary>
    /// The additional wrapping of the wall's covering
    /// </summary>
    public enum WrappingType
    {
        /// <summary>
        /// The no additional wrapping
        /// </summary>
        None = 0,

        /// <summary>
        /// The additional wrapping exterior
        /// </summary>
        Exterior = 1,

        /// <summary>
        /// The additional wrapping interior
        /// </summary>
        Interior = 2,

        /// <summary>
        /// The additional wrapping both
        /// </summary>
        Both = 3
    }
}
