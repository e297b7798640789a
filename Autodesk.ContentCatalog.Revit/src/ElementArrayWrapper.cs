/*
 * Presents a Revit ElementArray as IEnumerable<IElement> through a nested enumerator. The
 * enumerator moves over the Revit array's own enumerator and wraps each element only when Current
 * is read.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;
    using System.Collections;
    using System.Collections.Generic;

    public class ElementArrayWrapper : IElementArray
    {
        private Autodesk.Revit.DB.ElementArray _array;

        public ElementArrayWrapper(Autodesk.Revit.DB.ElementArray array)
        {
            this._array = array;
        }

        public Autodesk.Revit.DB.ElementArray WrappedValue
        {
            get
            {
                return _array;
            }
        }

        public IEnumerator<IElement> GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        public class Enumerator : IEnumerator<IElement>
        {
            /// <summary>
            /// The Revit array's untyped enumerator, which drives MoveNext and Reset.
            /// </summary>
            public IEnumerator _enumerator;

            public Enumerator(System.Collections.IEnumerator enumerator)
            {
                _enumerator = enumerator;
            }

            public IElement Current
            {
                get
                {
                    // Each read builds a new ElementWrapper, so reading Current twice returns two
                    // separate objects around the same element.
                    return new ElementWrapper(_enumerator.Current);
                }
            }

            /// <summary>
            /// Nothing is released here; the underlying enumerator is left as it is.
            /// </summary>
            public void Dispose()
            {
                return;
            }

            object IEnumerator.Current
            {
                get
                {
                    // The non-generic Current returns the raw Revit object, not an ElementWrapper.
                    return this._enumerator.Current;
                }
            }

            public bool MoveNext()
            {
                return this._enumerator.MoveNext();
            }

            public void Reset()
            {
                this._enumerator.Reset();
            }
        }
    }
}
