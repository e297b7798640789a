/*
 * Declares a changeable set of views with size and empty checks, membership tests, insertion,
 * erasure, clearing and non-generic enumeration.
 */
using System.Collections;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IViewSet
    {

        bool IsEmpty { get; }
        bool IsReadOnly { get; }
        int Size { get; }
        void Clear();
        bool Contains(IView item);
        int Erase(IView item);
        IEnumerator GetEnumerator();
        bool Insert(IView item);
    }
}
