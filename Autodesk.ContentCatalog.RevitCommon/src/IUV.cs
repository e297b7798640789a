namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Represents a 2D parameterized point.
    /// </summary>
    public interface IUV
    {
        /// <summary>
        /// U and V are positions in a surface's parameter space, not model coordinates, and their
        /// range depends on the surface they belong to.
        /// </summary>
        double U { get; }
        double V { get; }
    }
}
