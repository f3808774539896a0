/*
 * Shows a borderless, semi-transparent strip of page thumbnails that sits just above an owner
 * control and reports select, add and remove actions on pages. PagerController drives it through
 * ChangePage, which sets the scroll bar range (Minimum 1, Maximum = page total + 1) and fills the
 * thumb slots. User actions go back out through the controller's InvokePageChanging, and
 * drag-drops reorder the controller's ThumbList through MoveThumb. The thumb controls are rebuilt
 * from scratch on Load and, if OwnerForm was set before Load, whenever the owner form moves or
 * resizes, so the number of slots follows the owner's width. A thumb's PageNumber is its 1-based
 * page, 0 for the add slot, or -1 for an empty slot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DorlaTo.CustomControl.Controls.CustomPanle;
using DorlaTo.Common.CharHelper;
using DorlaTo.Common.Res;
using DorlaTo.Common.Controls;
using log4net;

namespace DorlaTo.Common.Controls
{
    public partial class FrmPageThumbs : Form, ICore.IPager
    {
        private ILog _logger = log4net.LogManager.GetLogger("CustomControl");
        /// <summary>
        /// Win32 message ids that WndProc checks while Controller.AutoHide is true.
        /// </summary>
        private const int WM_ACTIVATEAPP = 0x1C;
        private const int WM_NCACTIVATE = 0x86;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int WM_MOUSEHWHEEL = 0x020E;        

        /// <summary>
        /// Number of thumb slots that fit across pnlThumbs, recomputed by CreateThumbPages; it is
        /// also the width of the visible page window tested by InRange.
        /// </summary>
        int _showPageCount = 0;
        /// <summary>
        /// Page number shown in the leftmost slot; 0 when there are no pages, otherwise moved so
        /// the requested page falls inside the window.
        /// </summary>
        int _beginShowPageNumber = 0;
        /// <summary>
        /// Passed to every thumb as CloseDisabled; when true, the shared close button is never
        /// created.
        /// </summary>
        bool _closeDisabled = false;
        PagerController _pageController;

        /// <summary>
        /// Thumb currently drawn as selected; reset whenever the thumbs are rebuilt, because it
        /// would otherwise point at a disposed control.
        /// </summary>
        UcPageThumb _selectedPageThumb = null;
        /// <summary>
        /// True while ChangePage updates the scroll bar, so the Scroll handler does not send the
        /// controller's own change back as a PageChanging event.
        /// </summary>
        bool _pageChanged = false;

        /// <summary>
        /// Thumb pressed with the left button, the drag source candidate; set in page_MouseDown and
        /// cleared on mouse up or after a drop.
        /// </summary>
        UcPageThumb _downThumb = null;
        /// <summary>
        /// Single close button shared by all thumbs and moved onto whichever thumb the mouse
        /// enters; null when closing is disabled.
        /// </summary>
        DorlaTo.CustomControl.Controls.CustomPanle.TransparentPictureBox _closePanel = null;
        /// <summary>
        /// Thumb the mouse last left, which is the one the close button was showing on; clicking
        /// the button removes this page. After each rebuild it starts as the first slot.
        /// </summary>
        UcPageThumb _lastPage = null;

        /// <summary>
        /// The controller supplies thumbnail images, handles moves and receives outgoing
        /// PageChanging events; disabled turns off the close button for all thumbs. Placement and
        /// thumb creation wait for Load, because AdjustLocation needs a created handle.
        /// </summary>
        public FrmPageThumbs(PagerController pageController, bool disabled = false)
        {
            InitializeComponent();
            _closeDisabled = disabled;
            _pageController = pageController;
            this.scrollBarEx1.Scroll += new ScrollEventHandler(scrollBarEx1_Scroll);
            this.Deactivate += new EventHandler(FrmComboxPage_Deactivate);
            this.Load += new EventHandler(FrmPage_Load);
            this.Disposed += new EventHandler(FrmPage_Disposed);
        }

        /// <summary>
        /// Reverses the subscriptions made in the constructor and in Load, and disposes each
        /// thumb's background image before the form's children go away.
        /// </summary>
        private void FrmPage_Disposed(object sender, EventArgs e)
        {
            if (this.OwnerForm != null)
            {
                this.OwnerForm.SizeChanged -= new EventHandler(Owner_SizeChanged);
                this.OwnerForm.LocationChanged -= new EventHandler(Owner_LocationChanged);
            }
            UcPageThumb page ;
            foreach (Control c in pnlThumbs.Controls)
            {
                page = c as UcPageThumb;
                if (page != null && page.BackgroundImage != null)
                {
                    page.BackgroundImage.Dispose();
                    page.BackgroundImage = null;
                }
            }
            this.scrollBarEx1.Scroll -= new ScrollEventHandler(scrollBarEx1_Scroll);
            this.Deactivate -= new EventHandler(FrmComboxPage_Deactivate);
            this.Load -= new EventHandler(FrmPage_Load);
            this.Disposed -= new EventHandler(FrmPage_Disposed);
            this.OwnerControl = null;
            this.OwnerForm = null;
        }

        /// <summary>
        /// Runs once the handle exists, so AdjustLocation can place the form. OwnerForm must
        /// already be set at this point, or its move and resize events are never followed.
        /// </summary>
        private void FrmPage_Load(object sender, EventArgs e)
        {
            if (this.OwnerForm != null)
            {
                this.OwnerForm.SizeChanged += new EventHandler(Owner_SizeChanged);
                this.OwnerForm.LocationChanged += new EventHandler(Owner_LocationChanged);
            }
            AdjustLocation();
            CreateThumbPages();
            UpdateThumbsList(scrollBarEx1.Value, scrollBarEx1.Maximum);
        }

        private void page_Disposed(object sender, EventArgs e)
        {
            var page = sender as UcPageThumb;
            page.ActionEvent -= new Action<UcPageThumb, ICore.NodeActionType>(page_ActionEvent);
            page.MouseDown -= new MouseEventHandler(page_MouseDown);
            page.MouseMove -= new MouseEventHandler(page_MouseMove);
            page.MouseUp -= new MouseEventHandler(page_MouseUp);
            page.DragEnter -= new DragEventHandler(page_DragEnter);
            page.DragDrop -= new DragEventHandler(page_DragDrop);
            page.Disposed -= new EventHandler(page_Disposed);            
        }

        /// <summary>
        /// Keeps the strip attached above the owner: it repositions the form, rebuilds the slots
        /// for the current width and refills them at the current scroll position.
        /// </summary>
        private void Owner_LocationChanged(object sender, EventArgs e)
        {
            AdjustLocation();            
            CreateThumbPages();
            UpdateThumbsList(scrollBarEx1.Value, scrollBarEx1.Maximum);
        }

        /// <summary>
        /// Same sequence as for a move, since a width change alters how many slots fit.
        /// </summary>
        private void Owner_SizeChanged(object sender, EventArgs e)
        {
            AdjustLocation();
            CreateThumbPages();
            UpdateThumbsList(scrollBarEx1.Value, scrollBarEx1.Maximum);
        }

        /// <summary>
        /// Turns a thumb's action into a PageChanging event whose total is always the page count
        /// (scroll Maximum minus 1). Add reports page 0, Selected and Remove report the thumb's own
        /// page, and any other action is ignored.
        /// </summary>
        private void page_ActionEvent(UcPageThumb pageThumb, ICore.NodeActionType actionType)
        {
            var pageNumber = pageThumb.PageNumber;
            var maxageNumber = scrollBarEx1.Maximum - 1;
            switch (actionType)
            {
                case ICore.NodeActionType.Add:
                    _pageController.InvokePageChanging(0, maxageNumber, actionType);
                    break;
                case ICore.NodeActionType.Selected:
                    _pageController.InvokePageChanging(pageNumber, maxageNumber, actionType);
                    break;
                case ICore.NodeActionType.Remove:
                    _pageController.InvokePageChanging(pageThumb.PageNumber, scrollBarEx1.Maximum - 1, actionType);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hides the strip when it loses activation, provided the controller has AutoHide on;
        /// WndProc also raises this on deactivating messages.
        /// </summary>
        private void FrmComboxPage_Deactivate(object sender, EventArgs e)
        {
            if (this.Controller.AutoHide)
                this.HidePage();
        }

        /// <summary>
        /// User scrolling: Value is the page to select, and the thumbs are repainted first.
        /// </summary>
        private void scrollBarEx1_Scroll(object sender, ScrollEventArgs e)
        {
            if (_pageChanged) return;
            ThumbsRefresh();
            // Value equal to Maximum (page total + 1) is the position past the last page, which is
            // not a real page, so no selection is raised for it.
            if (scrollBarEx1.Value == scrollBarEx1.Maximum) return;
            // Maximum - 1 is the page total, because ChangePage sets Maximum to total + 1.
            _pageController.InvokePageChanging(scrollBarEx1.Value, scrollBarEx1.Maximum - 1, ICore.NodeActionType.Selected);
            // If the add slot is currently the selected thumb, the list is refilled here;
            // UpdateThumbsList then selects the slot holding Value, which clears the add slot's
            // selection.
            foreach (Control c in pnlThumbs.Controls)
            {
                var page = c as UcPageThumb;
                if (page == null) continue;
                if (page.IsAddStated && page.IsSelectStated)
                {
                    UpdateThumbsList(scrollBarEx1.Value, scrollBarEx1.Maximum);
                    break;
                }
            }
        }

        /// <summary>
        /// Only repaints the panel and its children; page numbers and layout are left unchanged.
        /// </summary>
        private void ThumbsRefresh()
        {
            pnlThumbs.Invalidate();
            for (int i = pnlThumbs.Controls.Count - 1; i >= 0; i--)
            {
                pnlThumbs.Controls[i].Invalidate();
            }
        }

        /// <summary>
        /// Gives the form the owner's width and puts its bottom edge on the owner's top edge in
        /// screen coordinates, doing nothing until both handles exist. Example: owner's top-left at
        /// screen (200, 500) and form height 100 → form at (200, 400).
        /// </summary>
        private void AdjustLocation()
        {
            var owner = OwnerControl;
            if (owner == null) return;
            if (!IsHandleCreated) return;
            if (!owner.IsHandleCreated) return;
            this.SuspendLayout();
            ResumeLayout(false);
            this.Width = this.OwnerControl.Width;
            Point p = new Point();

            p = owner.PointToScreen(new Point(0, 0));
            p.Y = p.Y - this.Height;
            this.Location = p;
            this.PerformLayout();
        }

        /// <summary>
        /// Removes all children of pnlThumbs and builds as many blank thumbs as fit across the
        /// panel, then adds the close button again; UpdateThumbsList has to run afterwards to give
        /// the thumbs pages.
        /// </summary>
        private void CreateThumbPages()
        {
            // The loop runs backwards because disposing a child removes it from Controls. Each
            // thumb's bitmap and its Font, which is created per thumb below, are disposed along
            // with it.
            for (int k = pnlThumbs.Controls.Count - 1; k >= 0; k--)
            {
                var oldControl = pnlThumbs.Controls[k];
                var oldPage = oldControl as UcPageThumb;
                Font oldFont = null;
                if (oldPage != null)
                {
                    if (oldPage.BackgroundImage != null)
                    {
                        oldPage.BackgroundImage.Dispose();
                        oldPage.BackgroundImage = null;
                    }
                    oldFont = oldPage.Font;
                }
                oldControl.Dispose();
                if (oldFont != null) oldFont.Dispose();
            }
            // Both fields still refer to thumbs that were just disposed.
            _selectedPageThumb = null;
            _lastPage = null;
            pnlThumbs.Controls.Clear();
            int space = 5;
            int itemWidth = 92;
            int itemHeight = 69;
            int x, y;
            // The leftover width is split to centre the row. Example with pnlThumbs width 600:
            // (600 - 5) / 97 = 6 slots with remainder 13, so move = 6, the first thumb sits at x =
            // 11 and the next at 108, and y = (85 - 69) / 2 = 8.
            int move = (pnlThumbs.Width - space) % (itemWidth + space) / 2;
            _showPageCount = (pnlThumbs.Width - space) / (itemWidth + space);
            x = space + move;
            y = (pnlThumbs.Height - itemHeight) / 2;
            pnlThumbs.SuspendLayout();
            for (int i = 0; i < _showPageCount; i++)
            {
                UcPageThumb page = new UcPageThumb();
                page.BackColor = pnlThumbs.BackColor;

                page.CircleColor = ColorTranslator.FromHtml("#747474");
                page.CircleSize = new Size(18,18);
                page.MouseEnter += new EventHandler(page_MouseEnter);
                page.MouseLeave += new EventHandler(page_MouseLeave);
                page.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                page.ForeColor = ColorTranslator.FromHtml("#ffffff");
                page.Margin = new Padding(0);
                page.Size = new Size(itemWidth, itemHeight);
                page.Opacity = 150;
                page.Location = new Point(x, y);
                x += itemWidth + space;
                pnlThumbs.Controls.Add(page);
                // -1 marks an empty slot until UpdateThumbsList assigns a page.
                page.PageNumber = -1;
                page.AllowDrop = true;
                page.CloseDisabled = _closeDisabled;
                page.BorderWidth = 2;
                page.DefaultBorderWidth = 2;
                page.SelectedBorderWidth = 2;
                page.BorderColor = ColorTranslator.FromHtml("#747474");;
                page.DefaultBorderColor = ColorTranslator.FromHtml("#747474");;
                page.SelectedBorderColor = ColorTranslator.FromHtml("#ffdb00");;                
                page.ActionEvent += new Action<UcPageThumb, ICore.NodeActionType>(page_ActionEvent);
                page.MouseDown += new MouseEventHandler(page_MouseDown);
                page.MouseMove += new MouseEventHandler(page_MouseMove);
                page.MouseUp += new MouseEventHandler(page_MouseUp);
                page.DragEnter += new DragEventHandler(page_DragEnter);
                page.DragDrop += new DragEventHandler(page_DragDrop);
                page.Disposed += new EventHandler(page_Disposed);
                // The first thumb is the close button's target until the mouse leaves some thumb.
                if (_lastPage == null) _lastPage = page;
            }
            AddClosedButtonPanel();
            pnlThumbs.ResumeLayout(false);
            pnlThumbs.PerformLayout();
        }

        /// <summary>
        /// Fixed steps: the mouse wheel moves one page, and a right click during a left press moves
        /// ten.
        /// </summary>
        private void SetScrollBarLargeChange()
        {
            scrollBarEx1.LargeChange = 10;
            scrollBarEx1.SmallChange = 1;                        
        }

        /// <summary>
        /// Loads the thumbnail for a 1-based page from the controller's ThumbList into the thumb's
        /// background. A missing file or any exception, such as an index past the end of the list,
        /// is only logged, and the thumb keeps its current image.
        /// </summary>
        private void SetThumbImage(UcPageThumb page, int pageIndex)
        {
            try
            {
                if (_pageController.ThumbList.Count == 0) return;
                string imgPath = _pageController.ThumbList[pageIndex - 1].ImagePath;
                if (System.IO.File.Exists(imgPath))
                {
                    page.BackgroundImage = ImageHelper.FromFile(imgPath);
                }
                else
                {
                    _logger.ErrorFormat("图片没有找到：{0}", imgPath);
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("图片没有找到：{0}－{1}", pageIndex, ex.Message);
                //不需要提示
            }

        }

        /// <summary>
        /// Fills the slots for a scroll position. Here pageTotal is the scroll Maximum (page total
        /// + 1): slot numbers below it are real pages, the number equal to it is the add slot when
        /// UseAddButton is on, and higher numbers are blank. The window moves only when pageNumber
        /// lies outside it, and then it starts at that page. Example: 20 pages (pageTotal 21), 6
        /// slots, window at 9, pageNumber 17 → slots show 17 to 20, then the add slot, then one
        /// blank slot.
        /// </summary>
        private void UpdateThumbsList(int pageNumber, int pageTotal)
        {
            if (!InRange(pageNumber)) 
                _beginShowPageNumber = pageNumber;
            // At first, and after an empty list, the window starts at 0, and InRange still accepts
            // low page numbers for it; page numbering starts at 1, so the window is shifted there.
            if(_beginShowPageNumber==0 && pageNumber>0) 
                _beginShowPageNumber = 1;
            // These two helpers fully handle the no-page case and the everything-fits case, and
            // return true when they did so.
            if (this.PageTotalIsEmpty(pageTotal)) return;
            if (this.ShowOnePage(pageNumber, pageTotal)) return;
            if (!InRange(pageNumber)) _beginShowPageNumber = pageNumber;
            int i = _beginShowPageNumber;
            int lastPageNumber = pageTotal;
            UcPageThumb page;
            foreach (Control c in pnlThumbs.Controls)
            {
                page = c as UcPageThumb;
                if (page == null) continue;
                if (i < lastPageNumber)
                {
                    page.PageNumber = i;
                    SetThumbImage(page, i);
                }
                else if (_pageController.UseAddButton && i == lastPageNumber)
                {
                    page.PageNumber = 0;
                }
                else
                {
                    page.PageNumber = -1;
                }
                // Marks the slot for the requested page as selected, including the add slot
                // (PageNumber 0) when pageNumber equals pageTotal.
                if (page.PageNumber != -1 && i == pageNumber)
                {
                    PageThumbSelecting(page);
                }
                i++;
            }
        }

        /// <summary>
        /// Used when every page plus the add position fits on screen: slots are filled from page 1
        /// without a scrolling window, and the window start is fixed at 1. Example: 6 slots and 5
        /// pages (pageTotal 6) → pages 1 to 5, then the add slot.
        /// </summary>
        private bool ShowOnePage(int pageNumber, int pageTotal)
        {
            int i = 1;
            if (pageTotal > _showPageCount) return false;
            int lastPageNumber = pageTotal;
            UcPageThumb page;
            foreach (Control c in pnlThumbs.Controls)
            {
                page = c as UcPageThumb;
                if (page == null) continue;
                if (i < lastPageNumber)
                {
                    page.PageNumber = i;
                    SetThumbImage(page, i);
                }
                else if (_pageController.UseAddButton && i == lastPageNumber)
                {
                    page.PageNumber = 0;
                }
                else
                {
                    page.PageNumber = -1;
                }
                if (page.PageNumber != -1 && i == pageNumber)
                {
                    PageThumbSelecting(page);
                }
                i++;
            }
            _beginShowPageNumber = 1;
            return true;
        }

        /// <summary>
        /// Handles a pageTotal of 0 or 1, which ChangePage produces for zero pages: the first slot
        /// gets PageNumber 0 and the rest -1. Example: ChangePage(0, 0) sets Maximum 1 and ends up
        /// here.
        /// </summary>
        private bool PageTotalIsEmpty(int pageTotal)
        {
            if (pageTotal > 1) return false;
            int i = 0;
            UcPageThumb page;
            foreach (Control c in pnlThumbs.Controls)
            {
                page = c as UcPageThumb;
                if (page == null) continue;
                if (i++ == 0)
                    page.PageNumber = 0;
                else
                    page.PageNumber = -1;
            }
            _beginShowPageNumber = 0;
            return true;
        }

        /// <summary>
        /// True when pageNumber lies in [_beginShowPageNumber, _beginShowPageNumber +
        /// _showPageCount). Example: a window starting at 9 with 6 slots accepts pages 9 to 14.
        /// </summary>
        private bool InRange(int pageNumber)
        {
            return pageNumber >= _beginShowPageNumber && pageNumber < (_beginShowPageNumber + _showPageCount);
        }

        /// <summary>
        /// Keeps only one thumb selected by clearing the flag on the previous one first.
        /// </summary>
        private void PageThumbSelecting(UcPageThumb page)
        {
            if (_selectedPageThumb != null)
                _selectedPageThumb.IsSelectStated = false;
            page.IsSelectStated = true;
            _selectedPageThumb = page;
        }


        #region IPageView 成员
        public void ShowThumbs(bool visible)
        {
            if (visible)
                this.ShowPage();
            else
                this.HidePage();
        }

        /// <summary>
        /// Set by PagerController.AddPageViews. It must be assigned before the form processes
        /// messages, because WndProc and the Deactivate handler read its AutoHide.
        /// </summary>
        public ICore.IFlowController Controller
        {
            get;
            set;
        }
        /// <summary>
        /// Entry point from PagerController. Maximum is total + 1 so a position past the last page
        /// exists for the add slot, and page 0 (no pages) maps to 1 because Minimum is 1. Example:
        /// ChangePage(3, 10) → Maximum 11, Value 3, then UpdateThumbsList(3, 11).
        /// </summary>
        public void ChangePage(int pageNumber, int pageTotal)
        {
            _pageChanged = true;            
            scrollBarEx1.Maximum = pageTotal + 1;
            SetScrollBarLargeChange();
            scrollBarEx1.Value = (pageNumber == 0 ? 1 : pageNumber);
            UpdateThumbsList(scrollBarEx1.Value, scrollBarEx1.Maximum);            
            _pageChanged = false;            
        }
        /// <summary>
        /// TopMost keeps the strip above other windows while it is shown; HidePage clears it again.
        /// </summary>
        public void ShowPage()
        {
            this.TopMost = true;
            this.Show();
        }

        public void HidePage()
        {
            this.TopMost = false;
            this.Hide();
        }

        public void ClosePage()
        {
            this.Close();
        }
        /// <summary>
        /// The control the strip is sized from and placed above in AdjustLocation; OwnerForm
        /// supplies the move and resize events.
        /// </summary>
        public Control OwnerControl { get; set; }
        public Form OwnerForm { get; set; }
        #endregion

        /// <summary>
        /// When AutoHide is on, a deactivating WM_ACTIVATEAPP or WM_NCACTIVATE raises Deactivate,
        /// which hides the strip, and the vertical wheel scrolls by one page. Every message is
        /// still passed on to the base handler afterwards.
        /// </summary>
        [System.Security.Permissions.PermissionSet(
          System.Security.Permissions.SecurityAction.Demand,
          Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            if (this.Controller.AutoHide)
            {
                switch (m.Msg)
                {
                    case WM_ACTIVATEAPP:
                        {
                            // A zero wParam means the window or the application is being
                            // deactivated.
                            bool active = !(IntPtr.Zero == m.WParam);
                            if (!active)
                                this.OnDeactivate(EventArgs.Empty);
                            this.Invalidate();
                        }
                        break;
                    case WM_NCACTIVATE:
                        {
                            bool active = !(IntPtr.Zero == m.WParam);
                            if (!active)
                                this.OnDeactivate(EventArgs.Empty);
                            this.Invalidate();
                        }
                        break;
                    case WM_MOUSEWHEEL:
                        // The wheel delta sits in the high word of wParam, so the sign of the
                        // 32-bit value follows it: a forward turn (positive) counts as up and
                        // moves to a lower page.
                        ScrollSmallWheel((unchecked((int)m.WParam.ToInt64())>0));
                        break;
                    default:
                        break;
                }
            }
          

            base.WndProc(ref m);
        }

        /// <summary>
        /// Moves Value by one SmallChange toward Minimum (up) or Maximum (down) and clamps at the
        /// ends. Example: Value 1 with up stays at 1.
        /// </summary>
        private void ScrollSmallWheel(bool up)
        {
            if (up)
            {
                if (scrollBarEx1.Value <= scrollBarEx1.Minimum)
                {
                    scrollBarEx1.Value = scrollBarEx1.Minimum;
                }
                else
                    scrollBarEx1.Value -= scrollBarEx1.SmallChange;
            }
            else if (scrollBarEx1.Value >= scrollBarEx1.Maximum)
            {
                scrollBarEx1.Value = scrollBarEx1.Maximum;
            }
            else
                scrollBarEx1.Value += scrollBarEx1.SmallChange;
        }

        /// <summary>
        /// Steps forward by LargeChange (10), clamped to Maximum. It resets to Minimum only when
        /// Value is already above Maximum.
        /// </summary>
        private void ScrollLargeWheel()
        {
            if (scrollBarEx1.Value > scrollBarEx1.Maximum)
                scrollBarEx1.Value = scrollBarEx1.Minimum;
            else
                scrollBarEx1.Value = Math.Min(scrollBarEx1.Value + scrollBarEx1.LargeChange, scrollBarEx1.Maximum);
        }

        #region 拖动相关

        /// <summary>
        /// Completes a reorder. The dragged page number travels as the drag data, the controller
        /// moves that entry in ThumbList, and the scroll bar jumps to the drop position. Drops on
        /// the add slot or on a blank slot are ignored.
        /// </summary>
        private void page_DragDrop(object sender, DragEventArgs e)
        {
            if (sender == _downThumb) return;
            var page = sender as UcPageThumb;
            if (page.IsAddStated || page.PageNumber == -1) return;
            // Page numbers are 1-based, as MoveThumb expects. Example: dragging page 2 onto page 5
            // leaves that entry at position 5, with the old pages 3 to 5 shifted down by one.
            int moveFrom = (int)e.Data.GetData(typeof(int));
            _pageController.MoveThumb(moveFrom, page.PageNumber);
            scrollBarEx1.Value = page.PageNumber;
            _downThumb = null;
        }

        /// <summary>
        /// Offers a move only when the data is a page number that differs from this thumb's page;
        /// otherwise Effect is left unchanged.
        /// </summary>
        private void page_DragEnter(object sender, DragEventArgs e)
        {
            if (sender == _downThumb) return;
            var page = sender as UcPageThumb;
            if (page.IsAddStated) return;
            if (e.Data.GetDataPresent(typeof(int)))
            {
                var pageNumber = (int)e.Data.GetData(typeof(int));
                if (pageNumber == page.PageNumber) return;
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// A left press on a non-add thumb marks it as the drag source. A right press while one is
        /// marked jumps ten pages forward through ScrollLargeWheel.
        /// </summary>
        private void page_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var page = sender as UcPageThumb;
                if (page.IsAddStated) return;
                _downThumb = page;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right && _downThumb != null)
            {
                ScrollLargeWheel();
            }
        }

        /// <summary>
        /// Dragging starts only once the pointer leaves the pressed thumb's ContentBound;
        /// DoDragDrop does not return until the drag ends.
        /// </summary>
        private void page_MouseMove(object sender, MouseEventArgs e)
        {
            if (_downThumb != sender) return;
            if (!_downThumb.ContentBound.Contains(e.Location))
            {
                _downThumb.DoDragDrop(_downThumb.PageNumber, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Clears the drag source when the button is released over the thumb that was pressed.
        /// </summary>
        private void page_MouseUp(object sender, MouseEventArgs e)
        {
            if (_downThumb != sender) return;            
            _downThumb = null;
        }
        #endregion

        /// <summary>
        /// Creates the single close button, hidden until the mouse enters a thumb. Child index 0
        /// puts it at the front of the z-order, so it draws over the thumb it sits on.
        /// </summary>
        private void AddClosedButtonPanel()
        {
            if (_closeDisabled) return;
            _closePanel = new DorlaTo.CustomControl.Controls.CustomPanle.TransparentPictureBox();
            _closePanel.BackColor = Color.Transparent;            
            _closePanel.Image = ImageResource.core_tool_close_up;
            _closePanel.Size = new Size(16, 16);
            _closePanel.Click += new EventHandler(closePanel_Click);
            _closePanel.Visible = false;
            pnlThumbs.Controls.Add(_closePanel);
            pnlThumbs.Controls.SetChildIndex(_closePanel, 0);
        }

        /// <summary>
        /// Removes the page of the thumb last left, which is the thumb under the button, because
        /// moving onto the button raises that thumb's MouseLeave first.
        /// </summary>
        private void closePanel_Click(object sender, EventArgs e)
        {
            if (_lastPage != null)
                page_ActionEvent(_lastPage, ICore.NodeActionType.Remove);        
        }

        /// <summary>
        /// Records the thumb as the close target. The button stays visible while the pointer is
        /// still inside the thumb's bounds, for example over the button itself, and is hidden
        /// otherwise; the affected areas are repainted.
        /// </summary>
        private void page_MouseLeave(object sender, EventArgs e)
        {
            _lastPage = sender as UcPageThumb;
            if (_lastPage == null || this._closePanel == null) return;
            if (_lastPage.CloseDisabled) return;
            var mousePos = this.PointToClient(MousePosition);
            if (_lastPage.Bounds.Contains(mousePos))
            {
                if(_lastPage!=null)
                    this.Invalidate(_lastPage.Bounds,true);
            }
            else
            {
                _closePanel.Visible = false;
                if (_lastPage != null)
                    this.Invalidate(_lastPage.Bounds, true);
            }
            if (_selectedPageThumb != null)
                this.Invalidate(_selectedPageThumb.Bounds, true);
        }

        /// <summary>
        /// Shows the close button on an enabled thumb, but only while the form is visible; a thumb
        /// with CloseDisabled hides the button instead.
        /// </summary>
        private void page_MouseEnter(object sender, EventArgs e)
        {
            var page = sender as UcPageThumb;
            if (page == null || this._closePanel == null) return;
            if (page.CloseDisabled)
            {
                _closePanel.Visible = false;
                if (_lastPage != null)
                    this.Invalidate(_lastPage.Bounds, true);
            }
            else if (this.Visible)
            {
                SetClosedLocation(page);
                _closePanel.Visible = true;
            }
        }

        /// <summary>
        /// Places the 16×16 button over the thumb's top-right corner, overlapping its edge.
        /// Example: thumb at (11, 8) with width 92 → button at (91, 5).
        /// </summary>
        private void SetClosedLocation(UcPageThumb page)
        {
           
            if (_closePanel == null) return;
            int x, y;
            Point p = page.Location;
            x = p.X + page.Width-12;
            y = page.Location.Y - 3;

            _closePanel.Location = new Point(x, y);
        }
    }
}
