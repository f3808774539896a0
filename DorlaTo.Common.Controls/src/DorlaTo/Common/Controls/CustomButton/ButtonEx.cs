/*
 * Extends the WinForms Button so that its Image and ForeColor follow four visual states: normal,
 * hover, pressed and selected. The private flags hover, down and m_selected hold the state. The
 * mouse overrides update these flags and then pick the matching image and font color. Each image
 * or color setter applies its new value at once only if the button is already in that state. A
 * left press latches the button as selected unless Mode is true, and Selected sets or clears that
 * latch from code. Space and Enter are handled in PreProcessMessage, and setting HandleEvent to
 * false stops the mouse handlers from changing state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DorlaTo.Common.Res;

namespace DorlaTo.Common.Controls.CustomButton
{
    public class ButtonEx : Button
    {
        private Color m_HoverFontColor = Color.Black;
        private Color m_DownFontColor = Color.Black;
        private Color m_NormalFontColor = Color.Black;
        [Description("选中后字体颜色"),Category("Appearance")]
        private Color m_SelectedFontColor = Color.Black;
        /// <summary>
        /// Backs HandleEvent. When false, the mouse overrides change no flags, image or color, and
        /// MouseClick is never raised. The keyboard path in PreProcessMessage does not check it.
        /// </summary>
        private bool _handlEvent = true;
        private System.ComponentModel.IContainer components;


        public ButtonEx()
        {
            InitializeComponent();

             // FlatAppearance settings only take effect in Flat style, so OnBackColorChanged
             // depends on this line.
             FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// At design time this returns without touching any image. Otherwise it assigns all four
        /// images through their setters. Each setter shows its image only if the state matches, so
        /// a button with no flags set ends up showing the normal image.
        /// </summary>
        public void SetDefaultButtonImage()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.NormalImage   = ImageResource.core_setup_Button_up2;
            this.SelectedImage = ImageResource.core_setup_Button_up2;
            this.HoverImage    = ImageResource.core_setup_Button_over2;
            this.DownImage     = ImageResource.core_setup_Button_down2;
        }

        [
        Category("Appearance"),
        Description("Image to show when the button is hovered over.")
        ]
        public Image HoverImage
        {
            get          { return m_HoverImage; }
            // The new image is shown at once only while the pointer is over the button and it is
            // not selected. Otherwise it waits for the next OnMouseMove or OnMouseUp to pick it.
            set 
            {
                m_HoverImage = value;
                if (hover && !m_selected)
                {
                    Image = value;
                }
            }
        }

        [
        Category("Appearance"),
        Description("Image to show when the button is depressed.")
        ]
        public Image DownImage
        {
            get          { return m_DownImage; }
            // The new image is shown at once only while the button is pressed. During a press the
            // down image takes precedence over the selected image in OnMouseMove.
            set 
			{
				m_DownImage = value;
				if (down)
				{
					Image = value;
				}
			}
        }


        [
        Category("Appearance"),
        Description("Image to show when the button is not in any other state.")
        ]
        public Image NormalImage
        {
            get          { return m_NormalImage; }
            // The new image is shown at once only in the resting state, meaning not hovered, not
            // pressed and not selected.
            set 
            {
                m_NormalImage = value;
                if (!hover && !down && !m_selected)
                {
                    Image = value;
                }
            }
        }

        public Image  SelectedImage
        {
            get { return m_SelectedImage; }
            set {
                    // The new image is shown at once while selected. setselectstate also reads it
                    // when Selected becomes true.
                    m_SelectedImage = value;
                    if (m_selected)
                    {
                        Image = value;
                    }
                }
        }
        
        
        [
        Category("Appearance"),
        Description("鼠标悬靠后字体颜色")
        ]
        public Color HoverFontColor
        {
            get          { return m_HoverFontColor; }
            // Each font color setter uses the same state condition as its matching image setter,
            // so the color and image stay in step.
            set 
            {        m_HoverFontColor = value;
                if (hover && !m_selected)
                {
                    ForeColor = value;
                }
            }
        }


        [
        Category("Appearance"),
        Description("点击后字体颜色")
        ]
        public Color DownFontColor
        {
            get          { return m_DownFontColor; }
            set 
			{        m_DownFontColor = value;
                if (down)
                {
                    ForeColor = value;
                }
			}
        }


        [
        Category("Appearance"),
        Description("一般字体颜色")
        ]
        public Color NormalFontColor
        {
            get          { return m_NormalFontColor; }
            set 
            {        m_NormalFontColor = value;
                if (!hover && !down && !m_selected)
                {
                    ForeColor = value;
                }
            }
        }

        public Color SelectedFontColor
        {
            get { return m_SelectedFontColor; }
            set {   
                   m_SelectedFontColor = value; 
                    if (m_selected)
                    {
                        ForeColor = value;
                    }
                }
        }

       public  bool HandleEvent
       {
           get
           {
               return _handlEvent;
           }
           set
           {
               _handlEvent = value;
           }
       }  
       public bool IsDefault1
       {
           get { return isDefault; }
           set { isDefault = value; }
       }

        #region 屏蔽原有属性
        [Description("The text associated with the control."),Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        [Description("The font used to display text in the control."),Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance")]
         public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }
        #endregion


        /// <summary>
        /// Returning false means the focus rectangle is never drawn, even while the button has
        /// keyboard focus.
        /// </summary>
        protected override bool ShowFocusCues
        {
           get{return false;}
        }

        /// <summary>
        /// Hidden from the property grid and not serialized, because the state images decide the
        /// shown image at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        const int WM_KEYDOWN = 0x0100;
        const int WM_KEYUP = 0x0101;
        /// <summary>
        /// Runs on every mouse move, so it re-picks the image and color each time. The order of
        /// precedence is pressed, then selected, then hover. With no HoverImage it falls back to
        /// NormalImage. A null argument returns without calling the base handler.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (HandleEvent)
            {
                hover = true;
                if (down)
                {
                    // Comparing first means repeated moves during a press skip reassigning the
                    // same image.
                    if (m_DownImage != null && Image != m_DownImage)
                    {
                        Image = m_DownImage;
                    }

                    if (ForeColor != m_DownFontColor)
                    {
                        ForeColor = m_DownFontColor;
                    }
                }
                else if (m_selected)
                {
                    if (m_SelectedImage != null)
                    {
                        Image = m_SelectedImage;
                    }
                    ForeColor = m_SelectedFontColor;
                }
                else
                {
                    if (m_HoverImage != null)
                    {
                        Image = m_HoverImage;
                    }
                    else
                    {
                        Image = m_NormalImage;
                    }

                    ForeColor = m_HoverFontColor;
                }
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Unlike OnMouseMove, the selected branch assigns SelectedImage even when it is null.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (HandleEvent)
            {
                hover = false;
                if (m_selected)
                {
                    Image = m_SelectedImage;
                    ForeColor = m_SelectedFontColor;
                }
                else
                {
                    Image = m_NormalImage;
                    ForeColor = m_NormalFontColor;
                }
                
            }
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Set by a left press and cleared at the end of OnMouseUp. MouseClick is raised only while
        /// it is set, so right or middle button clicks produce no MouseClick.
        /// </summary>
        bool _isEnableClicked;
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (HandleEvent)
            {
                if (_isEnableClicked)
                {
                    base.OnMouseClick(e);
                }
            }
        }
         /// <summary>
         /// Any mouse button shows the pressed image and color here, but only a left press sets
         /// _isEnableClicked and can latch the selection.
         /// </summary>
         protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (HandleEvent)
            {
                if(e.Button == MouseButtons.Left)
                {
                    _isEnableClicked = true;
                }

                // Focus is taken so that later Space and Enter presses reach PreProcessMessage on
                // this button.
                Focus();
                OnMouseUp(null);
                down = true;

                if (m_DownImage != null)
                {
                    Image = m_DownImage;
                }
                
                this.ForeColor = m_DownFontColor;

                // Example: with Mode false and the button not selected, a left press sets
                // m_selected. A release while still hovered then shows SelectedImage in OnMouseUp.
                // Only the Selected setter clears m_selected again.
                if (!m_selected && !mode && _isEnableClicked)
                {
                    m_selected = true;
                }
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (HandleEvent)
            {
                down = false;
                if (hover)
                {
                    if (m_selected)
                    {
                        if (m_SelectedImage != null)
                        {
                            Image = m_SelectedImage;
                        }
                        this.ForeColor = m_SelectedFontColor;
                    }
                    else
                    {
                        if (m_HoverImage != null)
                        {
                            Image = m_HoverImage;
                        }
                        this.ForeColor = m_HoverFontColor;
                    }
                }
                else
                {
                    Image = m_NormalImage;
                    this.ForeColor = m_NormalFontColor;
                }
            }

            base.OnMouseUp(e);
            // Cleared after the base has raised MouseClick, so a later MouseClick with no new left
            // press is ignored.
            _isEnableClicked = false;
        }

        /// <summary>
        /// Returns true for every WM_KEYDOWN and WM_KEYUP, Tab included, which marks them as
        /// handled while the button has focus. All other messages go to the base. Pressing Space
        /// starts a hold. Releasing Space during that hold raises Click through PerformClick, while
        /// releasing Escape or Tab cancels the hold. Enter raises Click on key down.
        /// </summary>
        public override bool PreProcessMessage(ref Message msg)
        {
            if (msg.Msg == WM_KEYUP)
            {
                if (holdingSpace)
                {
                    if ((int)msg.WParam == (int)Keys.Space)
                    {
                        OnMouseUp(null);
                        PerformClick();
                    }
                    else
                    {
                        if ((int)msg.WParam == (int)Keys.Escape || (int)msg.WParam == (int)Keys.Tab)
                        {
                            holdingSpace = false;
                            OnMouseUp(null);
                        }
                    }
                }
                return true;
            }
            else
            {
                if (msg.Msg == WM_KEYDOWN)
                {
                    if ((int)msg.WParam == (int)Keys.Space)
                    {
                        holdingSpace = true;
                        OnMouseDown(null);
                    }
                    else
                    {
                        if ((int)msg.WParam == (int)Keys.Enter)
                        {
                            PerformClick();
                        }
                    }
                    return true;
                }
                else
                {
                    return base.PreProcessMessage(ref msg);
                }
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Clearing the hold means a Space press that began before focus moved away cannot end
            // in a click.
            holdingSpace = false;
            this.OnMouseUp(null);
            base.OnLostFocus(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Refresh repaints at once, before TextChanged handlers run.
            this.Refresh();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Sets the border and the checked, pressed and hover back colors to BackColor with zero
        /// border width, so the flat style shows no color change of its own. The state feedback
        /// comes only from Image and ForeColor.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // FlatAppearance.BorderColor does not accept Color.Transparent, so a transparent
            // BackColor leaves the border color as it was.
            if (BackColor != Color.Transparent)
            {
                FlatAppearance.BorderColor = BackColor;
            }
            FlatAppearance.BorderSize = 0;
            FlatAppearance.CheckedBackColor = BackColor;
            FlatAppearance.MouseDownBackColor = BackColor;
            FlatAppearance.MouseOverBackColor = BackColor;
        }

        #region ✸ 成员变量
        private Image m_HoverImage;
        private Image m_DownImage;
        private Image m_NormalImage;

        [Description("Image to show when the button is not in any other state."), Category("Appearance")]
        private Image m_SelectedImage;
        private bool holdingSpace; // true if the system has button focus and the space key has been pressed

        /// <summary>
        /// Set by OnMouseMove and cleared by OnMouseLeave.
        /// </summary>
        private bool hover;
        /// <summary>
        /// Set by OnMouseDown and cleared by OnMouseUp when its argument is not null.
        /// </summary>
        private bool down;

        private bool m_selected = false;
        /// <summary>
        /// Backs Mode. When true, a left press does not latch m_selected and setselectstate changes
        /// nothing on screen.
        /// </summary>
        private bool mode = false;
        private bool isDefault;
        #endregion
        #region ✸ 属性

        /// <summary>
        /// Applies the selected or the normal image and color for the given state. When
        /// SelectedImage is null, selecting clears the shown image.
        /// </summary>
        private void setselectstate(bool state)
        {
            if (mode)
            {
                return;
            }
            if (!state)
            {
                Image = NormalImage;
                ForeColor = NormalFontColor;
            }
            else
            {
                Image = SelectedImage;
                ForeColor = SelectedFontColor;
            }
        }

        /// <summary>
        /// The setter stores the flag first, then updates the visuals. With Mode true only the flag
        /// changes until the next mouse event re-picks the image.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.m_selected;
            }

            set
            {
                this.m_selected = value;
                setselectstate(value);
            }

        }

        public bool Mode
        {
            get
            {
                return this.mode;
            }

            set
            {
                this.mode = value;
            }

        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
