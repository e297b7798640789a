/*
 * Lists load classification categories with explicit values from zero through three.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public enum LoadClassificationType
    {
        Other = 0,
        Power = 1,
        Lighting = 2,
        HVAC = 3
    }
}
