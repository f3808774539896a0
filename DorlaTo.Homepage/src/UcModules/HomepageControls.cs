/*
 * Small home-page pieces. There is a panel underlined in DrawColor, a helper that draws a time
 * string one character at a time in fixed steps, and a weather data shape. UCWeather shows a
 * weather page above a role picker; choosing a role switches the current user's role on the
 * platform.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Model.Author;
using DorlaTo.ModelService.RoleAction;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;

namespace DorlaTo.Homepage.UcModules
{
    /// <summary>
    /// 标题面板：底边画一条线
    /// </summary>
    public class PanleEx : Panel
    {
        public Color DrawColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint runs first, so the line is drawn over the background.
            base.OnPaint(e);
            using (Pen pen = new Pen(DrawColor))
            {
                // Height - 1 is the last visible pixel row, which puts the line along the bottom
                // edge.
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }
    }

    /// <summary>
    /// 以斜体数码管风格画时间字符串
    /// </summary>
    public class DrawLedTimeStyle
    {
        private readonly Graphics _graphics;

        public DrawLedTimeStyle(Graphics graphics)
        {
            _graphics = graphics;
        }

        /// <summary>
        /// 逐个字符画出，数字等宽
        /// </summary>
        public void DrawString(string text, Font font, Brush brush, int x, int y)
        {
            // Every character advances by the width of "0", so digits line up whatever their glyph
            // widths, and a colon takes half a step. If "0" measures 12, then "12:30" draws at x,
            // x+12, x+24 for the colon, x+30 and x+42.
            float width = _graphics.MeasureString("0", font).Width;
            foreach (char c in text)
            {
                _graphics.DrawString(c.ToString(), font, brush, x, y);
                // The cast truncates on each step, so a width of 12.7 advances by 12 per digit.
                x += (int)(c == ':' ? width / 2 : width);
            }
        }
    }

    /// <summary>
    /// 天气数据
    /// </summary>
    public class weatherinfo
    {
        public string city { get; set; }
        public string weather { get; set; }
        public string temp1 { get; set; }
        public string temp2 { get; set; }
        public string img1 { get; set; }
        public string img2 { get; set; }
    }

    /// <summary>
    /// 天气页面和角色切换
    /// </summary>
    public class UCWeather : UserControl
    {
        private readonly WebBrowserExt _browser = new WebBrowserExt { Dock = DockStyle.Fill, ScrollBarsEnabled = false };
        private readonly ComboBox _cmbRole = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };

        public UCWeather()
        {
            Controls.Add(_browser);
            Controls.Add(_cmbRole);
            _cmbRole.SelectionChangeCommitted += CmbRole_SelectionChangeCommitted;
            // Navigates only when WeatherUrl was set before Load. Setting it later does not
            // navigate.
            Load += (s, e) => { if (!string.IsNullOrEmpty(WeatherUrl)) _browser.Navigate(WeatherUrl, null); };
        }

        public string WeatherUrl { get; set; }

        /// <summary>
        /// 列出用户的角色
        /// </summary>
        public void InitCmbxRole(Role[] roles)
        {
            // Set before DataSource so the items show roleName as soon as they are bound.
            _cmbRole.DisplayMember = "roleName";
            _cmbRole.DataSource = roles;
            // Hidden when roles is null or holds a single role, and shown from two roles upward.
            _cmbRole.Visible = roles != null && roles.Length > 1;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when DataSource is assigned,
        /// so binding the list does not switch roles.
        /// </summary>
        private void CmbRole_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Role role = _cmbRole.SelectedItem as Role;
            // The as cast leaves role null for anything that is not a Role, and then nothing is
            // switched.
            if (role != null) RoleService.Instance.SwitchRole(GlobalVariant.Instance.User.account, role.roleID);
        }
    }
}
