namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 数据层和业务层的入口，由 FacadeExtension 的 DaoLayer() 和 BusLayer() 取用
    /// </summary>
    public class Facade {
    }
}
