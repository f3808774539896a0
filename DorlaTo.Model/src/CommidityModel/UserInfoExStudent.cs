namespace DorlaTo.Model.CommidityModel
{
    /// <summary>
    /// Extended profile details for a student, a smaller set than the teacher profile. All values
    /// are plain strings, with no parsing or validation.
    /// </summary>
    public class UserInfoExStudent
    {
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
        /// 年级名称
        /// </summary>
        public string GradeName { get; set; }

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
