using System;
using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// An Enum for distinguishing the difference in element types for parameter mapping
    /// </summary>
    [Obsolete("Obsolete after 2.2. We pretty much need to always use FileType instead of ElementType. If that's wrong, this will go away.")]
    public enum ElementType
    {
        /// <summary>
        /// RFA Files
        /// </summary>
        [Description("Loadable Family")]
        LoadableFamily = 1,

        /// <summary>
        /// View Content
        /// </summary>
        [Description("Drafting View")]
        DraftingView = 2,

        /// <summary>
        /// System Family Types 
        /// (was Host Elements, which is what the primary people using BRARIRIA reference these types of elements as)
        /// </summary>
        [Description("System Family Type")]
        SystemFamily = 3,

        /// <summary>
        /// Schedule Views
        /// </summary>
        [Description("Schedule")]
        ScheduleView = 4
    }
}
