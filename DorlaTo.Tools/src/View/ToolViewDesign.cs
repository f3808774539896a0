/*
 * Base form for the tool dialogs: it passes the view model to FrmViewBase, sets BorderWidth 1 and
 * BorderCorner 10, hides the minimize and maximize buttons, fixes the window size and reskins the
 * close button. On Load it moves the button panel to the top-right corner.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DorlaTo.Common.Res;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Tools.VModel;


namespace DorlaTo.Tools.View
{
    public class ToolViewDesign : FrmViewBase<ToolViewModel>
    {
        protected ToolViewDesign() { }

        public ToolViewDesign(ToolViewModel viewModel)
            : base(viewModel)
        {
            InitialForms();

            RegisterEvents();
        }

        private void InitialForms()
        {
            BorderColor = this.BackColor;
            BorderWidth = 1;
            this.BorderCorner = 10;
            // The border settings above also apply in the designer; everything after this return
            // runs only at run time.
            if ((LicenseManager.UsageMode == LicenseUsageMode.Designtime))
                return;

            this.pnlButtons.Visible = true;
            this.btnClose.Height = 28;
            this.pnlButtons.Height = 28;
            this.btnMin.Visible = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.btnMax.Visible = false;
            this.CanCustomSize = false;
            this.EnableHood = false;
            this.btnClose.HoverImage =ImageResource.massageBigDlg_close_over_big;
            this.btnClose.NormalImage = ImageResource.massageBigDlg_close_up_big;
            this.btnClose.PushedImage = ImageResource.massageBigDlg_close_down_big;
            this.btnClose.SelectedImage = ImageResource.massageBigDlg_close_up_big;

        }

        private void RegisterEvents()
        {
            this.Load += ToolViewDesign_Load;
            this.Disposed += ToolViewDesign_Disposed;
        }

        private void ToolViewDesign_Disposed(object sender, EventArgs e)
        {
            this.Load -= ToolViewDesign_Load;
            this.Disposed -= ToolViewDesign_Disposed;
        }

        private void ToolViewDesign_Load(object sender, EventArgs e)
        {
            // Right-aligns pnlButtons once the form's final width is known; for example, a
            // 656-pixel form with a 120-pixel panel puts the panel at x 536, y 0.
            this.pnlButtons.Location = new Point(this.Width - pnlButtons.Width, 0);
        }

        private void InitialImage()
        {
            btnClose.NormalImage = ImageResource.massageDlg_close_button_up;
            btnClose.PushedImage = ImageResource.massageDlg_close_button_down;
            btnClose.HoverImage = ImageResource.massageDlg_close_button_over;
            btnClose.Size=new Size(28,18);
        }
    }
}
