using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Interface for Revit Transform.
    /// </summary>
    public interface ITransform
    {
        /// <summary>
        /// Returns an identity (no-op) transform.
        /// </summary>
        [Obsolete("Use IRevitFactory.Transform.Identity instead.")]
        ITransform Identity { get; }
        /// <summary>
        /// Applies the transform to a vector.
        /// </summary>
        /// <param name="xYZ"></param>
        IXYZ OfVector(IXYZ xYZ);
        /// <summary>
        /// Applies the transform to a point.
        /// </summary>
        /// <param name="point"></param>
        IXYZ OfPoint(IXYZ point);
        /// <summary>
        /// The inverse transform.
        /// </summary>
        ITransform Inverse { get; }
        /// <summary>
        /// The origin
        /// </summary>
        IXYZ Origin { get; set; }
        /// <summary>
        /// The basis vector corresponding to index
        /// </summary>
        /// <param name="index">the index indicating which the requested basis vector</param>
        /// <returns></returns>
        IXYZ get_Basis(int index);
        /// <summary>
        /// The basis vector corresponding to index 0
        /// </summary>
        IXYZ BasisX { get; set; }
        /// <summary>
        /// The basis vector corresponding to index 1
        /// </summary>
        IXYZ BasisY { get; set; }
        /// <summary>
        /// The basis vector corresponding to index 2
        /// </summary>
        IXYZ BasisZ { get; set; }
    }
}
