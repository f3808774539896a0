/*
 * Defines a text column that carries one image for all of its cells, using TextAndImageCell as the
 * cell template. Setting Image records the image's size and widens the default left padding to the
 * image width, so the text starts after the image. ImageSize exposes that size inside the
 * assembly.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;//引入必要的命名空间

namespace DorlaTo.Common.CustomDataGirdViewCell
{
    public class DataGridViewTextBoxImage : DataGridViewTextBoxColumn
    {
        private Image imageValue;
        private Size imageSize;

        public DataGridViewTextBoxImage()
            : base()
        {
            this.CellTemplate = new TextAndImageCell();
        }

        /// <summary>
        /// The grid copies columns through Clone, and base.Clone does not know the image fields, so
        /// they are copied here by hand.
        /// </summary>
        public override object Clone()
        {
            DataGridViewTextBoxImage c = base.Clone() as
                 DataGridViewTextBoxImage;
            c.imageValue = this.imageValue;
            c.imageSize = this.imageSize;
            return c;
        }

        public Image Image
        {
            get
            {
                return this.imageValue;
            }
            set
            {
                // Assigning the same image again does nothing. For a new 16-pixel-wide image with
                // inherited padding (2, 3, 4, 5), the default padding becomes (16, 3, 4, 5).
                // Setting null keeps the previous size and padding.
                if (this.Image != value)

                {
                    this.imageValue = value;
                    if (value != null)
                    {
                        this.imageSize = value.Size;
                        if (this.InheritedStyle != null)
                        {
                            Padding newPadding =
                                 this.InheritedStyle.Padding;

                            this.DefaultCellStyle.Padding =
         new Padding(this.imageSize.Width, newPadding.Top, newPadding.Right, newPadding.Bottom);
                        }
                    }
                }
            }
        }

        private TextAndImageCell TextAndImageCellTemplate
        {
            get
            {
                return this.CellTemplate as TextAndImageCell;
            }
        }

        internal Size ImageSize
        {
            get
            {
                return this.imageSize;
            }
        }

    }
}
