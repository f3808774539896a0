namespace DorlaTo.Define
{
    /// <summary>
    /// 由 ProductPrj.CreateProductClass 按分支创建的产品类
    /// </summary>
    public interface IProductClass
    {
    }
}
