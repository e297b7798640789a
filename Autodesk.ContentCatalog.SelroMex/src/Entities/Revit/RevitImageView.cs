/*
 * An image view element carrying only the base element fields.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitImageView : RevitElement { }
}
