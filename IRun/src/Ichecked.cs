namespace IRun {
    /// <summary>
    /// 版本检查接口：VersionCheck.dll 实现，客户端通过反射加载后调用
    /// </summary>
    public interface Ichecked {
        bool BeforeDownLoad(string serverurl, string path, out string version);
    }
}
