/*
 * A project material for the export lists, holding its element id and material class.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    public class MaterialDataModel : ElementDataModel
    {
        public IElementId MaterialId { get; set; }

        public string MaterialClass { get; set; }
    }
}
