/*
 * Adapts a Revit UIDocument to IUIDocument, covering selection, placement prompts, the active
 * view, open views and save-and-close. Element ids come in as longs and are turned into API
 * ElementIds. Like the application wrapper, the constructor creates the shared RevitFactory if it
 * is missing.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using API = Autodesk.Revit.DB;
using APIUI = Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class UIDocumentWrapper : IUIDocument
    {
        private APIUI.UIDocument _uiDoc;

        public UIDocumentWrapper(APIUI.UIDocument uidoc)
        {
            if (Entry.Revit == null)
                Entry.Revit = new RevitFactory();

            _uiDoc = uidoc;
        }

        /// <summary>
        /// Only Document checks for a null UI document; the other members throw
        /// NullReferenceException when it is null.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.IDocument Document => _uiDoc == null ? null : new DocumentWrapper(_uiDoc.Document);

        public APIUI.UIDocument WrappedValue => _uiDoc;

        public void PromptForFamilyInstancePlacement(IFamilySymbol sym) => _uiDoc.PromptForFamilyInstancePlacement(((FamilySymbolWrapper)sym).WrappedValue);
        

        public void PostRequestForElementTypePlacement(IElementType type) => _uiDoc.PostRequestForElementTypePlacement(((ElementTypeWrapper)type).WrappedValue);

        public ISelection Selection => new SelectionWrapper(_uiDoc.Selection);

        public IElement ActiveView
        {
            get => RevitFactory.Wrap(_uiDoc.ActiveView);
            // The value must be an ElementWrapper; if its element is not a View, the "as" cast
            // assigns null.
            set => _uiDoc.ActiveView = ((ElementWrapper) value).WrappedValue as API.View;
        }

        /// <summary>
        /// Goes through the Selection and Document properties, which each build new wrappers, so
        /// the ids are wrapped twice: first as API ElementIds, then as catalog ids.
        /// </summary>
        public void SelectElements(List<long> elementIds) =>
            Selection.SetElementIds(elementIds
                .Select(x => (IElementId) new ElementIdWrapper(new API.ElementId(x))).ToList(), Document);
        
        /// <summary>
        /// Unlike SelectElements, this passes API ElementIds straight to the UI document.
        /// </summary>
        public void ShowElements(List<long> ids) => _uiDoc.ShowElements(ids.Select(i => new API.ElementId(i)).ToList());
        public List<IUIView> GetOpenUIViews()
        {
            List<IUIView> result = new List<IUIView>();
            // Copies each open view into a new UIViewWrapper; the list is new on each call.
            _uiDoc.GetOpenUIViews().ToList().ForEach(v =>
            {
                result.Add(new UIViewWrapper(v));
            });
            return result;
        }

        public void RefreshActiveView() => _uiDoc.RefreshActiveView();

        public void SaveAndClose() => _uiDoc.SaveAndClose();
    }
}
