/*
 * A schedule element with no fields beyond RevitElement's own.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitSchedule : RevitElement { }
}
