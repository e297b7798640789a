/*
 * A sheet element adding a sheet number, serialized as SheetNumber.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitSheet : RevitElement
    {
        public string SheetNumber { get; set; }
    }
}
