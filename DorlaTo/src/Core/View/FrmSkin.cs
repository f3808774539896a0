using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 皮肤：在 ScreenLocation 弹出的色块，选中的序号成为主题名和用户设置的主窗体背景色
    /// </summary>
    public class FrmSkin : Form
    {
        public FrmSkin()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = Color.White;
            Width = 171;
            for (int i = 0; i < ThemeContext.Palette.Length; i++)
            {
                Panel swatch = new Panel { Name = "skin" + (i + 1), Tag = (i + 1).ToString(), BackColor = ThemeContext.Palette[i], Size = new Size(45, 45), Location = new Point(8 + (i % 3) * 53, 8 + (i / 3) * 53), Cursor = Cursors.Hand };
                swatch.Click += swatch_Click;
                Controls.Add(swatch);
            }
            Deactivate += (s, e) => Close();
        }

        public Size ScreenSize { get; set; }

        public Point ScreenLocation { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (!ScreenSize.IsEmpty) Size = ScreenSize;
            Location = ScreenLocation;
            base.OnLoad(e);
        }

        /// <summary>
        /// 选择一个皮肤：应用到主题并保存到用户设置
        /// </summary>
        public void SelectSkin(string name)
        {
            GlobalVariant.Instance.UserConfig.MainViewBackColor = name;
            MyApp.ThemeContext.ThemeName = name;
            MyApp.Facade.DaoLayer().CreateUserConfigDao().SaveUserConfig(GlobalVariant.Instance.UserConfig);
        }

        private void swatch_Click(object sender, EventArgs e)
        {
            SelectSkin((string)((Control)sender).Tag);
            Close();
        }
    }
}
