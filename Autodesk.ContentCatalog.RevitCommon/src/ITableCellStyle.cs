using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wrapper interface for TableCellStyle. It identifies the style of a cell including line patterns for borders and text appearance.
    /// </summary>
    public interface ITableCellStyle
    {
        #region Properties

        /// <summary>
        /// Cell background color.
        /// </summary>
        IColor BackgroundColor { get; set; }


        /// <summary>
        /// Line Style for the bottom border (may be GraphicStyle or LinePatternElement)
        /// </summary>
        IElementId BorderBottomLineStyle { get; set; }

        /// <summary>
        /// Line Style for the left border.
        /// </summary>
        IElementId BorderLeftLineStyle { get; set; }

        /// <summary>
        /// Line Style for the right border.
        /// </summary>
        IElementId BorderRightLineStyle { get; set; }

        /// <summary>
        /// Line Style for the top border.
        /// </summary>
        IElementId BorderTopLineStyle { get; set; }

        /// <summary>
        /// Horizontal alignment setting for the text in the cell.
        /// </summary>
        HorizontalAlignmentStyle FontHorizontalAlignment { get; set; }

        /// <summary>
        /// The name of the text font for the cell.
        /// </summary>
        string FontName { get; set; }

        /// <summary>
        /// Vertical alignment setting for the text in the cell.
        /// </summary>
        VerticalAlignmentStyle FontVerticalAlignment { get; set; }

        /// <summary>
        /// True if the font should be bold.
        /// </summary>
        bool IsFontBold { get; }

        /// <summary>
        /// True if the font should be italic.
        /// </summary>
        bool IsFontItalic { get; }

        /// <summary>
        /// True if the font should be underlined.
        /// </summary>
        bool IsFontUnderline { get; }

        /// <summary>
        /// True if the style is not the default.
        /// </summary>
        bool IsOverridden { get; }


        /// <summary>
        /// Get the background color of the sheet
        /// </summary>
        IColor SheetBackgroundColor { get; }

        /// <summary>
        /// Cell text color.
        /// </summary>
        IColor TextColor { get; set; }

        /// <summary>
        /// Text orientation: 0 for horizontal, 90 for vertical rotated counterclockwise.
        /// </summary>
        int TextOrientation { get; set; }

        /// <summary>
        /// Cell text size.
        /// </summary>
        double TextSize { get; set; }
        #endregion
    }
}
