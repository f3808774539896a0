/*
 * Draws a navigation-bar button from a picture box that fills the control and a label nested
 * inside it, swapping the picture's image and the label's colour as the mouse moves over, presses,
 * releases and leaves. Each visual state has its own image and font colour, set through the
 * properties, and the handlers pick the pair for the current mouse state. The selected flag is
 * shared by the handlers and the Selected property, and decides whether leaving the button shows
 * the selected or the normal pair. Both the label and the picture box raise Click1, so a click
 * anywhere on the button reaches subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomButton
{
    /// <summary>
    /// 顶上半透明导航栏按钮控件, 有图片和文字组成
    /// </summary>
    public partial class TranslateButton : UserControl
    {
        private Color normalFCol = Color.Black; //按钮正常时的字体颜色
        private Color downFCol = Color.Black; //点击按钮的字体颜色
        private Color overFCol = Color.Black; //光标停留在按钮上的字体颜色
        private Color selectedFCol = Color.Black; //选中按钮的字体颜色
        private Image normalImg; //按钮的背景图片
        private Image downImg; //按下按钮的背景图片
        private Image overImg; //光标停留在按钮上的背景图片
        private Image selectedImg; //按钮选中时的背景图片
        /// <summary>
        /// Only Selected's setter can make this false. The click handlers set only this field, so
        /// they change no image until the next mouse leave redraws from it.
        /// </summary>
        private bool selected; //按钮是否被选中
        /// <summary>
        /// Raised with this control as sender, whether the label or the picture behind it was
        /// clicked.
        /// </summary>
        public event EventHandler Click1; //左键点击事件

        #region  属性集
        /// <summary>
        /// 获取或设置按钮的字体颜色
        /// </summary>
        [Browsable(true)]
        public Color NormalForeColor
        {
            get
            {
                return normalFCol;
            }
            set
            {
                normalFCol = value;
                // Only the normal colour and image are pushed to the children as soon as they are
                // set. The other states' values are only stored until a mouse handler or Selected
                // uses them.
                this.titleLab.ForeColor = normalFCol;
            }
        }
        /// <summary>
        /// 获取或设置点击时的字体颜色
        /// </summary>
        [Browsable(true)]
        public Color DownForeColor
        {
            get
            {
                return downFCol;
            }
            set
            {
                downFCol = value;
            }
        }
        /// <summary>
        /// 获取或设置光标停留在按钮上的字体颜色
        /// </summary>
        [Browsable(true)]
        public Color OverForeColor
        {
            get
            {
                return overFCol;
            }
            set
            {
                overFCol = value;
            }
        }
        /// <summary>
        /// 获取或设置选中按钮时的字体颜色
        /// </summary>
        [Browsable(true)]
        public Color SelectedForeColor
        {
            get
            {
                return selectedFCol;
            }
            set
            {
                selectedFCol = value;
            }
        }
        /// <summary>
        /// 获取或设置按钮的正常背景图片
        /// </summary>
        [Browsable(true)]
        public Image NormalImage
        {
            get
            {
                return normalImg;
            }
            set
            {
                normalImg = value;
                // Setting null clears the picture, and any state whose image was never set shows
                // no picture while that state is active.
                this.imgPic.Image = normalImg;
            }
        }
        /// <summary>
        /// 获取或设置按钮被点击的背景图片
        /// </summary>
        [Browsable(true)]
        public Image DownImage
        {
            get
            {
                return downImg;
            }
            set
            {
                downImg = value;
            }
        }
        /// <summary>
        /// 获取或设置光标停留在按钮上的背景图片
        /// </summary>
        [Browsable(true)]
        public Image OverImage
        {
            get
            {
                return overImg;
            }
            set
            {
                overImg = value;
            }
        }
        /// <summary>
        /// 获取或设置按钮选中时的背景图片
        /// </summary>
        [Browsable(true)]
        public Image SelectedImage
        {
            get
            {
                return selectedImg;
            }
            set
            {
                selectedImg = value;
            }
        }
        /// <summary>
        /// 获取或设置按钮上的文字
        /// </summary>
        [Browsable(true)]
        public override String Text
        {
            get
            {
                return this.titleLab.Text;
            }
            set
            {
                this.titleLab.Text = value;
                // Centres the label. For example, with the default 103 by 43 size and a label 40
                // by 12: x = (103 - 40) / 2 = 31, y = (43 - 12) / 2 = 15, since integer division
                // drops the half.
                this.titleLab.Location = new Point((this.Width - this.titleLab.Width) / 2, (this.Height - this.titleLab.Height) / 2);
            }
        }
        /// <summary>
        /// 获取或设置按钮是否选中
        /// </summary>
        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
                // Applies the matching image and colour at once, so code can select or deselect
                // the button without any mouse input.
                if (selected)
                {
                    this.imgPic.Image = selectedImg;
                    this.titleLab.ForeColor = selectedFCol;
                }
                else
                {
                    this.imgPic.Image = normalImg;
                    this.titleLab.ForeColor = normalFCol;
                }
            }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public TranslateButton()
        {
            InitializeComponent();
        }

       //== 当大小发生改变时，让文字居中
        private void TranslateButton_Resize(object sender, EventArgs e)
        {
            // Keeps the label centred whenever the control is resized. This uses the same formula
            // as the Text setter.
            this.titleLab.Location = new Point((this.Width - this.titleLab.Width) / 2, (this.Height - this.titleLab.Height) / 2);
        }

        //===当标题内容发生改变时, 让文字居中
        private void titleLab_TextChanged(object sender, EventArgs e)
        {
            this.titleLab.Location = new Point((this.Width - this.titleLab.Width) / 2, (this.Height - this.titleLab.Height) / 2);
        }

        #region==标签文字的操作
        /// <summary>
        /// The label sits on top of the picture box and receives its own mouse events, so each
        /// label handler repeats what the matching picture handler does, and the look stays the
        /// same over the text. Pressing shows the selected image and colour, not the down pair.
        /// </summary>
        private void titleLab_MouseDown(object sender, MouseEventArgs e)
        {
            this.imgPic.Image = selectedImg;
            this.titleLab.ForeColor = selectedFCol;
        }

        private void titleLab_MouseEnter(object sender, EventArgs e)
        {
            this.imgPic.Image = overImg;
            this.titleLab.ForeColor = overFCol;
        }

        /// <summary>
        /// A selected button returns to its selected look, and any other button returns to its
        /// normal look.
        /// </summary>
        private void titleLab_MouseLeave(object sender, EventArgs e)
        {
            if (!this.selected)
            {
                this.imgPic.Image = normalImg;
                this.titleLab.ForeColor = normalFCol;
            }
            else
            {
                this.imgPic.Image = selectedImg;
                this.titleLab.ForeColor = selectedFCol;
            }
        }

        /// <summary>
        /// The mouse is still over the button on release, so the hover pair is restored.
        /// </summary>
        private void titleLab_MouseUp(object sender, MouseEventArgs e)
        {
            this.imgPic.Image = overImg;
            this.titleLab.ForeColor = overFCol;
        }

        //####### 实现鼠标左键的操作，主要执行上面的自定义的click事件
        private void titleLab_Click(object sender, EventArgs e)
        {
            // This only sets the field, with no redraw, and no handler here sets it back to false.
            // A clicked button stays selected until Selected is set to false.
            selected = true;
            if (Click1 != null) //如果自定义事件不为空，就执行
            {
                Click1(this, new EventArgs());
            }
        }
        #endregion

        #region==图片的操作
        /// <summary>
        /// Does the same as the label click, so clicks on the bare picture area behave alike.
        /// </summary>
        private void imgPic_Click(object sender, EventArgs e)
        {
             selected = true;
            if (Click1 != null)  //如果自定义事件不为空，就执行
            {
                Click1(this, new EventArgs());
            }
        }

        private void imgPic_MouseEnter(object sender, EventArgs e)
        {
            this.imgPic.Image = overImg;
            this.titleLab.ForeColor = overFCol;
        }

        /// <summary>
        /// Also fires when the pointer moves onto the nested label. The label's MouseEnter then
        /// restores the hover look.
        /// </summary>
        private void imgPic_MouseLeave(object sender, EventArgs e)
        {
            if (!this.selected)
            {
                this.imgPic.Image = normalImg;
                this.titleLab.ForeColor = normalFCol;
            }
            else
            {
                this.imgPic.Image = selectedImg;
                this.titleLab.ForeColor = selectedFCol;
            }
        }

        /// <summary>
        /// As on the label, pressing borrows the selected pair for the pressed look.
        /// </summary>
        private void imgPic_MouseDown(object sender, MouseEventArgs e)
        {
            this.imgPic.Image = selectedImg;
            this.titleLab.ForeColor = selectedFCol;
        }

        private void imgPic_MouseUp(object sender, MouseEventArgs e)
        {
            this.imgPic.Image = overImg;
            this.titleLab.ForeColor = overFCol;
        }
        #endregion
    }
}
