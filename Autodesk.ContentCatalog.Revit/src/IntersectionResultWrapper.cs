/*
 * Wraps one Revit IntersectionResult and exposes its point as a new XYZ wrapper on every read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that wraps the Autodesk.Revit.DB.IntersectionResult
    /// </summary>
    public class IntersectionResultWrapper : IIntersectionResult
    {
        #region Constructor and wrapped value

        private IntersectionResult _iresult;

        public IntersectionResultWrapper(IntersectionResult iresult)
        {
            _iresult = iresult;
        }

        /// <summary>
        /// Used by the array enumerator, which yields untyped items; anything that is not an
        /// IntersectionResult leaves the wrapped value null.
        /// </summary>
        public IntersectionResultWrapper(object iresult)
        {
            _iresult = iresult as IntersectionResult;
        }

        public IntersectionResult WrappedValue => _iresult;

        #endregion

        #region Method and Property wrappers

        /// <inheritdoc cref="Autodesk.Revit.DB.IntersectionResult"/>
        public IXYZ XYZPoint => new XYZWrapper(_iresult.XYZPoint);

        # endregion
    }
}
