/*
 * Suppresses background painting: the strip override draws nothing, and the panel override marks
 * the event handled.
 */
using System.Windows.Forms;

namespace DorlaTo.Core.View
{
    class StatusBarRender : ToolStripRenderer
    {

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
        }
        protected override void OnRenderToolStripPanelBackground(ToolStripPanelRenderEventArgs e)
        {
            e.Handled = true;
        }
    }
}
