namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Counterpart of the host's enum of the same name; the wrappers cast between the two, so the
    /// values are the host's.
    /// </summary>
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_CableTray = -2990001,
        OST_Cameras = -2990002,
        OST_ImportObjectStyles = -2990003,
        OST_PlanRegion = -2990004,
        OST_Ramps = -2990005,
        OST_RasterImages = -2990006,
        OST_Rebar = -2990007,
        OST_RvtLinks = -2990008,
        OST_Sheets = -2990009,
        OST_StructConnections = -2009030,
        OST_StructuralFoundation = -2001300,
        OST_Viewers = -2990010,
        OST_Views = -2990011,
    }
}
