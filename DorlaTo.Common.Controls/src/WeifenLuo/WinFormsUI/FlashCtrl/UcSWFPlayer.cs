/*
 * Wraps a Flash ActiveX control that fills the whole UserControl and turns its calls into player
 * methods (Play, Pause, Stop, ScrollFrame) and queries (CurrentFrame, TotalFrame, Status). A movie
 * reaches the control in one of four ways: by path through MovieFile or LoadFile, from the
 * open-file menu handler, by dropping an .swf file, or as raw bytes through LoadStream, which
 * rebuilds the control's OcxState. Ready-state and progress handlers are hooked in the
 * constructor. TotalFrame reports 0 until the control's ReadyState is 4.
 */
namespace WeifenLuo.WinFormsUI.FlashCtrl
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public class UcSWFPlayer : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Path last assigned through MovieFile; paths loaded by LoadFile, the dialog or drag-drop
        /// do not update it.
        /// </summary>
        private string movie;
        private OpenFileDialog openFile;
        private Timer timer1;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;

        /// <summary>
        /// 播放的视频文件
        /// </summary>
        public string MovieFile
        {
            get
            {
                return this.movie;
            }
            set
            {
                // Loading happens only on a change, so assigning the same path twice loads it
                // once; the field is updated afterwards either way.
                if (this.movie != value)
                {
                    LoadFile(value);
                }
                this.movie = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcSWFPlayer()
        {
            this.InitializeComponent();
            //设置全屏标志:true-开启；false-关闭
            this.axShockwaveFlash1.AllowFullScreen = "true";

            this.axShockwaveFlash1.OnReadyStateChange += new AxShockwaveFlashObjects._IShockwaveFlashEvents_OnReadyStateChangeEventHandler(this.axShockwaveFlash1_OnReadyStateChange);
            this.axShockwaveFlash1.OnProgress += new AxShockwaveFlashObjects._IShockwaveFlashEvents_OnProgressEventHandler(this.axShockwaveFlash1_OnProgress);
        }
        private void SWFPlayer_Load(object sender, EventArgs e)
        {
            this.axShockwaveFlash1.OnReadyStateChange += new AxShockwaveFlashObjects._IShockwaveFlashEvents_OnReadyStateChangeEventHandler(this.axShockwaveFlash1_OnReadyStateChange);
            this.axShockwaveFlash1.OnProgress += new AxShockwaveFlashObjects._IShockwaveFlashEvents_OnProgressEventHandler(this.axShockwaveFlash1_OnProgress);
        }

        /// <summary>
        /// 播放器状态改变事件
        /// </summary>
        private void axShockwaveFlash1_OnReadyStateChange(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_OnReadyStateChangeEvent e)
        {
        }

        /// <summary>
        /// 下载进度改变事件
        /// </summary>
        private void axShockwaveFlash1_OnProgress(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_OnProgressEvent e)
        {
            this.axShockwaveFlash1.PercentLoaded();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Jumps 20 frames back from the current frame, e.g. from frame 50 to 30, then runs the
            // play click handler.
            this.axShockwaveFlash1.GotoFrame(this.axShockwaveFlash1.FrameNum - 20);
            this.btnPlay_Click(null, null);
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            // Like the back button but 20 frames forward, e.g. from 50 to 70.
            this.axShockwaveFlash1.GotoFrame(this.axShockwaveFlash1.FrameNum + 20);
            this.btnPlay_Click(null, null);
        }

        public void Back()
        {

        }

        /// <summary>
        /// 返回当前帧号
        /// </summary>
        public int CurrentFrame
        {
            get
            {
                return this.axShockwaveFlash1.FrameNum;
            }
        }

        public void Forward()
        {

        }
        /// <summary>
        /// 加载视频文件
        /// </summary>
        /// <param name="filename">文件完整路径</param>
        public void LoadFile(string filename)
        {
            // Assigning Movie is what makes the control load the file; MovieFile's backing field
            // is not touched here.
            this.axShockwaveFlash1.Movie = filename;
        }
        /// <summary>
        /// 将二进制流加载为flash文件
        /// </summary>
        /// <param name="buffer"></param>
        public void LoadStream(byte[] buffer)
        {
            byte[] data = buffer;
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    // Builds the stream as four fields in order: an int equal to 8 plus the
                    // payload length, a fixed int marker, an int payload length, then the payload
                    // bytes. For a 100-byte buffer that is 108, the marker, 100, and the 100
                    // bytes, 112 bytes in all.
                    writer.Write((int)(8 + data.Length));
                    writer.Write((int)0x55665566);
                    writer.Write(data.Length);
                    writer.Write(data);
                    // Rewound to the start so AxHost.State reads from the first header int rather
                    // than from the end of the written data.
                    stream.Seek(0L, SeekOrigin.Begin);
                    this.axShockwaveFlash1.OcxState = new AxHost.State(stream, 1, false, null);
                }
            }
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void Pause()
        {
            // Pause maps to the control's Stop without rewinding; this class's Stop method rewinds
            // before stopping.
            this.axShockwaveFlash1.Stop();
        }

        /// <summary>
        /// 播放
        /// </summary>
        public void Play()
        {
            this.axShockwaveFlash1.Play();
        }

        /// <summary>
        /// 跳到某一帧播放
        /// </summary>
        /// <param name="framenum"></param>
        public void ScrollFrame(int framenum)
        {
            // Seeks and then always resumes playing, even if the movie was paused.
            this.axShockwaveFlash1.GotoFrame(framenum);
            this.axShockwaveFlash1.Play();
        }

        /// <summary>
        /// 停止视频播放
        /// </summary>
        public void Stop()
        {
            // Rewind comes first, so the movie is left at its start once playback stops.
            this.axShockwaveFlash1.Rewind();
            this.axShockwaveFlash1.StopPlay();
        }

        /// <summary>
        /// 播放总帧数
        /// </summary>
        public int TotalFrame
        {
            get
            {
                // Until ReadyState equals 4 the frame total is reported as 0, so callers should
                // treat 0 as not yet known.
                if (this.axShockwaveFlash1.ReadyState == 4)
                {
                    return this.axShockwaveFlash1.TotalFrames;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// 播放状态
        /// </summary>
        public bool Status
        {
            get
            {
                return this.axShockwaveFlash1.IsPlaying();
            }
        }


        private void axShockwaveFlash1_FlashCall(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_FlashCallEvent e)
        {

        }

        private void axShockwaveFlash1_FSCommand(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEvent e)
        {

        }


        /// <summary>
        /// 菜单：打开文件
        /// </summary>
        private void tsmiOpenFile_Click(object sender, EventArgs e)
        {
            DialogResult result = this.openFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Cancelling the dialog leaves the current movie unchanged.
                this.axShockwaveFlash1.Movie = openFile.FileName;
            }
        }

        #region swf拖拽
        /// <summary>
        /// swf文件的拖拽事件
        /// </summary>
        private void FlashControl_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Any file drop is accepted at this stage; the extension is checked only when the
                // file is dropped.
                e.Effect = DragDropEffects.All;
            }
        }
        private void FlashControl_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of the dropped files is considered.
            string str = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            // The extension is lower-cased before comparing, so ".SWF" and ".swf" both load;
            // anything else shows a message and keeps the current movie.
            if (Path.GetExtension(str).ToLower() == ".swf")
            {
                this.axShockwaveFlash1.Movie = str;
            }
            else
            {
                MessageBox.Show("文件必须是 swf 格式！");
            }
        }
        #endregion

        /// <summary>
        /// 定时器事件
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// slider事件
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSWFPlayer));
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFile
            // 
            this.openFile.Filter = "swf文件|*.swf";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(0, 0);
            this.axShockwaveFlash1.Name = "axShockwaveFlash2";
            this.axShockwaveFlash1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash2.OcxState")));
            this.axShockwaveFlash1.Size = new System.Drawing.Size(374, 297);
            this.axShockwaveFlash1.TabIndex = 10;
            // 
            // UcSWFPlayer
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axShockwaveFlash1);
            this.Name = "UcSWFPlayer";
            this.Size = new System.Drawing.Size(374, 297);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FlashControl_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FlashControl_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
