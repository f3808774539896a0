/*
 * Combines a header strip, showing year and month between two arrow images, with a CSCalendar grid
 * below, and reports dates through EventChangeDate. dateinit is the shared state: the arrows step
 * it to day 1 of the next or previous month, and clicking a day sets it to that day. Every change
 * goes through Onfire, which stores the date and raises the event. ChangeCalendar keeps the grid,
 * labels and event in step on month changes. Paint handlers draw the outer border, the header
 * outline and the column-header lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.Calendar
{
    public class CustomCalendar : UserControl
    {
        /// <summary>
        /// The date last reported. SelectionStart returns it, and the arrows and day clicks take
        /// their year and month from it.
        /// </summary>
        DateTime dateinit;
        private IContainer components;
        private Panel pnlheader;
        private CSCalendar csCalendar1;
        private Panel pnltoolbar;
        private PictureBox pdel;
        private PictureBox padd;
        private Label label1;
        private Label labmonth;
        private Label label2;
        private Label labyear;
        public DateTime SelectionStart
        {
            get
            {
                return dateinit;
            }
        }
        public event EventHandler<EventChangeDateArgs> EventChangeDate;

        /// <summary>
        /// InitializeComponent must run first: it creates csCalendar1 and sets its Size, which
        /// fixes the cell sizes MadeCalendar uses. The event raised by this first ChangeCalendar
        /// reaches no handler, as none can be attached before the constructor returns.
        /// </summary>
        public CustomCalendar()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint
           | ControlStyles.ResizeRedraw
           | ControlStyles.Selectable
           | ControlStyles.AllPaintingInWmPaint                
           | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            dateinit = DateTime.Now;
            ChangeCalendar(dateinit);
            csCalendar1.CellClick += csCalendar1_CellClick;
            Paint+=new PaintEventHandler(CustomCalendar_Paint);
            csCalendar1.CellPainting += csCalendar1_CellPainting;
            pnlheader.Paint += pnlheader_Paint;

            initimg();
        }
        /// <summary>
        /// With the designer sizes (header 218x28, toolbar 135x22), the toolbar lands at (41, 3).
        /// </summary>
        public void SetCenter()
        {
            pnltoolbar.Location = new Point((pnlheader.Width - pnltoolbar.Width) / 2, (pnlheader.Height - pnltoolbar.Height) / 2);
        }
        /// <summary>
        /// Height is header + column header + five RowTemplate heights + 10, and width is seven
        /// column widths. With the designer values: 28 + 28 + 5 × 23 + 10 = 181, and 7 × 30 = 210.
        /// The row heights that MadeCalendar assigns are not used here.
        /// </summary>
        public Size GetSize()
        {
            int height = 0;
            int width = 0;
            height = pnlheader.Height + csCalendar1.ColumnHeadersHeight + csCalendar1.RowTemplate.Height * 5 + 10;
            width = csCalendar1.Columns[0].Width * 7;
            return new Size(width, height);

        }

        private void csCalendar1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            
        }

        /// <summary>
        /// The setter also colours both arrow images to match the header.
        /// </summary>
        public Color PnlHeaderBackColor
        {
            get { return pnlheader.BackColor; }
            set 
            { 
                pnlheader.BackColor = value;
                padd.BackColor = value;
                pdel.BackColor = value;
            }
        }

        /// <summary>
        /// Only the column-header row (RowIndex -1) is custom painted. Default painting runs first.
        /// Then grid-coloured lines are drawn at its top and at ColumnHeadersHeight - 1, with a
        /// left edge on column 0 and a right edge on the last column. Handled keeps the default
        /// painting from running again; day cells paint normally.
        /// </summary>
        private void csCalendar1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                int a = csCalendar1.ColumnHeadersHeight - 1;
                Pen p =new Pen( csCalendar1.GridColor);


                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                Point startPoint = new Point(e.CellBounds.X, e.CellBounds.Y);
                Point endPoint = new Point(e.CellBounds.X + e.CellBounds.Width - 1, e.CellBounds.Y);
                e.Graphics.DrawLine(p, startPoint, endPoint);


                startPoint = new Point(e.CellBounds.X, e.CellBounds.Y + a);
                endPoint = new Point(e.CellBounds.X + e.CellBounds.Width - 1, e.CellBounds.Y + a);
                e.Graphics.DrawLine(p, startPoint, endPoint);

                if (e.ColumnIndex == 0)
                {
                    startPoint = new Point(e.CellBounds.X, e.CellBounds.Y);
                    endPoint = new Point(e.CellBounds.X, a);
                    e.Graphics.DrawLine(p, startPoint, endPoint);
                }
                else
                {
                    startPoint = new Point(e.CellBounds.X -1, e.CellBounds.Y);
                    endPoint = new Point(e.CellBounds.X - 1, a);

                    if (e.ColumnIndex == csCalendar1.Columns.Count - 1)
                    {
                        startPoint = new Point(e.CellBounds.X + e.CellBounds.Width - 1, e.CellBounds.Y);
                        endPoint = new Point(e.CellBounds.X +e.CellBounds.Width-1, a);
                        e.Graphics.DrawLine(p, startPoint, endPoint);
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Outlines the repainted area, shrunk by 2 pixels, with a thin blue pen.
        /// </summary>
        private void pnlheader_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r1 = e.ClipRectangle;
            r1.Height -= 2;
            r1.Width -= 2;
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(0x40, 0xa6, 0xea)), 0.1f), r1);
        }
        /// <summary>
        /// At design time the arrows are left without images.
        /// </summary>
        private void initimg()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            pdel.Image = Res.ImageResource.schedule_left_1;
            padd.Image = Res.ImageResource.schedule_right_1;
        }
        private void CustomCalendar_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = e.ClipRectangle;
            e.Graphics.DrawRectangle(new Pen(ColorTranslator.FromHtml("#b1b1b1"), 1), rect);
        }

        /// <summary>
        /// Header clicks and blank cells are ignored. The day text is joined with dateinit's year
        /// and month, so the date falls in the displayed month. Days copied into row 0, such as 30
        /// and 31, give the same date as their row 5 cells.
        /// </summary>
        private void csCalendar1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            object cellValue = csCalendar1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (cellValue == null || string.IsNullOrEmpty(cellValue.ToString()))
            {
                return;
            }
            string str = cellValue.ToString();
            Onfire(Convert.ToDateTime(dateinit.Year + "/" + dateinit.Month + "/" + str));
        }

        /// <summary>
        /// GetCurrentDateTime has already stored this value through Onfire.
        /// </summary>
        private void padd_Click(object sender, EventArgs e)
        {
            dateinit = GetCurrentDateTime(true);
        }

        private void pdel_Click(object sender, EventArgs e)
        {
            dateinit = GetCurrentDateTime(false);
        }
        /// <summary>
        /// Starts from day 1 of dateinit's month, dropping the day, then steps one month. AddMonths
        /// rolls the year: December 2012 forward gives January 2013. The grid is rebuilt and the
        /// event raised before returning.
        /// </summary>
        private DateTime GetCurrentDateTime(bool add)
        {
            DateTime dtm  = Convert.ToDateTime(dateinit.Year + "/" + dateinit.Month + "/01");
            dtm = dtm.AddMonths(add ? 1 : -1);
            ChangeCalendar(dtm);
            return dtm;
        }

        /// <summary>
        /// The grid and labels update before the event, so handlers see the new month.
        /// </summary>
        private void ChangeCalendar(DateTime dt)
        {
            csCalendar1.MadeCalendar(dt);
            SetLable(dt);
            Onfire(dt);
        }
        private void SetLable(DateTime dt)
        {
            labyear.Text = dt.Year.ToString();
            labmonth.Text = dt.Month.ToString();
        }
        /// <summary>
        /// dt is stored before raising, so SelectionStart already returns it inside handlers.
        /// </summary>
        private void Onfire(DateTime dt)
        {
            dateinit = dt;
            EventChangeDateArgs arg = new EventChangeDateArgs(dt);
            if (EventChangeDate != null)
            {
                EventChangeDate(this, arg);
            }
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlheader = new System.Windows.Forms.Panel();
            this.pnltoolbar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labmonth = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labyear = new System.Windows.Forms.Label();
            this.pdel = new System.Windows.Forms.PictureBox();
            this.padd = new System.Windows.Forms.PictureBox();
            this.csCalendar1 = new DorlaTo.Common.Controls.Calendar.CSCalendar();
            this.pnlheader.SuspendLayout();
            this.pnltoolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.padd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.csCalendar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlheader
            // 
            this.pnlheader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.pnlheader.Controls.Add(this.pnltoolbar);
            this.pnlheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlheader.Location = new System.Drawing.Point(0, 0);
            this.pnlheader.Name = "pnlheader";
            this.pnlheader.Size = new System.Drawing.Size(218, 28);
            this.pnlheader.TabIndex = 0;
            // 
            // pnltoolbar
            // 
            this.pnltoolbar.Controls.Add(this.label1);
            this.pnltoolbar.Controls.Add(this.labmonth);
            this.pnltoolbar.Controls.Add(this.label2);
            this.pnltoolbar.Controls.Add(this.labyear);
            this.pnltoolbar.Controls.Add(this.pdel);
            this.pnltoolbar.Controls.Add(this.padd);
            this.pnltoolbar.Location = new System.Drawing.Point(36, 3);
            this.pnltoolbar.Margin = new System.Windows.Forms.Padding(2);
            this.pnltoolbar.Name = "pnltoolbar";
            this.pnltoolbar.Size = new System.Drawing.Size(135, 22);
            this.pnltoolbar.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(94, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "月";
            // 
            // labmonth
            // 
            this.labmonth.AutoSize = true;
            this.labmonth.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labmonth.ForeColor =System.Drawing.Color.Black;
            this.labmonth.Location = new System.Drawing.Point(74, 6);
            this.labmonth.Name = "labmonth";
            this.labmonth.Size = new System.Drawing.Size(19, 12);
            this.labmonth.TabIndex = 10;
            this.labmonth.Text = "12";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(57, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "年";
            // 
            // labyear
            // 
            this.labyear.AutoSize = true;
            this.labyear.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labyear.ForeColor = System.Drawing.Color.Black;
            this.labyear.Location = new System.Drawing.Point(21, 6);
            this.labyear.Name = "labyear";
            this.labyear.Size = new System.Drawing.Size(33, 12);
            this.labyear.TabIndex = 8;
            this.labyear.Text = "2012";
            // 
            // pdel
            // 
            this.pdel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.pdel.Location = new System.Drawing.Point(2, 1);
            this.pdel.Name = "pdel";
            this.pdel.Size = new System.Drawing.Size(17, 20);
            this.pdel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pdel.TabIndex = 7;
            this.pdel.TabStop = false;
            this.pdel.Click += new System.EventHandler(this.pdel_Click);
            // 
            // padd
            // 
            this.padd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.padd.Location = new System.Drawing.Point(115, 1);
            this.padd.Name = "padd";
            this.padd.Size = new System.Drawing.Size(18, 20);
            this.padd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.padd.TabIndex = 6;
            this.padd.TabStop = false;
            this.padd.Click += new System.EventHandler(this.padd_Click);
            // 
            // csCalendar1
            // 
            this.csCalendar1.AllowUserToAddRows = false;
            this.csCalendar1.AllowUserToDeleteRows = false;
            this.csCalendar1.AllowUserToResizeColumns = false;
            this.csCalendar1.AllowUserToResizeRows = false;
            this.csCalendar1.BackgroundColor = System.Drawing.Color.White;
            this.csCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.csCalendar1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor =System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.csCalendar1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.csCalendar1.ColumnHeadersHeight = 28;
            this.csCalendar1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.csCalendar1.DefaultCellStyle = dataGridViewCellStyle2;
            this.csCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.csCalendar1.EnableHeadersVisualStyles = false;
            this.csCalendar1.Location = new System.Drawing.Point(0, 28);
            this.csCalendar1.Name = "csCalendar1";
            this.csCalendar1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.csCalendar1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.csCalendar1.RowTemplate.Height = 23;
            this.csCalendar1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.csCalendar1.Size = new System.Drawing.Size(218, 156);
            this.csCalendar1.TabIndex = 1;
            // 
            // CustomCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.csCalendar1);
            this.Controls.Add(this.pnlheader);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "CustomCalendar";
            this.Size = new System.Drawing.Size(218, 184);
            this.pnlheader.ResumeLayout(false);
            this.pnltoolbar.ResumeLayout(false);
            this.pnltoolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.padd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.csCalendar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        
    }
    /// <summary>
    /// Carries the date reported by EventChangeDate: day 1 of a month after navigation, or the
    /// clicked day.
    /// </summary>
    public class EventChangeDateArgs : EventArgs
    {
        public DateTime CurrentDate
        {
            get;
            set;
        }
        public EventChangeDateArgs(DateTime dt)
        {
            CurrentDate = dt;
        }
    }

}
