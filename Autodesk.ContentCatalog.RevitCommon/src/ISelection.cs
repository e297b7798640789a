using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Current user selection in the active view, handled through element ids.
    /// </summary>
    public interface ISelection
    {
        /// <summary>
        /// Element-based selection does not work in current releases; use ids instead.
        /// </summary>
        [Obsolete("Use GetElementIds() and SetElementIds. Elements set method not supported after Revit 2014")]
        IList<IElement> Elements { get; set; }

        /// <summary>
        ///   Returns the ElementIds of selected elements. The result is organized
        ///   in the ICollection object by the following rules. <para />
        /// (1) If the selection contains one or more whole elements, they are returned.  
        /// If the selection contains more than one element, any whole elements in
        /// the selection are returned.
        /// <para />
        /// (2) if no whole element(s) are selected (either the selection is empty, or it
        /// contains sub-elements such as faces or edges), the ElementId of their host
        /// element is returned.  Note that a selection could include multiple
        /// parts of the same element (say 2 faces), in which case one ElementId
        /// for the host element is returned.
        /// <para />
        /// (3) ElementIds may be repeated (for instance, in the example of (1) above where
        /// there are multiple selected faces in (1) or a mixture selection of a group and
        /// one or more group elements) but a mutable ICollection will only
        /// bring back a single ElementId.
        /// </summary>
        ///
        /// <returns>
        ///   The collection of the selection ElementId. <para />See the summary of this method for details
        ///   on the specific list of ElementIds that may be returned.
        /// </returns>
        ICollection<IElementId> GetElementIds();

        /// <summary>
        ///   Changes current selection to the selected ElementIds.
        /// </summary>
        ///
        /// <param name="elementIds">
        ///     The elementIds is interpreted in the following way: <br />
        ///     (1) If the ElementId parameter contains a single valid ElementId, that element is added to selection.  <br />
        ///     (2) If the ElementId parameter holds more than one valid ElementId, they are
        ///     added to the selection while any preexisting selection is retained.<br />
        ///     <blockquote>
        ///         (2.1) if a member of the list contains were already part of the sub-element selection, there
        ///         is no effect on the selection as the reference to the sub-element
        ///         selection is already a part of the selection.<br />
        ///         (2.2) if a member of the list was previously part of the selection (perhaps
        ///         by sub-element selection) that member will be removed and its
        ///         host element will be added to the selection.</blockquote>
        ///     (3) If the ElementId was empty, any current selection will be cleared.
        /// </param>
        /// <param name="doc"> The document containing the parameter ids.</param>
        ///
        void SetElementIds(ICollection<IElementId> elementIds, IDocument doc);

        /// <summary>
        /// Not needed, because SetElementIds replaces the selection, and an empty collection clears
        /// it.
        /// </summary>
        [Obsolete("Use SetElementIds, which overwrites the selection. No need to clear it, and not supported from 2015 on.")]
        void ClearSelection();
    }
}
