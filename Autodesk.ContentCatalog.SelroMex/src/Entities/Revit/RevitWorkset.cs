/*
 * A workset element that adds nothing to the base class.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitWorkset : RevitElement { }
}
