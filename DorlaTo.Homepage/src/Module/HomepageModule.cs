/*
 * Supplies the homepage form to the platform host, keeping one FrmHomepageView until it is
 * disposed and refreshing that form on later requests.
 */
using System;
using DorlaTo.Platform;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Homepage.View;

namespace DorlaTo.Homepage.Module
{
    /// <summary>
    /// 第二课堂管理模块
    /// </summary>
    public class HomepageModule : HostBase
    {

        private FrmHomepageView instance;
       protected override FrmViewBase GetFormView()
        {
            if (instance == null)
            {
                instance = new FrmHomepageView();
                // Clearing the cached form on Disposed makes the next GetFormView build a new one
                // instead of returning a disposed form.
                instance.Disposed += new EventHandler(_toolView_Disposed);
            }
            else
            {
                instance.RefControl();
            }

            return instance;
        }

        public override string Name
        {
            get { return "moduleOrgManHomepage"; }
        }

        void _toolView_Disposed(object sender, EventArgs e)
        {
            instance = null;
        }
    }
}
