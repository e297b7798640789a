/*
 * Gives the identity transform and builds rotations about an axis, optionally at an origin point,
 * and translations by a vector.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticTransform
    {
        ITransform Identity
        {
            get;
        }
        ITransform CreateRotation(IXYZ axis, double angle);
        ITransform CreateRotationAtPoint(IXYZ axis, double angle, IXYZ origin);
        ITransform CreateTranslation(IXYZ vector);
    }
}
