/*
 * Gives a PictureBox a window Region shaped like its image. Each row of the image is scanned, and
 * every run of pixels that differs from the top-left pixel becomes a one-pixel-high rectangle in a
 * GraphicsPath. RePaint brings the control to the front and applies that shape. It then releases
 * mouse capture and sends a message to the control's own handle through Win32Helper.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorlaTo.Common.CharHelper;
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace DorlaTo.CustomControl.Controls.CustomPanle
{
    public class TransparentPictureBox: PictureBox
    {
        /// <summary>
        /// Any exception from these steps is caught and discarded, so callers never see a failure.
        /// </summary>
        public void RePaint()
        {
            try
            {
                BringToFront();
                SetPictureBoxTransparent(this, Image);
                Win32Helper.ReleaseCapture();
                Win32Helper.SendMessageSafe(Handle, 0x112, 0xF012, 0);
            }
            catch (Exception)
            {
            }
        }

        public void SetPictureBoxTransparent(Control control, Image image)
        {
            GraphicsPath path = null;
            path = NoteGraphicsPath(image);
            // A null image gives a null path, and the control keeps its existing Region.
            if (path == null)	return;
            control.Region = new Region(path);
        }

        private GraphicsPath NoteGraphicsPath(Image image)
        {
            if (image == null)
                return null;
            GraphicsPath path = new GraphicsPath(FillMode.Alternate);
            Bitmap bmp = new Bitmap(image);
            int Width = bmp.Width, Height = bmp.Height;
            BitmapData data = null;
            unsafe
            {
                // Locking as 24-bit RGB yields three bytes per pixel whatever the image's own
                // format.
                data = bmp.LockBits(new System.Drawing.Rectangle(0, 0, Width, Height),
                    ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                byte* ptr = (byte*)data.Scan0;
                // remain counts the padding bytes at the end of each row, which are skipped after
                // each row's pixels.
                int remain = data.Stride - Width * 3;
                // The top-left pixel's three bytes are the key, and pixels equal to it stay
                // outside the shape. An image made only of the key colour yields an empty path and
                // so an empty Region.
                int r = *ptr, g = *(ptr + 1), b = *(ptr + 2);
                int Startx = -1;
                for (int i = 0; i < Height; i++)
                {
                    for (int j = 0; j < Width; j++)
                    {
                        // Take a row of five pixels K X X K X, where K is the key. A run starts at
                        // j=1 and closes at j=3 as the rectangle (1,i,2,1). Another starts at j=4
                        // and, being in the last column, closes at once as (4,i,1,1).
                        if (Startx == -1)
                        {
                            if (r != *ptr || g != *(ptr + 1) || b != *(ptr + 2))
                            {
                                Startx = j;
                            }
                        }
                        else if (r == *ptr && g == *(ptr + 1) && b == *(ptr + 2))
                        {
                            path.AddRectangle(new System.Drawing.Rectangle(Startx, i, j - Startx, 1));
                            Startx = -1;
                        }
                        if (j == Width - 1 && Startx > -1)
                        {
                            path.AddRectangle(new System.Drawing.Rectangle(Startx, i, j - Startx + 1, 1));
                            Startx = -1;
                        }
                        ptr += 3;
                    }
                    ptr += remain;
                }
            }
            bmp.UnlockBits(data);
            bmp.Dispose();
            return path;
        }
    }
}
