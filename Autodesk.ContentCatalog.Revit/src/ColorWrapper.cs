/*
 * Exposes a Revit Color's red, green and blue channels through IColor, writing changes straight
 * into the wrapped Color. IsReadOnly tells callers whether that Color may be changed.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ColorWrapper : IColor
    {
        private Color _color;
        public ColorWrapper(Color color)
        {
            _color = color;
        }

        public Color WrappedValue { get { return _color; } }
        public bool IsReadOnly
        {
            get { return _color.IsReadOnly; }
        }

        public byte Blue
        {
            get { return _color.Blue; }
            set { _color.Blue = value; }
        }

        public byte Green
        {
            get { return _color.Green; }
            set { _color.Green = value; }
        }

        public byte Red
        {
            get { return _color.Red; }
            set { _color.Red = value; }
        }
    }
}
