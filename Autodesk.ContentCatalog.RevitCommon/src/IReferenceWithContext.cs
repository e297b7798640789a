/*
 * Pairs a reference with a proximity value stored as a double.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IReferenceWithContext
    {
        IReference GetReference();
        double Proximity { get; }
    }
}
