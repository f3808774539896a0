/*
 * Panel that can take keyboard focus. It focuses itself when it becomes visible or is clicked,
 * keeps the arrow keys as input, and repaints when focus enters or leaves.
 */
using System;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomCombox
{
    public class SelectablePanel : Panel
    {
        public SelectablePanel() {
            // Panel is not selectable by default; this style together with TabStop lets it receive
            // focus and key events.
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            VisibleChanged += SelectablePanel_VisibleChanged;
        }

        void SelectablePanel_VisibleChanged(object sender, EventArgs e)
        {
            // Only showing the panel takes focus; hiding it leaves focus where it is.
            if(Visible)
            {
                Focus();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Returning true for the four arrow keys delivers them to the panel's key events
            // instead of letting them move focus to another control.
            if(keyData == Keys.Up || keyData == Keys.Down)
            {
                return true;
            }
            if(keyData == Keys.Left || keyData == Keys.Right)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Invalidating on enter and leave lets a paint override redraw focus-dependent
            // visuals.
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Invalidate();
            base.OnLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }
}
