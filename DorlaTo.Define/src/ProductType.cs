namespace DorlaTo.Define
{
    /// <summary>
    /// 产品类型 
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// UCStudent
        /// </summary>
        student,
        /// <summary>
        /// UCSPad
        /// </summary>
        sPad,
        /// <summary>
        /// UCTeacher
        /// </summary>
        teacher,
        /// <summary>
        /// UCResPlatform
        /// </summary>
        resPlatform,

        /// <summary>
        /// 机构名微课堂
        /// </summary>
        orgmanager,
    }
}
