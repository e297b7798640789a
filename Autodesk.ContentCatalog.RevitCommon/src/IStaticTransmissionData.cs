/*
 * Reads and writes transmission data for a model path, and offers two opposite queries on whether
 * the document there is transmitted.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticTransmissionData
    {
        bool DocumentIsNotTransmitted(IModelPath path);
        bool IsDocumentTransmitted(IModelPath path);
        ITransmissionData ReadTransmissionData(IModelPath path);
        void WriteTransmissionData(IModelPath path, ITransmissionData data);
    }
}
