/*
 * Carries copy options: two string settings and a flag to copy both.
 */
namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    public class ProjectSpaceSettings
    {
        public string CopyContentSources { get; set; }
        public string CopyAlertThresholds { get; set; }
        public bool CopyBoth { get; set; }
    }
}
