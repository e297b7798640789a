namespace Autodesk.ContentCatalog.SelroMex.Constants
{
    public static class RevitConstants
    {
        /// <summary>
        /// Project name and central model path sent to the web app while no project document is
        /// active.
        /// </summary>
        public const string NoProject = "No Project";
    }
}
