/*
 * Shows an image loaded from a file path in an ImageBox, with a bottom toolbar of three buttons
 * centred below it. Setting ImagePath loads the file into the box. Each toolbar button carries a
 * Tag string, and one shared click handler switches on it: two tags change the zoom mode, and the
 * third raises EventViewImage with the current path. The constructor builds the controls, then
 * assigns the button images, then hooks the resize and paint handlers.
 */
using PictureViewerControl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace DorlaTo.Common.Controls.ImageViewer
{
    public partial class CustomImageView: UserControl
    {
        /// <summary>
        /// Raised only by the "other" button, with the stored path; it passes null if ImagePath was
        /// never set.
        /// </summary>
        public event Action<string> EventViewImage;
        private string _imgpath;
        public string ImagePath
        {
            get { return _imgpath; }
            set
            {
                
                // A null value is ignored, so the previous path and image stay; any non-null
                // value, even the same path, reloads the file.
                if (value != null)
                {
                    _imgpath = value;
                   LoadImage();
                }

            }

        }
        public CustomImageView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the buttons it styles are created there.
            initImg();
            this.Resize += new EventHandler(CustomImageView_Resize);
            (panel1 as Panel).Paint += new PaintEventHandler(panel1_Paint);
        }

        void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel line at y=1 across the full panel width as a top border.
            e.Graphics.DrawLine(new Pen(Color.FromArgb(137, 213, 247)), new Point(1, 1), new Point(panel1.Width, 1));
        }

        void CustomImageView_Resize(object sender, EventArgs e)
        {
            // Keeps the button group horizontally centred and leaves Y unchanged, e.g. width 662
            // and group width 169 give X = 493 / 2 = 246 by integer division.
            pnlcenter.Location= new Point((this.Width - pnlcenter.Width) / 2, pnlcenter.Location.Y);
        }


        /// <summary>
        /// 初始化图片
        /// </summary>
        private void initImg()
        {
            // The resource images are skipped in the designer, so they appear only at run time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            this.btnactualsize.DownImage = DorlaTo.Common.Res.ImageResource.read_imageview_Actualsize_down;
            this.btnactualsize.HoverImage = DorlaTo.Common.Res.ImageResource.read_imageview_Actualsize_over;
            this.btnactualsize.NormalImage = DorlaTo.Common.Res.ImageResource.read_imageview_Actualsize;
            this.btnactualsize.SelectedImage = DorlaTo.Common.Res.ImageResource.read_imageview_Actualsize_down;

            this.btnfull.DownImage = DorlaTo.Common.Res.ImageResource.read_imageview_full_down;
            this.btnfull.HoverImage = DorlaTo.Common.Res.ImageResource.read_imageview_full_over;
            this.btnfull.NormalImage = DorlaTo.Common.Res.ImageResource.read_imageview_full;
            this.btnfull.SelectedImage = DorlaTo.Common.Res.ImageResource.read_imageview_full_down;
            

            this.btnclose.DownImage = DorlaTo.Common.Res.ImageResource.read_imageview_Plugopen_down;
            this.btnclose.HoverImage = DorlaTo.Common.Res.ImageResource.read_imageview_Plugopen_over;
            this.btnclose.NormalImage = DorlaTo.Common.Res.ImageResource.read_imageview_Plugopen;
            this.btnclose.SelectedImage = DorlaTo.Common.Res.ImageResource.read_imageview_Plugopen_down;

        }


        /// <summary>
        /// 工具栏点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            var currentbtn = sender as Button;
            var ty = currentbtn.Tag.ToString();
            switch (ty)
            {
                case "auto": this.imageBox.SizeToFit = true; this.imageBox.Zoom = 100;
                    break;
                case "fact":
                    this.imageBox.SizeToFit = false;
                     this.imageBox.Zoom = 100;
                    break;
                case "other":
                    if (EventViewImage != null)
                    {
                        EventViewImage(this._imgpath);
                    }
                    break;
                default:
                    break;
            }
           
            
        }


        #region method
        /// <summary>
        /// 加载图片
        /// </summary>
        private void LoadImage()
        {

            // Throws if the file is missing or unreadable; _imgpath has already been updated by
            // then.
            Image img = Image.FromFile(_imgpath);
            // Copying into a new Bitmap and disposing the original releases the file, which
            // Image.FromFile keeps open for the image's lifetime.
            Bitmap newbitmap = new Bitmap(img);

            img.Dispose();
            this.imageBox.Image = newbitmap;


        }

        #endregion
    }
}
