/*
 * A level element that reuses the base fields without additions.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitLevel : RevitElement { }
}
