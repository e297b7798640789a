/*
 * A CAD link element, using only the base element's fields.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitCadLink : RevitElement { }
}
