/*
 * Supplies the host with one personal-center form, created lazily on first request and forgotten
 * once disposed so the next request builds a fresh one.
 */
using System;
using Unity;
using DorlaTo.PersonalCenter.View;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;

namespace DorlaTo.PersonalCenter.Module
{
    public class PersonalCenterModule : HostBase
    {
        private FrmPersonalCenterView instance;
        public PersonalCenterModule()
        {
        }

        /// <summary>
        /// 获取视图
        /// </summary>
        /// <returns></returns>
        protected override FrmViewBase GetFormView()
        {
            if (instance == null)
            {
                instance = new FrmPersonalCenterView();
                // Without this reset, a closed and disposed form would keep being handed back to
                // the host.
                instance.Disposed += new EventHandler(_toolView_Disposed);

            }
            return instance;
        }

        public override string Name
        {
            get { return "moduleOrgManPersonalCenter"; }
        }

        private void _toolView_Disposed(object sender, EventArgs e)
        {
            instance = null;
        }
    }
}
