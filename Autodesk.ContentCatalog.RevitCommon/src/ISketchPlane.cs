namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Sketch plane element; its geometric plane and its reference are obtained separately.
    /// </summary>
    public interface ISketchPlane : IElement
    {
        /// <summary>
        ///     Returns true if the sketch plane is made of the suitable plane and reference for drawing model elements such as wall, floor,
        ///     etc.
        /// </summary>
        bool IsSuitableForModelElements { get; }

        /// <summary>
        /// Returns the geometric plane, with its origin, normal and in-plane axes.
        /// </summary>
        IPlane GetPlane();
        IReference GetPlaneReference();
    }
}
