using Autodesk.ContentCatalog.RevitCommon.Enums;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Represents an object within the UI Framework that corresponds to an open Document.
    /// </summary>
    public interface IUIDocument
    {
        /// <summary>
        /// The document open in the user interface.
        /// </summary>
        IDocument Document { get; }
        /// <summary>
        /// Sets the document into placement mode for a FamilyInstance to be placed, and starts the flow needed for placing.
        /// </summary>
        /// <param name="sym"></param>
        void PromptForFamilyInstancePlacement(IFamilySymbol sym);
        /// <summary>
        /// Sets the document into placement mode for item to be placed at a user place.
        /// </summary>
        /// <param name="type"></param>
        void PostRequestForElementTypePlacement(IElementType type);
        /// <summary>
        /// Get the current element selection.
        /// </summary>
        ISelection Selection { get; }
        /// <summary>
        /// Gets/sets the active view.
        /// </summary>
        IElement ActiveView { get; set; }
        /// <summary>
        /// Replaces the current selection with the elements whose IDs are given. The IDs are passed
        /// as raw long values, not IElementId.
        /// </summary>
        void SelectElements(List<long> elementIds);
        /// <summary>
        /// Brings the given elements into view. The IDs are raw long values, as in SelectElements.
        /// </summary>
        void ShowElements(List<long> ids);
        /// <summary>
        /// Returns all of the open UIViews.
        /// </summary>
        /// <returns></returns>
        List<IUIView> GetOpenUIViews();
        /// <summary>
        /// Regenerates the display view representation.
        /// </summary>
        void RefreshActiveView();
    }
}
