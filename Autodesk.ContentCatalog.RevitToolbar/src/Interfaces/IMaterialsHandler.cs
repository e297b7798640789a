/*
 * Contract for materials: turning a project's materials into MaterialDataModel lists, exporting a
 * model under a batch id to a returned string, importing a file as an element, and downloading a
 * document's material assets.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitToolbar.Interfaces
{
    public interface IMaterialsHandler
    {
        List<MaterialDataModel> GetAllMaterials(List<IMaterial> projectDataMaterials);

        string Export (IDocument doc, MaterialDataModel model, int batchId);

        IElementId Import (IDocument doc, string filename, string originalFilename, string newFilename, string action, string renameMaterialName = "");

        void DownloadMaterialAssets(IDocument doc);
    }
}
