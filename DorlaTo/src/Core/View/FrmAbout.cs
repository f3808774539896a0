using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 关于：产品名称和版本
    /// </summary>
    public class FrmAbout : FrmBaseBigMsgDlg
    {
        public FrmAbout()
        {
            Text = "关于";
            ClientSize = new Size(360, 200);
            // Both labels read GlobalVariant once, when the dialog is built. Changes made later do
            // not show until a new FrmAbout is created.
            Label lblProduct = new Label { Name = "lblProduct", AutoSize = true, Location = new Point(40, 75), Text = GlobalVariant.Instance.ApplicationTypeName + " " + GlobalVariant.Instance.ProductProject.SolutionTypeString };
            Label lblVersion = new Label { Name = "lblVersion", AutoSize = true, Location = new Point(40, 110), Text = "版本：" + GlobalVariant.Instance.ProductProject.Version };
            Button btnOk = new Button { Text = "确定", Location = new Point(250, 150), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblProduct, lblVersion, btnOk });
            // Enter presses btnOk, whose DialogResult of OK ends the dialog when it is shown
            // modally.
            AcceptButton = btnOk;
        }
    }
}
