using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.CustomDataGirdViewCell
{
    /// <summary>
    /// 左边带图片的文本单元格
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        public Image Image { get; set; }

        public override object Clone()
        {
            TextAndImageCell cell = (TextAndImageCell)base.Clone();
            cell.Image = Image;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (Image != null)
                cellStyle.Padding = new Padding(Image.Width + 4, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (Image != null)
                graphics.DrawImage(Image, cellBounds.Left + 2, cellBounds.Top + (cellBounds.Height - Image.Height) / 2, Image.Width, Image.Height);
        }
    }
}
