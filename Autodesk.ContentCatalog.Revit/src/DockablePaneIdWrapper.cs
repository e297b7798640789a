/*
 * Wraps a Revit DockablePaneId over GuidEnumWrapper and also serves as the factory and comparer
 * behind IStaticDockablePaneId.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class DockablePaneIdWrapper : GuidEnumWrapper, IDockablePaneId, IStaticDockablePaneId
    {
        /// <summary>
        /// This wraps nothing, so its WrappedValue is null; such an instance is only good for New,
        /// Equality and Inequality.
        /// </summary>
        public DockablePaneIdWrapper() : base(null) { }
        protected DockablePaneId _dockablePaneId { get { return (DockablePaneId)_guidEnum; } }

        public DockablePaneIdWrapper(Autodesk.Revit.UI.DockablePaneId _dockablePaneId) : base(_dockablePaneId) { }

        public Autodesk.Revit.UI.DockablePaneId WrappedValue
        {
            get
            {
                return _dockablePaneId;
            }
        }

        public IDockablePaneId New(Guid guid)
        {
            return new DockablePaneIdWrapper(new DockablePaneId(guid));
        }

        public bool Equality(IDockablePaneId first, IDockablePaneId second)
        {
            // Both arguments must be DockablePaneIdWrapper, or the casts throw
            // InvalidCastException; the comparison uses the Revit type's == operator.
            return ((DockablePaneIdWrapper)first).WrappedValue == ((DockablePaneIdWrapper)second).WrappedValue;
        }

        public bool Inequality(IDockablePaneId first, IDockablePaneId second)
        {
            return ((DockablePaneIdWrapper)first).WrappedValue != ((DockablePaneIdWrapper)second).WrappedValue;
        }
    }
}
