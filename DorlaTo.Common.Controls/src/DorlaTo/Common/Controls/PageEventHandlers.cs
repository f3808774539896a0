using System;

namespace DorlaTo.Common.Controls
{
    /// <summary>
    /// 页码改变（PageControl）
    /// </summary>
    public delegate void PageIndexChangeEventHandler(object sender, PageIndexChangeEventArgs e);
}

namespace DorlaTo.Common.Controls.TrunPage
{
    /// <summary>
    /// 翻页（CustomPaging）
    /// </summary>
    public delegate void PageChangedEventHandler(object sender, EventArgs e);
}
