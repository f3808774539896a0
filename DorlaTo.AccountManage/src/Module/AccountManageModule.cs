/*
 * Hosts the account-management form as a module: the form is created on the first request and
 * reused after that. When the form is disposed, the cached reference is cleared, so the next
 * request builds a fresh form.
 */
using System;

using DorlaTo.AccountManage.View;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;


namespace DorlaTo.AccountManage.Module
{
    /// <summary>
    /// 帐号管理模块
    /// </summary>
    public class AccountManageModule : HostBase
    {
        private FrmAccountManageView instance;

        protected override FrmViewBase GetFormView()
        {
            if (instance == null)
            {
                instance = new FrmAccountManageView();
                // Hooking Disposed lets the module drop its reference, so it never hands out a
                // disposed form.
                instance.Disposed += new EventHandler(_toolView_Disposed);
            }

            return instance;
        }

        public override string Name
        {
            get { return "moduleOrgManAccountManage"; }
        }

        void _toolView_Disposed(object sender, EventArgs e)
        {
            instance = null;
        }
    }
}
