namespace DorlaTo.Define
{
    /// <summary>
    /// 产品代码分支的分类
    /// </summary>
    public enum BranchType
    {
        /// <summary>
        /// 公共的类型
        /// </summary>
        common,

        common2x,
        /// <summary>
        /// common4x and zaldenex have no resource registration, so they fall back to the common
        /// resource.
        /// </summary>
        common4x,

        belrotro,
        gardetro,
        /// <summary>
        /// The names must match versiontype.config values exactly, including case, because they are
        /// parsed with Enum.Parse.
        /// </summary>
        VELLELIN,

        lorsania,
        zaldenex,
        syrerel,
        gardetro2x,
        ixridex,

        GD_SANXI,
        山西 = GD_SANXI,
        ThreeD,
        Valtetro,
        Common,
        ShangWu,
    }
}
