/*
 * Provides a compact page-turning strip: previous and next buttons around a label with the current
 * page number, plus a clickable background that opens a FrmSpiltPage list of every page.
 * InitPageInfo derives the page count from the record count and page size and clamps the current
 * page. Each navigation path ends in RefreshData, which updates the label and raises PageChanged
 * so the host can load that page. The popup is created on demand and kept in the page field while
 * it exists. It reports the chosen page back through its close event, after which the field is
 * cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Controls.TrunPage;

namespace DorlaTo.Common.Controls.TrunPage
{
    /// <summary>
    /// 翻页组件
    /// </summary>
    public partial class CustomPaging : UserControl
    {
        //
        //控件内属性:
        //    默认页面大小          _pageSize : 每一个页面显示的数量，默认为 10 个
        //    记录记数              _recordCount : 数据的记录条数
        //
        //返回值：
        //
        //    总页面数              _pageCount
        //
        //
        //    当前页号              _currentPage
        //

        public event PageChangedEventHandler PageChanged;


        /// <summary>
        /// Records per page; InitPageInfo resets any value below 1 to 10.
        /// </summary>
        private int _pageSize;
        /// <summary>
        /// Set only by InitPageInfo, and zero when there are no records.
        /// </summary>
        private int _pageCount;
        private int _recordCount;
        /// <summary>
        /// One-based current page. InitPageInfo keeps it between 1 and the page count, but
        /// RefreshData and SetCurrentPage store whatever they are given.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// The page-list popup, or null when there is none; pictureButton1_Click checks it so that
        /// a second popup is not created.
        /// </summary>
        private FrmSpiltPage page;



        #region Initialize Methods



        public CustomPaging()
        {
            // InitializeComponent must run first because InitPageInfo writes to txtCurrentPage.
            this.InitializeComponent();
            _pageSize = 10;
            _recordCount = 0;
            _currentPage = 1;
            this.InitPageInfo();
            // Clicking the background image button opens the page list.
            pbbg.Click += new EventHandler(pictureButton1_Click);
            initimg();   
            this.Load += new EventHandler(CustomPaging_Load);

        }

        private void CustomPaging_Load(object sender, EventArgs e)
        {
        }


        private void initimg()
        {
            // Resource images are assigned only at run time; in the designer the buttons keep the
            // null images set by InitializeComponent.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            pbbg.PushedImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpagebg_up;
            pbbg.HoverImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpagebg_over;
            pbbg.NormalImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpagebg_up;


            btnPrevious.DownImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageleft_down;
            btnPrevious.NormalImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageleft_up;
            btnPrevious.HoverImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageleft_over;
            btnPrevious.SelectedImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageleft_down;


            btnNext.DownImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageright_down;
            btnNext.NormalImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageright_up;
            btnNext.HoverImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageright_over;
            btnNext.SelectedImage = DorlaTo.Common.Res.ImageResource.read_turnpage_trunpageright_down;
        }


        #endregion



        #region Properties



        /// <summary>
        /// Changing PageSize or RecordCount does not refresh PageCount or the label, so call
        /// InitPageInfo afterwards.
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        public int PageCount
        {
            get { return _pageCount; }
        }

        public int RecordCount
        {
            get { return _recordCount; }
            set { _recordCount = value; }
        }

        /// <summary>
        /// Sets the page silently: the label is not updated and PageChanged is not raised, unlike
        /// RefreshData and SetCurrentPage.
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; }
        }


        #endregion

        #region Methods

        private void cmbpage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void CustomPaging_Paint(object sender, PaintEventArgs e)
        {
            UserControl test = sender as UserControl;
            Rectangle rect = new Rectangle(-1, 1, test.Width - 1, test.Height - 4);
            int radius = 45;
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            int CO_PenWidth = 1;
            graphicsPath.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            graphicsPath.AddArc(rect.Right - radius - CO_PenWidth, rect.Y, radius, radius, 270, 90);
            graphicsPath.AddArc(rect.Right - radius - CO_PenWidth, rect.Bottom - radius - CO_PenWidth, radius, radius, 0, 90);
            graphicsPath.AddArc(rect.X, rect.Bottom - radius - CO_PenWidth, radius, radius, 90, 90);
            graphicsPath.CloseFigure();
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.FillPath(new SolidBrush(Color.Red), graphicsPath);
            test.Region = new Region(graphicsPath);
        }

        private void makepagelist()
        {
        }

        /// <summary>
        /// The first click builds the popup, handing it the page count, the current page and this
        /// control as owner. If a hidden popup still exists, it gets the current page, is shown and
        /// is moved back over this control. A visible popup is left as it is.
        /// </summary>
        private void pictureButton1_Click(object sender, EventArgs e)
        {
            if (page == null)
            {

                page = new FrmSpiltPage(_pageCount);
                page.OwnerContrl = this;
                page.CurrentIndexPage = _currentPage;
                page.EventActionClosePageWin += new Action<int>(page_EventActionClosePageWin);
                page.Disposed += new EventHandler(page_Disposed);
                page.Show();
            }
            else
            {
                if (!page.Visible)
                {
                    page.CurrentIndexPage = _currentPage;
                    page.Visible = true;
                    page.AdjustLocation();
                }
            }

        }

        /// <summary>
        /// Clears the reference whenever the popup is disposed, so the next click builds a fresh
        /// one.
        /// </summary>
        private void page_Disposed(object sender, EventArgs e)
        {
            page = null;
        }

        /// <summary>
        /// Receives the page chosen in the popup, navigates to it and drops the popup reference
        /// before the popup closes itself.
        /// </summary>
        void page_EventActionClosePageWin(int obj)
        {
            this.RefreshData(obj);
            page = null;
        }

        /// <summary>
        /// The parameterless constructor runs first and already computes page info with the
        /// defaults; this constructor then recomputes it with the given counts.
        /// </summary>
        public CustomPaging(int recordCount, int pageSize)
            : this()
        {
            _pageSize = pageSize;
            _recordCount = recordCount;
            _currentPage = 1;
            this.InitPageInfo();
        }



        /// <summary>
        /// Raises PageChanged with this control as sender; a derived class can override this to
        /// intercept page changes.
        /// </summary>
        protected virtual void OnPageChanged(EventArgs e)
        {
            if (PageChanged != null) PageChanged(this, e); // Call any registered delegates
        }



        #endregion

        #region Control Methods


        public void InitPageInfo(int recordCount, int pageSize)
        {
            _recordCount = recordCount;
            _pageSize = pageSize;
            this.InitPageInfo();
        }


        /// <summary>
        /// Keeps the current page size.
        /// </summary>
        public void InitPageInfo(int recordCount)
        {
            _recordCount = recordCount;
            this.InitPageInfo();
        }


        /// <summary>
        /// Computes the page count as a ceiling division and clamps the current page, without
        /// raising PageChanged. For example, 25 records at 10 per page give 25 / 10 = 2 with
        /// remainder 5, so 3 pages, and a current page of 5 drops to 3. With 0 records the count is
        /// 0, so the current page clamps to 0 and then back up to 1.
        /// </summary>
        public void InitPageInfo()
        {
            // Guarantees a nonzero divisor for the modulo and division below.
            if (_pageSize < 1) _pageSize = 10;
            if (_recordCount < 0) _recordCount = 0;

            if (_recordCount % _pageSize == 0)
                _pageCount = _recordCount / _pageSize;
            else
                _pageCount = (_recordCount / _pageSize) + 1;

            // The upper clamp runs before the lower one, so when there are zero pages the current
            // page ends at 1, not 0.
            if (_currentPage > _pageCount)
                _currentPage = _pageCount;
            if (_currentPage < 1)
                _currentPage = 1;

            txtCurrentPage.Text = _currentPage.ToString();
            this.makepagelist();
        }




        /// <summary>
        /// 刷新指定页的数据并更新组件显示
        /// </summary>
        /// <param name="page">待刷新数据的当前页号</param>
        public void RefreshData(int page)
        {
            // No range check is done here, so callers clamp first. The button and popup paths all
            // end here, so PageChanged fires even when the page number stays the same, for example
            // when going to page 1 from page 1.
            _currentPage = page;
            //计算文本框的值
            txtCurrentPage.Text = _currentPage.ToString();
            setcombox(_currentPage);
            EventArgs E = new EventArgs();
            this.OnPageChanged(E);
        }


        /// <summary>
        /// Sets and announces the page like RefreshData, skipping setcombox and also skipping any
        /// range check.
        /// </summary>
        public void SetCurrentPage(int page)
        {
            _currentPage = page;
            txtCurrentPage.Text = _currentPage.ToString();
            this.OnPageChanged(new EventArgs());
        }



        #endregion




        #region 翻页按钮事件
        private void btnFirst_Click(object sender, EventArgs e)
        {
            RefreshData(1);
        }

        /// <summary>
        /// On page 1 this does nothing.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (_currentPage > 1)
            {
                this.RefreshData(_currentPage - 1);
            }
        }

        /// <summary>
        /// Advances when a later page exists. On the last page it does nothing, except when there
        /// are zero pages: then it reloads page 1, so the host still receives PageChanged.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (_currentPage < _pageCount)
            {
                RefreshData(_currentPage + 1);
            }
            else
            {
                if (_pageCount < 1)
                {
                    RefreshData(1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Jumps to the last page, or to page 1 when there are no records.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            if (_pageCount > 0)
                RefreshData(_pageCount);
            else
                RefreshData(1);
        }

        private void setcombox(int page)
        {
        }

        private void txtCurrentPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int index;
                try
                {
                    index = Convert.ToInt16(txtCurrentPage.Text);
                }
                catch
                {
                    index = 1;
                }
                if (index > _pageCount)
                {
                    index = _pageCount;
                }
                if (index < 1)
                {
                    index = 1;
                }
                RefreshData(index);
            }
        }
    }


}
