/*
 * Supplies the host with one lazily created message-center form and forgets it once that form is
 * disposed, so the next request builds a fresh one.
 */
using System;
using System.Windows.Forms;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;
using Unity;
using DorlaTo.MessageCenter.View;

namespace DorlaTo.MessageCenter.Module
{
    public class MessageCenterModule : HostBase
    {
        private FrmMessageCenterView instance;
        protected override FrmViewBase GetFormView()
        {
            if (instance == null)
            {
                instance = new FrmMessageCenterView();
                // Clearing the cached reference on Disposed keeps GetFormView from handing back a
                // form that has already been destroyed.
                instance.Disposed += new EventHandler(_toolView_Disposed);
            }
            return instance;
        }

        public override string Name
        {
            get
            {
                return "moduleOrgManMessageCenter";
            }
        }

        private void _toolView_Disposed(object sender, EventArgs e)
        {
            this.instance = null;
        }
    }
}
