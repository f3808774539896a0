/*
 * Homepage card that lists login-count rankings, built on UcCourseBase, which supplies the title
 * panel, the image, the error text and the web content refresh. The constructor sets up the card
 * and a small clock panel in the title bar, then waits for Load. On Load the base content is
 * refreshed first, and only outside design mode the current user id is stored and a timer starts
 * that repaints the clock every 30 seconds. Each repaint draws the current hour and minute in an
 * LED style.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.Homepage.Service;
using DorlaTo.Homepage.View;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Error;
using DorlaTo.Platform.Util;
namespace DorlaTo.Homepage.UcModules
{
    /// <summary>
    /// 登录次数排行榜
    /// </summary>
    public class UCLoginRanks : UcCourseBase
    {
        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel LedTime;

        /// <summary>
        /// Designer dispose pattern: the managed components container is released only when
        /// disposing is true, then the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout; the constructor later overrides LedTime's location, size and
        /// colour.
        /// </summary>
        private void InitializeComponent()
        {
            this.LedTime = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // labmore
            // 
            this.labmore.Location = new System.Drawing.Point(467, 8);
            // 
            // LedTime
            // 
            this.LedTime.Location = new System.Drawing.Point(0, 0);
            this.LedTime.Name = "LedTime";
            this.LedTime.Size = new System.Drawing.Size(200, 100);
            this.LedTime.TabIndex = 0;
            // 
            // UCLoginRanks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UCLoginRanks";
            this.Size = new System.Drawing.Size(484, 398);
            this.ResumeLayout(false);
        }
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public UCLoginRanks()
        {
            InitializeComponent();
            LabTitle.Text = "登录次数排行榜";
            ErrorInfo = "您的机构用户还没登录客户度！";
            Initimg();
            // Double buffering on the card itself reduces flicker when it repaints.
            this.DoubleBuffered = true;
            LedTime.BackColor = Color.FromArgb(238, 238, 238);
            // Coordinates are relative to Pnltitle, to which the panel is added below.
            LedTime.Location = new System.Drawing.Point(268, 5);
            LedTime.Name = "LedTime";
            LedTime.Size = new System.Drawing.Size(79, 23);
            LedTime.TabIndex = 6;
            // The clock panel starts hidden and nothing shown here makes it visible.
            LedTime.Visible = false;
            Pnltitle.Controls.Add(LedTime);
            // Work that needs the user and the network is deferred to Load instead of running in
            // the constructor.
            this.Load += new EventHandler(UCLoginRanks_Load);
        }
        #endregion
        #region 变量
        private DataTable dtcourse;
        System.Windows.Forms.Timer m_timer;
        private DrawLedTimeStyle _timeStype;
        #endregion

        #region 方法
        /// <summary>
        /// 初始化图片
        /// </summary>
        private void Initimg()
        {
            //for 设计模式下
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return;
            }
            CtrlImage = new Bitmap(Define.Ranks_AccountActiveImg);
        }

        /// <summary>
        /// 设置双缓冲
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="b"></param>
        private void SetDoubleBuffered(DataGridView dgv, bool b)
        {
            Type type = dgv.GetType();
            // DoubleBuffered is not public on DataGridView, so it is set through reflection; if
            // the property is not found, pi is null and SetValue throws.
            PropertyInfo pi = type.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, b, null);
        }



        #endregion

        #region comm

        private void UCLoginRanks_Load(object sender, EventArgs e)
        {
            // Runs before the error-guarded block, so its exceptions are not handled by
            // TryCatchUILayer.
            RefreshWebContent();
            ExcepionHandler.TryCatchUILayer(() =>
            {
                // Keeps the designer from reading the global user or starting a timer.
                if (!this.DesignMode)
                {
                    struserid = GlobalVariant.Instance.User.id;
                    AddTimeClock();
                }
            }, ErrorCode.One, null, null);
        }
        private string struserid = "";

        public override string UrlString
        {
            get
            {
                // The relative path is appended directly, so any separator must come from
                // MainboUri's string form.
                return string.Format("{0}operate/getLoginRecord.do", WebClient.MainboUri.ToString());
            }
        }
        #endregion
        #region 添加滚动时钟
        private void AddTimeClock()
        {
            LedTime.Paint += new PaintEventHandler(LedTime_Paint);
            m_timer = new System.Windows.Forms.Timer();
            // 30000 ms means the HH:mm display can lag a minute change by up to 30 seconds.
            m_timer.Interval = 30000;
            m_timer.Tick += new EventHandler(m_timer_Tick);
            m_timer.Enabled = true;
            m_timer.Start();
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            // Refresh forces an immediate repaint, which raises LedTime_Paint and redraws the
            // time.
            LedTime.Refresh();
        }
        #endregion

        /// <summary>
        /// 刷新绘制Led时间
        /// </summary>
        /// <param name="g"></param>
        private void DrawTime(Graphics g)
        {
            Font font = new Font(new FontFamily("宋体"), 16, FontStyle.Italic, GraphicsUnit.Point);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // A new DrawLedTimeStyle is created on each paint because it is bound to that paint's
            // Graphics object.
            _timeStype = new DrawLedTimeStyle(g);
            // Drawn at offset (11, 0) inside the panel; only hours and minutes are shown, for
            // example 09:05.
            _timeStype.DrawString(DateTime.Now.ToString("HH:mm"), font, new SolidBrush(Color.FromArgb(186, 49, 43)), 11, 0);
        }

        private void LedTime_Paint(object sender, PaintEventArgs e)
        {
            DrawTime(e.Graphics);        
        }






        private void mktestdata()
        {
            int count = 5;
            dtcourse = new DataTable();
            DataColumn dkey = null;
            dkey = new DataColumn("coursetime");
            dtcourse.Columns.Add(dkey);
            dkey = new DataColumn("courseimg");
            dtcourse.Columns.Add(dkey);
            dkey = new DataColumn("coursename");
            dtcourse.Columns.Add(dkey);

            dkey = new DataColumn("ResourseRef");//资源路径
            dtcourse.Columns.Add(dkey);
            dkey = new DataColumn("CourseWareRef");
            dtcourse.Columns.Add(dkey);
            dkey = new DataColumn("BookRef");
            dtcourse.Columns.Add(dkey);
            DataRow dr = null;
            for (int i = 0; i < count; i++)
            {
                dr = dtcourse.NewRow();
                // Builds a two-line time range; for i = 0 the "0#" format pads 9 to give "09:00 "
                // and "09:50 " separated by a line break.
                dr["coursetime"] = string.Format("{0}:00 ", (i + 9).ToString("0#")) + "\r\n" + string.Format("{0}:50 ", (i + 9).ToString("0#"));
                // Rows alternate between two course names, and the three reference columns are
                // left empty.
                dr["coursename"] = i % 2 == 0 ? "语文" : "数学";
                dtcourse.Rows.Add(dr);
            }
        }
    }
}
