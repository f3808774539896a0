/*
 * Borderless-style popup form used as the StateCombobox drop-down. It raises Deactivate itself
 * whenever Windows reports that the form or the application is losing activation, and it paints a
 * solid border in BorderColor and BorderWidth on every side.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomCombox
{
    public class FrmPop : Form {
       const int WM_ACTIVATEAPP = 0x001C;
        const int WM_NCACTIVATE = 0x0086;

        private System.ComponentModel.IContainer components = null;

        public FrmPop()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_ACTIVATEAPP:    //Windows在活动与非活动状态之间切换窗口时发送到顶级窗口
                    // A zero wParam means the application is being deactivated; any other value
                    // means it is being activated.
                    bool flag = (int)m.WParam != 0;
                    if(!flag)
                    {
                        // Raising Deactivate here, on top of what base.WndProc does, means
                        // handlers can run more than once for one loss of focus and must tolerate
                        // repeats.
                        OnDeactivate(System.EventArgs.Empty);
                    }
                    // Repaints in both directions so the custom border is redrawn after the
                    // activation change.
                    this.Invalidate();
                    break;
                case WM_NCACTIVATE: //为非客户区更改激活状态时发送此消息
                    bool flag1 = (int)m.WParam != 0;
                    if(!flag1)
                    {
                        this.OnDeactivate(System.EventArgs.Empty);
                    }
                    //强制重绘窗体  
                    this.Invalidate();
                    break;
            }
            // Always runs after the custom handling, so default activation processing still
            // happens for these messages.
            base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The same colour, width and solid style are used for the left, top, right and bottom
            // edges, inside ClientRectangle.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                this.BorderColor, this.BorderWidth, System.Windows.Forms.ButtonBorderStyle.Solid,
                this.BorderColor, this.BorderWidth, System.Windows.Forms.ButtonBorderStyle.Solid,
                this.BorderColor, this.BorderWidth, System.Windows.Forms.ButtonBorderStyle.Solid,
                this.BorderColor, this.BorderWidth, System.Windows.Forms.ButtonBorderStyle.Solid);

            base.OnPaint(e);
        }

        /// <summary>
        /// 控件边框颜色
        /// </summary>
        public System.Drawing.Color BorderColor
        {
            get;
            set;
        }

        /// <summary>
        /// Border thickness in pixels, used for all four edges in OnPaint; it starts at 0 until a
        /// caller sets it.
        /// </summary>
        public int BorderWidth
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Text = "FrmPop";
        }
    }
}
