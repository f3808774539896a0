/*
 * Builds a homepage as nested table layouts. The left column stacks weather above the login ranks,
 * a thin gradient strip spans all three rows, and the right column stacks upload ranks, download
 * ranks and the latest notice. On Load the control subscribes to RoleService role switches and
 * fills the weather panel's role list for the current user. Each switch then reloads the rank
 * lists. The owner must call Release to stop them and unsubscribe.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Controls.CustomPanle;
using DorlaTo.Common.Global;
using DorlaTo.Homepage.UcModules;
using DorlaTo.ModelService.RoleAction;
using DorlaTo.Platform.ICore;

namespace DorlaTo.Homepage
{
    public class UCHomepage : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private UCWeather ucWeather1;
        private UCLoginRanks ucLoginRanks1;
        private UcResourceUploadRanks ucResourceUploadRanks1;
        private UcResourceDownloadRanks ucResourceDownloadRanks1;
        private UcLatestNotice ucLatestNotice1;
        private PanleLinear panleLinear1;
        private System.Windows.Forms.PictureBox pspilt;
        private IMainViewService imainview;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are fixed in code. The outer table has 30 px rows above and below a filling middle
        /// row. The left stack gives weather 215 px and the rest to login ranks, which at a height
        /// of 388 is about 173 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucWeather1 = new DorlaTo.Homepage.UcModules.UCWeather();
            this.panleLinear1 = new DorlaTo.Common.Controls.CustomPanle.PanleLinear();
            this.ucLoginRanks1 = new DorlaTo.Homepage.UcModules.UCLoginRanks();
            this.ucResourceUploadRanks1 = new DorlaTo.Homepage.UcModules.UcResourceUploadRanks();
            this.ucResourceDownloadRanks1 = new DorlaTo.Homepage.UcModules.UcResourceDownloadRanks();
            this.ucLatestNotice1 = new DorlaTo.Homepage.UcModules.UcLatestNotice();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.DoubleBuffered = true;
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 394);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Controls.Add(this.panleLinear1, 1, 0);
            this.tableLayoutPanel1.SetRowSpan(this.panleLinear1, 3);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ucWeather1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucLoginRanks1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(579, 388);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucWeather1
            // 
            this.ucWeather1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWeather1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucWeather1.Location = new System.Drawing.Point(3, 3);
            this.ucWeather1.Name = "ucWeather1";
            this.ucWeather1.Size = new System.Drawing.Size(573, 188);
            this.ucWeather1.TabIndex = 0;
            this.ucWeather1.WeatherUrl = "http://m.weather.com.cn/m/pn12/weather.htm?id=101090101T";
            // 
            // ucLoginRanks1
            // 
            this.ucLoginRanks1.BackColor = System.Drawing.Color.White;
            this.ucLoginRanks1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLoginRanks1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucLoginRanks1.Location = new System.Drawing.Point(3, 223);
            this.ucLoginRanks1.Name = "ucLoginRanks1";
            this.ucLoginRanks1.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucLoginRanks1.Size = new System.Drawing.Size(414, 397);
            this.ucLoginRanks1.TabIndex = 6;
            // 
            // ucResourceUploadRanks1
            // 
            this.ucResourceUploadRanks1.CtrlTitle = "上传排行榜";
            this.ucResourceUploadRanks1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucResourceUploadRanks1.DrawLineColor = System.Drawing.Color.FromArgb(194, 217, 244);
            this.ucResourceUploadRanks1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucResourceUploadRanks1.Location = new System.Drawing.Point(18, 0);
            this.ucResourceUploadRanks1.Margin = new System.Windows.Forms.Padding(18, 0, 10, 0);
            this.ucResourceUploadRanks1.Name = "ucResourceUploadRanks1";
            this.ucResourceUploadRanks1.Size = new System.Drawing.Size(428, 240);
            this.ucResourceUploadRanks1.TabIndex = 11;
            // 
            // ucResourceDownloadRanks1
            // 
            this.ucResourceDownloadRanks1.CtrlTitle = "下载排行榜";
            this.ucResourceDownloadRanks1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucResourceDownloadRanks1.DrawLineColor = System.Drawing.Color.FromArgb(194, 217, 244);
            this.ucResourceDownloadRanks1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucResourceDownloadRanks1.Location = new System.Drawing.Point(18, 0);
            this.ucResourceDownloadRanks1.Margin = new System.Windows.Forms.Padding(18, 0, 10, 0);
            this.ucResourceDownloadRanks1.Name = "ucResourceDownloadRanks1";
            this.ucResourceDownloadRanks1.Size = new System.Drawing.Size(428, 240);
            this.ucResourceDownloadRanks1.Visible = true;
            this.ucResourceDownloadRanks1.TabIndex = 11;
            // 
            // ucLatestNotice1
            // 
            this.ucLatestNotice1.BackColor = System.Drawing.Color.White;
            this.ucLatestNotice1.CtrlTitle = "消息管理";
            this.ucLatestNotice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLatestNotice1.DrawLineColor = System.Drawing.Color.FromArgb(194, 217, 244);
            this.ucLatestNotice1.ErrorInfo = "你还没有下载数据,赶紧";
            this.ucLatestNotice1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucLatestNotice1.Location = new System.Drawing.Point(18, 0);
            this.ucLatestNotice1.Margin = new System.Windows.Forms.Padding(18, 0, 10, 0);
            this.ucLatestNotice1.Name = "ucLatestNotice1";
            this.ucLatestNotice1.Size = new System.Drawing.Size(428, 240);
            this.ucLatestNotice1.TabIndex = 11;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(588, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(187, 388);
            this.tableLayoutPanel4.Controls.Add(this.ucResourceUploadRanks1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ucResourceDownloadRanks1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.ucLatestNotice1, 0, 2);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // panleLinear1
            // 
            this.panleLinear1.Back = System.Drawing.Color.Empty;
            this.panleLinear1.Color1 = System.Drawing.Color.White;
            this.panleLinear1.Color2 = System.Drawing.Color.Gainsboro;
            this.panleLinear1.CRoundStyle = DorlaTo.Common.Controls.CustomPanle.PanleLinear.RoundStyle.Top;
            this.panleLinear1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panleLinear1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.panleLinear1.Location = new System.Drawing.Point(420, 0);
            this.panleLinear1.Margin = new System.Windows.Forms.Padding(0);
            this.panleLinear1.MatrixRound = 1;
            this.panleLinear1.Name = "panleLinear1";
            this.panleLinear1.ShowBorder = false;
            this.panleLinear1.Size = new System.Drawing.Size(35, 623);
            this.panleLinear1.TabIndex = 5;
            this.panleLinear1.UseLinear = true;
            // 
            // UCHomepage
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCHomepage";
            this.Size = new System.Drawing.Size(778, 394);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public UCHomepage()
        {
            InitializeComponent();
            // The nested table panels are double-buffered as well, to reduce flicker while they
            // resize.
            EnableDoubleBuffering();
            SetDoubleBuffer(tableLayoutPanel1);
            SetDoubleBuffer(tableLayoutPanel2);
            SetDoubleBuffer(tableLayoutPanel4);
            this.Load += new EventHandler(UCHomepage_Load);
        }
        /// <summary>
        /// These styles route all painting through WM_PAINT into an off-screen buffer. UpdateStyles
        /// applies them at once rather than on the next style change.
        /// </summary>
        private void EnableDoubleBuffering()
        {
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer|
            ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
        /// <summary>
        /// Stops the three rank lists and detaches from role switching.
        /// </summary>
        public void Release()
        {
            ucLoginRanks1.Release();
            ucResourceUploadRanks1.Release();
            ucResourceDownloadRanks1.Release();
            RoleService.Instance.UnregisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
        }
        private void SetDoubleBuffer(TableLayoutPanel tableLayoutPanel)
        {
            // DoubleBuffered is protected on Control, so reflection is the only way to set it on a
            // panel from outside.
            PropertyInfo propertyInfo = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            propertyInfo.SetValue(tableLayoutPanel, true, null);
        }
        void UCHomepage_Load(object sender, EventArgs e)
        {
            // Registered here and unregistered in Release. Release must run before the control is
            // dropped, or RoleService keeps calling into it.
            RoleService.Instance.RegisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
            // GlobalVariant.Instance.User must already hold the logged-in user before Load, since
            // its id selects the roles.
            var roles = RoleService.Instance.GetRoles(GlobalVariant.Instance.User.id);
            this.ucWeather1.InitCmbxRole(roles);
        }

        /// <summary>
        /// Only the three rank lists reload after a role switch; the notice and weather panels keep
        /// their content.
        /// </summary>
        public void AfterSwitchRoleHandler(object sender, EventArgs e)
        {
            ucLoginRanks1.RefreshWebContent();
            ucResourceUploadRanks1.RefreshWebContent();
            ucResourceDownloadRanks1.RefreshWebContent();
        }
    }
}
