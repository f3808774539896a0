/*
 * Shows the transfer task lists (downloading, downloaded, trash, uploading, uploaded) as rows
 * inside stacked content panels, with side buttons that bring one panel to the front. Row data
 * comes from an ITransferHelper resolved lazily from the Unity container; the first read of
 * _ITransferHelper also subscribes this control to the helper's task events. Those events add,
 * move or remove rows, and the completed and size events are marshalled to the UI thread with
 * Invoke first. After each change, ShowTeskCountMsg rewrites the summary label for whichever
 * navigation button is Selected. Disposing the control clears its images, unsubscribes from the
 * helper and releases its pens.
 */
namespace DorlaTo.TransferTask
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Linq;
    using System.Windows.Forms;
    using Unity;
    using DorlaTo.Common.Controls;
    using DorlaTo.Common.Controls.CustomButton;
    using DorlaTo.Common.Extension;
    using DorlaTo.Common.Res;
    using DorlaTo.ICore.ITransfer;
    using DorlaTo.Platform.Core.App;
    
    public partial class UcTransferTask : UserControl
    {
        /// <summary>
        /// Pixel height given to every row control. pnlDetail_Paint also uses it as the spacing of
        /// its separator lines, so the lines match the row borders.
        /// </summary>
        private int TransferitemHeight = 36;                            
        /// <summary>
        /// Delegate built once in the constructor and passed to Invoke, so that
        /// TransferTaskCompeleted runs on the UI thread when the helper raises its completed event.
        /// </summary>
        private TransferInvoke TransferCompeletedInvoke;                
        /// <summary>
        /// Delegate passed to Invoke for the helper's size event, so that TransferTaskGetSize runs
        /// on the UI thread.
        /// </summary>
        private TransferInvoke TransferGetSizeInvoke;                   
        /// <summary>
        /// pen1 and pen2 draw the two-tone separator pair in pnlDetail_Paint. They are disposed in
        /// DisposedReference.
        /// </summary>
        private Pen pen1 = new Pen(Color.FromArgb(229, 242, 251));      
        private Pen pen2 = new Pen(Color.FromArgb(248, 252, 255));      
        /// <summary>
        /// Backing field for the lazy _ITransferHelper property. It stays null until the property
        /// is first read.
        /// </summary>
        private ITransferHelper _iTransferHelper;
        /// <summary>
        /// Background image drawn at the bottom-left corner in OnPaint. InitialImage sets it and
        /// DisposeImage clears it.
        /// </summary>
        private Image myBgImage { get; set; }                          

        /// <summary>
        /// Builds the designer layout, turns on custom painting, stacks the content panels and
        /// prepares the UI-thread delegates. No helper events are hooked here; that waits for the
        /// first read of _ITransferHelper.
        /// </summary>
        public UcTransferTask()
        {
            this.InitializeComponent();
            this.SetStyles();
            // Every content panel is moved to the downloading panel's position, so they sit on top
            // of each other. BringToFront then decides which list is visible, and OnPaint's frame
            // around pnlTranferingContent fits whichever panel is in front.
            this.pnlUploadCompeletContent.Location = this.pnlUploadContent.Location = this.pnlTranferCompeletedContent.Location = this.pnlTranferDeletedContent.Location = this.pnlTranferingContent.Location;
            // Each delegate is created once and kept in a field, so every Invoke call reuses the
            // same instance.
            this.TransferCompeletedInvoke = new TransferInvoke(this.TransferTaskCompeleted);
            this.TransferGetSizeInvoke = new TransferInvoke(this.TransferTaskGetSize);
            MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IResourceFileManager>("ResourceTaskManager");
            // Cleanup runs from the Disposed event through UcTransferTask_Disposed.
            this.Disposed += new EventHandler(this.UcTransferTask_Disposed);
        }

        /// <summary>
        /// Sets user painting and optimized double buffering with painting in WM_PAINT only, and
        /// turns Opaque off. UpdateStyles applies these flags to the existing window.
        /// </summary>
        private void SetStyles()
        {
           this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.FixedHeight | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
           this.SetStyle(ControlStyles.Opaque,false);
           this.UpdateStyles();
        }

        /// <summary>
        /// base.OnLoad raises the Load event, so UcTransferTask_Load fills the lists and the label
        /// before the button setup and images below are applied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the helper and the image resources are not touched; this branch runs
            // only at run time.
            if (!DesignMode)
            {
                // The download header button starts as the selected one, matching btnTransfering,
                // which the designer marks Selected.
                this.btnTranferInf.HandleEvent = false;
                this.btnTranferInf.Selected = true;
                this.btnUploadInf.HandleEvent = false;
                this.pnlSpliter.BackgroundImageLayout = ImageLayout.Stretch;
                // Loads the background and button images. DisposeImage undoes each of these
                // assignments.
                this.InitialImage();
            }    
        }

        //传递任务接口
        private ITransferHelper _ITransferHelper
        {
            // Resolves the helper registered as "TransferHelper" on first access and subscribes to
            // its events right away. This happens only once, so handlers are not attached twice.
            get 
            {
                if (this._iTransferHelper == null)
                {
                    this._iTransferHelper = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<ITransferHelper>("TransferHelper");
                    // AddEvent reads this property again, but by then the field is set, so that
                    // read does not recurse.
                    this.AddEvent();
                }
                return this._iTransferHelper; 
            }
        }

        /// <summary>
        /// Draws the optional background image and then a one-pixel frame around the content area,
        /// on top of the base painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.myBgImage != null)
            {
                // Anchors the image to the bottom-left corner at its natural size. For example, a
                // client height of 593 and an image height of 100 put its top edge at y = 493.
                RectangleF destRect = new RectangleF(0, this.ClientSize.Height - this.myBgImage.Height, this.myBgImage.Width, this.myBgImage.Height);
                RectangleF srcRect = new RectangleF(0, 0, this.myBgImage.Width, this.myBgImage.Height);
                GraphicsUnit units = GraphicsUnit.Pixel;
                e.Graphics.DrawImage(this.myBgImage, destRect, srcRect, units);
            }
            // This local pen hides the pen1 field. It is a separate pen created and disposed on
            // every paint.
            using (Pen pen1 = new Pen(Color.FromArgb(254, 223, 158), 1))
            {
                // The rectangle starts one pixel left of and above the panel and is one pixel
                // wider and taller than its client area, so it traces just outside the panel's
                // edges.
                e.Graphics.DrawRectangle(pen1, new Rectangle(this.pnlTranferingContent.Location.X - 1, this.pnlTranferingContent.Location.Y - 1, this.pnlTranferingContent.ClientSize.Width + 1, this.pnlTranferingContent.ClientSize.Height + 1));
            }
        }

        #region 界面事件

        /// <summary>
        /// Reading _ITransferHelper inside ShowTransferItem resolves the helper and hooks its
        /// events before the first rows are built.
        /// </summary>
        private void UcTransferTask_Load(object sender, EventArgs e)
        {
            this.ShowTransferItem();    
            this.ShowTeskCountMsg();
        }

        #endregion

        #region 传递任务事件

        /// <summary>
        /// Removes the downloading row whose task ID equals e.ResID and also tells the helper to
        /// delete that task from its active list. Matching is by ID, not by object reference.
        /// </summary>
        private void _ITransferHelper_TransferTaskDeleByLoading(object sender, TransferTaskDeleEventArgs e)
        {
            foreach (Control control in this.pnlTransferingDetail.Controls)
            {
                UcFileTransferingItem item = control as UcFileTransferingItem;
                // Each child of pnlTransferingDetail is cast with 'as' and used without a null
                // check, so the panel is expected to hold only UcFileTransferingItem rows.
                if (item.FileTransferInf.ID == e.ResID)
                {
                    this.pnlTransferingDetail.Controls.Remove(item);
                    this._ITransferHelper.DeleteFromFileTransferInfList(item.FileTransferInf);
                }
            }
        }

        /// <summary>
        /// 传递任务删除完成是事件
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="e">传地任务参数</param>
        private void _ITransferHelper_TransferTaskDeleted(object sender, TransferTaskEventArgs e)
        {
            // The task's direction decides which active list loses the row: Download uses the
            // downloading panel, and anything else uses the uploading panel.
            if (e.FileTransferInf.FileTransferDirection == FileTransferDirection.Download)
            {
                this.RemoveTransferingItem(e.FileTransferInf);
            }
            else
            {
                this.RemoveUploadingItem(e.FileTransferInf);
            }
        }

        /// <summary>
        /// 传地任务大小获取完成事件
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="e">传地任务参数</param>
        private void _ITransferHelper_TransferTaskSizeGetted(object sender, TransferTaskEventArgs e)
        {
            // If the window handle does not exist yet, Invoke cannot marshal the call, so the
            // event is ignored. Invoke blocks the raising thread until the label has been updated.
            if (this.IsHandleCreated)
            {
                this.Invoke(this.TransferGetSizeInvoke, new object[] { sender, e });
            }
        }

        /// <summary>
        /// 传递任务开始事件
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="e">传地任务参数</param>
        private void Instance_TransferTaskStarted(object sender, TransferTaskEventArgs e)
        {
            // A started task becomes a new row in the active list that matches its direction. The
            // Add methods skip tasks whose Transfer.Show is false.
            if (e.FileTransferInf.FileTransferDirection == FileTransferDirection.Download)
            {
                this.AddTransferingItem(e.FileTransferInf);
            }
            else
            {
                this.AddUploadingItem(e.FileTransferInf);
            }
            // Refreshes the label, whose count comes from the panel's row count, so it includes
            // the row just added.
            this.ShowTeskCountMsg();
        }

        /// <summary>
        /// 传递任务已经完成事件
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="e">传地任务参数</param>
        private void Instance_TransferTaskCompeleted(object sender, TransferTaskEventArgs e)
        {
            // Same handle check as the size event. The work is done in TransferTaskCompeleted on
            // the UI thread.
            if (this.IsHandleCreated)
            {
                this.Invoke(this.TransferCompeletedInvoke, new object[] { sender, e });
            }
        }

        /// <summary>
        /// 传递任务已经完成
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="data">传递任务参数</param>
        private void TransferTaskCompeleted(object sender,object data)
        {
            // The payload arrives as object through the TransferInvoke delegate and is cast back
            // to the event arguments passed by Instance_TransferTaskCompeleted.
            TransferTaskEventArgs e = data as TransferTaskEventArgs;
            // Moves the row from the active list to the completed list of the same direction. A
            // new completed row is built from the same FileTransferInf.
            if (e.FileTransferInf.FileTransferDirection == FileTransferDirection.Download)
            {
                this.RemoveTransferingItem(e.FileTransferInf);
                this.AddCompletedItem(e.FileTransferInf);
            }
            else
            {
                this.RemoveUploadingItem(e.FileTransferInf);
                this.AddUploadCompletedItem(e.FileTransferInf);
            }
            this.ShowTeskCountMsg();
        }

        /// <summary>
        /// 传递任务大小获取到
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="data">传递参数</param>
        private void TransferTaskGetSize(object sender,object data)
        {
            // The new size only matters for the totals shown in the label, so refreshing the label
            // is enough.
            this.ShowTeskCountMsg();
        }
        
       #endregion

        #region 列表操作
        /// <summary>
        /// 处理正在下载和正在上传的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTransfering_Click(object sender, EventArgs e)
        {
            // Shared click handler for the five navigation buttons. First every other navigation
            // button is deselected; the sender's own Selected state is left unchanged.
            NavitBtnOrigion(sender);
            // Each button brings its own content panel to the front and highlights its header
            // button: download header for the first three, upload header for the last two.
            if(sender == btnTransferDeleted)
            {
                this.pnlTranferDeletedContent.BringToFront();
                ShowSelectbtn(this.btnTranferInf);
            }
            else if (sender == btnTransfering)
            {
                this.pnlTranferingContent.BringToFront();
                ShowSelectbtn(this.btnTranferInf);
            }
            else if (sender == btnTransferCompleted)
            {
                this.pnlTranferCompeletedContent.BringToFront();
                ShowSelectbtn(this.btnTranferInf);
            }
            else if(sender == this.btnUploading)
            {
                this.pnlUploadContent.BringToFront();
                ShowSelectbtn(this.btnUploadInf);
            }
            else if (sender == this.btnUploadCompeleted)
            {
                this.pnlUploadCompeletContent.BringToFront();
                ShowSelectbtn(this.btnUploadInf);
            }
            // The label text depends on which navigation button is Selected, so it is rebuilt
            // after each switch.
            ShowTeskCountMsg();
        }

        /// <summary>
        /// Clears Selected on each navigation button except the sender, so that ShowTeskCountMsg
        /// finds at most the clicked button still selected.
        /// </summary>
        private void NavitBtnOrigion(object sender)
        {
            if (sender != btnTransferDeleted)
            {
                btnTransferDeleted.Selected = false;
            }
            if (sender != btnTransfering)
            {
                btnTransfering.Selected = false;
            }
            if (sender != btnTransferCompleted)
            {
                btnTransferCompleted.Selected = false;
            }
            if (sender != btnUploading)
            {
                btnUploading.Selected = false;
            }
            if(sender != btnUploadCompeleted)
            {
                btnUploadCompeleted.Selected = false;
            }
        }


        /// <summary>
        /// 显示任务的数量和大小信息
        /// </summary>
        private void ShowTeskCountMsg()
        {
            // The first Selected button in this order picks the message. The count is the number
            // of row controls in that panel, so tasks hidden by Transfer.Show are not counted,
            // while the size total comes from the helper.
            if (this.btnTransferCompleted.Selected)
            {
                this.lblShowMsg.Text = string.Format("已经完成下载的任务共{0}个,大小共计为{1}", this.pnlTransferCompeletedDetail.Controls.Count, SizeHelper.GetText(this._ITransferHelper.FileTransferInfCompletedTotalSize));
            }
            else if (this.btnTransfering.Selected)
            {
                this.lblShowMsg.Text = string.Format("正在下载的任务共{0}个,大小共计为{1}", this.pnlTransferingDetail.Controls.Count, SizeHelper.GetText(this._ITransferHelper.FileTransferInfTotalSize));
            }
            else if (this.btnTransferDeleted.Selected)
            {
                // The trash message counts the helper's deleted list rather than the panel's rows,
                // because the trash panel is only filled by ShowDeletedItem.
                this.lblShowMsg.Text = string.Format("垃圾箱的任务共{0}个,大小共计为{1}", this._ITransferHelper.FileTransferInfDeletedList.Count, SizeHelper.GetText(this._ITransferHelper.FileTransferInfDeletedTotalSize));
            }
            else if (this.btnUploading.Selected)
            {
                this.lblShowMsg.Text = string.Format("正在上传的任务共{0}个,大小共计为{1}", this.pnlUploadDetail.Controls.Count, SizeHelper.GetText(this._ITransferHelper.UploadFileTransferInfTotalSize));
            }
            else if (this.btnUploadCompeleted.Selected)
            {
                this.lblShowMsg.Text = string.Format("已经完成上传的任务共{0}个,大小共计为{1}", this.pnlUploadCompeleteDetail.Controls.Count, SizeHelper.GetText(this._ITransferHelper.UploadFileTransferInfCompletedTotalSize));
            }
        }

        /// <summary>
        /// 显示所有的传递信息
        /// </summary>
        private void ShowTransferItem()
        {
            // The helper's four lists are copied into local lists under its ObjLocker. The
            // controls are then built outside the lock, so the lock is held only for the copy.
            List<FileTransferInf> listCompleted = new List<FileTransferInf>();
            List<FileTransferInf> listTransfering = new List<FileTransferInf>();
            List<FileTransferInf> Completedlist = new List<FileTransferInf>();
            List<FileTransferInf> Transferinglist = new List<FileTransferInf>();
            // The same lock object guards all four lists, so the copies form one consistent
            // picture of the helper's state.
            lock (this._ITransferHelper.ObjLocker)
            {
                listCompleted.AddRange(this._ITransferHelper.FileTransferInfCompletedList);
                listTransfering.AddRange(this._ITransferHelper.FileTransferInfList);
                Completedlist.AddRange(_ITransferHelper.UploadFileTransferInfCompletedList);
                Transferinglist.AddRange(_ITransferHelper.UploadFileTransferInfList);
            }
            // Each panel is cleared before it is refilled, so calling this method again does not
            // create duplicate rows.
            this.pnlTransferCompeletedDetail.Controls.Clear();
            foreach (var item in listCompleted)
            {
                this.AddCompletedItem(item);
            }
            this.pnlTransferingDetail.Controls.Clear();
            foreach (var item in listTransfering)
            {
                this.AddTransferingItem(item);
            }
            this.pnlUploadCompeleteDetail.Controls.Clear();
            foreach (var item in Completedlist)
            {
                this.AddUploadCompletedItem(item);
            }
            this.pnlUploadDetail.Controls.Clear();
            foreach (var item in Transferinglist)
            {
                this.AddUploadingItem(item);
            }
        }

        /// <summary>
        /// 显示已经删除的项
        /// </summary>
        private void ShowDeletedItem()
        {
            // Rebuilds the trash list from the helper's deleted list. Unlike the other Add
            // methods, AddDeletedItem does not check Transfer.Show.
            this.pnlTransferDeletedDetail.Controls.Clear();
            foreach (var item in this._ITransferHelper.FileTransferInfDeletedList)
            {
                this.AddDeletedItem(item);
            }
        }

        #region 下载显示数据

        /// <summary>
        /// 添加正在传递的任务
        /// </summary>
        private void AddTransferingItem(FileTransferInf item)
        {
            // Only tasks with Transfer.Show true get a row. Hidden tasks never appear in the panel
            // or in its row count.
            if (item.Transfer.Show)
            {
                UcFileTransferingItem ing = new UcFileTransferingItem();
                // The height is set before the row is docked at the top, so each row takes exactly
                // TransferitemHeight pixels of the list.
                ing.Height = this.TransferitemHeight;
                ing.InitialData(item);
                ing.Dock = DockStyle.Top;
                this.pnlTransferingDetail.Controls.Add(ing);
            }
        }

        /// <summary>
        /// 删除正在传递的任务
        /// </summary>
        /// <param name="item">要删除的项</param>
        private void RemoveTransferingItem(FileTransferInf item)
        {
            // Finds the first row whose FileTransferInf equals the given one by ==. The row is
            // removed after the loop, so the Controls collection is not changed while it is being
            // enumerated.
            UcFileTransferingItem itemIng = null;
            foreach (Control control in this.pnlTransferingDetail.Controls)
            {
                UcFileTransferingItem ing = control as UcFileTransferingItem;
                if (ing.FileTransferInf == item)
                {
                    itemIng = ing;
                    break;
                }
            }
            // If no row matches, for example a hidden task or one already removed, nothing
            // happens.
            if (itemIng != null)
            {
                this.pnlTransferingDetail.Controls.Remove(itemIng);
            }
        }

        /// <summary>
        /// 添加一个下载完成的项
        /// </summary>
        /// <param name="item">要添加的项</param>
        private void AddCompletedItem(FileTransferInf item)
        {
            // Same Show filter and sizing as for downloading rows, but the row is a
            // UcFileTransferCompletedItem in the downloaded panel.
            if (item.Transfer.Show)
            {
                UcFileTransferCompletedItem item1 = new UcFileTransferCompletedItem();
                item1.Height = this.TransferitemHeight;
                item1.InitialData(item);
                item1.Dock = DockStyle.Top;
                this.pnlTransferCompeletedDetail.Controls.Add(item1);
            }
        }

        /// <summary>
        /// 删除一个下载完成的项
        /// </summary>
        /// <param name="item">要删除的项</param>
        private void RemoveCompletedItem(FileTransferInf item)
        {
            // Uses the same find-then-remove pattern as RemoveTransferingItem, on the downloaded
            // panel.
            UcFileTransferCompletedItem item2 = null;
            foreach (Control control in this.pnlTransferCompeletedDetail.Controls)
            {
                UcFileTransferCompletedItem item1 = control as UcFileTransferCompletedItem;
                if (item1.FileTransferInf == item)
                {
                    item2 = item1;
                    break;
                }
            }
            if (item2 != null)
            {
                this.pnlTransferCompeletedDetail.Controls.Remove(item2);
            }
        }

        /// <summary>
        /// 添加已经删除的项
        /// </summary>
        /// <param name="item">要添加的项</param>
        private void AddDeletedItem(FileTransferInf item)
        {
            // A trash row is always added; there is no Transfer.Show check here.
            UcFileTransferDeletedItem item5 = new UcFileTransferDeletedItem();
            // Forces creation of the row's handle and child controls before InitialData fills them
            // and before its btnPause is wired.
            item5.CreateControl();
            item5.Height = this.TransferitemHeight;
            item5.InitialData(item);
            item5.Dock = DockStyle.Top;
           //按钮的点击事件
            item5.btnPause.Tag = item;
            // The Tag above stores the task on the row's btnPause so a click handler can tell
            // which task was clicked. Each trash row is wired to btnPause_Click here.
            item5.btnPause.Click += new EventHandler(this.btnPause_Click);
            this.pnlTransferDeletedDetail.Controls.Add(item5);
        }

        /// <summary>
        /// 删除已经删除的项
        /// </summary>
        /// <param name="item">要删除的项</param>
        private void RemoveDeletedItem(FileTransferInf item)
        {
            // Uses the same find-then-remove pattern on the trash panel. Matching is by the row's
            // FileTransferInf.
            UcFileTransferDeletedItem item3 = null;
            foreach (Control control in this.pnlTransferDeletedDetail.Controls)
            {
                UcFileTransferDeletedItem item4 = control as UcFileTransferDeletedItem;
                if (item4.FileTransferInf == item)
                {
                    item3 = item4;
                    break;
                }
            }
            if (item3 != null)
            {
                this.pnlTransferDeletedDetail.Controls.Remove(item3);
            }
        }
        #endregion

        #region 上传显示数据

        /// <summary>
        /// 添加正在传递的任务
        /// </summary>
        private void AddUploadingItem(FileTransferInf item)
        {
            // Upload rows use the same control type as downloading rows (UcFileTransferingItem),
            // placed in pnlUploadDetail. The same Show filter applies.
            if (item.Transfer.Show)
            {
                UcFileTransferingItem ing = new UcFileTransferingItem();
                ing.Height = this.TransferitemHeight;
                ing.InitialData(item);
                ing.Dock = DockStyle.Top;
                this.pnlUploadDetail.Controls.Add(ing);
            }
        }

        /// <summary>
        /// 删除正在传递的任务
        /// </summary>
        /// <param name="item">要删除的项</param>
        private void RemoveUploadingItem(FileTransferInf item)
        {
            // Uses the same find-then-remove pattern as for downloading rows, on the uploading
            // panel.
            UcFileTransferingItem itemIng = null;
            foreach (Control control in this.pnlUploadDetail.Controls)
            {
                UcFileTransferingItem ing = control as UcFileTransferingItem;
                if (ing.FileTransferInf == item)
                {
                    itemIng = ing;
                    break;
                }
            }
            if (itemIng != null)
            {
                this.pnlUploadDetail.Controls.Remove(itemIng);
            }
        }

        
        /// <summary>
        /// 添加一个上传完成的项
        /// </summary>
        /// <param name="item">要添加的项</param>
        private void AddUploadCompletedItem(FileTransferInf item)
        {
            // Completed uploads use UcFileTransferCompletedItem in pnlUploadCompeleteDetail.
            // Hidden tasks are skipped.
            if (item.Transfer.Show)
            {
                UcFileTransferCompletedItem item1 = new UcFileTransferCompletedItem();
                item1.Height = this.TransferitemHeight;
                item1.InitialData(item);
                item1.Dock = DockStyle.Top;
                this.pnlUploadCompeleteDetail.Controls.Add(item1);
            }
        }

        /// <summary>
        /// 删除一个上传完成的项
        /// </summary>
        /// <param name="item">要删除的项</param>
        private void RemoveUploadCompletedItem(FileTransferInf item)
        {
            // Uses the same find-then-remove pattern on the uploaded panel.
            UcFileTransferCompletedItem item2 = null;
            foreach (Control control in this.pnlUploadCompeleteDetail.Controls)
            {
                UcFileTransferCompletedItem item1 = control as UcFileTransferCompletedItem;
                if (item1.FileTransferInf == item)
                {
                    item2 = item1;
                    break;
                }
            }
            if (item2 != null)
            {
                this.pnlUploadCompeleteDetail.Controls.Remove(item2);
            }
        }
        #endregion

        #region 事件列表

        private void btnPause_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Only pnlTranferingContent raises this event. All content panels share its anchors and
        /// designer size, so one handler sizes every detail list.
        /// </summary>
        private void pnlContent_SizeChanged(object sender, EventArgs e)
        {
            // Each detail list is as tall as the content panel minus its header offset minus 34
            // pixels left for the checkbox and button row. With a content height of 509 and a
            // detail top at y = 26, that is 509 − 26 − 34 = 449.
            this.pnlUploadDetail.Height = this.pnlUploadCompeleteDetail.Height = this.pnlTransferDeletedDetail.Height = this.pnlTransferCompeletedDetail.Height = this.pnlTransferingDetail.Height = (this.pnlTranferingContent.Height - this.pnlTransferingDetail.Location.Y) - 34;
        }
        

        /// <summary>
        /// Shared Paint handler for all detail panels. The line extent and spacing come from
        /// pnlTransferingDetail, which has the same width and, after pnlContent_SizeChanged, the
        /// same height as the others.
        /// </summary>
        private void pnlDetail_Paint(object sender, PaintEventArgs e)
        {
            int top = -1;
            // The loop runs while the counter stays below the panel height, drawing one light pair
            // per row step. For a height of 449 it runs for -1, 35, 71, … 431, which is 13 times.
            // Each pair is drawn at y = top and y = top − 1, with top moving 36 pixels each pass.
            for (int height = -1; height < this.pnlTransferingDetail.Height; height += this.TransferitemHeight)
            {
                e.Graphics.DrawLine(this.pen1, 0, top, this.pnlTransferingDetail.Width, top);
                e.Graphics.DrawLine(this.pen2, 0, top - 1, this.pnlTransferingDetail.Width, top - 1);
                top += this.TransferitemHeight;
            }
        }

        /// <summary>
        /// Shared Click handler for the five select-all checkboxes. The sender picks the panel, and
        /// every row's Selected is set to that checkbox's Checked value. An empty panel is left
        /// unchanged.
        /// </summary>
        private void cbxTranferDeleted_Click(object sender, EventArgs e)
        {
            if (sender == this.cbxTranferDeleted)
            {
                foreach (Control item in this.pnlTransferDeletedDetail.Controls)
                {
                    (item as UcFileTransferDeletedItem).Selected = this.cbxTranferDeleted.Checked;
                }
            }
            else if (sender == this.cbxTranferCompeleted)
            {
                foreach (Control item in this.pnlTransferCompeletedDetail.Controls)
                {
                    (item as UcFileTransferCompletedItem).Selected = this.cbxTranferCompeleted.Checked;
                }
            }
            else if (sender == this.cbxTranfering)
            {
                foreach (Control item in this.pnlTransferingDetail.Controls)
                {
                    (item as UcFileTransferingItem).Selected = this.cbxTranfering.Checked;
                }
            }
            else if(sender == this.cbxUpload)
            {
                foreach (Control item in this.pnlUploadDetail.Controls)
                {
                    (item as UcFileTransferingItem).Selected = this.cbxUpload.Checked;
                }
            }
            else if (sender == this.cbxUploadCompelet)
            {
                foreach (Control item in this.pnlUploadCompeleteDetail.Controls)
                {
                    (item as UcFileTransferCompletedItem).Selected = this.cbxUploadCompelet.Checked;
                }
            }
        }

        /// <summary>
        /// Shared handler for the five delete buttons. The sender picks the panel and the helper
        /// list. Selected rows are collected first and then removed from the panel and from the
        /// helper in a second loop, so the Controls collection is not changed while it is being
        /// enumerated.
        /// </summary>
        private void btnTranferDeleted_Click(object sender, EventArgs e)
        {
            List<FileTransferInf> selectedItems = new List<FileTransferInf>();
            List<Control> selectedControl = new List<Control>();
            MessageBoxDlg msgDlg = new MessageBoxDlg();
            // The trash branch asks for confirmation without first counting selections. The other
            // branches ask only when their panel has rows and at least one row is selected.
            if(sender == this.btnTranferDeleted)
            {
                msgDlg.InitialData("你确定要清空所选的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxDlgIcon.Question);
                if(msgDlg.ShowDialog() == DialogResult.Yes)
                {
                    // Collects the selected trash rows. Each one is then removed from the panel
                    // and from the helper's deleted list.
                    foreach (Control control in this.pnlTransferDeletedDetail.Controls)
                    {
                        UcFileTransferDeletedItem item = control as UcFileTransferDeletedItem;
                        if (item.Selected)
                        {
                            selectedItems.Add(item.FileTransferInf);
                            selectedControl.Add((Control)item);
                        }
                    }
                    foreach (Control item in selectedControl)
                    {
                        UcFileTransferDeletedItem fileItem = item as UcFileTransferDeletedItem;
                        this.pnlTransferDeletedDetail.Controls.Remove(item);
                        _ITransferHelper.DeleteFromFileTransferInfDeletedList(fileItem.FileTransferInf);
                    }
                    // The select-all box is cleared after deleting, because the remaining rows are
                    // not selected.
                    cbxTranferDeleted.Checked = false;
                }
            }
            else if (sender == this.btnTranferCompeleted && this.pnlTransferCompeletedDetail.Controls.Count > 0)
            {
                // Selected downloaded rows are counted first, so no dialog is shown when nothing
                // is selected.
                int count = 0;
                foreach (Control control in this.pnlTransferCompeletedDetail.Controls)
                {
                    UcFileTransferCompletedItem item = control as UcFileTransferCompletedItem;
                    if (item.Selected)
                    {
                        count++;
                    }
                }
                // After the Yes answer, the selected rows are collected again from the panel
                // rather than reused from the counting loop.
                if (count > 0)
                {
                    msgDlg.InitialData("任务下载完毕，你确定要删除任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxDlgIcon.Question);
                    if (msgDlg.ShowDialog() == DialogResult.Yes)
                    {
                        foreach (Control control in this.pnlTransferCompeletedDetail.Controls)
                        {
                            UcFileTransferCompletedItem item = control as UcFileTransferCompletedItem;
                            if (item.Selected)
                            {
                                selectedControl.Add(control);
                            }
                        }
                        // Each selected row leaves the panel, and its task is removed from the
                        // helper's completed-download list.
                        foreach (Control control in selectedControl)
                        {
                            UcFileTransferCompletedItem item = control as UcFileTransferCompletedItem;
                            this.pnlTransferCompeletedDetail.Controls.Remove(control);
                            this._ITransferHelper.DeleteFromFileTransferInfCompletedList(item.FileTransferInf);
                        }
                        cbxTranferCompeleted.Checked = false;
                    }
                }
            }
            else if (sender == this.btnTranferingDelete && this.pnlTransferingDetail.Controls.Count > 0)
            {
                // Same count, confirm, collect, remove flow for active downloads. The helper
                // removes the task from its active download list.
                int count = 0;
                foreach (Control control in this.pnlTransferingDetail.Controls)
                {
                    UcFileTransferingItem item = control as UcFileTransferingItem;
                    if (item.Selected)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    msgDlg.InitialData("任务正在下载，你确定要删除任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxDlgIcon.Question);
                    if (msgDlg.ShowDialog() == DialogResult.Yes)
                    {
                        foreach (Control control in this.pnlTransferingDetail.Controls)
                        {
                            UcFileTransferingItem item = control as UcFileTransferingItem;
                            if (item.Selected)
                            {
                                selectedControl.Add(control);
                            }
                        }
                        foreach (Control control in selectedControl)
                        {
                            UcFileTransferingItem itemIng = control as UcFileTransferingItem;
                            this.pnlTransferingDetail.Controls.Remove(control);
                            this._ITransferHelper.DeleteFromFileTransferInfList(itemIng.FileTransferInf);
                        }
                        cbxTranfering.Checked = false;
                    }
                }
            }
            else if (sender == this.btnUploadDelete && this.pnlUploadDetail.Controls.Count > 0)
            {
                // Same flow for active uploads. Tasks are removed through
                // DeleteFromUploadFileTransferInfList.
                int count = 0;
                foreach (Control control in this.pnlUploadDetail.Controls)
                {
                    UcFileTransferingItem item = control as UcFileTransferingItem;
                    if (item.Selected)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    msgDlg.InitialData("任务正在下载，你确定要删除任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxDlgIcon.Question);
                    if (msgDlg.ShowDialog() == DialogResult.Yes)
                    {
                        foreach (Control control in this.pnlUploadDetail.Controls)
                        {
                            UcFileTransferingItem item = control as UcFileTransferingItem;
                            if (item.Selected)
                            {
                                selectedControl.Add(control);
                            }
                        }
                        foreach (Control control in selectedControl)
                        {
                            UcFileTransferingItem itemIng = control as UcFileTransferingItem;
                            this.pnlUploadDetail.Controls.Remove(control);
                            this._ITransferHelper.DeleteFromUploadFileTransferInfList(itemIng.FileTransferInf);
                        }
                        cbxUpload.Checked = false;
                    }
                }
            }
            else if (sender == this.btnUploadCompeletDelete && this.pnlUploadCompeleteDetail.Controls.Count > 0)
            {
                // Same flow for completed uploads. Tasks are removed through
                // DeleteFromUploadFileTransferInfCompletedList.
                int count = 0;
                foreach (Control control in this.pnlUploadCompeleteDetail.Controls)
                {
                    UcFileTransferCompletedItem item = control as UcFileTransferCompletedItem;
                    if (item.Selected)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    msgDlg.InitialData("任务正在下载，你确定要删除任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxDlgIcon.Question);
                    if (msgDlg.ShowDialog() == DialogResult.Yes)
                    {
                        foreach (Control control in this.pnlUploadCompeleteDetail.Controls)
                        {
                            UcFileTransferCompletedItem item = control as UcFileTransferCompletedItem;
                            if (item.Selected)
                            {
                                selectedControl.Add(control);
                            }
                        }
                        foreach (Control control in selectedControl)
                        {
                            UcFileTransferCompletedItem itemIng = control as UcFileTransferCompletedItem;
                            this.pnlUploadCompeleteDetail.Controls.Remove(control);
                            this._ITransferHelper.DeleteFromUploadFileTransferInfCompletedList(itemIng.FileTransferInf);
                        }
                        cbxUploadCompelet.Checked = false;
                    }
                }
            }
            // Runs for every sender and every answer, so the label totals match whatever the
            // helper now reports.
            this.ShowTeskCountMsg();
        }

        /// <summary>
        /// Paint handler for the two navigation-button panels. It draws a gray dashed border around
        /// the panel that raised the event.
        /// </summary>
        private void pnlBookshelfnav_Paint(object sender, PaintEventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                using (Pen pen = new Pen(Color.FromArgb(188, 188, 188), 1))
                {
                    pen.DashStyle = DashStyle.Dash;
                    // The rectangle is one pixel smaller than the panel so its right and bottom
                    // edges stay inside the client area. A 102×62 panel gets a 101×61 outline
                    // starting at (0, 0).
                    e.Graphics.DrawRectangle(pen, new Rectangle(new Point(0, 0), new Size(control.Size.Width - 1, control.Size.Height - 1)));
                }
            }
        }

        /// <summary>
        /// Repaints the whole list after scrolling, so the separator lines drawn in pnlDetail_Paint
        /// are redrawn across the full panel.
        /// </summary>
        private void pnlTransferCompeletedDetail_Scroll(object sender, ScrollEventArgs e)
        {
            this.pnlTransferCompeletedDetail.Refresh();
        }

        #endregion

        /// <summary>
        /// Keeps one of the two header buttons selected. The other is cleared only if it is
        /// currently selected, and the given button is then set as selected.
        /// </summary>
        private void ShowSelectbtn(ButtonEx btn)
        {
            if (btn != btnTranferInf && btnTranferInf.Selected)
                btnTranferInf.Selected = false;
            if (btn != btnUploadInf && btnUploadInf.Selected)
                btnUploadInf.Selected = false;
            btn.Selected = true;
        }

        #region 优化部分代码

        /// <summary>
        /// Called from the Disposed event. It clears the images, unsubscribes from the helper and
        /// then drops the references.
        /// </summary>
        private void UcTransferTask_Disposed(object sender, EventArgs e)
        {
            this.DisposeImage();
            this.RemoveEvent();
            // This must run after RemoveEvent, which unsubscribes through _ITransferHelper. If the
            // field were cleared first, reading the property would resolve the helper again and
            // attach new handlers.
            this.DisposedReference();
        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        private void InitialImage()
        {
            // Assigns the background and the button state images through the SetImage extension,
            // one property at a time. DisposeImage passes null for the same list of properties.
            this.SetImage(t => t.myBgImage, ImageResource.noticeCenter_Bg);
            btnTranferInf.SetImage(t => t.HoverImage, ImageResource.download_managedownload_over2);
            btnTranferInf.SetImage(t => t.NormalImage, ImageResource.download_managedownload_up2);
            btnTranferInf.SetImage(t => t.DownImage, ImageResource.download_managedownload_over2);
            btnTranferInf.SetImage(t => t.SelectedImage, ImageResource.download_managedownload_over2);
            btnUploadInf.SetImage(t => t.HoverImage, ImageResource.download_upload_down);
            btnUploadInf.SetImage(t => t.NormalImage, ImageResource.download_upload_up);
            btnUploadInf.SetImage(t => t.DownImage, ImageResource.download_upload_down);
            btnUploadInf.SetImage(t => t.SelectedImage, ImageResource.download_upload_down);
            btnTranferDeleted.SetImage(t => t.HoverImage, ImageResource.download__over);
            btnTranferDeleted.SetImage(t => t.NormalImage, ImageResource.download__disable);
            btnTranferDeleted.SetImage(t => t.DownImage, ImageResource.download__down);
            btnTranferCompeleted.SetImage(t => t.HoverImage, ImageResource.download__over);
            btnTranferCompeleted.SetImage(t => t.NormalImage, ImageResource.download__disable);
            btnTranferCompeleted.SetImage(t => t.DownImage, ImageResource.download__down);
            btnTranferingDelete.SetImage(t => t.HoverImage, ImageResource.download__over);
            btnTranferingDelete.SetImage(t => t.NormalImage, ImageResource.download__disable);
            btnTranferingDelete.SetImage(t => t.DownImage, ImageResource.download__down);

            btnUploadCompeletDelete.SetImage(t => t.HoverImage, ImageResource.download__over);
            btnUploadCompeletDelete.SetImage(t => t.NormalImage, ImageResource.download__disable);
            btnUploadCompeletDelete.SetImage(t => t.DownImage, ImageResource.download__down);
            btnUploadDelete.SetImage(t => t.HoverImage, ImageResource.download__over);
            btnUploadDelete.SetImage(t => t.NormalImage, ImageResource.download__disable);
            btnUploadDelete.SetImage(t => t.DownImage, ImageResource.download__down);
            pnlSpliter.SetImage(t => t.BackgroundImage, ImageResource.bookshelf_SpVerticalBlue);
        }

        /// <summary>
        /// 释放图片资源
        /// </summary>
        private void DisposeImage()
        {
            // Mirrors InitialImage one property at a time, setting each image property to null.
            this.SetImage(t => t.myBgImage, null);
            btnTranferInf.SetImage(t => t.HoverImage,null);
            btnTranferInf.SetImage(t => t.NormalImage, null);
            btnTranferInf.SetImage(t => t.DownImage, null);
            btnTranferInf.SetImage(t => t.SelectedImage, null);
            btnUploadInf.SetImage(t => t.HoverImage, null);
            btnUploadInf.SetImage(t => t.NormalImage, null);
            btnUploadInf.SetImage(t => t.DownImage, null);
            btnUploadInf.SetImage(t => t.SelectedImage, null);
            btnTranferDeleted.SetImage(t => t.HoverImage, null);
            btnTranferDeleted.SetImage(t => t.NormalImage, null);
            btnTranferDeleted.SetImage(t => t.DownImage, null);
            btnTranferCompeleted.SetImage(t => t.HoverImage, null);
            btnTranferCompeleted.SetImage(t => t.NormalImage, null);
            btnTranferCompeleted.SetImage(t => t.DownImage, null);
            btnTranferingDelete.SetImage(t => t.HoverImage, null);
            btnTranferingDelete.SetImage(t => t.NormalImage, null);
            btnTranferingDelete.SetImage(t => t.DownImage, null);

            btnUploadCompeletDelete.SetImage(t => t.HoverImage, null);
            btnUploadCompeletDelete.SetImage(t => t.NormalImage, null);
            btnUploadCompeletDelete.SetImage(t => t.DownImage, null);
            btnUploadDelete.SetImage(t => t.HoverImage, null);
            btnUploadDelete.SetImage(t => t.NormalImage, null);
            btnUploadDelete.SetImage(t => t.DownImage, null);
            pnlSpliter.SetImage(t => t.BackgroundImage, null);
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        private void AddEvent()
        {
            // Subscribes the five helper events to this control's handlers. This is called only
            // from the lazy property, and only once per resolved helper.
            this._ITransferHelper.TransferTaskCompeleted += new EventHandler<TransferTaskEventArgs>(this.Instance_TransferTaskCompeleted);
            this._ITransferHelper.TransferTaskStarted += new EventHandler<TransferTaskEventArgs>(this.Instance_TransferTaskStarted);
            this._ITransferHelper.TransferTaskSizeGetted += new EventHandler<TransferTaskEventArgs>(this._ITransferHelper_TransferTaskSizeGetted);
            this._ITransferHelper.TransferTaskDeleted += new EventHandler<TransferTaskEventArgs>(this._ITransferHelper_TransferTaskDeleted);
            this._ITransferHelper.TransferTaskDeleByLoading += new EventHandler<TransferTaskDeleEventArgs>(_ITransferHelper_TransferTaskDeleByLoading);
        }

        /// <summary>
        /// 移除事件
        /// </summary>
        private void RemoveEvent()
        {
            // Detaching works because each new EventHandler wraps the same target and method as
            // the one added in AddEvent, and delegate equality compares those. If the helper was
            // never resolved, reading the property here resolves it and subscribes before these
            // lines unsubscribe.
            this._ITransferHelper.TransferTaskCompeleted -= new EventHandler<TransferTaskEventArgs>(this.Instance_TransferTaskCompeleted);
            this._ITransferHelper.TransferTaskStarted -= new EventHandler<TransferTaskEventArgs>(this.Instance_TransferTaskStarted);
            this._ITransferHelper.TransferTaskSizeGetted -= new EventHandler<TransferTaskEventArgs>(this._ITransferHelper_TransferTaskSizeGetted);
            this._ITransferHelper.TransferTaskDeleted -= new EventHandler<TransferTaskEventArgs>(this._ITransferHelper_TransferTaskDeleted);
            this._ITransferHelper.TransferTaskDeleByLoading -= new EventHandler<TransferTaskDeleEventArgs>(_ITransferHelper_TransferTaskDeleByLoading);
        }

        /// <summary>
        /// 释放引用
        /// </summary>
        private void DisposedReference()
        {
            // Both separator pens are disposed here, after the image and event cleanup in
            // UcTransferTask_Disposed.
            if (pen1 != null)
            {
                pen1.Dispose();
            }
            if (pen2 != null)
            {
                pen2.Dispose();
            }
            // Clears the remaining fields, including the helper reference, so they no longer point
            // to the helper, the delegates or the image.
            this.myBgImage = null;
            this.TransferCompeletedInvoke = null;
            this.TransferGetSizeInvoke = null;
            this._iTransferHelper = null;
            this.pen1 = null;
            this.pen2 = null;
        }

        #endregion
    }
}
