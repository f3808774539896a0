/*
 * Hosts a set of ButtonPEx controls in a top-down, non-wrapping flow panel and turns their clicks
 * into one ItemClick event. Assigning Items rebuilds the panel from the new array.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomButton
{
    [System.Serializable]
    public class UcButtomGroup : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;

        ButtonPEx[] _Items = new ButtonPEx[0];
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("控件组")]
        public ButtonPEx[] Items
        {
            get
            {

                return _Items;
            }
            set
            {
                // Setting the array is the only thing that re-lays out the panel, so changing
                // elements inside the existing array shows nothing until Items is assigned again.
                _Items = value;
                addgroup();
            }
        }

        public UcButtomGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加组
        /// </summary>
        void addgroup()
        {
            // Clearing first means buttons from an earlier Items array leave the panel.
            flowLayoutPanel1.Controls.Clear();
            foreach (ButtonPEx ex in _Items)
            {
                ex.Visible = true;
                // Unhooking before hooking keeps a button that is assigned twice from raising
                // ItemClick twice per click.
                ex.Click -= ex_Click;
                ex.Click += ex_Click;
                flowLayoutPanel1.Controls.Add(ex);
            }
        }

        private void ex_Click(object sender, System.EventArgs e)
        {
            // The sender passed on is the clicked button, not this group.
            OnItemClick(sender, e);
        }

        public event System.EventHandler ItemClick;

        private void OnItemClick(object sender, System.EventArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(246, 451);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // UcButtomGroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UcButtomGroup";
            this.Size = new Size(246, 451);
            this.ResumeLayout(false);
        }
    }
}
