using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using RevitUI = Autodesk.Revit.UI;
namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper class around Autodesk.Revit.UI.Selection
    /// </summary>
    public class SelectionWrapper : ISelection
    {
        private RevitUI.Selection.Selection _selection;

        /// <summary>
        /// Instantiate a new SelectionWrapper.
        /// </summary>
        public SelectionWrapper(RevitUI.Selection.Selection selection)
        {
            _selection = selection;
        }

        /// <summary>
        /// Provides access to the underlying Autodesk.Revit.Selection object.
        /// </summary>
        public RevitUI.Selection.Selection WrappedValue
        {
            get { return _selection; }
        }


        /// <summary>
        /// Access to the Revit Selection property Elements.
        /// </summary>
        public IList<IElement> Elements
        {
            get
            {
                // Reading the selection as elements always throws; use GetElementIds to read it.
                throw new System.NotImplementedException();
            }
            set
            {
                // Each item must be an ElementWrapper, since a direct cast is used, so another
                // IElement throws InvalidCastException; the selection is replaced, not extended.
                _selection.SetElementIds(value.Select(e => ((ElementWrapper)e).WrappedValue.Id).ToList());
            }
        }

        /// <summary>
        /// Clears the selection in the current document..
        /// </summary>
        public void ClearSelection()
        {
        }

        /// <summary>
        /// Sets the selection to the given element ids.
        /// </summary>
        public void SetElementIds(ICollection<IElementId> elementIds, IDocument doc)
        {
            // The doc argument is unused; ids go straight to the UI selection, and a
            // non-ElementIdWrapper entry fails with a null dereference.
            _selection.SetElementIds(elementIds.Select(x => (x as ElementIdWrapper).WrappedValue).ToList());
        }

        /// <summary>
        /// Extracts the Revit elements in wrapper type from the current seelction object.
        /// </summary>
        public ICollection<IElementId> GetElementIds()
        {
            var result = new List<IElementId>();
            // A snapshot: later selection changes in Revit do not update the returned list, and an
            // empty selection gives an empty list.
            _selection.GetElementIds().ToList().ForEach((x) =>
            {
                result.Add(new ElementIdWrapper(x));
            });
            return result;
        }
    }
}
