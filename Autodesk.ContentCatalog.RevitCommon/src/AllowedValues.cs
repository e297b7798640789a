/*
 * Two enums: a sign constraint for values, and numbered asset kinds.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public enum AllowedValues
    {
        NonNegative,
        All,
        Positive
    }

    public enum AssetType
    {
        Appearance = 4,
        Content = 5,
    }

}
