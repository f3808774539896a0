/*
 * Binds the generic view base to MainViewModel; its two constructors only forward to the matching
 * base constructors.
 */
#region using

using System.Windows.Forms;
using DorlaTo.Core.VModel;
using DorlaTo.Platform.Core.MVVM;

#endregion

namespace DorlaTo.Core.View
{
    public class MainViewDesgin : FrmViewBase<MainViewModel>
    {
        /// <summary>
        /// Protected, so only subclasses can build it without a view model.
        /// </summary>
        protected MainViewDesgin()
            : base()
        {
        }

        public MainViewDesgin(MainViewModel viewModel)
            : base(viewModel)
        {
        }
    }
}
