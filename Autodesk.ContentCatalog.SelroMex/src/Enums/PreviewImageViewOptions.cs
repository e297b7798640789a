using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Camera options for preview images
    /// </summary>
    public enum PreviewImageViewOptions
    {
        /// <summary>
        /// Top-Front-Right option
        /// </summary>
        [Description("3D View: Top, Front, Right")]
        TopFrontRight = 1,

        /// <summary>
        /// Top-Right-Back option
        /// </summary>
        [Description("3D View: Top, Right, Back")]
        TopRightBack = 2,

        /// <summary>
        /// Top-Back-Left option
        /// </summary>
        [Description("3D View: Top, Back, Left")]
        TopBackLeft = 3,

        /// <summary>
        /// Top-Left-Front option
        /// </summary>
        [Description("3D View: Top, Left, Front")]
        TopLeftFront = 4,

        /// <summary>
        /// Bottom-Front-Right option
        /// </summary>
        [Description("3D View: Bottom, Front, Right")]
        BottomFrontRight = 5,

        /// <summary>
        /// Bottom-Right-Back option
        /// </summary>
        [Description("3D View: Bottom, Right, Back")]
        BottomRightBack = 6,

        /// <summary>
        /// Bottom-Back-Left option
        /// </summary>
        [Description("3D View: Bottom , Back, Left")]
        BottomBackLeft = 7,

        /// <summary>
        /// Bottom-Left-Front option
        /// </summary>
        [Description("3D View: Bottom, Left, Front")]
        BottomLeftFront = 8,

        /// <summary>
        /// FloorPlan option
        /// </summary>
        [Description("Plan - Floor")]
        FloorPlan = 9,

        /// <summary>
        /// CeilingPlan option
        /// </summary>
        [Description("Plan - Ceiling")]
        CeilingPlan = 10,

        /// <summary>
        /// FrontElevation option
        /// </summary>
        [Description("Elevation - Front")]
        FrontElevation = 11,

        /// <summary>
        /// BackElevation option
        /// </summary>
        [Description("Elevation - Back")]
        BackElevation = 12,

        /// <summary>
        /// LeftElevation option
        /// </summary>
        [Description("Elevation - Left")]
        LeftElevation = 13,

        /// <summary>
        /// RightElevation option
        /// </summary>
        [Description("Elevation - Right")]
        RightElevation = 14
    }
}
