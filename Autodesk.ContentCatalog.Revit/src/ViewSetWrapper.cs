/*
 * Exposes a Revit ViewSet as an IViewSet. Catalog view wrappers are unwrapped to Revit views on
 * the way in and turned back into ViewWrapper objects when the set is enumerated.
 */
using Autodesk.ContentCatalog.RevitCommon;
using DB = Autodesk.Revit.DB;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewSetWrapper : IViewSet
    {
        public DB.ViewSet WrappedValue { get; }

        public ViewSetWrapper(DB.ViewSet viewSet)
        {
            WrappedValue = viewSet;
        }
        /// <summary>
        /// Starts from a new, empty Revit ViewSet.
        /// </summary>
        public ViewSetWrapper() : this(new DB.ViewSet()) { }

        public bool IsEmpty => WrappedValue.IsEmpty;

        public bool IsReadOnly => WrappedValue.IsReadOnly;

        public int Size => WrappedValue.Size;

        public void Clear()
        {
            WrappedValue.Clear();
        }

        public bool Contains(IView item)
        {
            // Items must be ViewWrapper instances; other IView implementations throw
            // InvalidCastException.
            return WrappedValue.Contains(((ViewWrapper)item).WrappedValue);
        }

        public int Erase(IView item)
        {
            return WrappedValue.Erase(((ViewWrapper)item).WrappedValue);
        }

        public bool Insert(IView item)
        {
            return WrappedValue.Insert(((ViewWrapper)item).WrappedValue);
        }

        public IEnumerator GetEnumerator()
        {
            // Enumeration copies the set into a list of new wrappers first, so later changes to
            // the set do not show up in an enumeration already started.
            var list = new List<IView>();
            foreach (DB.View item in WrappedValue)
            {
                list.Add(new ViewWrapper(item));
            }
            return list.GetEnumerator();
        }
    }
}
