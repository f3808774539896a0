using System.Collections.Generic;

namespace DorlaTo.Model.ServerModel
{
    /// <summary>
    /// 密码保护问题列表
    /// </summary>
    public class ProtectedQuestions
    {       
        /// <summary>
        /// The property name rs must match the reply key for deserialization.
        /// </summary>
        public List<PasswordProtectedQuestion> rs { get; set; }
    }
    /// <summary>
    /// 密码保护问题实体
    /// </summary>
    public class PasswordProtectedQuestion
    {
        /// <summary>
        /// 密码保护问题ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 密码保护问题
        /// </summary>
        public string question { get; set; }
    }
}
