using System.Windows.Forms;
using DorlaTo.Platform.Core.MVVM;

namespace DorlaTo.TransferTask.View
{
    /// <summary>
    /// 传输管理视图：承载 UcTransferTask
    /// </summary>
    public class FrmTransferTaskView : FrmViewBase
    {
        public FrmTransferTaskView()
        {
            this.lblTitle.Visible = false;
            TransferTask = new UcTransferTask { Dock = DockStyle.Fill };
            this.Controls.Add(TransferTask);
            // Brought to front so it docks last and fills only the space left by controls already
            // docked.
            TransferTask.BringToFront();
        }

        public UcTransferTask TransferTask { get; private set; }
    }
}
