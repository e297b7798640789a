namespace Autodesk.ContentCatalog.SelroMex.Enums.Revit
{
    /// <summary>
    /// The intended function of the wall
    /// </summary>
    public enum WallFunction
    {
        /// <summary>
        /// The Interior
        /// </summary>
        Interior = 0,

        /// <summary>
        /// The exterior
        /// </summary>
        Exterior = 1,

        /// <summary>
        /// The foundation
        /// </summary>
        Foundation = 2,

        /// <summary>
        /// The retaining
        /// </summary>
        Retaining = 3,

        /// <summary>
        /// The Soffit
        /// </summary>
        Soffit = 4,

        /// <summary>
        /// The Coreshaft
        /// </summary>
        Coreshaft = 5
    }
}
