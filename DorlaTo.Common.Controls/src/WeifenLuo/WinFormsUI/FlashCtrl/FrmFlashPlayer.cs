/*
 * Dialog that plays a movie file in ucSWFPlayer1 and keeps the toolbar's frame display in step
 * with it. The file and title come from the two-argument constructor. Load opens the file, creates
 * a disabled 100 ms timer and gives the toolbar the total frame count. The toolbar's status events
 * start or stop playback together with the timer. Each tick copies the current frame to the
 * toolbar until the last frame, and closing disables and drops the timer.
 */
using System;
using System.Windows.Forms;
using DorlaTo.Common.Controls;

namespace WeifenLuo.WinFormsUI.FlashCtrl
{
    public partial class FrmFlashPlayer : FrmBaseBigMsgDlg
    {
        private Timer m_timer;
        private string _filename;
        private string _title;

        public FrmFlashPlayer()
        {
            InitializeComponent();
            ucAnnimalPlayerCltToolWindow1.EventFlashStatusChanged += ucAnnimalPlayerCltToolWindow1_EventFlashStatusChanged;
            Load += FrmFlashPlayer_Load;
            FormClosing += FrmFlashPlayer_FormClosing;
        }

        void FrmFlashPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooking Tick and clearing the field ends further ticks after closing; the null
            // check covers a form closed before Load created the timer.
            if (m_timer != null)
            {
                m_timer.Enabled = false;
                m_timer.Tick -= new EventHandler(m_timer_Tick);
                m_timer = null;
            }
        }

        void FrmFlashPlayer_Load(object sender, EventArgs e)
        {
            ucSWFPlayer1.LoadFile(_filename);
            // The timer exists only from here on, so the status handler that enables it relies on
            // Load having run first.
            addtimerservice();
            ucAnnimalPlayerCltToolWindow1.SetTotalFrame(ucSWFPlayer1.TotalFrame);
        }

        public FrmFlashPlayer(string resfile, string title)
            : this()
        {
            _filename = resfile;
            _title = title;
            this.Text = _title;
        }

        private void FrmFlashPlayer_Disposed(object sender, EventArgs e)
        {

        }


        private void m_timer_Tick(object sender, EventArgs e)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            this.ucAnnimalPlayerCltToolWindow1.SetCurrentFrame(ucSWFPlayer1.CurrentFrame);
            // With TotalFrame 50, playback and the timer stop when CurrentFrame reaches 49.
            if (ucSWFPlayer1.CurrentFrame + 1 >= ucSWFPlayer1.TotalFrame)
            {
                ucSWFPlayer1.Stop();
                ucAnnimalPlayerCltToolWindow1.stop();
                m_timer.Enabled = false;
            }
        }
        private void addtimerservice()
        {
            m_timer = new Timer();
            m_timer.Interval = 100;
            m_timer.Tick += new EventHandler(m_timer_Tick);
        }

        private void ucAnnimalPlayerCltToolWindow1_EventFlashStatusChanged(FlashStatus obj)
        {
            switch (obj)
            {
                case FlashStatus.Play:
                    ucSWFPlayer1.Play();
                    m_timer.Enabled = true;
                    break;
                case FlashStatus.Pause:
                    ucSWFPlayer1.Pause();
                    m_timer.Enabled = false;
                    break;
                case FlashStatus.Stop:
                    ucSWFPlayer1.Stop();
                    m_timer.Enabled = false;
                    break;
            }
        }
    }
}
