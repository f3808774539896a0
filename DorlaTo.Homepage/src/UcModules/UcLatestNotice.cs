/*
 * Shows a LaterNotice list in the base card's content area and swaps it for the error message
 * according to the result its fetch reports. The card's title, error text and list are set up in
 * Load, and later refreshes go through RefreshNoticeData.
 */
using DorlaTo.Common.Res;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorlaTo.Homepage.UcModules
{
    public partial class UcLatestNotice : UcCourseBase
    {
        private LaterNotice _notice;

        public UcLatestNotice()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.UcLatestNotice_Load);
            this.Resize += new EventHandler(UcLatestNotice_Resize);
            this.initimg();
            // Load later sets CtrlTitle, which writes to this same label, so this text is replaced
            // once the control loads.
            this.LabTitle.Text = "消息管理";
            
        }

        private void UcLatestNotice_Resize(object sender, EventArgs e)
        {
            // Keeps the link 10 px from the right edge; at width 476 with a 41 px label, x = 425.
            this.labmore.Location = new System.Drawing.Point(this.Width - this.labmore.Width - 10, 10);
        }

        void labmore_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        void labmore_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        #region 控件加载事件

        private void UcLatestNotice_Load(object sender, System.EventArgs e)
        {
            Errmodel = 1;

            this.CtrlTitle = "最近公告";         //组件标题
            this.ErrorInfo = "暂无公告信息";    //错误提示语

            this._notice = new LaterNotice();
            this._notice.EventGetList += new Action<bool>(_notice_EventGetList);
            this.AddControl(this._notice);

            this.labmore.Click += new System.EventHandler(this.labmore_Click);
        }

        void _notice_EventGetList(bool obj)
        {
            // Invoke runs the swap on the control's UI thread, whichever thread raises the event;
            // a true result hides the list and shows the error panel.
            this.Invoke(new MethodInvoker(() =>
            {
                this._notice.Visible = !obj;
                this.ShowErrmsg(obj);
            }));
        }

        public void RefreshNoticeData()
        {
            // _notice only exists after Load, and the result callback needs a window handle for
            // Invoke, so refreshing is skipped until the handle exists.
            if (!IsHandleCreated)
            {
                return;
            }
            _notice.AsycGetNoticeList();
        }

        private void initimg()
        {
            // At design time the icon resource is not loaded, so the designer shows the control
            // without it.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            this.CtrlImage = ImageResource.schedule_LaterMsg;
        }

        #endregion

        private void labmore_Click(object sender, System.EventArgs e)
        {

        }
    }
}
