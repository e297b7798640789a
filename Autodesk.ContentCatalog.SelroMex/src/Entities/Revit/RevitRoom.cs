/*
 * A room element holding just the inherited id, name, flag.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitRoom : RevitElement { }
}
