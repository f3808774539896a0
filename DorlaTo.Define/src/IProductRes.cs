namespace DorlaTo.Define
{
    /// <summary>
    /// Created through CreateProductClass under the name "productRes", with the branch suffix
    /// chosen by BranchType.
    /// </summary>
    public interface IProductRes : IProductClass
    {
        /// <summary>
        /// 获取基础应用ID
        /// </summary>
        string appKey { get; }

        /// <summary>
        /// 获取基础平台ID
        /// </summary>
        string platformKey { get; }

        /// <summary>
        /// 产品类型（对应的是母工程）
        /// </summary>
        string ProductType { get; }

        /// <summary>
        /// 分支类型（对应的是指定的工程）
        /// </summary>
        string BranchType { get; }

        /// <summary>
        /// 返回三种展示类型的字符串合成
        /// </summary>
        string AllTypes { get; }

    }
}
