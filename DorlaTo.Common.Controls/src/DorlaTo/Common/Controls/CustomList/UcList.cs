/*
 * Shows the items of DataSource as pages of tiles. Each page is a UcFlowLayoutPanel of up to 18
 * UcListItem controls, all stacked in Controls. The page at curPageIndex is brought to the front,
 * and customPaging1 tracks the 1-based page number. Removing or dragging out a tile pulls the
 * first tile of each later page back one page, and inserting pushes overflow forward into the next
 * page. In edit mode the last page shows a placeholder tile, and .exe files can be dropped in to
 * create items through ItemDragAdd. The data member names and IsEdit are read when tiles are
 * created, so set them before DataSource.
 */
using DorlaTo.Common;
using DorlaTo.Common.Controls.CustomList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace DorlaTo.Common.Controls.CustomList
{
    public partial class UcList : UserControl
    {
        private ILog _logger = LogManager.GetLogger("UcList");
        public UcList()
        {
            InitializeComponent();
            // The PageChanged handler brings the panel at curPageIndex forward and resets
            // placeholder visibility; it reads _pnlFlows, which InitialControls creates.
            this.customPaging1.PageChanged += customPaging1_PageChanged;
        }
        /// <summary>
        /// One panel per page in page order, so an index here is the zero-based page index; each
        /// panel is also added to Controls when it is created.
        /// </summary>
        private List<UcFlowLayoutPanel> _pnlFlows;
        private IEnumerable<object> _datasource;
        /// <summary>
        /// Receives the tile's data when a left-button drag starts, or a target tile's data when a
        /// file is dropped on it; returning false cancels the drag or drop.
        /// </summary>
        public Func<Object, bool> ItemDraging;
        /// <summary>
        /// Receives the moved or newly added tile's data after a drop has been placed.
        /// </summary>
        public Func<Object, bool> ItemDraged;
        /// <summary>
        /// Receives the dropped file path and the zero-based target index on the current page, and
        /// returns the data for the new tile; it must be set before a file can be dropped in edit
        /// mode.
        /// </summary>
        public Func<String, Int32, Object> ItemDragAdd;
        /// <summary>
        /// Set when a tile drag starts or a file drag enters in edit mode, and cleared after a drop
        /// is handled; DragOver and DragDrop do nothing while it is false.
        /// </summary>
        private Boolean IsDraging { get; set; }
        /// <summary>
        /// Latch for edge paging during a drag: set when the pointer enters a 30-pixel edge zone so
        /// the page changes only once, and cleared when the pointer moves back to the middle.
        /// </summary>
        private Boolean IsDraged { get; set; }
        /// <summary>
        /// Sum of Items.Count over all pages, recomputed on each read and passed to the pager as
        /// the total record count.
        /// </summary>
        private Int32 recordCount
        {
            get
            {
                Int32 count = 0;
                foreach (UcFlowLayoutPanel p in this._pnlFlows)
                {
                    count += p.Items.Count;
                }
                return count;
            }
        }
        /// <summary>
        /// Zero-based page index mapped onto the pager's 1-based CurrentPage, e.g. CurrentPage 3
        /// reads as 2.
        /// </summary>
        private Int32 curPageIndex
        {
            get { return this.customPaging1.CurrentPage - 1; }
            set { this.customPaging1.CurrentPage = value + 1; }
        }
        /// <summary>
        /// Pushes IsEdit into every child of every page, casting each child to UcListItem, and then
        /// adjusts the trailing page. Entering edit mode appends a placeholder-only page when the
        /// last page IsInUpperRange and counts it. Leaving edit mode removes an empty last page.
        /// Nothing happens until at least one page exists.
        /// </summary>
        private void ChangFlowLayoutPanelState()
        {
            if (_pnlFlows == null || _pnlFlows.Count == 0)
            {
                return;
            }

            foreach (UcFlowLayoutPanel panel in _pnlFlows)
            {
                foreach (Control obj in panel.Controls)
                {
                    UcListItem item = obj as UcListItem;
                    item.IsEdit = this.IsEdit;
                }
            }
            Int32 currentCount = this.recordCount;
            UcFlowLayoutPanel currentPanel = _pnlFlows[_pnlFlows.Count - 1];
            if (this.IsEdit)
            {
                if (currentPanel.IsInUpperRange)
                {
                    CreateFlowLayoutPanelAndNullItem();
                    currentCount++;
                }
            }
            else
            {
                if (currentPanel.IsEmpty)
                {
                    this.Controls.Remove(currentPanel);
                    this._pnlFlows.Remove(currentPanel);
                    // The removed panel may have been the current page, so this jumps to the new
                    // last page.
                    this.curPageIndex = _pnlFlows.Count - 1;
                    currentCount--;
                }
            }
            SetPageState(curPageIndex, currentCount);
        }

        /// <summary>
        /// 当前列表的数据源
        /// </summary>
        public IEnumerable<Object> DataSource
        {
            get { return this._datasource; }
            set
            {
                // Every assignment rebuilds all pages from scratch and discards the existing
                // panels and their order.
                this._datasource = value;
                InitialControls();
            }
        }
        private void RemoveItem(Object delItem)
        {
            // Only the current page is searched for delItem.
            UcFlowLayoutPanel delItemParent = _pnlFlows[curPageIndex];
            UcListItem removeItem = delItemParent.GetItem(delItem);
            delItemParent.RemoveItem(removeItem);

            // Empty trailing pages are kept when the last page holds exactly one item and the
            // current page is down to 17, e.g. an 18-item page that just lost one tile.
            Boolean needDelPanel = true;
            if (_pnlFlows[_pnlFlows.Count - 1].Items.Count == 1 && _pnlFlows[curPageIndex].Items.Count == 17)
            {
                needDelPanel = false;
            }
            UcListItem prevItem = null;
            // Closes the gap from the last page downward: each page i hands the tile from its
            // FirstItem to page i - 1 through AddItemAndMoveNullItem, ending with the page just
            // after the current one.
            for (Int32 i = _pnlFlows.Count - 1; i > curPageIndex; i--)
            {
                if (prevItem != null)
                {
                    _pnlFlows[i].AddItemAndMoveNullItem(prevItem);
                }
                prevItem = _pnlFlows[i].FirstItem();
                if (needDelPanel)
                {
                    if (_pnlFlows[i].IsEmpty)
                    {
                        // Once the shift empties a later page, the page before it shows its
                        // placeholder, the empty page leaves the list, and the pager is recounted
                        // with that page in front.
                        Int32 preIndex = i - 1 == 0 ? 0 : i - 1;
                        _pnlFlows[preIndex].NullItem.Visible = true;
                        _pnlFlows.RemoveAt(i);
                        SetPageState(i - 1, recordCount);
                    }
                }
            }
            if (prevItem != null)
            {
                _pnlFlows[curPageIndex].AddItemAndMoveNullItem(prevItem);
                SetPageState(curPageIndex, recordCount);
            }
        }
        /// <summary>
        /// Appends a tile for newData to the current page. If that fills the page to its upper
        /// range, a placeholder-only page is appended and counted, and because
        /// CreateFlowLayoutPanel makes the new page current, SetPageState then shows it.
        /// </summary>
        private void AddItem(Object newData)
        {
            UcFlowLayoutPanel currentPanel = _pnlFlows[curPageIndex];
            currentPanel.AddItemAndMoveNullItem(CreateItem(newData));

            int count = recordCount;
            if (currentPanel.IsInUpperRange)
            {
                currentPanel = CreateFlowLayoutPanelAndNullItem();
                count++;
            }
            SetPageState(curPageIndex, count);

        }
        private void SetPageState(int pageIndex, Int32 count)
        {
            // A zero count leaves both the visible page and the pager untouched. Otherwise the
            // page is brought forward and the pager is reset with 18 records per page, the same
            // size InitialControls uses.
            if (count == 0)
            {
                return;
            }
            this._pnlFlows[pageIndex].BringToFront();
            this.customPaging1.InitPageInfo(count, 18);
        }

        /// <summary>
        /// 图片数据成员
        /// </summary>
        public String ImageDataMember { get; set; }
        /// <summary>
        /// 标注说明数据成员
        /// </summary>
        public String CommentDataMember { get; set; }
        /// <summary>
        /// 可关闭数据成员
        /// </summary>
        public String CanCloseDataMember { get; set; }
        /// <summary>
        /// 排序数据成员
        /// </summary>
        public string SortNoDataMember { get; set; }
        #region 私有方法
        /// <summary>
        /// Clears Controls, re-adds the pager and starts an empty page list, stopping there when
        /// DataSource is null or the control is in the designer. Otherwise tiles fill panels 18 at
        /// a time in data order, e.g. 40 items give pages of 18, 18 and 4, and every page then gets
        /// a placeholder. An empty DataSource yields one placeholder-only page, and with totalCount
        /// at 0 the pager is not reset.
        /// </summary>
        public void InitialControls()
        {
            this.Controls.Clear();
            this.Controls.Add(this.customPaging1);
            this._pnlFlows = new List<UcFlowLayoutPanel>();
            if (this.DataSource == null)
            {
                return;
            }
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            List<Object> list = new List<Object>();
            list.AddRange(this.DataSource);
            UcFlowLayoutPanel panel = CreateFlowLayoutPanel();
            // Only the first page reserves its first 3 slots, and NextItem will not drop a dragged
            // tile into them.
            panel.SystemItem = 3;
            int totalCount = 0;
            foreach (Object o in list)
            {
                if (panel.Items.Count == 18)
                {
                    panel = CreateFlowLayoutPanel();
                }
                UcListItem item = CreateItem(o);
                panel.AddItem(item);
                totalCount++;
            }
            foreach (UcFlowLayoutPanel i in _pnlFlows)
            {
                i.AddNullItem(CreateItem(new NullItem()));
            }
            // Creating panels moved curPageIndex to the last page, so this resets it to the first
            // page.
            curPageIndex = 0;
            SetPageState(curPageIndex, totalCount);
        }
        /// <summary>
        /// Creates a page, registers it in _pnlFlows and Controls, and wires the drag and wheel
        /// handlers. As a side effect it makes the new page current, which callers either rely on
        /// or undo.
        /// </summary>
        private UcFlowLayoutPanel CreateFlowLayoutPanel()
        {
            UcFlowLayoutPanel flp = new UcFlowLayoutPanel();
            this._pnlFlows.Add(flp);
            this.Controls.Add(flp);
            flp.DragEnter += layoutPanel_DragEnter;
            flp.DragDrop += layoutPanel_DragDrop;
            flp.DragOver += layoutPanel_DragOver;
            flp.MouseWheel += layoutPanel_MouseWheel;
            this.curPageIndex = _pnlFlows.Count - 1;
            return flp;
        }
        /// <summary>
        /// Appends a page with its own placeholder; like CreateFlowLayoutPanel, it makes that page
        /// current.
        /// </summary>
        private UcFlowLayoutPanel CreateFlowLayoutPanelAndNullItem()
        {
            UcFlowLayoutPanel panel = CreateFlowLayoutPanel();
            panel.AddNullItem(CreateItem(new NullItem()));
            return panel;
        }
        /// <summary>
        /// Marker type for the placeholder tile; CreateItem checks for this exact type.
        /// </summary>
        private class NullItem
        {
            public NullItem()
            {
            }
        }
        /// <summary>
        /// Builds a tile with the current data member names and IsEdit. data must not be null
        /// because its type is read. A NullItem produces a placeholder with null data. Every tile
        /// gets the click, location and mouse-down handlers and the list's BackColor.
        /// </summary>
        private UcListItem CreateItem(Object data)
        {
            Boolean IsNullItem = false;
            if (data.GetType() == typeof(NullItem))
            {
                data = null;
                IsNullItem = true;
            }
            UcListItem item = new UcListItem(data,
                                             this.ImageDataMember,
                                             this.CommentDataMember,
                                             this.CanCloseDataMember,
                                             this.SortNoDataMember,
                                             IsNullItem,
                                             this.IsEdit);
            item.ItemClick += item_ItemClick;
            item.LocationChanged += item_LocationChanged;
            item.MouseDown += item_MouseDown;
            item.BackColor = this.BackColor;
            return item;
        }
        /// <summary>
        /// Keeps SortNo equal to the tile's global position whenever layout moves it, e.g. the
        /// fifth control on the second page gets 1 * 18 + 4 = 22.
        /// </summary>
        void item_LocationChanged(object sender, EventArgs e)
        {
            UcListItem item = sender as UcListItem;
            UcFlowLayoutPanel itemParent = item.Parent as UcFlowLayoutPanel;
            Int32 panelIndex = this._pnlFlows.IndexOf(itemParent);
            Int32 itemIndex = itemParent.Controls.IndexOf(item);
            item.SortNo = panelIndex * 18 + itemIndex;
        }
        /// <summary>
        /// Starts a tile drag with the left button unless ItemDraging refuses. The tile's position
        /// is stored in DragIndex, the tile is taken out, and later pages shift back through
        /// PrevItem. DoDragDrop then carries the tile itself as the data and returns only after the
        /// drop or cancel.
        /// </summary>
        private void item_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                UcListItem item = sender as UcListItem;
                Boolean isVaild = true;
                if (ItemDraging != null)
                {
                    isVaild = ItemDraging(item.DataItem);
                }
                if (!isVaild)
                {
                    return;
                }
                IsDraging = true;
                UcFlowLayoutPanel itemParent = _pnlFlows[curPageIndex];
                itemParent.DragIndex = itemParent.Items.IndexOf(item);

                itemParent.RemoveItem(item);
                PrevItem(curPageIndex);
                item.DoDragDrop(item, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Closes the gap on pageIndex the same way RemoveItem does, including the rule for keeping
        /// empty pages. Instead of a final recount, it ends by making pageIndex the pager's current
        /// page.
        /// </summary>
        private void PrevItem(Int32 pageIndex)
        {
            UcListItem prevItem = null;
            Boolean needDelPanel = true;
            Int32 lastFlpIndex = this._pnlFlows.Count - 1;
            lastFlpIndex = lastFlpIndex < 0 ? 0 : lastFlpIndex;
            if (_pnlFlows[lastFlpIndex].Items.Count == 1 && _pnlFlows[pageIndex].Items.Count == 17)
            {
                needDelPanel = false;
            }
            for (Int32 i = _pnlFlows.Count - 1; i > pageIndex; i--)
            {
                UcFlowLayoutPanel itemParent = _pnlFlows[i];
                if (prevItem != null)
                {
                    itemParent.AddItemAndMoveNullItem(prevItem);
                }
                prevItem = itemParent.FirstItem();
                if (needDelPanel)
                {
                    if (itemParent.IsEmpty)
                    {
                        Int32 preIndex = i - 1 == 0 ? 0 : i - 1;
                        _pnlFlows[preIndex].NullItem.Visible = true;
                        _pnlFlows.RemoveAt(i);
                        this.SetPageState(i - 1, this.recordCount);
                    }
                }
            }
            if (prevItem != null)
            {
                _pnlFlows[pageIndex].AddItemAndMoveNullItem(prevItem);
            }
            this.customPaging1.SetCurrentPage(pageIndex + 1);
        }

        #endregion

        #region Event procedure
        /// <summary>
        /// Handles a drop only while IsDraging is set. A dragged tile is reinserted at the slot
        /// under the pointer, and a dropped .exe file becomes a new tile from ItemDragAdd. Both
        /// paths notify ItemDraged, then clear IsDraging and DragIndex.
        /// </summary>
        private void layoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            if (IsDraging)
            {
                if (e.Data.GetDataPresent(typeof(UcListItem)))
                {
                    UcListItem moveItem = e.Data.GetData(typeof(UcListItem)) as UcListItem;
                    UcFlowLayoutPanel itemParent = _pnlFlows[curPageIndex];
                    Point point = itemParent.PointToClient(new Point(e.X, e.Y));
                    // GetItemIndexAtPoint returns a 1-based slot, so one is subtracted to get a
                    // zero-based insert index.
                    Int32 index = GetItemIndexAtPoint(point, itemParent.Padding, moveItem.Margin, moveItem.Size) - 1;
                    NextItem(moveItem, curPageIndex, index, false);
                    if (ItemDraged != null)
                    {
                        Boolean isVaild = ItemDraged(moveItem.DataItem);
                    }
                    IsDraging = false;
                    itemParent.DragIndex = 0;
                }
                else if (e.Data.GetDataPresent("FileName"))
                {
                    // Only the first dropped path is checked, and its extension is compared with
                    // .exe without regard to case.
                    string[] path = e.Data.GetData(DataFormats.FileDrop) as String[];
                    if (Path.GetExtension(path[0]).ToLower() != ".exe")
                    {
                        return;
                    }
                    UcFlowLayoutPanel itemParent = _pnlFlows[curPageIndex];
                    Point pOint = itemParent.PointToClient(new Point(e.X, e.Y));
                    Int32 tempIndex = GetItemIndexAtPoint(pOint, itemParent.Padding, itemParent.NullItem.Margin, itemParent.NullItem.Size);
                    // Dropping onto an existing tile that has data lets ItemDraging veto the drop.
                    if (itemParent.GetChildAtPoint(pOint) is UcListItem)
                    {
                        UcListItem currentitem = itemParent.GetChildAtPoint(pOint) as UcListItem;
                        Boolean isVaild = true;
                        if (ItemDraging != null && currentitem != null && currentitem.DataItem != null)
                        {
                            isVaild = ItemDraging(currentitem.DataItem);
                        }
                        if (!isVaild)
                        {
                            return;
                        }
                    }
                    // A slot past the last item is clamped so the new tile goes at the end, e.g.
                    // slot 9 on a page of 5 items becomes index 4.
                    if (tempIndex > itemParent.Items.Count)
                    {
                        tempIndex = itemParent.Items.Count;
                    }
                    Int32 index = tempIndex - 1;

                    Object data = ItemDragAdd(path[0], index);
                    UcListItem moveItem = CreateItem(data);
                    NextItem(moveItem, curPageIndex, index, true);
                    if (ItemDraged != null)
                    {
                        Boolean isVaild = ItemDraged(moveItem.DataItem);
                    }
                    IsDraging = false;
                    itemParent.DragIndex = 0;
                }
            }
        }
        /// <summary>
        /// Maps a panel-relative point to a 1-based slot in a 6-column grid whose cells are the
        /// item size plus the spacing passed as itemPadding. Both axes round up, e.g. 100 by 120
        /// cells and the point (250, 130) give column 3 and row 2, so the slot is 3 + (2 - 1) * 6 =
        /// 9. X = 200 stays in column 2.
        /// </summary>
        private Int32 GetItemIndexAtPoint(Point point, Padding panelPadding, Padding itemPadding, Size itemSize)
        {
            point.X -= panelPadding.Left;
            point.Y -= panelPadding.Right;
            Int32 totalW = itemPadding.Left + itemPadding.Right + itemSize.Width;
            Int32 totalH = itemPadding.Top + itemPadding.Bottom + itemSize.Height;
            Int32 w = point.X % totalW == 0 ? point.X / totalW : point.X / totalW + 1;
            Int32 h = point.Y % totalH == 0 ? point.Y / totalH : point.Y / totalH + 1;
            return w + (h - 1) * 6;
        }
        /// <summary>
        /// Places moveItem on pageIndex and pushes overflow into later pages. A target inside the
        /// reserved SystemItem slots is replaced by DragIndex, e.g. with 3 reserved slots a drop at
        /// index 1 puts the tile back where the drag began. A full last page gets a new placeholder
        /// page, and the pager is then sent back to pageIndex.
        /// </summary>
        private void NextItem(UcListItem moveItem, Int32 pageIndex, Int32 recordIndex, Boolean isAdd)
        {
            UcListItem nextItem = moveItem;
            Int32 index = recordIndex;
            if (_pnlFlows[pageIndex].SystemItem > 0 && index < _pnlFlows[pageIndex].SystemItem)
            {
                this.DragInsert(nextItem, pageIndex, _pnlFlows[pageIndex].DragIndex);
            }
            else
            {
                this.DragInsert(nextItem, pageIndex, index);
            }
            if (_pnlFlows[_pnlFlows.Count - 1].IsInUpperRange)
            {
                this.CreateFlowLayoutPanelAndNullItem();
                this.SetPageState(curPageIndex, recordCount + 1);
                this.customPaging1.SetCurrentPage(pageIndex + 1);
                return;
            }
            // File drops pass isAdd, which adds one to the recounted total given to the pager.
            if (isAdd)
            {
                this.SetPageState(pageIndex, recordCount + 1);
            }
            else
            {
                this.SetPageState(pageIndex, recordCount);
            }
        }
        /// <summary>
        /// Each InsertItem hands back the tile it pushed out, and that tile goes to slot 0 of the
        /// next page until nothing is returned or there are no more pages.
        /// </summary>
        private void DragInsert(UcListItem nextItem, Int32 pageIndex, Int32 index)
        {
            for (Int32 i = pageIndex; i <= _pnlFlows.Count - 1; i++)
            {
                if (nextItem != null)
                {
                    nextItem = _pnlFlows[i].InsertItem(nextItem, index);
                    index = 0;
                }
            }
        }
        private void layoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            // A tile drag gets the Move effect. In edit mode, a drag carrying the FileName format
            // gets Copy and sets IsDraging so DragDrop will handle the file.
            if (IsDraging)
            {
                if (e.Data.GetDataPresent(typeof(UcListItem)))
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            if (this._isEdit)
            {
                if (e.Data.GetDataPresent("FileName"))
                {
                    e.Effect = DragDropEffects.Copy;
                    IsDraging = true;
                }
            }
        }
        /// <summary>
        /// arg2 gives the kind of click. -1 removes the tile for arg1. 1 adds a tile for the last
        /// element of DataSource, so that data must already be last when the handler returns. Other
        /// values only reach the handler. Nothing changes here when the handler returns false.
        /// </summary>
        private void item_ItemClick(Object arg1, Int32 arg2)
        {
            Boolean flag = OnItemClick(arg1, arg2);
            if (!flag)
            {
                return;
            }
            if (arg2 == -1)
            {
                RemoveItem(arg1);
            }
            else if (arg2 == 1)
            {
                List<Object> list = new List<Object>(this.DataSource);
                Object o = list[list.Count - 1];
                this.AddItem(o);
            }
        }
        private void layoutPanel_DragOver(object sender, DragEventArgs e)
        {
            // During a drag, hovering within 30 pixels of the left or right edge turns one page
            // back or forward, clamped to the existing pages. While IsDraged is latched, staying
            // in the zone re-sets the same page instead of advancing again.
            Point point = new Point(e.X, e.Y);
            if (IsDraging)
            {
                UcFlowLayoutPanel panel = sender as UcFlowLayoutPanel;
                Point localPoint = panel.PointToClient(point);
                Int32 index = curPageIndex;
                if (localPoint.X < 30)
                {
                    if (!IsDraged)
                    {
                        Int32 preIndex = curPageIndex - 1;
                        index = preIndex < 0 ? 0 : preIndex;
                        IsDraged = true;
                    }
                }
                else if (localPoint.X > panel.Width - 30 && localPoint.X < panel.Width)
                {
                    if (!IsDraged)
                    {
                        Int32 nextIndex = curPageIndex + 1;
                        index = nextIndex > _pnlFlows.Count - 1 ? _pnlFlows.Count - 1 : nextIndex;
                        IsDraged = true;
                    }
                }
                else
                {
                    IsDraged = false;
                }
                if (IsDraged)
                {
                    this.customPaging1.SetCurrentPage(index + 1);
                }
            }
        }
        /// <summary>
        /// With no button held, a positive Delta moves to the next page and any other Delta moves
        /// to the previous one, clamped to the first and last pages.
        /// </summary>
        private void layoutPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
            {
                Int32 index = this.curPageIndex + (e.Delta > 0 ? 1 : -1);
                if (index < 0)
                {
                    index = 0;
                }
                if (index > this._pnlFlows.Count - 1)
                {
                    index = this._pnlFlows.Count - 1;
                }
                this.customPaging1.SetCurrentPage(index + 1);
            }
        }
        #endregion
        /// <summary>
        /// 点击事件
        /// </summary>
        public event Func<Object, Int32, Boolean> ItemClick;
        /// <summary>
        /// Returns the subscriber's answer, or false when ItemClick has no subscriber, so the click
        /// is then ignored. For any opt other than 0, it also reruns the page-changed refresh
        /// before the caller removes or adds the tile.
        /// </summary>
        private Boolean OnItemClick(Object dataItem, Int32 opt)
        {
            Boolean flag = false;
            if (this.ItemClick != null)
            {
                flag = this.ItemClick(dataItem, opt);
                if (opt != 0)
                {
                    this.customPaging1_PageChanged(null, null);
                }
            }
            return flag;
        }
        private Boolean _isEdit = false;
        /// <summary>
        /// 可以编辑
        /// </summary>
        public Boolean IsEdit
        {
            get { return _isEdit; }
            // Each assignment re-applies the mode to all tiles and adds or removes the trailing
            // placeholder page.
            set
            {
                this._isEdit = value;
                ChangFlowLayoutPanelState();
            }
        }
        /// <summary>
        /// Relies on the pager having already updated CurrentPage before this handler runs.
        /// </summary>
        private void customPaging1_PageChanged(object sender, EventArgs e)
        {
            _pnlFlows[curPageIndex].BringToFront();
            SetNullItemVisible();
        }
        /// <summary>
        /// Shows the placeholder only on the last page and hides it on all others, so every page
        /// must already have a NullItem.
        /// </summary>
        private void SetNullItemVisible()
        {
            for (Int32 i = 0; i < _pnlFlows.Count; i++)
            {
                UcFlowLayoutPanel flp = _pnlFlows[i];
                if (i == _pnlFlows.Count - 1)
                {
                    flp.NullItem.Visible = true;
                }
                else
                {
                    flp.NullItem.Visible = false;
                }
            }
        }
    }
}
