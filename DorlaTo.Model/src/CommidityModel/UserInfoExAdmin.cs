namespace DorlaTo.Model.CommidityModel
{
    /// <summary>
    /// Extended profile details for a school administrator. It keeps region identifiers,
    /// ProvinceID, CityID and CountyID, next to the matching Province, City and County names.
    /// Nothing in this class keeps the two sets consistent with each other.
    /// </summary>
    public class UserInfoExAdmin
    {
       /// <summary>
        /// 学校ID
       /// </summary>
        public string SchoolID { get; set; }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string School { get; set; }

        /// <summary>
        /// 学校类型
        /// </summary>
        public string SchoolType { get; set; }

        /// <summary>
        /// 所在地区（省）Id
        /// </summary>
        public string ProvinceID { get; set; }

        /// <summary>
        /// 所在地区（市）Id
        /// </summary>
        public string CityID { get; set; }

        /// <summary>
        /// 所在地区（县）Id
        /// </summary>
        public string CountyID { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 学校网址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 学校图片
        /// </summary>
        public string Photo { get; set; }

        /// <summary>
        /// 地图坐标
        /// </summary>
        public string MapCoord { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 校长姓名
        /// </summary>
        public string RealName { get; set; }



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
