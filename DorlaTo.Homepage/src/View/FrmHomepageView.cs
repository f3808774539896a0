using System;
using System.Windows.Forms;
using DorlaTo.Homepage.UI;
using DorlaTo.Platform.Core.MVVM;

namespace DorlaTo.Homepage.View
{
    /// <summary>
    /// 首页视图：承载 UcHomeNewPage（用户信息、登录排行、上传和下载排行、最近公告）
    /// </summary>
    public class FrmHomepageView : FrmViewBase
    {
        private UcHomeNewPage _page;

        public FrmHomepageView()
        {
            this.lblTitle.Visible = false;
            this.Load += FrmHomepageView_Load;
        }

        /// <summary>
        /// 首页的内容
        /// </summary>
        public UcHomeNewPage Page
        {
            get { return _page; }
        }

        private void FrmHomepageView_Load(object sender, EventArgs e)
        {
            RefControl();
        }

        /// <summary>
        /// 重新建立首页的内容，重新读取用户信息、排行和公告
        /// </summary>
        public void RefControl()
        {
            if (_page != null)
            {
                this.Controls.Remove(_page);
                _page.Dispose();
            }
            // At Load the hosted view still has a form's default size (Mono docks it once it is shown);
            // a page laid out below its design size loses its columns' anchors, so take the host's size.
            if (Parent != null) Size = Parent.ClientSize;
            _page = new UcHomeNewPage { Dock = DockStyle.Fill };
            this.Controls.Add(_page);
            _page.BringToFront();
            _page.InitControl();
        }
    }
}
