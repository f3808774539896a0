/*
 * A pager control that keeps a current page and a page count. The user moves between pages with
 * the previous and next buttons or with a popup list of page numbers. Every user-driven page
 * change goes through RefreshData, which ignores a repeat of the current page, updates the label
 * and raises PageChanged with the new and old pages. The popup is created on the first click of
 * the label or list button and reshown while it exists. The reference to it is dropped when it
 * reports a choice or is disposed.
 */
using System;
using System.Windows.Forms;
using DorlaTo.Common.Controls.TrunPage;
using DorlaTo.Common.Res;
using DorlaTo.Common.Extension;

namespace DorlaTo.Common.Controls
{
    /// <summary>
    /// 页数控制控件（上一页，下一页所有页码）
    /// </summary>
    public partial class PageControl : UserControl
    {
        /// <summary>
        /// 分页组件
        /// </summary>
        private FrmSpiltPage page;

        /// <summary>
        /// 返回总页数
        /// </summary>
        public int Total
        {
            get
            {
                return totalPage;
            }
            set
            {
                // This does not check against CurrentPage. A total below the current page only
                // stops the next button from advancing.
                totalPage = value;
            }
        }


        /// <summary>
        /// 当前所在的页码
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return currentPage;
            }
            set
            {
                // This sets the page directly, so unlike RefreshData it raises no PageChanged and
                // does no repeat or range check.
                currentPage = value;
                this.pageNumLab.Text = currentPage.ToString();
            }
        }

        /// <summary>
        /// Both values start at 1, so both arrows do nothing on a new control. The label keeps its
        /// designer text until CurrentPage or RefreshData writes it.
        /// </summary>
        private int totalPage = 1;

        private int currentPage = 1;

        /// <summary>
        /// 索引更改处理程序
        /// </summary>
        public event PageIndexChangeEventHandler PageChanged;

        /// <summary>
        /// 创建新实例
        /// </summary>
        public PageControl(bool DesignMode)
        {
            InitializeComponent();
            // The button images are released when this control is disposed.
            this.Disposed += new EventHandler(PageControl_Disposed);
            // The constructor parameter, not the inherited DesignMode property, decides whether
            // images load. Passing true leaves the buttons without images.
            if (!DesignMode)
            {
                InitialImage();
            }
        }

        void PageControl_Disposed(object sender, EventArgs e)
        {
            DisposeImage();
        }

        /// <summary>
        /// 初始化分页组件
        /// </summary>
        private void InitalListControl()
        {
            if (page == null)
            {
                // The popup receives the page count only here, at creation. A reused popup is
                // given only the current page.
                page = new TrunPage.FrmSpiltPage(totalPage);
                page.OwnerContrl = this;
                page.CurrentIndexPage = currentPage;
                page.EventActionClosePageWin += new Action<int>(page_EventActionClosePageWin);
                page.Disposed += new EventHandler(page_Disposed);
                page.Width += 3;
                page.Show();
                page.Location = new System.Drawing.Point(page.Location.X, page.Location.Y);
            }
            else
            {
                // An existing popup that is still visible is left as it is.
                if (!page.Visible)
                {
                    page.CurrentIndexPage = currentPage;
                    page.Visible = true;
                    page.AdjustLocation();
                    page.Width += 3;
                    page.Invalidate();
                }

            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="obj"></param>
        private void page_EventActionClosePageWin(int obj)
        {
            // The chosen page is applied first. Then the reference is cleared so the next click
            // builds a new popup.
            RefreshData(obj);
            page = null;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData(int page)
        {
            // An equal page is a no-op. For example, on page 3, RefreshData(3) returns at once,
            // while RefreshData(4) builds args (4, 3), stores 4, shows "4" and raises PageChanged.
            // The value is not checked against 1..Total.
            if (this.currentPage == page) return;
            // The args are built before currentPage changes so that OldIndex holds the page being
            // left.
            PageIndexChangeEventArgs e = new PageIndexChangeEventArgs(page, currentPage);
            currentPage = page;
            this.pageNumLab.Text = currentPage.ToString();
            this.OnPageChanged(e);
        }


        /// <summary>
        /// 触发PageChanged
        /// </summary>
        /// <param name="e">值</param>
        protected virtual void OnPageChanged(PageIndexChangeEventArgs e)
        {
            // This checks for no subscribers. Handlers run synchronously before RefreshData
            // returns.
            if (this.PageChanged != null)
                this.PageChanged(this, e);
        }

        /// <summary>
        /// 分页控件释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_Disposed(object sender, EventArgs e)
        {
            // Clearing the reference lets InitalListControl build a fresh popup after this one is
            // disposed.
            page = null;
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prePageBtn_Click(object sender, EventArgs e)
        {
            // Page 1 is the lower bound, so on page 1 the click does nothing.
            if (this.currentPage != 1)
            {
                RefreshData(currentPage - 1);
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            // For example, on page 4 of 5 this moves to page 5, while on page 5 of 5 it does
            // nothing.
            if (currentPage < totalPage)
            {
                RefreshData(currentPage + 1);
            }
        }

        /// <summary>
        /// 显示码的组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageNumLab_MouseDown(object sender, MouseEventArgs e)
        {
            InitalListControl();
        }

        /// <summary>
        /// 显示分页组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBtn_MouseDown(object sender, MouseEventArgs e)
        {
            InitalListControl();
        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        private void InitialImage()
        {
            // The list button's pushed state reuses its up image, and each arrow's selected state
            // reuses its up image.
            this.listBtn.SetImage(t => t.PushedImage, ImageResource.read_turnpage_trunpagebg_up);
            this.listBtn.SetImage(t => t.HoverImage, ImageResource.read_turnpage_trunpagebg_over);
            this.listBtn.SetImage(t => t.NormalImage, ImageResource.read_turnpage_trunpagebg_up);
            this.prePageBtn.SetImage(t => t.DownImage, ImageResource.read_turnpage_trunpageleft_down);
            this.prePageBtn.SetImage(t => t.NormalImage, ImageResource.read_turnpage_trunpageleft_up);
            this.prePageBtn.SetImage(t => t.HoverImage, ImageResource.read_turnpage_trunpageleft_over);
            this.prePageBtn.SetImage(t => t.SelectedImage, ImageResource.read_turnpage_trunpageleft_up);
            this.nextPageBtn.SetImage(t => t.DownImage, ImageResource.read_turnpage_trunpageright_down);
            this.nextPageBtn.SetImage(t => t.NormalImage, ImageResource.read_turnpage_trunpageright_up);
            this.nextPageBtn.SetImage(t => t.HoverImage, ImageResource.read_turnpage_trunpageright_over);
            this.nextPageBtn.SetImage(t => t.SelectedImage, ImageResource.read_turnpage_trunpageright_up);
        }

        /// <summary>
        /// 释放实例
        /// </summary>
        private void DisposeImage()
        {
            // This sets every image slot that InitialImage filled back to null.
            this.listBtn.SetImage(t => t.PushedImage, null);
            this.listBtn.SetImage(t => t.HoverImage, null);
            this.listBtn.SetImage(t => t.NormalImage, null);
            this.prePageBtn.SetImage(t => t.DownImage, null);
            this.prePageBtn.SetImage(t => t.NormalImage, null);
            this.prePageBtn.SetImage(t => t.HoverImage, null);
            this.prePageBtn.SetImage(t => t.SelectedImage, null);
            this.nextPageBtn.SetImage(t => t.DownImage, null);
            this.nextPageBtn.SetImage(t => t.NormalImage, null);
            this.nextPageBtn.SetImage(t => t.HoverImage, null);
            this.nextPageBtn.SetImage(t => t.SelectedImage, null);
        }
    }
}
