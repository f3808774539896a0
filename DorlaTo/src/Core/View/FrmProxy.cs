using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;
using DorlaTo.Model.Database;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 代理设置：HTTP 代理（地址、用户、密码、域、本地不代理）和浏览器代理地址，保存在系统设置中
    /// </summary>
    public class FrmProxy : FrmBaseBigMsgDlg
    {
        private readonly CheckBox chkUseProxy = new CheckBox { Text = "使用代理", Location = new Point(30, 60), AutoSize = true };
        private readonly CheckBox chkBypass = new CheckBox { Text = "本地地址不使用代理", Location = new Point(180, 60), AutoSize = true };
        private readonly TextBox txtAddress = new TextBox { Location = new Point(130, 95), Width = 250 };
        private readonly TextBox txtUser = new TextBox { Location = new Point(130, 125), Width = 250 };
        private readonly TextBox txtPassword = new TextBox { Location = new Point(130, 155), Width = 250, UseSystemPasswordChar = true };
        private readonly TextBox txtDomain = new TextBox { Location = new Point(130, 185), Width = 250 };
        private readonly TextBox txtSocket = new TextBox { Location = new Point(130, 215), Width = 250 };
        private readonly Button btnOk = new Button { Text = "确定", Location = new Point(200, 255), DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "取消", Location = new Point(300, 255), DialogResult = DialogResult.Cancel };

        public FrmProxy()
        {
            Text = "代理设置";
            ClientSize = new Size(420, 300);
            string[] labels = { "代理地址", "用户名", "密码", "域", "浏览器代理" };
            for (int i = 0; i < labels.Length; i++)
                Controls.Add(new Label { Text = labels[i], Location = new Point(30, 98 + i * 30), AutoSize = true });
            Controls.AddRange(new Control[] { chkUseProxy, chkBypass, txtAddress, txtUser, txtPassword, txtDomain, txtSocket, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            AppSystemConfig config = GlobalVariant.Instance.SystemConfig;
            chkUseProxy.Checked = config.UseProxy;
            chkBypass.Checked = config.HttpBypassProxyOnlocal;
            txtAddress.Text = config.HttpAddress;
            txtUser.Text = config.HttpUserName;
            txtPassword.Text = config.HttpPassword;
            txtDomain.Text = config.HttpDomain;
            txtSocket.Text = config.SocketAddress;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AppSystemConfig config = GlobalVariant.Instance.SystemConfig;
            config.UseProxy = chkUseProxy.Checked;
            config.HttpBypassProxyOnlocal = chkBypass.Checked;
            config.HttpAddress = txtAddress.Text;
            config.HttpUserName = txtUser.Text;
            config.HttpPassword = txtPassword.Text;
            config.HttpDomain = txtDomain.Text;
            config.SocketAddress = txtSocket.Text;
            MyApp.Facade.DaoLayer().CreateUserConfigDao().SaveSystemConfig(config);
        }
    }
}
