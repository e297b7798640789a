namespace Autodesk.ContentCatalog.RevitCommon.Enums
{
    /// <summary>
    /// Counterpart of the host's enum of the same name; the wrappers cast between the two, so the
    /// values are the host's.
    /// </summary>
    public enum ViewType
    {
        Undefined = 0,
        GraphicalColumnSchedule = 1,
        Internal = 2,
        Legend = 3,
        PanelSchedule = 4,
        ProjectBrowser = 5,
        Rendering = 6,
        Schedule = 7,
        Walkthrough = 8,
    }
}
