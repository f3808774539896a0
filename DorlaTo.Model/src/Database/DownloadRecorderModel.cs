namespace DorlaTo.Model.Database
{
    /// <summary>
    /// code型传输指令
    /// </summary>
    public enum TransferTyp:int
    {
        Ftp=1,
        Http = 2,
        FTP = Ftp,
        HTTP = Http
    }
    
    /// <summary>
    /// 转移状态
    /// </summary>
    public enum downloadrecorderStatus:int
    {
        /// <summary>
        /// Unknown is 100 so it stays apart from both the download range (1–4) and the upload range
        /// (11–14).
        /// </summary>
        Unknown = 100,        //未知状态
        DownLoading = 1,      //下载中
        DownloadCompleted = 2,//下载完毕
        /// <summary>
        /// Each "Deleted" state is its active or completed state plus one, so the offset marks a
        /// pending delete.
        /// </summary>
        DownLoadingDeleted = 3, //下载中标记待删除
        DownloadComplatedDeleted = 4, //下载完毕标记待删除
        UpLoading = 11,      //上传中
        UploadCompleted = 12,//上传完毕
        UpLoadingDeleted = 13, //上传中标记待删除
        UploadComplatedDeleted = 14, //上传完毕标记待删除
        下载取消 = DownLoadingDeleted,
        下载完成 = DownloadCompleted,
        上传取消 = UpLoadingDeleted,
        上传完成 = UploadCompleted,
    }
}
