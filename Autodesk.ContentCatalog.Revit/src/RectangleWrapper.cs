/*
 * Wraps a Revit Rectangle for the IRectangle interface, with New overloads that construct further
 * wrapped rectangles.
 */
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class RectangleWrapper : IRectangle
    {
        private readonly Autodesk.Revit.DB.Rectangle _rectangle;

        /// <summary>
        /// Leaves the wrapped rectangle null; the New methods still work on such an instance
        /// because they never read it, but the four side properties need a non-null rectangle.
        /// </summary>
        public RectangleWrapper()
            : this(null)
        {
        }

        public RectangleWrapper(Autodesk.Revit.DB.Rectangle rectangle)
        {
            _rectangle = rectangle;
        }

        public Autodesk.Revit.DB.Rectangle WrappedValue
        {
            get { return _rectangle; }
        }

        /// <summary>
        /// These four values are read from and written to the wrapped rectangle.
        /// </summary>
        public int Bottom { get { return _rectangle.Bottom; } set { _rectangle.Bottom = value; } }

        public int Left { get { return _rectangle.Left; } set { _rectangle.Left = value; } }

        public int Right { get { return _rectangle.Right; } set { _rectangle.Right = value; } }

        public int Top { get { return _rectangle.Top; } set { _rectangle.Top = value; } }

        public IRectangle New()
        {
            return new RectangleWrapper(new Autodesk.Revit.DB.Rectangle());
        }

        public IRectangle New(IRectangle rect)
        {
            // Copies from the rectangle inside rect, which must be a RectangleWrapper or the cast
            // throws InvalidCastException.
            return new RectangleWrapper(new Autodesk.Revit.DB.Rectangle(((RectangleWrapper)rect).WrappedValue));
        }

        public IRectangle New(int left, int top, int right, int bottom)
        {
            // Arguments are passed on in left, top, right, bottom order, the same order the Revit
            // constructor receives.
            return new RectangleWrapper(new Autodesk.Revit.DB.Rectangle(left, top, right, bottom));
        }
    }
}
