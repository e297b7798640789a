namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// XYZ对象是在三维坐标X，Y，Z中的一个点——三维空间中的一个向量。
    /// 坐标通常表示内部Revit项目的英尺。
    /// 在几何和项目的范围中，XYZ类是重要的，因为它包含三个一维坐标。
    /// XYZ对象在转换和测量中也被用于描述项目单位中的一个向量。
	/// XYZ的成员变量X，Y，和Z都是双精度类型。
    /// 例如，坐标值矢量在Revit对于要定位来用作标记的元素是非常重要的。
    /// </summary>
    public interface IXYZ
    {
        /// <summary>
        /// XYZ对象的x坐标。
        /// </summary>
        /// <value>x坐标</value>
		double X { get; }

        /// <summary>
        /// XYZ对象的y坐标
        /// </summary>
        /// <value> y坐标</value>
		double Y { get; }

        /// <summary>
        /// XYZ对象的z坐标。
        /// </summary>
        /// <value> z坐标</value>
		double Z { get; }

        /// <summary>
        ///两个XYZ向量相加
        /// </summary>
        IXYZ Add(IXYZ other);

        /// <summary>
        /// 取得当前对象和起点的当前对象和另一个向量法向量之间的夹角。
        /// </summary>
        /// <param name="right"> 当前矢量和响应计算矢量的起点</param>
        /// <param name="normal">向量值。</param>
        /// <returns> 在正交平面中两个矢量夹角的度数</returns>
        double AngleOnPlaneTo(IXYZ right, IXYZ normal);

        /// <summary>
        /// 取得当前对象和起点的当前对象和联合矢量的开始向量之间的夹角。
        /// </summary>
        /// <param name="source">矢量源点</param>
        /// <returns>两个向量之间的度数角。</returns>
        double AngleTo(IXYZ source);

        /// <summary>
        /// 返回当前向量和参数矢量之间在连击顺序中向量的积。
        /// </summary>
        /// <param name="source">矢量源点</param>
        /// <returns>两个向量的向量积</returns>
        IXYZ CrossProduct(IXYZ source);

        /// <summary>
        /// 返回当前向量和参数矢量与起始点向量之间的距离。
        /// </summary>
        /// <param name="source">矢量源点</param>
        /// <returns>源矢量和当前矢量之间的距离</returns>
        double DistanceTo(IXYZ source);

        /// <summary>
        /// 返回除以参数；值大于1的向量。
        /// </summary>
        /// <param name="value">用来分割向量的值。如果值为零会抛出异常</param> 
        /// <returns>在所有向量点的平均请求单元</returns>
        IXYZ Divide(double value);

        /// <summary>
        /// 返回当前向量和参数矢量之间的点积。
        /// </summary>
        /// <param name="source">矢量源点</param>
        /// <returns>两个向量的点积。</returns>
        double DotProduct(IXYZ source);

        /// <summary>
        /// 返回当前矢量的长度。
        /// </summary>
        /// <returns>当前向量的长度</returns>
        double GetLength();

        /// <summary>
        /// 验证当前向量是否与参数向量近似相等。（当前向量和参数向量近似相等时返回true，否则返回false） 
        /// </summary>
        /// <param name="source">参数向量</param>
       /// <returns>当前向量是否与参数向量近似相等</returns>
        bool IsAlmostEqualTo(IXYZ source);

        /// <summary>
        /// 验证当前向量是否与参数向量近似相等。（当前向量和参数向量近似相等时返回true，否则返回false） 
        /// </summary>
        /// <param name="source">参数向量</param>
        /// <param name="tolerance">公差值用于检查两个向量是否相等</param>
        /// <returns>当前向量是否与参数向量近似相等</returns>
        bool IsAlmostEqualTo(IXYZ source, double tolerance);

        /// <summary>
        /// 向量长度是否为1
        /// </summary>
        /// <returns>向量长度是否为1</returns>
        bool IsUnitLength();

        /// <summary>
        /// 向量长度是否为0
        /// </summary>
        /// <returns>向量长度是否为0</returns>
        bool IsZeroLength();

        /// <summary>
        /// 返回当前向量乘以参数的相反数（比如当前向量是  2，3，5，参数是-1，那么返回的相反数就是-2，-3，-5）
        /// </summary>
        /// <param name="value">用于乘矢量的值为零</param>
        /// <returns>向量与参数相反数</returns>
        IXYZ Multiply(double value);

        /// <summary>
        /// 返回参数中该矢量的负数（例如，（1，1，2）返回的负值是（－1，－1，－2））。
        /// </summary>
        /// <returns>这个向量的负数。</returns>
        IXYZ Negate();

        /// <summary>
        /// 通过除以其长度，从而得到参数矢量的单位矢量。
        /// </summary>
        /// <returns>返回向量被标准化使长度变为1</returns>
        IXYZ Normalize();

        /// <summary>
        /// 从当前向量里减去参数向量
        /// </summary>
        /// <param name="other">被减去的向量</param>
        /// <returns>减去后当前向量剩下的值。</returns>
        IXYZ Subtract(IXYZ other);

        /// <summary>
        /// 返回triple product（矢量积）
        /// </summary>
        /// <param name="middle">第二个矢量反问</param>
        /// <param name="right">第三个矢量访问</param>
        /// <returns>矢量积的double类型值</returns> 
        double TripleProduct(IXYZ middle, IXYZ right);
    }
}
