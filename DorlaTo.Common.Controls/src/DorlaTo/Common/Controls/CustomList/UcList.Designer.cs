namespace DorlaTo.Common.Controls.CustomList
{
    partial class UcList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.customPaging1 = new DorlaTo.Common.Controls.TrunPage.CustomPaging();
            this.SuspendLayout();
            // 
            // customPaging1
            // 
            this.customPaging1.CurrentPage = 1;
            this.customPaging1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.customPaging1.Location = new System.Drawing.Point(513, 314);
            this.customPaging1.Name = "customPaging1";
            this.customPaging1.PageSize = 30;
            this.customPaging1.RecordCount = 29;
            this.customPaging1.Size = new System.Drawing.Size(113, 29);
            this.customPaging1.TabIndex = 0;
            // 
            // ucList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.customPaging1);
            this.Name = "UcList";
            this.Size = new System.Drawing.Size(656, 386);
            this.ResumeLayout(false);

        }

        #endregion

        private DorlaTo.Common.Controls.TrunPage.CustomPaging customPaging1;

    }
}
