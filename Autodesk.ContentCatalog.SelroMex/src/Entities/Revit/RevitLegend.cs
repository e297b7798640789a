/*
 * A legend element, with no members beyond the base class.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitLegend : RevitElement { }
}
