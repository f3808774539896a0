/*
 * Shows a tools list whose DataSource is bound to the view model's Entitys property, and routes
 * list clicks to add, remove or run entries. The constructor builds the controls and records the
 * form's lifecycle. Outside the designer it then sets the list's data members and the edit button
 * images, and wires the load, closing, item-click and edit handlers. The view model's SaveAll runs
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Controls.CustomList;
using DorlaTo.Core;
using DorlaTo.Tools.VModel;
using DorlaTo.Book.CustomControl;

namespace DorlaTo.Tools.View
{
    public partial class FrmToolsView : ToolViewDesign
    {
        #region 构造函数


        public FrmToolsView()
            : base(new ToolViewModel())
        {
            this.InitializeComponent();
            this.RecordRegister();

            // In the designer, the data-member setup and event wiring below are skipped, so the
            // view model is never called while the form is being drawn.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            };

            this.InitialForms();
            this.RegisterEvents();
        }

        #endregion

        #region 控件初始化

        private void InitialForms()
        {
            this.ucList1.ImageDataMember = "Icon";
            this.ucList1.CommentDataMember = "Comment";
            this.ucList1.CanCloseDataMember = "IsSystem";
            this.ucList1.SortNoDataMember = "SortNo";
            this.btnEdit.HoverImage = DorlaTo.Common.Res.ImageResource.core_tool_Edit_over;
            this.btnEdit.NormalImage = DorlaTo.Common.Res.ImageResource.core_tool_Edit_up;
            this.btnEdit.PushedImage = DorlaTo.Common.Res.ImageResource.core_tool_Edit_down;
            this.btnEdit.SelectedImage = DorlaTo.Common.Res.ImageResource.core_tool_edit_selected;
        }

        #endregion

        #region 事件方法
        private void RegisterEvents()
        {
            this.Load += this.FrmToolsView_Load;
            this.FormClosing += this.FrmToolsView_FormClosing;
            this.ucList1.ItemClick += this.ucList1_ItemClick;
            this.btnEdit.Click += this.btnEdit_Click;
        }

        private void FrmToolsView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every FormClosing, whatever the close reason.
            this.ViewModel.SaveAll();
        }

        #region 工具事件
        /// <summary>
        /// 常用工具项按钮点击
        /// </summary>
        /// <returns></returns>
        private bool ucList1_ItemClick(object arg1, int arg2)
        {
            // 点击按钮索引-1的是删除按钮
            //0的是执行按钮
            //1的是添加按钮
            if (arg2 == 1)
            {
                // The add dialog works on this same view model. This handler returns false only
                // when that dialog isn't closed with OK; every other index, including unknown
                // ones, returns true.
                FrmAddTool addFrm = new FrmAddTool(this.ViewModel);
                if (addFrm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                };
                return true;
            }
            else if (arg2 == -1)
            {
                // 删除
                this.ViewModel.Remove(arg1);
            }
            else if (arg2 == 0)
            {
                //执行
                // 工具执行
                this.ViewModel.Process(arg1);
            }
            return true;
        }
        #endregion

        private void FrmToolsView_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 重写接口方法
        protected override void OnInitializeBinding()
        {
            // The list's DataSource is bound to Entitys before the base binding runs.
            this.ucList1.DataBindings.Add("DataSource", this.ViewModel, "Entitys", true);
            base.OnInitializeBinding();
        }
        protected override void OnInitializeCommands()
        {

            base.OnInitializeCommands();
        }
        #endregion

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // One toggle sets both the button's selected state and the list's edit mode, so they
            // always match: the first click turns both from false to true.
            this.ucList1.IsEdit = this.btnEdit.IsSelected = !this.btnEdit.IsSelected;
        }

        #region 窗体生命周期记录

        private void RecordRegister()
        {
            // This runs before the designer check, so the lifecycle record is also made at design
            // time.
            this.FormLifeRecord("FrmTools");
        }

        #endregion

    }
}
