/*
 * A wall element with only the id, name and flag.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitWall : RevitElement { }
}
