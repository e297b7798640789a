/*
 * Level datum plane with a settable elevation and level type, a read-only project elevation, and a
 * plane reference.
 */
using System;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ILevel : IDatumPlane
    {
        double Elevation { get; set; }
        ILevelType LevelType { get; set; }
        /// <summary>
        /// Use GetPlaneReference() instead.
        /// </summary>
        [Obsolete("Use GetPlaneReference() instead.")]
        IReference PlaneReference { get; }
        IReference GetPlaneReference();
        double ProjectElevation { get; }
    }
}
