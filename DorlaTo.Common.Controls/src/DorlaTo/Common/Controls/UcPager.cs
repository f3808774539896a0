/*
 * A page-turning strip whose current and total page numbers are stored only as the text of two
 * labels. The arrow buttons step the current page and then report it to Controller. Clicking
 * either label opens one of two other IPager views. Outside code pushes page state in through
 * ChangePage, and must assign Ttip, Controller, ComboxPage and ThumbsPage before the user hovers
 * or clicks. When the control is disposed, it unhooks its handlers and drops every reference it
 * holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using DorlaTo.Common.ICore;
using DorlaTo.Common.Res;

namespace DorlaTo.Common.Controls
{
    public partial class UcPager : UserControl, IPager
    {

        #region Properties
        /// <summary>
        /// The label text is the only place this value is stored; int.Parse throws if that text is
        /// not an integer, and the designer starts it at "0".
        /// </summary>
        public int PageNumber
        {
            get
            {
                return int.Parse(this.lblPageNumber.Text);
            }
            set
            {
                this.lblPageNumber.Text = value.ToString();
            }
        }
        /// <summary>
        /// Stored the same way as PageNumber, in lblPageTotals; a value of 0 makes both arrow
        /// clicks do nothing.
        /// </summary>
        public int PageTotal
        {
            get
            {
                return int.Parse(this.lblPageTotals.Text);
            }
            set
            {
                this.lblPageTotals.Text = value.ToString();
            }
        }       

        public IPager ComboxPage
        {
            get;
            set;
        }

        public IPager ThumbsPage
        {
            get;
            set;
        }

        public ToolTip Ttip
        {
            get;
            set;
        }

        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because the three calls that follow use the child
        /// controls it creates; the style flags make the control paint itself double-buffered and
        /// repaint on resize.
        /// </summary>
        public UcPager()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            this.RecordRegister();
            this.initimage();
            RegisterEvents();
        }
        #endregion

        #region InitioPage

        /// <summary>
        /// Returns early in the designer, so the image resources are only loaded when the program
        /// runs.
        /// </summary>
        private void initimage()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
          
            this.pnlpage.BackgroundImage = DorlaTo.Common.Res.ImageResource.teach_pager_pageback;
            btnLeft.DownImage = ImageResource.teach_pager_left_turnpage_down;
            btnLeft.NormalImage = ImageResource.teach_pager_left_turnpage_up;
            btnLeft.HoverImage = ImageResource.teach_pager_left_turnpage_over;

            btnRight.DownImage = ImageResource.teach_pager_right_turnpage_down;
            btnRight.NormalImage = ImageResource.teach_pager_right_turnpage_up;
            btnRight.HoverImage = ImageResource.teach_pager_right_turnpage_over;

            pctRightSeperator.Image = DorlaTo.Common.Res.ImageResource.read_turnpage_line;
            pctLeftSeperator.Image = DorlaTo.Common.Res.ImageResource.read_turnpage_line;
        }
        #endregion


        #region private method
        private void RegisterEvents()
        {
            lblPageNumber.MouseEnter += new EventHandler(pnlleft_MouseEnter);
            lblPageNumber.MouseLeave += new EventHandler(pnlleft_MouseLeave);
            lblPageTotals.MouseEnter += new EventHandler(pnlleft_MouseEnter);
            lblPageTotals.MouseLeave += new EventHandler(pnlleft_MouseLeave);

            btnLeft.Click += new EventHandler(pnlleft_Click);
            btnRight.Click += new EventHandler(pnlright_Click);
            btnLeft.MouseEnter += new EventHandler(pnlleft_MouseEnter);
            btnLeft.MouseLeave += new EventHandler(pnlleft_MouseLeave);
            btnRight.MouseEnter += new EventHandler(pnlleft_MouseEnter);
            btnRight.MouseLeave += new EventHandler(pnlleft_MouseLeave);
            lblPageNumber.Click += new EventHandler(page_Click);
            lblPageTotals.Click += new EventHandler(page_Click);

            this.Disposed +=new EventHandler(UcPager_Disposed);
        }

        /// <summary>
        /// Removing a freshly created EventHandler works because delegates compare equal when they
        /// have the same target and method.
        /// </summary>
        private void UnRegsiterEvents()
        {
            lblPageNumber.MouseEnter -= new EventHandler(pnlleft_MouseEnter);
            lblPageNumber.MouseLeave -= new EventHandler(pnlleft_MouseLeave);
            lblPageTotals.MouseEnter -= new EventHandler(pnlleft_MouseEnter);
            lblPageTotals.MouseLeave -= new EventHandler(pnlleft_MouseLeave);

            btnLeft.Click -= new EventHandler(pnlleft_Click);
            btnRight.Click -= new EventHandler(pnlright_Click);
            btnLeft.MouseEnter -= new EventHandler(pnlleft_MouseEnter);
            btnLeft.MouseLeave -= new EventHandler(pnlleft_MouseLeave);
            btnRight.MouseEnter -= new EventHandler(pnlleft_MouseEnter);
            btnRight.MouseLeave -= new EventHandler(pnlleft_MouseLeave);
            lblPageNumber.Click -= new EventHandler(page_Click);
            lblPageTotals.Click -= new EventHandler(page_Click);

            this.Disposed -= new EventHandler(UcPager_Disposed);
        }

        /// <summary>
        /// The handlers are removed before the references are cleared, since DisposeReferce sets
        /// the child control fields to null.
        /// </summary>
        private void UcPager_Disposed(object sender, EventArgs e)
        {
            UnRegsiterEvents();
            DisposeReferce();
        }

        /// <summary>
        /// Ttip must already be assigned, as this calls it directly.
        /// </summary>
        private void pnlleft_MouseLeave(object sender, EventArgs e)
        {
            this.Ttip.Hide(this);
        }

        /// <summary>
        /// 左翻页提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pnlleft_MouseEnter(object sender, EventArgs e)
        {
           
            Control ctrl = sender as Control;
            string Text = "";
            if (sender == btnLeft)
                Text = "上一页";
            if (sender == btnRight)
                Text = "下一页";
            if (sender == lblPageNumber)
                Text = "页码列表";
            if (sender == lblPageTotals)
                Text = "缩略图";
            // The tooltip appears below and to the right of the sender, e.g. btnLeft at (19,4)
            // sized 20x22 gives (39,31). The labels' locations are relative to pnlpage, so for
            // them the point is not shifted by the panel's offset: lblPageNumber at (-1,5) sized
            // 29x12 gives (28,22).
            Ttip.Show(Text, (IWin32Window)this, new Point(ctrl.Location.X + ctrl.Width, ctrl.Location.Y + ctrl.Height + 5));
        }

        private void page_Click(object sender, EventArgs e)
        {
            // The current-page label opens ComboxPage and the total label opens ThumbsPage;
            // whichever one is clicked must be non-null.
            if (sender == lblPageNumber)
            {
                ComboxPage.ShowPage();
            }
            else if (sender == lblPageTotals)
            {
                ThumbsPage.ShowPage();
                
            }
        }

        /// <summary>
        /// 向右翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlright_Click(object sender, EventArgs e)
        {
            // Example: with PageTotal 5 and PageNumber 3, the label becomes 4 and the controller
            // receives (4, 5, Selected); at page 5 nothing happens.
            if (this.PageTotal == 0)
                return;

            if (this.PageNumber == this.PageTotal)
                return;
            this.PageNumber += 1;
            // The label is updated before the controller is told, so the controller sees the new
            // number.
            Controller.InvokePageChanging(this.PageNumber, PageTotal, NodeActionType.Selected);
        }

        /// <summary>
        /// PageNum-1
        /// </summary>
        private void pnlleft_Click(object sender, EventArgs e)
        {
            // Stops at page 1 and when there are no pages, so the number never falls below 1 from
            // a click.
            if (this.PageTotal == 0)
                return;

            if (this.PageNumber == 1)
                return;
            this.PageNumber -= 1;
            Controller.InvokePageChanging(this.PageNumber, PageTotal, NodeActionType.Selected);
        }         

        #region IPager Members

        /// <summary>
        /// Only rewrites the labels and does not call Controller, so the controller can push state
        /// here without triggering another page-change notification.
        /// </summary>
        public void ChangePage(int pageNumber, int pageTotal)
        {
            this.PageTotal = pageTotal;
            this.PageNumber = pageNumber;
        }

        public void ShowPage()
        {
        }

        public void HidePage()
        {
        }

        public void ClosePage()
        {
        }
        #endregion

        public IFlowController Controller
        {
            get;
            set;
        }

        public Control OwnerControl
        {
            get;
            set;
        }

        public Form OwnerForm
        {
            get;
            set;
        }

        
        #endregion

        #region 页眉计时
        /// <summary>
        /// Registers each of the four clickable controls with ButtonExtension under its own string
        /// key.
        /// </summary>
        private void RecordRegister()
        {
            DorlaTo.Book.CustomControl.ButtonExtension.RegisterTimeRecord(this.btnLeft, "btnPagerLeft");
            DorlaTo.Book.CustomControl.ButtonExtension.RegisterTimeRecord(this.btnRight, "btnPagerRight");
            DorlaTo.Book.CustomControl.ButtonExtension.RegisterTimeRecord(this.lblPageTotals, "btnPagerCombox");
            DorlaTo.Book.CustomControl.ButtonExtension.RegisterTimeRecord(this.lblPageNumber, "btnPagerThumbs");
        }
        #endregion

        /// <summary>
        /// Disposes the ToolTip it was given, so a caller must not reuse that ToolTip once this
        /// pager is disposed.
        /// </summary>
        private void DisposeReferce()
        {
            if (Ttip != null)
            {
                Ttip.Dispose();
            }
            this.ComboxPage = null;
            this.ThumbsPage = null;
            this.Ttip = null;
            Controller = null;
            OwnerControl = null;
            OwnerForm = null;
            btnLeft = null;
            btnRight = null;
            pnlpage = null;
            lblPageTotals = null;
            lblPageNumber = null;
            pctLeftSeperator = null;
            pctRightSeperator = null;
        }
    }
}
