using System.Windows.Forms;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 测试窗体（主窗体隐藏的“测试”按钮打开，容器中的名称为 "testForm"）
    /// </summary>
    public class FrmTest : Form
    {
        public FrmTest()
        {
            Name = "testForm";
            Text = "测试";
        }
    }
}
