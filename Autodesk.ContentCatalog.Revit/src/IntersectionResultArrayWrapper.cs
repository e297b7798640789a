/*
 * Lets callers enumerate a Revit IntersectionResultArray as IIntersectionResult items. Both
 * GetEnumerator overloads hand Revit's own enumerator to the nested Enumerator. That Enumerator
 * forwards movement calls and wraps each element as it is read.
 */
using System.Collections;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that wraps the Autodesk.Revit.DB.IntersectionResultArray.
    /// </summary>
    public class IntersectionResultArrayWrapper : IIntersectionResultArray
    {
        #region Constructor and wrapped value

        private IntersectionResultArray _array;

        public IntersectionResultArrayWrapper(IntersectionResultArray array)
        {
            _array = array;
        }

        public IntersectionResultArray WrappedValue => _array;

        #endregion

        #region Enumerator

        public IEnumerator<IIntersectionResult> GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        public class Enumerator : IEnumerator<IIntersectionResult>
        {
            public IEnumerator _enumerator;

            public Enumerator(IEnumerator enumerator)
            {
                this._enumerator = enumerator;
            }

            /// <summary>
            /// Creates a new wrapper on every read, so repeated reads of Current give distinct but
            /// equivalent objects.
            /// </summary>
            public IIntersectionResult Current => new IntersectionResultWrapper(_enumerator.Current);

            #region Other members

            /// <summary>
            /// Nothing is released here; the inner enumerator is left as it is.
            /// </summary>
            public void Dispose(){}

            /// <summary>
            /// The non-generic Current returns the raw Revit object, not a wrapper, so a foreach
            /// over plain IEnumerable sees different item types than one over the generic
            /// interface.
            /// </summary>
            object IEnumerator.Current => _enumerator.Current;

            #endregion
            #region Forwards
            // Just forward the call to the real enumerator

            public bool MoveNext() => _enumerator.MoveNext();

            public void Reset() => _enumerator.Reset();

            #endregion
        }
        #endregion
    }
}
