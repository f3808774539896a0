using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 自动更新提示：新版本号，立即更新或稍后更新
    /// </summary>
    public class FrmAutoUpdate : FrmBaseBigMsgDlg
    {
        internal readonly Button btnNow = new Button { Name = "btnNow", Text = "立即更新", Location = new Point(150, 150), Size = new Size(80, 26) };
        internal readonly Button btnLater = new Button { Name = "btnLater", Text = "稍后更新", Location = new Point(250, 150), Size = new Size(80, 26), DialogResult = DialogResult.Cancel };

        /// <param name="version">服务器上的版本</param>
        /// <param name="isNeedUpdate">版本不同，需要更新</param>
        /// <param name="canLater">可选择稍后更新</param>
        public FrmAutoUpdate(string version, bool isNeedUpdate, bool canLater)
        {
            Text = "系统更新";
            ClientSize = new Size(360, 200);
            Label lblMsg = new Label { Name = "lblMsg", AutoSize = true, Location = new Point(40, 80) };
            lblMsg.Text = isNeedUpdate ? "发现新版本：" + version + "，是否现在更新？" : "当前已是最新版本。";
            btnNow.Visible = isNeedUpdate;
            // When no update is needed, btnLater is always shown and relabelled 确定 as the only way
            // out. When an update is needed and canLater is false, only btnNow is shown.
            btnLater.Visible = canLater || !isNeedUpdate;
            btnLater.Text = isNeedUpdate ? "稍后更新" : "确定";
            Controls.AddRange(new Control[] { lblMsg, btnNow, btnLater });
            btnNow.Click += btnNow_Click;
            btnLater.Click += (s, e) => Close();
        }

        private void btnNow_Click(object sender, EventArgs e)
        {
            // This is set before UpdateApp runs. On a form shown with ShowDialog, it closes the
            // form once this handler returns.
            DialogResult = DialogResult.OK;
            new AutoUpdateHelper().UpdateApp();
        }
    }
}
