namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A 3D view, either orthographic or perspective. Several orientation operations require the
    /// view to be unlocked, or require the matching Can* check to return true first.
    /// </summary>
    public interface IView3D : IView
    {
        /// <summary>
        /// 获取视图是否被锁定
        /// </summary>
        bool IsLocked { get; }

        /// <summary>
        /// 获取视图是一个透视图还是一个平行投影或正视图。
        /// </summary>
        bool IsPerspective { get; }

        /// <summary>
        /// When this is false, GetSectionBox returns a box whose minimum and maximum points are
        /// equal, so do not treat that box as a real extent.
        /// </summary>
        bool IsSectionBoxActive { get; set; }

        /// <summary>
        /// 通过使用view.IsValidObject属性检查所有视图的类型是否有效。
        /// 检查视图是否允许摄像机瞄准手动调整（可供查看：区分对象动态查看；而将三维视图中的模型对象作为转动中心或称为“轴心”）。
        /// 该属性只适用于活动视图是三维视图，
        /// 该方法应该在嵌套生命周期触发打开和关闭处理程序尝试获取或设置该属性的方法将在Revit出现异常或者导致Revit奔溃。
        /// </summary>
        /// <returns>如果View.IsValidObject是真的并且当前视图允许把摄像机手动瞄定到目标，返回True；否则false.</returns>
        bool CanResetCameraTarget();

        /// <summary>
        /// 检查视图取向是否将被保存
        /// </summary>
        /// <returns>如果视图取向将被保存，返回True; 否则返回 false.</returns>
        bool CanSaveOrientation();

        /// <summary>
        /// 检查IView3D.IsPerspective属性的“Get”方法是否返回和当前在视图显示的正交的还是透视的
        /// </summary>
        /// <returns>
        ///IView3D.IsPerspective属性的“Get”方法返回值是true，并且其他所有条件也符合时，返回true；否则返回false
        /// </returns>
        bool CanToggleBetweenPerspectiveAndIsometric();

        /// <summary>
        /// 返回当前视图的方向
        /// </summary>
        /// <returns>当前视图的方向</returns>
        IViewOrientation3D GetOrientation();

        /// <summary>
        /// 返回保存的视图的方向。
        /// </summary>
        /// <returns>保存的视图的方向</returns>
        IViewOrientation3D GetSavedOrientation();

        /// <summary>
        /// 返回截面框的坐标（当截面框未激活时，返回值中最大值与最小值相等）
        /// </summary>
        /// <returns>截面框的坐标（当截面框未激活时，返回值中最大值与最小值相等</returns>
        IBoundingBoxXYZ GetSectionBox();

        /// <summary>
        /// 当前视图是否已被锁定
        /// </summary>
        /// <remarks>
        /// 最终将确定视图是否被锁定。
        /// </remarks>
        /// <returns>如果当前视图被锁定，返回True,否则返回false。</returns>
        bool HasBeenLocked();

        /// <summary>
        /// 让摄像机对准某个方向
        /// </summary>
        /// <param name="forwardDirection">向量对准摄像机（必须是长度单位向量）</param>
        void OrientTo(IXYZ forwardDirection);

        /// <summary>
        /// 充值摄像机目标到以前的位置。
        /// </summary>
        void ResetCameraTarget();

        /// <summary>
        /// 恢复视图已保存的方向并且使视图被锁定
        /// </summary>
        void RestoreOrientationAndLock();

        /// <summary>
        /// 保存视图方向
        /// </summary>
        void SaveOrientation();

        /// <summary>
        /// 保存视图方向以便稍后恢复方向并且进行视图锁定。
        /// 因为方向被保存并且视图被锁定，IView3D.CanSaveOrientation属性应该被用于
        /// 在保存之前检查方向保存权限。而且操作IView3D.IsLocked和IView3D.SetViewOrientation3D来保存视图方向是不允许的。
        /// </summary>
        void SaveOrientationAndLock();

        /// <summary>
        /// 设置视图方向
        /// </summary>
        /// <param name="viewOrientation3D">视图方向</param>
        void SetOrientation(IViewOrientation3D viewOrientation3D);

        /// <summary>
        /// 设置截面框的坐标
        /// </summary>
        /// <param name="boundingBoxXYZ">截面框新部分的坐标</param>
        void SetSectionBox(IBoundingBoxXYZ boundingBoxXYZ);

        /// <summary>
        /// 瞬时切换当前视图透视摄像头渲染效果。
        /// </summary>
        /// <remarks>
        /// 操作前要调用<see cref="CanToggleBetweenPerspectiveAndIsometric"/>方法来检查该方法是否合法。
        /// 然而，需要注意的是这种转换不会持续整个任务中。调用这个方法切换的瞬时效果，当打开Revit时是透视图，下次打开项目时将不再渲染透视图。
        /// 用户可以更改视图下拉菜单“视图选项卡 => 属性”以永久性地将视图渲染方式设置为透视。
        /// </remarks>
        void ToggleToIsometric();

        /// <summary>
        /// 瞬时切换当前视图透视摄像头渲染效果。
        /// </summary>
        /// <remarks>
        /// 操作前要调用<see cref="CanToggleBetweenPerspectiveAndIsometric"/>方法来检查该方法是否合法。
        /// 然而，需要注意的是这种转换不会持续整个任务中。调用这个方法切换的瞬时效果，当打开Revit时是正交视图，下次打开项目时将重新渲染成正交视图。
        /// 用户可以更改视图下拉菜单“视图选项卡 => 属性”以永久性地将视图渲染方式设置为正交。
        /// </remarks>
        void ToggleToPerspective();

        /// <summary>
        /// 解除当前视图的锁定
        /// </summary>
        void Unlock();
    }
}
