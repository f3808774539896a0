/*
 * Binds the login form to LoginViewModel through FrmViewBase; the public constructor hands the
 * view model to the base.
 */
using System.Windows.Forms;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Core.VModel;

namespace DorlaTo.Core.View
{
    public class LoginViewDesign : FrmViewBase<LoginViewModel>
    {
        protected LoginViewDesign()
        {
        }

        public LoginViewDesign(LoginViewModel viewModel) : base(viewModel)
        {
        }
    }
}
