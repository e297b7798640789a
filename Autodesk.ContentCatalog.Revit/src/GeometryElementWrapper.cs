/*
 * Exposes a Revit GeometryElement as IGeometryElement, storing it in the GeometryObjectWrapper
 * base field and reading it back through a cast property. Results from Revit, such as the
 * material, a transformed copy and the bounding box, come back wrapped in new adapter objects. The
 * nested Enumerator handles enumeration: it walks the Revit enumerator and wraps each item as it
 * is read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.Revit
{
    public class GeometryElementWrapper : GeometryObjectWrapper, IGeometryElement
    {
        protected Autodesk.Revit.DB.GeometryElement _geometryElement
        {
            get { return _geometryObject as Autodesk.Revit.DB.GeometryElement; }
            set { _geometryObject = value; }
        }
        public GeometryElementWrapper(Autodesk.Revit.DB.GeometryElement geometryElement) : base(geometryElement)
        {
        }

        public IMaterial MaterialElement => new MaterialWrapper(_geometryElement.MaterialElement);

        public IGeometryElement GetTransformed(Autodesk.ContentCatalog.RevitCommon.ITransform transform)
        {
            // An ITransform that is not a TransformWrapper becomes null through the as-cast and
            // then throws when WrappedValue is read.
            return new GeometryElementWrapper(_geometryElement.GetTransformed((transform as TransformWrapper).WrappedValue));
        }

        public IBoundingBoxXYZ GetBoundingBox()
        {
            return new BoundingBoxXYZWrapper(_geometryElement.GetBoundingBox());
        }

        /// <summary>
        /// The non-generic and generic versions both return the same Enumerator type over a fresh
        /// Revit enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_geometryElement.GetEnumerator());
        }

        IEnumerator<IGeometryObject> IEnumerable<IGeometryObject>.GetEnumerator()
        {
            return new Enumerator(_geometryElement.GetEnumerator());
        }


        public new Autodesk.Revit.DB.GeometryElement WrappedValue => _geometryElement;

        public class Enumerator : IEnumerator<IGeometryObject>
        {
            /// <summary>
            /// The Revit enumerator being walked; MoveNext and Reset delegate to it.
            /// </summary>
            public IEnumerator _enumerator;

            public Enumerator(IEnumerator enumerator)
            {
                _enumerator = enumerator;
            }

            /// <summary>
            /// Each read builds a new wrapper, and it is always the base GeometryObjectWrapper, so
            /// callers reach faces through AsFace rather than by type tests.
            /// </summary>
            public IGeometryObject Current => new GeometryObjectWrapper(_enumerator.Current as GeometryObject);

            public void Dispose()
            {
            }

            /// <summary>
            /// The non-generic Current returns the raw Revit object, not a wrapper.
            /// </summary>
            object IEnumerator.Current => _enumerator.Current;

            public bool MoveNext()
            {
                return _enumerator.MoveNext();
            }

            public void Reset()
            {
                _enumerator.Reset();
            }
        }
    }
}
