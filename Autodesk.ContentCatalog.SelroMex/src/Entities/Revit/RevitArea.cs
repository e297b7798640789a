/*
 * A Revit area element adding no fields to the base element.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitArea : RevitElement { }
}
