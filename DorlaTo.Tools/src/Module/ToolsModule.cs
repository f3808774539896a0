/*
 * Hosts the tools panel as the module "moduleTools", creating its FrmToolsView on first request
 * and reusing it after that.
 */
using System;
using DorlaTo.Platform.Core.App;
using DorlaTo.Tools.View;
using DorlaTo.Platform.Core.MVVM;


namespace DorlaTo.Tools.Module
{
    /// <summary>
    /// 工具栏模块
    /// </summary>
    public class ToolsModule : HostBase
    {
        private FrmToolsView _toolView;

        protected override FrmViewBase GetFormView()
        {
            if (_toolView == null)
            {
                _toolView = new FrmToolsView();
                // The Disposed handler clears _toolView, so once the form is disposed the next
                // GetFormView call builds a new one.
                _toolView.Disposed +=_toolView_Disposed;
            }
            return _toolView;
        }

        void _toolView_Disposed(object sender, EventArgs e)
        {
            _toolView = null;
        }

        public override string Name
        {
            get { return "moduleTools"; }
        }
    }
}
