/*
 * Forwards the RevitCommon dockable-pane state interface to a held Revit DockablePaneState. It
 * wraps returned Revit values and unwraps arguments by casting them to the concrete wrapper
 * classes, so arguments from other implementations throw on the cast. A parameterless instance
 * wraps null and only serves the New factory methods.
 */
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class DockablePaneStateWrapper : Autodesk.ContentCatalog.RevitCommon.IDockablePaneState, Autodesk.ContentCatalog.RevitCommon.IStaticDockablePaneState
    {
        private readonly Autodesk.Revit.UI.DockablePaneState _dockablePaneState;


        public DockablePaneStateWrapper() : this(null as Autodesk.Revit.UI.DockablePaneState) { }
        public DockablePaneStateWrapper(Autodesk.Revit.UI.DockablePaneState dockablePaneState) => _dockablePaneState = dockablePaneState;
        public Autodesk.Revit.UI.DockablePaneState WrappedValue => _dockablePaneState;


        public void SetFloatingRectangle(Autodesk.ContentCatalog.RevitCommon.IRectangle rect) => _dockablePaneState.SetFloatingRectangle(((RectangleWrapper)(object)rect).WrappedValue);
        /// <summary>
        /// The enums convert by numeric value in both directions, so the two DockPosition types
        /// must keep matching underlying values; a number with no counterpart passes through
        /// unchanged.
        /// </summary>
        public DockPosition DockPosition { get => (Autodesk.ContentCatalog.RevitCommon.Enums.DockPosition)_dockablePaneState.DockPosition; set => _dockablePaneState.DockPosition = (Autodesk.Revit.UI.DockPosition)value; }
        public Autodesk.ContentCatalog.RevitCommon.IRectangle FloatingRectangle => new RectangleWrapper(_dockablePaneState.FloatingRectangle);
        public Autodesk.ContentCatalog.RevitCommon.IDockablePaneId TabBehind { get => new DockablePaneIdWrapper(_dockablePaneState.TabBehind); set => _dockablePaneState.TabBehind = ((DockablePaneIdWrapper)(object)value).WrappedValue; }

        public Autodesk.ContentCatalog.RevitCommon.IDockablePaneState New()
        {
            return new DockablePaneStateWrapper(new Autodesk.Revit.UI.DockablePaneState());
        }

        public Autodesk.ContentCatalog.RevitCommon.IDockablePaneState New(Autodesk.ContentCatalog.RevitCommon.IDockablePaneState rect)
        {
            // Builds a new Revit state from the other wrapper's Revit object using Revit's
            // constructor.
            return new DockablePaneStateWrapper(new Autodesk.Revit.UI.DockablePaneState(((DockablePaneStateWrapper)(object)rect).WrappedValue));

        }



    }
}
