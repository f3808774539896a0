/*
 * Supplies the host with one resource-management form, created on first request and reused until
 * that form is disposed, and identifies the module by a fixed name string.
 */
using System;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.ResourceManage.View;

namespace DorlaTo.ResourceManage.Module
{
    /// <summary>
    /// 应用程序模块：资源管理模块
    /// </summary>
    public class ResourceManageModule : HostBase
    {
        /// <summary>
        /// 资源管理视图对象
        /// </summary>
        private FrmResourceManageView instance = null;

        protected override FrmViewBase GetFormView()
        {
            // 创建窗体视图实例
            if (instance == null)
            {
                instance = new FrmResourceManageView();
                // Clearing the cache when the form is disposed makes the next GetFormView call
                // build a new form rather than return a disposed one.
                instance.Disposed += new EventHandler(_toolView_Disposed);
            }
            return instance;
        }

        public override string Name
        {
            get
            {
                return "moduleOrgManResourceManage";
            }
        }

        void _toolView_Disposed(object sender, EventArgs e)
        {
            instance = null;
        }
    }
}
