/*
 * A drafting view element, with nothing beyond the base fields.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitDraftingView : RevitElement { }
}
