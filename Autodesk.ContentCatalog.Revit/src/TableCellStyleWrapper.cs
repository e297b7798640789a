/*
 * Exposes a Revit TableCellStyle through ITableCellStyle, so table formatting can be read and set
 * without Revit types. Reads build new wrappers or cast enums. Writes translate back, building a
 * new Revit Color from the red, green and blue channels and a new ElementId from the id's Value.
 * The font flags, IsOverridden and SheetBackgroundColor have no setters here, so bold, italic and
 * underline cannot be changed through this class.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using HorizontalAlignmentStyle = Autodesk.ContentCatalog.RevitCommon.Enums.HorizontalAlignmentStyle;
using VerticalAlignmentStyle = Autodesk.ContentCatalog.RevitCommon.Enums.VerticalAlignmentStyle;

namespace Autodesk.ContentCatalog.Revit
{
    public class TableCellStyleWrapper : ITableCellStyle
    {
        private TableCellStyle _tableCellStyle;

        public TableCellStyleWrapper(TableCellStyle tableCellStyle)
        {
            _tableCellStyle = tableCellStyle;
        }

        public TableCellStyle WrappedValue
        {
            get { return _tableCellStyle; }
        }

        public IColor BackgroundColor
        {
            get { return new ColorWrapper(_tableCellStyle.BackgroundColor); }
            // Only the three channels are copied into a new Color, so later changes to the IColor
            // passed in do not reach the style.
            set { _tableCellStyle.BackgroundColor = new Color(value.Red, value.Green, value.Blue); }
        }

        public IElementId BorderBottomLineStyle
        {
            get { return new ElementIdWrapper(_tableCellStyle.BorderBottomLineStyle); }
            // All four border setters rebuild the id from its Value, so any IElementId
            // implementation is accepted, not only ElementIdWrapper.
            set { _tableCellStyle.BorderBottomLineStyle = new ElementId(value.Value); }
        }

        public IElementId BorderLeftLineStyle
        {
            get { return new ElementIdWrapper( _tableCellStyle.BorderLeftLineStyle);}
            set { _tableCellStyle.BorderLeftLineStyle = new ElementId(value.Value); }
        }

        public IElementId BorderRightLineStyle
        {
            get { return new ElementIdWrapper(_tableCellStyle.BorderRightLineStyle); }
            set { _tableCellStyle.BorderRightLineStyle = new ElementId(value.Value); }
        }

        public IElementId BorderTopLineStyle
        {
            get {return new ElementIdWrapper(_tableCellStyle.BorderTopLineStyle); }
            set { _tableCellStyle.BorderTopLineStyle = new ElementId(value.Value); }
        }

        public HorizontalAlignmentStyle FontHorizontalAlignment
        {
            // The enums are converted by numeric value, so both HorizontalAlignmentStyle
            // definitions must keep matching members at the same numbers. A value with no
            // counterpart passes through as an undefined enum value instead of failing.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.HorizontalAlignmentStyle)_tableCellStyle.FontHorizontalAlignment; }
            set { _tableCellStyle.FontHorizontalAlignment = (Autodesk.Revit.DB.HorizontalAlignmentStyle)value; }
        }

        public string FontName
        {
            get { return _tableCellStyle.FontName; }
            set {  _tableCellStyle.FontName = value; }
        }

        public VerticalAlignmentStyle FontVerticalAlignment
        {
            // Uses the same numeric conversion in both directions as the horizontal alignment.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.VerticalAlignmentStyle)_tableCellStyle.FontVerticalAlignment; }
            set { _tableCellStyle.FontVerticalAlignment = (Autodesk.Revit.DB.VerticalAlignmentStyle)value; }
        }

        public bool IsFontBold
        {
            get { return _tableCellStyle.IsFontBold; }
        }

        public bool IsFontItalic
        {
            get { return _tableCellStyle.IsFontItalic; }
        }

        public bool IsFontUnderline
        {
            get { return _tableCellStyle.IsFontUnderline; }
        }

        public bool IsOverridden
        {
            get { return _tableCellStyle.IsOverridden; }
        }

        public IColor SheetBackgroundColor
        {
            get { return new ColorWrapper(_tableCellStyle.SheetBackgroundColor); }
        }

        public IColor TextColor
        {
            get { return new ColorWrapper(_tableCellStyle.TextColor); }
            set { _tableCellStyle.TextColor = new Color(value.Red, value.Green, value.Blue); }
        }

        public int TextOrientation
        {
            // TextOrientation and TextSize pass raw numbers to and from Revit with no range check
            // or unit conversion here.
            get { return _tableCellStyle.TextOrientation; }
            set { _tableCellStyle.TextOrientation = value; }
        }

        public double TextSize
        {
            get { return _tableCellStyle.TextSize; }
            set { _tableCellStyle.TextSize = value; }
        }
    }
}
