/*
 * Declares how to read and edit a view's crop region shape. Callers can check whether a shape is
 * allowed or already set, read it as a list of curve loops, test a candidate loop, and set, remove
 * or un-split it. Several members carry Obsolete attributes, so the compiler warns any caller that
 * still uses them.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{

    public interface IViewCropRegionShapeManager
    {
        bool IsValidObject { get; }

        /// <summary>
        ///     当视图的形状已经被设置时，返回true，空则返回false
        /// </summary>
        bool ShapeSet { get; }

        /// <summary>
        ///     确定当前视图是否分开
        /// </summary>
        bool Split { get; }

        [Obsolete("Use CanHaveShape instead.")]
        bool Valid { get; }
        /// <summary>
        /// Replaces the obsolete Valid property, so new callers should use this one to avoid the
        /// compiler warning.
        /// </summary>
        bool CanHaveShape { get; }

        [Obsolete("Use GetCropShape() instead. Unsupported after Revit 2015")]
        ICurveLoop GetCropRegionShape();

        /// <summary>
        /// Returns a list of loops, unlike the obsolete GetCropRegionShape, which returns only one.
        /// </summary>
        IList<ICurveLoop> GetCropShape();

        /// <summary>
        ///     询问是否一个结合边界闭环使用可以创建一个有效的查看视图裁剪形状
        /// </summary>
        /// <returns>如果循环能成功定义一个有效的查看视图裁剪形状是为真的，其他情况下是false</returns>
        bool IsCropRegionShapeValid(ICurveLoop boundaries);

        void RemoveCropRegionShape();

        void RemoveSplit();

        [Obsolete("This function should not be used. Unsupported after Revit 2015.")]
        void SetCropRegionEmptyShape();

        [Obsolete("Use SetCropShape() instead. Unsupported after Revit 2015")]
        void SetCropRegionShape(ICurveLoop boundaries);

        void SetCropShape(ICurveLoop boundary);

    }
}
