namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Integer rectangle given by its four sides rather than by an origin and a size; width is
    /// Right minus Left, so Left 10 and Right 50 give 40.
    /// </summary>
    public interface IRectangle
    {
        /// <summary>
        /// The y-coordinate of a rectangle's bottom side.
        /// </summary>
        int Bottom { get; set; }

        /// <summary>
        /// The x-coordinate of a rectangle's left side.
        /// </summary>
        int Left { get; set; }

        /// <summary>
        /// The x-coordinate of a rectangle's right side.
        /// </summary>
        int Right { get; set; }

        /// <summary>
        /// The y-coordinate of a rectangle's top side.
        /// </summary>
        int Top { get; set; }
    }
}
