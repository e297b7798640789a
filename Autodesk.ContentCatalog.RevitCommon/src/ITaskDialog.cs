using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// TaskDialog wrapper interface
    /// </summary>
    public interface ITaskDialog
    {
        #region Properties
        /// <summary>
        /// The allow cancellation
        /// </summary>
        bool AllowCancellation { get; set; }

        /// <summary>
        /// The common buttons
        /// </summary>
        TaskDialogCommonButtons CommonButtons { get; set; }

        /// <summary>
        /// The default button
        /// </summary>
        TaskDialogResult DefaultButton { get; set; }

        /// <summary>
        /// The expanded content
        /// </summary>
        string ExpandedContent { get; set; }

        /// <summary>
        /// The footer text
        /// </summary>
        string FooterText { get; set; }

        /// <summary>
        /// The id
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// The main content
        /// </summary>
        string MainContent { get; set; }

        /// <summary>
        /// The main icon
        /// </summary>
        TaskDialogIcon MainIcon { get; set; }

        /// <summary>
        /// The main instruction
        /// </summary>
        string MainInstruction { get; set; }

        /// <summary>
        /// The title
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// The title auto prefix
        /// </summary>
        bool TitleAutoPrefix { get; set; }

        /// <summary>
        /// The verification text
        /// </summary>
        string VerificationText { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Adds the command link using the specified identifier
        /// </summary>
        /// <param name="id">The identifier</param>
        /// <param name="mainContent">The main content</param>
        void AddCommandLink(TaskDialogCommandLinkId id, string mainContent);

        /// <summary>
        /// Adds the command link using the specified identifier
        /// </summary>
        /// <param name="id">The identifier</param>
        /// <param name="mainContent">The main content</param>
        /// <param name="supportingContent">The supporting content</param>
        void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent);


        /// <summary>
        /// Shows this instance
        /// </summary>
        /// <returns>The Task Dialog Result</returns>
        TaskDialogResult Show();


        /// <summary>
        /// Was the verification checkbox checked
        /// </summary>
        /// <returns>True if was checked</returns>
        bool WasVerificationChecked();
        #endregion
    }
}
