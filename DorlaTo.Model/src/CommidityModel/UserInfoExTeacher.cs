namespace DorlaTo.Model.CommidityModel
{
    /// <summary>
    /// Extended profile details for a teacher. Every field, including teaching years and birth
    /// date, is kept as a string, so no format or range is enforced here.
    /// </summary>
    public class UserInfoExTeacher
    {
        /// <summary>
        /// 文化程度
        /// </summary>
        public string Cultrue { get; set; }

        /// <summary>
        /// 政治面貌
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// 职称
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// 教龄
        /// </summary>
        public string TeachAge { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public string Birthday { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public string Nation { get; set; }

        //备注
        public string remark { get; set; }

        /// <summary>
        /// 主教学科名称
        /// </summary>
        public string SubjectName { get; set; }

        /// <summary>
        /// 年级名称
        /// </summary>
        public string GradeName { get; set; }

        /// <summary>
        /// 教版名称
        /// </summary>
        public string VersionName { get; set; }



        /// <summary>
        /// 所在学校名称
        /// </summary>
        public string School { get; set; }

        /// <summary>
        /// 所在地区（省）名称
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 所在地区（市）名称
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 所在地区（县）名称
        /// </summary>
        public string County { get; set; }
    }
}
