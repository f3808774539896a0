/*
 * Builds a titled card control: a header strip with title, icon and "more" link sits above a
 * content panel into which derived controls dock either their own control or a freshly built
 * WebBrowserExt. An error panel fills the same content area and is raised above the content by
 * ShowErrmsg to replace it with a message. The Load handler captures the link font and only then
 * starts the Resize handler that centres the error text. Release undoes the constructor's and
 * Load's event wiring and disposes the browser.
 */
using DorlaTo.Common.Res;
using DorlaTo.Platform.Core.App;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/* 
 * UCBook课程表基类
 * 
 */
namespace DorlaTo.Homepage.UcModules
{
    public abstract partial class UcCourseBase : UserControl
    {
        /// <summary>
        /// Captured once in the Load handler, so the hover handlers build their underline and
        /// regular variants from the designer font rather than from a font they already changed.
        /// </summary>
        Font labfont;      //原首页中的文字字体

        /// <summary>
        /// Only stored and exposed through Errmodel; nothing in this class reads it.
        /// </summary>
        int _errmodel;      //错误提示状态码

        #region 控件属性

        /// <summary>
        /// 组件标题
        /// </summary>
        [System.ComponentModel.Description("组件标题")]
        public string CtrlTitle
        {
            get
            {
                return labTitle.Text;
            }

            set
            {
                labTitle.Text = value;
            }
        }


        /// <summary>
        /// Only stored and exposed here; this class draws nothing with it.
        /// </summary>
        Color _drawColor = Color.Chocolate;
        /// <summary>
        /// 线条颜色
        /// </summary>
        [System.ComponentModel.Description("组件标题")]
        public Color DrawLineColor
        {
            get
            {
                return _drawColor;
            }

            set
            {
                _drawColor = value;
            }
        }

        /// <summary>
        ///标题 
        /// </summary>
        public Label LabTitle
        {
            get
            {
                return labTitle;
            }
            set
            {
                labTitle = value;
            }
        }



        public PanleEx Pnltitle
        {
            get { return pnltitle; }
            set { pnltitle = value; }
        }

        /// <summary>
        /// 组件图片
        /// </summary>
        [System.ComponentModel.Description("组件图片")]
        public Image CtrlImage
        {
            get
            {
                return ctrlimg.Image;
            }
            set
            {
                ctrlimg.Image = value;
            }
        }

        /// <summary>
        /// 错误提示文本
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                // Trimmed on read, so surrounding spaces set through the setter are not returned.
                return laberror.Text.Trim();
            }
            set
            {
                laberror.Text = value;
            }
        }

        public int Errmodel
        {
            get { return _errmodel; }
            set { _errmodel = value; }
        }

        #endregion

        public UcCourseBase()
        {
            InitializeComponent();
            // Docking to Fill makes the error panel cover the whole content area, so that when
            // ShowErrmsg raises it, it hides whatever AddControl or SetWebBrowser put there.
            pnlError.Dock = DockStyle.Fill;
            this.DoubleBuffered = true;

            Load += new EventHandler(UcCourseBase_Load);
            labmore.MouseEnter += new EventHandler(labmore_MouseEnter);
            labmore.MouseLeave += new EventHandler(labmore_MouseLeave);
        }

        /// <summary>
        /// 释放对象资源
        /// </summary>
        public virtual void Release()
        {
            Load -= new EventHandler(UcCourseBase_Load);
            labmore.MouseEnter -= new EventHandler(labmore_MouseEnter);
            labmore.MouseLeave -= new EventHandler(labmore_MouseLeave);
            if (WebBrowser1 != null)
            {
                WebBrowser1.Dispose();
            }
        }

        private void labmore_MouseLeave(object sender, EventArgs e)
        {
            labmore.Font = new Font(labfont, FontStyle.Regular);
            this.Cursor = Cursors.Default;
        }

        private void labmore_MouseEnter(object sender, EventArgs e)
        {
            labmore.Font = new Font(labfont, FontStyle.Underline);
            this.Cursor = Cursors.Hand;
        }

        private void UcCourseBase_Load(object sender, EventArgs e)
        {
            labfont = labmore.Font;
            // Subscribed here rather than in the constructor, so resizes before the first load do
            // not re-centre the error label.
            Resize += new EventHandler(UcCourseBase_Resize);
        }

        private void UcCourseBase_Resize(object sender, EventArgs e)
        {
            SuspendLayout();
            if (laberror.Visible)
            {
                // Centres the label in the error panel; with the panel at 465x310 and the label at
                // 203x14, the location is (131, 148).
                laberror.Location = new System.Drawing.Point((pnlError.Width - laberror.Width) / 2, (pnlError.Height - laberror.Height) / 2);
            }
            ResumeLayout();
        }

        /// <summary>
        /// 在面板控件上添加自定义控件
        /// </summary>
        /// <param name="ctrl"></param>
        public void AddControl(System.Windows.Forms.Control ctrl)
        {
            ctrl.Dock = DockStyle.Fill;
            // Controls added later sit behind the error panel in z-order, so ShowErrmsg still has
            // to call BringToFront.
            pnlctrl.Controls.Add(ctrl);
        }

        /// <summary>
        /// 显示或隐藏错误提示信息
        /// </summary>
        /// <param name="shown"></param>
        public void ShowErrmsg(bool shown = false)
        {
            pnlError.Visible = shown;
            pnlError.BringToFront();
        }


        #region 组件脚本

        protected WebBrowserExt WebBrowser1;
        /// <summary>
        /// 设置webbrowser，已存在时清除重建
        /// </summary>
        public void SetWebBrowser()
        {
            //如果已经存在，则清除重建
            if ((null != WebBrowser1) && this.pnlctrl.Controls.Contains(WebBrowser1))
            {
                // Removed from the panel before it is disposed, so the panel does not keep a
                // disposed child.
                this.pnlctrl.Controls.Remove(WebBrowser1);
                WebBrowser1.Dispose();
            }

            WebBrowser1 = new WebBrowserExt();

            this.WebBrowser1.Location = new System.Drawing.Point(4, 4);
            this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser1.BackColor = System.Drawing.Color.White;
            this.WebBrowser1.ObjectForScripting = null;
            // Initial runs before the browser is added to the panel.
            this.WebBrowser1.Initial();
            this.pnlctrl.Controls.Add(this.WebBrowser1);
        }

        /// <summary>
        /// 通过反射开启面板的双缓冲，减少闪烁
        /// </summary>
        /// <param name="tableLayoutPanel">存放图形的面板</param>
        protected void SetDoubleBuffer(System.Windows.Forms.TableLayoutPanel tableLayoutPanel)
        {
            // DoubleBuffered is protected on Control, so reflection with NonPublic is the way to
            // set it on a panel this class does not derive from.
            var propertyInfo = typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            propertyInfo.SetValue(tableLayoutPanel, true, null);
        }

        public void RefreshWebContent()
        {
            // A new browser is built on every refresh, so any earlier page state is discarded
            // before UrlString is loaded.
            this.SetWebBrowser();
            this.WebBrowser1.SetUrlOrRefresh(UrlString, null);
        }

        public virtual string UrlString
        {
            get
            {
                // Derived controls override this to supply the address; the base returns an empty
                // string.
                return string.Empty;
            }
        }

        #endregion

    }
}
