namespace DorlaTo.Model.ServerModel
{
    /// <summary>
    /// 一个最终要被Json序列化的类型,从服务器中获取的返回数据
    /// </summary>
    public class AcountUniqueness
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public bool result { get; set; }
    }
    /// <summary>
    /// Server reply giving a success flag and the user info as a string.
    /// </summary>
    public class ActiveUser
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public bool result { get; set; }
        /// <summary>
        /// 返回用户信息
        /// </summary>
        public string info { get; set; }
    }
}
