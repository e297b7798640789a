namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Camera frame of a 3D view. ForwardDirection and UpDirection are unit vectors and are
    /// expected to be perpendicular to each other.
    /// </summary>
    public interface IViewOrientation3D
    {
        /// <summary>
        ///     返回视图得位置或眼睛点
        /// </summary>
        IXYZ EyePosition { get; }

        /// <summary>
        ///     返回一个单位长度的向量，定义视图朝向的方向（纵向）
        /// </summary>
        IXYZ ForwardDirection { get; }

        /// <summary>
        ///     一个单位长度的向量，定义视图上的方向
        /// </summary>
        IXYZ UpDirection { get; }
    }
}
