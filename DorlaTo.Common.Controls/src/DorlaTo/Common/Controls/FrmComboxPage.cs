/*
 * A borderless popup implementing IPager that lists page numbers 1 to N in a ListBox and sits just
 * above OwnerControl, centered on it. OwnerControl and OwnerForm must be set before the form
 * loads: Load subscribes to OwnerForm's move and resize events to keep the popup in place, and
 * AdjustLocation reads OwnerControl. Clicking an entry hides the popup and passes the chosen page
 * to Controller. Losing activation, including application or non-client deactivation caught in
 * WndProc, hides it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.ICore;
using System.Security.Permissions;
namespace DorlaTo.Common.Controls
{
    public partial class FrmComboxPage : Form, IPager
    {
        #region 生成的代码
        private const int WM_ACTIVATEAPP = 28;
        private const int WM_NCACTIVATE = 134;
        /// <summary>
        /// 当前窗口失去激活状态时发生。
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // A WParam of zero for either message means deactivation, so OnDeactivate raises
            // Deactivate, which hides the popup. The form repaints in both cases, and the message
            // still reaches base.WndProc.
            switch (m.Msg)
            {
                case WM_ACTIVATEAPP:
                    bool state = (int)m.WParam != 0;
                    if (!state)
                    {
                        this.OnDeactivate(EventArgs.Empty);
                    }
                    this.Invalidate();
                    break;

                case WM_NCACTIVATE:
                    bool state2 = (int)m.WParam != 0;
                    if (!state2)
                    {
                        this.OnDeactivate(EventArgs.Empty);
                    }
                    this.Invalidate();
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvpage = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lvpage
            // 
            this.lvpage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvpage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lvpage.FormattingEnabled = true;
            this.lvpage.ItemHeight = 12;
            this.lvpage.Location = new System.Drawing.Point(0, 0);
            this.lvpage.Margin = new System.Windows.Forms.Padding(0);
            this.lvpage.Name = "lvpage";
            this.lvpage.Size = new System.Drawing.Size(116, 136);
            this.lvpage.TabIndex = 2;
            // 
            // FrmComboxPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(116, 136);
            this.Controls.Add(this.lvpage);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmComboxPage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmPage";
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox lvpage;

        #endregion
        #region IPager成员
        /// <summary>
        /// Maps the 1-based page number onto the ListBox's 0-based SelectedIndex. No selection
        /// reads as 0, and setting 0 clears the selection.
        /// </summary>
        public int PageNumber
        {
            get
            {
                return lvpage.SelectedIndex + 1;
            }
            set
            {
                lvpage.SelectedIndex = value - 1;
            }
        }

        /// <summary>
        /// The number of list entries, which is the pageTotal last applied by ChangePage.
        /// </summary>
        public int PageTotal
        {
            get
            {
                return lvpage.Items.Count;
            }

        }



        public FrmComboxPage()
        {
            InitializeComponent();
            lvpage.Click += new EventHandler(lvpage_Click);
            this.Deactivate += new EventHandler(FrmComboxPage_Deactivate);
            this.Load += new EventHandler(FrmPage_Load);
            this.Disposed += new EventHandler(FrmPage_Disposed);
        }

        /// <summary>
        /// Removes the owner's event handlers so OwnerForm no longer references this disposed form,
        /// then drops both owner references.
        /// </summary>
        private void FrmPage_Disposed(object sender, EventArgs e)
        {
            if (OwnerForm != null)
            {
                this.OwnerForm.SizeChanged -= new EventHandler(Owner_SizeChanged);
                this.OwnerForm.LocationChanged -= new EventHandler(Owner_LocationChanged);
            }

            lvpage.Click -= new EventHandler(lvpage_Click);
            this.Deactivate -= new EventHandler(FrmComboxPage_Deactivate);
            this.Load -= new EventHandler(FrmPage_Load);
            this.Disposed -= new EventHandler(FrmPage_Disposed);
            this.OwnerControl = null;
            this.OwnerForm = null;
        }

        void FrmPage_Load(object sender, EventArgs e)
        {
            if (this.OwnerForm != null)
            {
                this.OwnerForm.SizeChanged += new EventHandler(Owner_SizeChanged);
                this.OwnerForm.LocationChanged += new EventHandler(Owner_LocationChanged);
            }
            AdjustLocation();
        }

        void Owner_LocationChanged(object sender, EventArgs e)
        {
            AdjustLocation();
        }

        void Owner_SizeChanged(object sender, EventArgs e)
        {
            AdjustLocation();
        }

        /// <summary>
        /// Does nothing until both handles exist. It fixes the width at 60 and places the popup
        /// centered over OwnerControl with its bottom at the control's top. For example, a control
        /// at screen (300, 500) that is 100 wide, with the popup 136 high, gives a location of
        /// (320, 364).
        /// </summary>
        private void AdjustLocation()
        {
            Control ctl = this.OwnerControl;
            if (!this.IsHandleCreated)
            {
                return;
            }
            if (!ctl.IsHandleCreated)
            {
                return;
            }
            this.SuspendLayout();

            this.ResumeLayout(false);

            Width = 60;
            //计算位置
            Point p = new Point();
            p = ctl.PointToScreen(new Point(0, 0));//分页控件左上角为定位点

            p.X = p.X + (this.OwnerControl.Width - this.Width) / 2;
            p.Y = p.Y - this.Height;
            this.Location = p;
            this.PerformLayout();
        }

        /// <summary>
        /// Hides first, then reports the selected page and the entry count with
        /// NodeActionType.Selected; Controller must already be set.
        /// </summary>
        void lvpage_Click(object sender, EventArgs e)
        {
            HidePage();
            this.Controller.InvokePageChanging(this.PageNumber, this.PageTotal, NodeActionType.Selected);
        }

        void FrmComboxPage_Deactivate(object sender, EventArgs e)
        {
            HidePage();
        }

        public System.Windows.Forms.Control OwnerControl
        {
            get;
            set;
        }

        public System.Windows.Forms.Form OwnerForm { get; set; }

        public IFlowController Controller { get; set; }

        /// <summary>
        /// TopMost keeps the popup above the owner form while shown; HidePage clears it again.
        /// </summary>
        public void ShowPage()
        {
            TopMost = true;
            this.Show();
        }

        public void HidePage()
        {
            TopMost = false;
            this.Hide();
        }

        public void ClosePage()
        {
            Close();
        }

        /// <summary>
        /// A call with 0 and 0 leaves the list unchanged. Otherwise the list is rebuilt as 1 to
        /// pageTotal and pageNumber is selected: (2, 3) gives entries 1, 2, 3 with SelectedIndex 1.
        /// A pageNumber above pageTotal makes the ListBox throw ArgumentOutOfRangeException.
        /// </summary>
        public void ChangePage(int pageNumber, int pageTotal)
        {
            if (pageNumber == 0 && pageTotal == 0)
            {
                return;
            }
            lvpage.Items.Clear();
            for (int i = 0; i < pageTotal; i++)
            {
                lvpage.Items.Add(i + 1);
            }
            this.PageNumber = pageNumber;
        }
        #endregion
    }
}
