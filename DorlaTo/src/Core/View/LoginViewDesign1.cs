using System;
using System.Windows.Forms;
using DorlaTo.Core.VModel;
using DorlaTo.Platform.Core.Command;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 登录窗体的基类：派生类构造后调用 Build，依次初始化窗体、图片、事件和命令绑定，释放时注销事件和图片
    /// </summary>
    public class LoginViewDesign1 : Form
    {
        protected LoginViewDesign1()
        {
        }

        public LoginViewDesign1(LoginViewModel viewModel)
        {
            ViewModel = viewModel;
            CommandManager = new CommandManager();
        }

        public LoginViewModel ViewModel { get; private set; }

        public CommandManager CommandManager { get; private set; }

        protected void Build()
        {
            OnFormInitial();
            OnImageInitial();
            OnEventRegister();
            OnCommanBinding();
        }

        protected virtual void OnFormInitial() { }
        protected virtual void OnImageInitial() { }
        protected virtual void OnImageDisposed() { }
        protected virtual void OnEventRegister() { }
        protected virtual void OnEventUnRegister() { }
        protected virtual void OnCommanBinding() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OnEventUnRegister();
                OnImageDisposed();
            }
            base.Dispose(disposing);
        }
    }
}
