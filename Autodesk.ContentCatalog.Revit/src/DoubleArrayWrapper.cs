/*
 * Exposes a Revit DoubleArray as IDoubleArray by forwarding size, indexing, clearing, and the
 * ref-based Append and Insert calls to the wrapped array. Enumeration first copies the values into
 * a List<double>, so the iteration runs over a snapshot taken when GetEnumerator is called.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;
    using System.Collections.Generic;
    using System.Collections;
    
    using Revit = Autodesk.Revit.DB;

    public class DoubleArrayWrapper : IDoubleArray
    {
        private Revit.DoubleArray _doubleArray;

        public DoubleArrayWrapper(Revit.DoubleArray doubleArray)
        {
            this._doubleArray = doubleArray;
        }

        public bool IsReadOnly => this._doubleArray.IsReadOnly;

        public bool IsEmpty => this._doubleArray.IsEmpty;

        public int Size => this._doubleArray.Size; 

        public double this[int index] => this._doubleArray[index]; 

        public void Clear()
        {
            this._doubleArray.Clear();
        }

        public void Append(ref double item)
        {
            this._doubleArray.Append(ref item);
        }

        public void Insert(ref double item, int index)
        {
            this._doubleArray.Insert(ref item, index);
        }

        public IEnumerator<double> GetEnumerator()
        {
            var list = new List<double>();
            // Each item from the array's enumerator is cast to double and copied into the list
            // before the list's enumerator is returned.
            foreach (var item in _doubleArray)
            {
                list.Add((double)item);
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator reuses the snapshot-based generic one.
            return this.GetEnumerator();   
        }

        public Revit.DoubleArray WrappedValue => this._doubleArray;
    }
}
