using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// TemporaryViewMode wrapper interface
    /// </summary>
    public interface ITemporaryViewModes
    {
        /// <summary>
        /// Get or Set if you can show the preview family for this mode.
        /// This will also support public temporary view mode.
        /// </summary>
        PreviewFamilyVisibilityMode PreviewFamilyVisibility { get; set; }

        /// <summary>
        /// Get the caption  for the mode, regardless of whether a button is enabled
        /// </summary>
        /// <param name="viewMode">The mode to check.</param>
        string GetCaption(TemporaryViewMode viewMode);

        /// <summary>
        /// Determines whether the specified mode is active.
        /// </summary>
        /// <param name="viewMode">The mode to check.</param>
        /// <returns>True if the mode is active.</returns>
        bool IsModeActive(TemporaryViewMode viewMode);

        /// <summary>
        /// Determines whether the specified mode is available.
        /// </summary>
        /// <param name="viewMode">The mode to check.</param>
        /// <returns>True if the mode is available.</returns>
        bool IsModeAvailable(TemporaryViewMode viewMode);

        /// <summary>
        /// Determines whether the specified mode is enabled. Modes that can be enabled include
        /// Reveal Hidden Elements, Reveal Constraints, Rendering and X-Ray modes.
        /// </summary>
        /// <param name="viewMode">The mode to check.</param>
        /// <returns>True if the mode is Is enabled.</returns>
        bool IsModeEnabled(TemporaryViewMode viewMode);

        /// <summary>
        /// Determines if the state is valid.
        /// </summary>
        /// <param name="mode">The preview family visibility mode to check.</param>
        bool IsValidState(PreviewFamilyVisibilityMode mode);
    }
}
