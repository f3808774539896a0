/*
 * Keeps a flow-laid list of UcListItem controls capped at 18 entries, plus a placeholder item,
 * NullItem, that sits in Controls but never in Items. Items is what the capacity checks count, and
 * each add or remove updates both Items and Controls. NullItem stays null until AddNullItem is
 * called. InsertItem rebuilds the panel's controls from Items and hands back any entry pushed past
 * the cap, FirstItem detaches and returns the first entry, and drop is enabled on the panel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomList
{
    /// <summary>
    /// 自定义带拖拽的列表
    /// </summary>
    public class UcFlowLayoutPanel : FlowLayoutPanel
    {
        /// <summary>
        /// 列表中的Item
        /// </summary>
        public List<UcListItem> Items;
        /// <summary>
        /// 系统数据
        /// </summary>
        public int SystemItem = 0;

        /// <summary>
        /// 拖动开始的Index
        /// </summary>
        public int DragIndex = 0;

        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcFlowLayoutPanel()
        {
            InitializeComponent();
            InitializeControl();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void InitializeControl()
        {
            // Fixed placement with an 18 pixel left and 8 pixel top padding; the anchors let the
            // panel stretch with its parent.
            this.Location = new Point(2, 2);
            this.Margin = new Padding(0);
            this.Name = "flpContent";
            this.Padding = new Padding(18, 8, 0, 0);
            this.Size = new Size(650, 310);
            this.TabIndex = 1;
            this.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            this.Visible = true;
            // Lets the panel receive drag-and-drop events.
            this.AllowDrop = true;
           
            // Created here, so every member that counts or walks Items relies on the constructor
            // having run.
            Items = new List<UcListItem>();
        }

        /// <summary>
        /// 移动控件
        /// </summary>
        public UcListItem NullItem { get; set; }

        /// <summary>
        /// 添加最后一个空控件占位
        /// </summary>
        /// <param name="nullItem"></param>
        public void AddNullItem(UcListItem nullItem)
        {
            // The placeholder goes into Controls but never into Items, so it does not count toward
            // the 18-entry cap.
            this.Controls.Add(nullItem);
            nullItem.ChangState();
            NullItem = nullItem;
        }

        /// <summary>
        /// 将首个Item从列表中移除并返回
        /// </summary>
        /// <returns></returns>
        public UcListItem FirstItem()
        {
            // Returns null on an empty list; otherwise the first entry is detached from both
            // Controls and Items and handed back undisposed.
            if (IsEmpty)
            {
                return null;
            }
            if (this.Items.Count > 0)
            {
                UcListItem item = this.Items[0];

                this.Controls.Remove(item);
                this.Items.Remove(item);

                return item;
            }
            return null;
        }

        /// <summary>
        /// 插入Item
        /// </summary>
        /// <param name="item">插入的Item</param>
        /// <param name="index">插入位置</param>
        /// <returns></returns>
        public UcListItem InsertItem(UcListItem item, int index)
        {
            UcListItem lastItem = null;

            // A negative index changes nothing and returns null.
            if (index >= 0)
            {
                // An index past the end is clamped to Count, so the item is appended; for example,
                // with 5 items an index of 9 becomes 5.
                if (index > this.Items.Count - 1)
                {
                    index = this.Items.Count;
                    if (index < 0)
                        index = 0;
                }


                this.Items.Insert(index, item);
                // The cap is 18: inserting into a full list makes 19 entries, and the one now at
                // index 18, the former last entry, is dropped from Items and returned to the
                // caller without being disposed.
                if (this.Items.Count > 18)
                {
                    lastItem = this.Items[18];
                    this.Items.Remove(lastItem);
                }

                // Controls is rebuilt from Items in list order, which also takes the dropped entry
                // off the panel; NullItem is added again on each pass.
                this.Controls.Clear();
                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.Controls.Add(this.Items[i]);
                    this.Controls.Add(this.NullItem);
                }
            }

            return lastItem;
        }

        /// <summary>
        /// 添加Item 并将用于占位的空间通道最后一位置
        /// </summary>
        /// <param name="item"></param>
        public void AddItemAndMoveNullItem(UcListItem item)
        {
            // Returns here only above 18 entries; at exactly 18, AddItem adds nothing but NullItem
            // is still moved.
            if(IsExUpperRange){
                return;
            }

            AddItem(item);

            // Removing and re-adding the placeholder puts it at the end of the collection, after
            // the new item, so the flow layout shows it last.
            this.Controls.Remove(NullItem);
            this.Controls.Add(NullItem);
        }

        /// <summary>
        /// 添加Item
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(UcListItem item)
        {
            // 是否添加成功
            if (this.IsInUpperRange) return;

            // Reached only below 18 entries; a full list drops the item with no signal, so a
            // caller that needs to know must check IsInUpperRange first.
            this.Controls.Add(item);
            this.Items.Add(item);

            item.ChangState();
        }

        /// <summary>
        /// 移除Item
        /// </summary>
        /// <param name="item"></param>
        public void RemoveItem(UcListItem item)
        {
            // Takes the item out of both Controls and Items without disposing it; an item that is
            // not present leaves both unchanged.
            this.Controls.Remove(item);
            this.Items.Remove(item);
        }

        /// <summary>
        /// 根据数据源获取一个Item
        /// </summary>
        /// <param name="delItem"></param>
        /// <returns></returns>
        public UcListItem GetItem(object delItem)
        {
            // Matches on DataItem by reference, returning the first hit or null; NullItem is never
            // found because it is not in Items.
            foreach (UcListItem item in this.Items)
            {
                if (item.DataItem == delItem)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.Items.Count == 0;
            }
        }

        /// <summary>
        /// 多出来了，超过18个UCListItem面板了
        /// </summary>
        public bool IsExUpperRange
        {
            get
            {
                // This is true only above 18 entries, while IsInUpperRange is true from 18.
                if (this.Items.Count > 18)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 是否恰好为满格数量(除NullItem占位符外)
        /// </summary>
        public bool IsInUpperRange
        {
            get
            {
                // AddItem uses this as its full test; 18 is the same cap used by InsertItem and
                // IsExUpperRange.
                if (this.Items.Count >= 18)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 资源释放函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
