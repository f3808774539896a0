namespace DorlaTo.Common.Controls.CustomButton
{
    /// <summary>
    /// 按钮的鼠标状态
    /// </summary>
    public enum EnumOpr
    {
        Normal,
        Over,
        Down,
        Select
    }
}
