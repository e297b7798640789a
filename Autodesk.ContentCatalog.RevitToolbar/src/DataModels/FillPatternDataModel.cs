using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    public class FillPatternDataModel : ElementDataModel
    {
        public IElementId Id { get; set; }

        /// <summary>
        /// The pattern's target (drafting or model) as text.
        /// </summary>
        public string FillPatternType { get; set; }

        public bool IsSolidFill { get; set; }
    }
}
