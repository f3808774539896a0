/*
 * Asks the server whether an account is already logged in elsewhere and lets the user decide
 * whether to go on. IsRepeatLogin posts the account through a WebClient resolved from the Unity
 * container and returns the server's result number, or -1 on failure. A result of 0 passes, -1
 * fails, and any other value shows an OK/Cancel warning.
 */
using System;
using System.Collections;
using log4net;
using Unity;

namespace DorlaTo.Core.Models
{
    /// <summary>
    /// 用户登录过程包括三个过程：
    ///1、本地验证，无网络情况下使用(Local)
    ///2、帐号重复登录验证(Repeat)
    ///3、服务器验证
    ///依次执行 三个验证过程，其中 服务器验证 必须执行。
    /// </summary>
    class RepeatAuth
    {
        // 缓存用户登录错误信息视图
        private DorlaTo.Core.VModel.LoginViewModel _viewModel;
        private ILog _logger = LogManager.GetLogger("moduleCore");

        /// <summary>
        /// 构建方法
        /// 缓存验证方式关联当前的视图，以便输入错误时可以立即更新界面。
        /// </summary>
        /// <param name="vm"></param>
        public RepeatAuth(DorlaTo.Core.VModel.LoginViewModel vm)
        {
            _viewModel = vm;
        }

        /// <summary>
        /// 重复登录验证方式
        /// 向服务器查询帐号是否已在其它地方登录。
        /// </summary>
        /// <param name="account">帐号名</param>
        /// <returns>验证失败返回false</returns>
        public bool Authentication(string account)
        {
            // Skips the server call when an earlier step has already left an error in the view
            // model.
            if (!string.IsNullOrEmpty(_viewModel.ErrorMessage))
            {
                return false;
            }

            _logger.DebugFormat("用户是否已在线验证");
            int loginState = IsRepeatLogin(account);
            // A connection failure is only logged; unlike a cancelled prompt it leaves
            // ErrorMessage empty.
            if (loginState == -1)
            {
                _logger.Debug("连接服务器失败");
                return false;
            }

            if (loginState != 0)
            {
                // Any nonzero state other than -1 counts as logged in elsewhere.
                return AlertTip();
            }

            return true;
        }

        /// <summary>
        /// Shows a modal warning; Cancel sets the error message and returns false, and any other
        /// dialog result returns true.
        /// </summary>
        private bool AlertTip()
        {
            Common.Controls.MessageBoxDlg msgBox = new Common.Controls.MessageBoxDlg();
            msgBox.InitialData("此帐号已在其它地方登录,如果登录,将被迫下线,您确定要登录吗?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, Common.Controls.MessageBoxDlgIcon.Warning);
            if (msgBox.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                _viewModel.ErrorMessage = "帐号已在其它地方登录,现取消登录!";
                return false;
            }
            return true;
        }
        /// <summary>
        /// 向服务器查询帐号是否已在其它地方登录，连接失败返回-1
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private int IsRepeatLogin(string account)
        {
            var client = Platform.Core.App.MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<Platform.Core.App.WebClient>();
            var req = Platform.Core.App.WebRequest.Create("auth_logined", "appRequest", RestSharp.Method.POST);
            req.AddWebParam("sybmol", account);
            try
            {
                var response = client.Execute<Hashtable>(req);
                if (response.AccessSccuessed)
                {
                    // 获取用户当前登录状态
                    int isLogined = Convert.ToInt32(response.Entity["result"]);

                    // Convert.ToInt32 turns a null result into 0, which Authentication treats as
                    // not logged in.
                    return isLogined;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the request is logged and reported as -1, the same as an
                // unsuccessful response.
                _logger.Error(ex);
                return -1;
            }
        }
    }
}
