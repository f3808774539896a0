namespace DorlaTo.Model.CommidityModel
{
    /// <summary>
    /// 用户基本信息
    /// </summary>
    public class UserBaseInfo
    {

        /// <summary>
        /// 用户账户
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户的真实名字
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 性别 1男0女
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 用户类型 学校管理员 = 100; 机构管理员 = 200; 教师 = 300; 学生 = 400; 家长 = 500;
        /// </summary>
        public string UserType { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public string Face { get; set; }

        /// <summary>
        /// 学校类型 公办，民办，外资
        /// </summary>
        public string SchoolType { get; set; }


    }
}
