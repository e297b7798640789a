/*
 * A space element carrying only the inherited base element fields.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitSpace : RevitElement { }
}
