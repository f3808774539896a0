/*
 * Dialog for adding an external tool: the user picks an executable with btnPath, may edit the
 * suggested name in txtComment, and presses btnEnable, which passes both values to
 * ToolViewModel.AddTool. On success the form closes with DialogResult.OK; otherwise the error text
 * from AddTool appears in lblError and the dialog stays open. btnExternal and btnOnline act as a
 * pair of tabs, and ChangeButtonExState switches their look together. Every handler hooked in
 * RegisterEvents is unhooked again when the form is disposed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Res;
using DorlaTo.Tools.VModel;

namespace DorlaTo.Tools.View
{
    /// <summary>
    /// 外部工具添加，设置，配置，完成按钮响应事务模块
    /// </summary>
    public partial class FrmAddTool : ToolViewDesign
    {
        public FrmAddTool(ToolViewModel vm)
            : base(vm)
        {
            // InitializeComponent must run first because InitialForms and RegisterEvents use the
            // controls it creates.
            InitializeComponent();
            InitialForms();
            RegisterEvents();
        }

        private void InitialForms()
        {
            // Returns early in the designer, so the button states and image resources below are
            // applied only at run time.
            if ((LicenseManager.UsageMode == LicenseUsageMode.Designtime))
                return;

            // The dialog starts with the external-tool tab selected and the online tab unselected.
            this.ChangeButtonExState(this.btnExternal, true);
            this.ChangeButtonExState(this.btnOnline, false);

            //初始化按钮背景图
            this.btnPath.HoverImage=ImageResource.core_tool_file_over;
            this.btnPath.PushedImage = ImageResource.core_tool_file_down;
            this.btnPath.NormalImage = ImageResource.core_tool_file;
            this.btnPath.SelectedImage = ImageResource.core_tool_file;

            this.btnEnable.SetDefaultButtonImage();
        }

        private void RegisterEvents()
        {
            this.Load += FrmAddTool_Load;
            this.Disposed += FrmAddTool_Disposed;
            this.btnExternal.Click += btnExternal_Click;
            this.btnOnline.Click += btnOnline_Click;
            this.btnPath.Click += btnPath_Click;
            this.btnEnable.Click += btnEnable_Click;
        }

        void btnEnable_Click(object sender, EventArgs e)
        {
            string error = "";
            // error starts empty and stays empty only if AddTool accepts the input, so
            // IsNullOrEmpty serves as the success test.
            ViewModel.AddTool(txtPath.Text.Trim(), txtComment.Text.Trim(), ref error);

            if (string.IsNullOrEmpty(error))
            {
                lblError.Visible = false;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                lblError.Visible = true;
                lblError.Text = error;
            }
            
        }

        void btnPath_Click(object sender, EventArgs e)
        {
            FileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.Environment.CurrentDirectory;
            openFileDialog.Filter = "可执行文件|*.exe";
            openFileDialog.RestoreDirectory = true;
            // With DereferenceLinks false, the dialog returns a shortcut's own .lnk path instead
            // of its target, and the check below rejects that path.
            openFileDialog.DereferenceLinks = false;
            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // txtPath is disabled in the designer, so this dialog is the only way the path
                    // gets filled; rejecting a shortcut also clears both fields.
                    if (Path.GetExtension(openFileDialog.FileName) == ".lnk")
                    {
                        this.txtPath.Text = "";
                        this.txtComment.Text = "";
                        lblError.Visible = true;
                        lblError.Text = "快捷方式不允许添加";
                    }
                    else
                    {
                        this.txtPath.Text = openFileDialog.FileName;
                        // Suggests the file name without its extension as the tool's name, so
                        // "D:\Tools\viewer.exe" fills in "viewer".
                        this.txtComment.Text = Path.GetFileNameWithoutExtension( openFileDialog.FileName);
                        lblError.Visible = false;
                        lblError.Text = "";
                    }
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            finally
            {
                openFileDialog.InitialDirectory = "";
            }
        
        }

        private void FrmAddTool_Disposed(object sender, EventArgs e)
        {
            this.Load -= FrmAddTool_Load;
            this.Disposed -= FrmAddTool_Disposed;
            this.btnExternal.Click -= btnExternal_Click;
            this.btnOnline.Click -= btnOnline_Click;
            this.btnPath.Click -= btnPath_Click;
            this.btnEnable.Click -= btnEnable_Click;
        }

        void FrmAddTool_Load(object sender, EventArgs e)
        {
        }

        void btnOnline_Click(object sender, EventArgs e)
        {
            ChangeButtonExState(btnOnline, true);
            ChangeButtonExState(btnExternal,false);

        }

        void btnExternal_Click(object sender, EventArgs e)
        {
            ChangeButtonExState(btnOnline, false);
            ChangeButtonExState(btnExternal,true);
        }

        private void ChangeButtonExState(ButtonEx ex, bool isSelected)
        {
            // A selected button gets white text and the core_tool_down image for every state; an
            // unselected one gets black text and core_tool_over.
            ex.Selected = isSelected;
            Color color = Color.Black;
            Image hoverImg = ImageResource.core_tool_over;
            if (isSelected)
            {
                color = Color.White;
                hoverImg = ImageResource.core_tool_down;
            }


            ex.ForeColor = color;
            ex.HoverFontColor = color;
            ex.DownFontColor = color;
            ex.HoverFontColor = color;
            ex.SelectedFontColor = color;

            ex.HoverImage = hoverImg;
            ex.NormalImage = hoverImg;
            ex.DownImage = hoverImg;
            ex.SelectedImage = hoverImg;
        }
        
    }
}
