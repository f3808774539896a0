namespace DorlaTo.Model.Database.Extension
{
    /// <summary>
    /// 作业状态
    /// </summary>
    public enum HomeworkState
    {
        /// <summary>
        /// 待发布
        /// </summary>
        publishing = 1,
        /// <summary>
        /// 已发布
        /// </summary>
        published = 2,
        /// <summary>
        /// 已过期
        /// </summary>
        expired = 3,
        /// <summary>
        /// 正在批阅
        /// </summary>
        opening = 4,
        /// <summary>
        /// 已批阅
        /// </summary>
        opened = 5
    }
}
