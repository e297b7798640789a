namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Reads energy settings from a document.
    /// </summary>
    public interface IStaticEnergyDataSettings
    {
        IEnergyDataSettings GetFromDocument(IDocument doc);
    }
}
