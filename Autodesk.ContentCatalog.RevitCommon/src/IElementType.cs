/*
 * Element-type contract adding family and category names, a preview Bitmap of a requested size,
 * and kind and copy flags.
 */
using System.Drawing;
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IElementType : IElement
    {
        ICategory Category { get; }
        bool IsFamilySymbol { get; }
        bool IsICADLinkType { get; }
        string Name { get; set; }
        string FamilyName { get; }
        IElementId Id { get; }
        Bitmap GetPreviewImage(System.Drawing.Size size);
        string CategoryName { get; }
        IParameter GetFamilyNameBuiltInParameter();
        Type GetWrappedType();
        /// <summary>
        /// Hides IElement.Parameters with a List, so an implementation must also supply the
        /// IEnumerable version.
        /// </summary>
        List<IParameter> Parameters { get; }
        bool CanBeCopied { get; }
    }
}
