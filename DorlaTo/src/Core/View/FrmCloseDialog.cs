using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 关闭主窗体时的选择：退出程序或最小化到托盘，可选择不再提示；选择保存在用户设置中
    /// </summary>
    public class FrmCloseDialog : FrmBaseBigMsgDlg
    {
        internal readonly RadioButton rdoMin = new RadioButton { Name = "rdoMin", Text = "最小化到系统托盘", AutoSize = true, Location = new Point(40, 70) };
        internal readonly RadioButton rdoExit = new RadioButton { Name = "rdoExit", Text = "退出程序", AutoSize = true, Location = new Point(40, 100) };
        internal readonly CheckBox chkNoTip = new CheckBox { Name = "chkNoTip", Text = "不再提示", AutoSize = true, Location = new Point(40, 140) };
        internal readonly Button btnOk = new Button { Name = "btnOk", Text = "确定", Location = new Point(170, 175) };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(260, 175), DialogResult = DialogResult.Cancel };

        public FrmCloseDialog()
        {
            Text = "关闭提示";
            ClientSize = new Size(360, 220);
            Controls.AddRange(new Control[] { rdoMin, rdoExit, chkNoTip, btnOk, btnCancel });
            AcceptButton = btnOk;
            // Esc or 取消 closes with Cancel and saves nothing.
            CancelButton = btnCancel;
            // CloseTipMessageSetup true means exit and false means tray. The radios are set as
            // opposites, so exactly one starts checked.
            rdoExit.Checked = GlobalVariant.Instance.UserConfig.CloseTipMessageSetup;
            rdoMin.Checked = !rdoExit.Checked;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var config = GlobalVariant.Instance.UserConfig;
            config.CloseTipMessageSetup = rdoExit.Checked;
            // The value is inverted: ticking 不再提示 stores false in CloseMainFormShowTip.
            config.CloseMainFormShowTip = !chkNoTip.Checked;
            // Saving comes before DialogResult is set. If SaveUserConfig throws, the dialog stays
            // open and config already holds the new values.
            MyApp.Facade.DaoLayer().CreateUserConfigDao().SaveUserConfig(config);
            DialogResult = DialogResult.OK;
        }
    }
}
