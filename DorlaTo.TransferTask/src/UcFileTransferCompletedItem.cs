using System.Windows.Forms;
using DorlaTo.ICore.ITransfer;

namespace DorlaTo.TransferTask
{
    /// <summary>
    /// 已完成的传输任务的一行：与已删除的行相同，但没有还原按钮
    /// </summary>
    public class UcFileTransferCompletedItem : UcFileTransferDeletedItem
    {
        /// <summary>
        /// Hides the base method rather than overriding it, so the button is hidden only when
        /// called through this type.
        /// </summary>
        public new void InitialData(FileTransferInf ftfi)
        {
            base.InitialData(ftfi);
            // Searches nested controls as well. No match changes nothing.
            foreach (Control button in Controls.Find("btnPause", true))
            {
                button.Visible = false;
            }
        }
    }
}
