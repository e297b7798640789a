namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Counterpart of the host's enum of the same name; the wrappers cast between the two, so the
    /// values are the host's.
    /// </summary>
    public enum StructuralAssetClass
    {
        Basic = 0,
        Concrete = 1,
        Gas = 2,
        Generic = 3,
        Liquid = 4,
        Metal = 5,
        Plastic = 6,
        Wood = 7,
    }
}
