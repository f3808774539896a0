/*
 * Shows a borderless popup form that lists page numbers from 1 to the total page count in a
 * ListBox, placed just above the owning paging control. Clicking an entry raises
 * EventActionClosePageWin with the chosen number and closes the form. Losing activation closes it
 * too: WndProc turns window and application deactivation messages into Deactivate, so the popup
 * dismisses itself when focus moves elsewhere.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.TrunPage
{
    public partial class FrmSpiltPage : Form
    {
        /// <summary>
        /// Windows messages sent when the application or this window's non-client area is activated
        /// or deactivated; a zero wParam means deactivation.
        /// </summary>
        private const int WM_ACTIVATEAPP = 0x1C;
        private const int WM_NCACTIVATE = 0x86;
        public int CurrentIndexPage
        {
            get { return _currentIndexPage; }
            set { _currentIndexPage = value; }
        }

        /// <summary>
        /// Setting the total rebuilds the list.
        /// </summary>
        public int TotalPage
        {
            get { return _totalPage; }
            set
            {
                _totalPage = value;
                addpage();
            }
        }
        /// <summary>
        /// Setting the control also makes its parent form this form's Owner, so the popup stays
        /// above that form. It must be set before Load or AdjustLocation runs, since both position
        /// the form from it.
        /// </summary>
        public UserControl OwnerContrl
        {
            get { return _control; }
            set
            {
                _control = value;
                this.Owner = _control.ParentForm;
            }
        }

        private int _currentIndexPage;
        private int _totalPage;
        private UserControl _control;
        public event Action<int> EventActionClosePageWin;
        /// <summary>
        /// True until the first deactivation closes the form. That flag, together with removing the
        /// handler, makes the close run once, even though WndProc can raise Deactivate for more
        /// than one message.
        /// </summary>
        bool isclosed = true;

        public FrmSpiltPage()
        {
            InitializeComponent();
            lvpage.Click += new EventHandler(lvpage_Click);
            this.Load += new EventHandler(FrmPage_Load);

            this.Deactivate += new EventHandler(FrmSpiltPage_Deactivate);
        }

        void FrmSpiltPage_Deactivate(object sender, EventArgs e)
        {
            if (isclosed)
            {
                this.Close();
                DialogResult = DialogResult.OK;
                isclosed = false;
                this.Deactivate -= new EventHandler(FrmSpiltPage_Deactivate);
            }
        }

        /// <summary>
        /// Fixes the popup at 46 by 100 pixels, with the list filling it, and then places it over
        /// the owner.
        /// </summary>
        private void FrmPage_Load(object sender, EventArgs e)
        {
            this.Width = 46;
            this.Height = 100;
            lvpage.Height = this.Height;
            lvpage.Width = this.Width;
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
        /// Centres the form horizontally over the owner control and puts it above the control,
        /// overlapping by 3 pixels. For example, a control at screen point (100, 500) that is 113
        /// wide gives X = 100 + (113 - 46) / 2 = 133 and Y = 500 - 100 + 3 = 403.
        /// </summary>
        public void AdjustLocation()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.Width = 46  ;
            Point point = new Point();
   
                UserControl oControl = _control;
                point = oControl.PointToScreen(new Point(0, 0));
                point = new Point(point.X + ((oControl.Width - this.Width) / 2) , point.Y  - this.Height + 3);
                this.Location = point;
            
            this.PerformLayout();
        }

        public FrmSpiltPage(int pagecount)
            : this()
        {
            _totalPage = pagecount;
            addpage();
        }

        /// <summary>
        /// When nothing is selected the list text is empty, and that case is treated as page 1.
        /// </summary>
        void lvpage_Click(object sender, EventArgs e)
        {
            if (EventActionClosePageWin != null)
            {
                EventActionClosePageWin(Convert.ToInt32(lvpage.Text == "" ? "1" : lvpage.Text));
            }
            this.Close();
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Adds the integers 1 through N; a total of zero or less leaves the list empty.
        /// </summary>
        private void addpage()
        {
            lvpage.Items.Clear();
            for (int i = 0; i < _totalPage; i++)
            {
                lvpage.Items.Add(i + 1);
            }

        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Only deactivation is acted on, by raising Deactivate. Every message, these included,
            // still goes on to base.WndProc.
            switch (m.Msg)
            {
                case WM_ACTIVATEAPP:
                    {
                        bool active = ((int)(IntPtr)m.WParam) != 0;
                        if (active == false)
                            this.OnDeactivate(System.EventArgs.Empty);
                        this.Invalidate();
                        break;
                    }
                case WM_NCACTIVATE:
                    {
                        bool active = ((int)(IntPtr)m.WParam) != 0;
                        if (active == false)
                            this.OnDeactivate(System.EventArgs.Empty);  
                        this.Invalidate();
                        break;
                    }
            }
            base.WndProc(ref m);
        }


    }


}
