using System;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.TransferTask.View;

namespace DorlaTo.TransferTask.Module
{
    /// <summary>
    /// 传输管理模块 "moduleTransferTask"
    /// </summary>
    public class TransferTaskModule : HostBase
    {
        private FrmTransferTaskView instance;

        protected override FrmViewBase GetFormView()
        {
            // One form at a time. Clearing the field on Disposed makes the next View read build a
            // fresh form.
            if (instance == null)
            {
                instance = new FrmTransferTaskView();
                instance.Disposed += (s, e) => instance = null;
            }
            return instance;
        }

        public override string Name
        {
            get { return "moduleTransferTask"; }
        }
    }
}
