namespace Autodesk.ContentCatalog.RevitToolbar.ViewModels
{
    /// <summary>
    /// The export tree's model, which the tree's nodes tell of their selection changes.
    /// </summary>
    public class ExportViewModel
    {
        /// <summary>
        /// Would enable the export while a node of the shown tree is selected; this part shows no
        /// export tree, so there is nothing to enable.
        /// </summary>
        public static void CheckEnableExport()
        {
        }
    }
}
