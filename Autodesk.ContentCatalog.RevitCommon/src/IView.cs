using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Common surface shared by every view kind. Templates report IsTemplate as true and are not
    /// views of the model, so callers that list real views usually filter them out.
    /// </summary>
    public interface IView : IElement
    {

        /// <summary>
        /// A template carries settings only, and applying a template changes other views rather
        /// than this one.
        /// </summary>
        bool IsTemplate { get; }

        /// <summary>
        /// ViewType tells which derived wrapper (3D view, sheet, schedule) this element can be
        /// treated as.
        /// </summary>
        ViewType ViewType { get; }

        /// <summary>
        /// Discipline - the most basic filter for indicating what a view represents.
        ///
        /// Intent - A property used to do a first-level organization of views
        /// and the elements visible in those views.
        /// Filtering - Only the elements for the indicated discipline are interesting,
        /// but do not have to be visible.
        /// Visibility - Elements are not necessarily displayed to indicate the discipline.
        ///
        /// Examples: Structural Plan, HVAC, Site
        ///
        /// Access via View::Discipline.
        /// </summary>
        ViewDiscipline Discipline { get; set; }

        /// <summary>
        ///     返回用来视图可见范围的边界框。此边界框适用于视图定位。边界框的最小和最大点限制了视图的可见和裁剪范围。
        /// View::CropBoxActive属性指定是否裁剪视图。视图的裁剪形状是边界框的XY范围。
        /// View::CropBoxVisible属性指定一个作用是否显示为一组线。
        /// 裁剪区域边界框在自身坐标系中的上下范围不影响查看时的可见性。
        /// 在所有视图类型中，都存在裁剪区域尺寸。但是，按视图类型对这些维度的解释不同:
        /// •In plan/elevation/section views,the crop region defines the view range in the direction of the view.
        /// •In perspective/walkthrough views,the maximum extents of the crop region limit the depth of the view.
        /// </summary>
        IBoundingBoxXYZ CropBox { get; set; }

        /// <summary>
        /// Kept only for callers built against older releases; read and write Name instead.
        /// </summary>
        [Obsolete("Use Name")]
        string ViewName { get; set; }

        /// <summary>
        /// The detail level for the view, defines the default level of geometric detail that should be displayed for the view.
        /// </summary>
        ViewDetailLevel DetailLevel { get; set; }

        /// <summary>
        /// The display style for the view, defines the default level of rendering detail that should be displayed for the view.
        /// </summary>
        DisplayStyle DisplayStyle { get; set; }

        /// <summary>
        /// Returns the back-to-front world direction of the view.
        /// 透视图视图方向是未修改的。
        /// </summary>
        IXYZ ViewDirection { get; }

        /// <summary>
        /// Access to Temporary Isolate / Hide function.
        /// 可能会被移除！没有了解有关此类的大量内容，在成为公共之前应该重新设计
        /// </summary>
        ITemporaryViewModes TemporaryViewModes { get; }

        /// <summary>
        /// 当查看视图中的剪切区域时,返回CropBox属性适用于判断是否启用了剪切区域.
        /// </summary>
        /// <returns>查看视图裁剪时为True,否则为False.</returns>
        bool CropBoxActive { get; set; }

        /// <summary>
        /// 指定是否在查看时处理修剪区域。
        /// </summary>
        /// <returns>当修剪区域被处理,返回True,否则返回False</returns>
        bool CropBoxVisible { get; set; }

        /// <summary>
        /// 判断当前视图中是否包含有视图注释。
        /// 注释可以包括文本、尺寸、详图等。
        /// </summary>
        bool AreAnnotationCategoriesHidden { get; set; }

        /// <summary>
        /// 判断当前视图是否隐藏了从其他文档导入的Revit视图，
        /// 以及在AutoCAD导入视图中的任何图元
        /// </summary>
        bool AreImportCategoriesHidden { get; set; }

        /// <summary>
        /// 检索视图可以使用视图的名称，而不需要转换为派生类
        /// </summary>
        string Title { get; }

        /// <summary>
        /// The callout argument must be a reference callout shown in this view, as listed by
        /// GetReferenceCallouts.
        /// </summary>
        IViewCropRegionShapeManager GetCropRegionShapeManagerForReferenceCallout(IDocument doc, IElementId callout);

        /// <summary>
        ///     查看视图中的所有参考呼叫
        /// </summary>
        /// <returns>参考呼叫的成员IDs</returns>
        ICollection<IElementId> GetReferenceCallouts();

        /// <summary>
        /// 在当前视图中隐藏图元
        /// </summary>
        /// <param name="elementIdSet">要隐藏的图元的IDs</param>
        void HideElements(ICollection<IElementId> elementIdSet);

        /// <summary>
        /// 暂时隐藏视图中id指定的图元
        /// </summary>
        /// <param name="elementIdSet">暂时隐藏在此视图中的图元IDs</param>
        void HideElementsTemporary(ICollection<IElementId> elementIdSet);

        /// <summary>
        /// 检查视图分类是否允许隐藏
        /// </summary>
        /// <param name="categoryId">要检查的类别ID  </param>
        /// <returns>如果类别允许隐藏,返回True ; 否则返回False</returns>
        /// <remarks>
        /// 有些类别不能隐藏了.例如，您不能隐藏Revit Cylinder图元因为双向性系统的类别不允许隐藏。
        /// </remarks>
        bool CanCategoryBeHiddenTemporary(IElementId categoryId);

        /// <summary>
        /// 检查视图是否允许修改显示样式。
        /// </summary>
        /// <returns>如果视图允许修改显示样式,返回True ; 否则返回False</returns>
        /// <remarks>
        /// CanModifyDisplayStyle属性对话框视图类型的返回False。
        /// 尝试获取或设置该属性的方法将在Revit出现异常或者导致Revit奔溃。
        /// 在Revit中所有的视图类型都是默认被允许的，除非Revit禁用了它。
        /// </remarks>
        bool CanModifyDisplayStyle();

        /// <summary>
        /// 检查视图是否允许隐藏指定类别的图元。
        /// </summary>
        /// <para>categoryId:视图分类ID。</para>
        /// <returns>如果视图允许指定类型的图元被隐藏,返回True;否则返回False。</returns>
        bool CanCategoryBeHidden(IElementId categoryId);

        /// <summary>
        /// 隐藏指定类型的图元。
        /// </summary>
        /// <param name="elementIdSet"> 所有隐藏的视图类型。</param>
        void HideCategoriesTemporary(ICollection<IElementId> elementIdSet);

        /// <summary>
        /// 暂时隐藏视图中的某个指定类型的图元。
        /// </summary>
        /// <para>categoryId: 要隐藏的图元</para>
        void HideCategoryTemporary(IElementId elementId);

        /// <summary>
        /// 按指定的选项复制当前视图。
        /// </summary>
        /// <returns>新视图的ID。</returns> 
        IElementId Duplicate(ViewDuplicateOption option);

        /// <summary>
        /// The returned model is separate from the view, so edits to it have no effect until it is
        /// passed to SetViewDisplayModel.
        /// </summary>
        IViewDisplayModel GetViewDisplayModel();

        /// <summary>
        /// Pair this with GetViewDisplayModel: read the model, change it, then write the whole
        /// model back.
        /// </summary>
        void SetViewDisplayModel(IViewDisplayModel viewDisplayModel);

        /// <summary>
        /// 设置图元过滤器是否应用在当前视图中。
        /// </summary>
        /// <returns> 如果当前视图允许图元过滤器返回True。</returns>
        bool AreGraphicsOverridesAllowed();

        /// <summary>
        /// 确定当前视图是否允许细节层次改变的查看视图。
        /// </summary>
        /// <returns>如果当前视图允许修改细节层次,返回True;false代表不允许修改。</returns>
        bool CanModifyDetailLevel();

        /// <summary>
        /// 设置当前视图上图元的可见性。
        /// </summary>
        /// <param name="hide"> 若为True,图元隐藏。否则,图元可见。</param>
        void SetCategoryHidden(IElementId categoryId, bool hide);
    }
}
