namespace DorlaTo.Common.ICore
{
    /// <summary>
    /// 可作为数据绑定源的模型
    /// </summary>
    public interface IBindableModel
    {
    }
}
