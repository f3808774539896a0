/*
 * A search bar user control whose constructor only builds its designer-laid-out children.
 */
using System.Windows.Forms;

namespace DorlaTo.Common.Controls
{
    public partial class NormalResourceSearchBar : UserControl
    {

        public NormalResourceSearchBar()
        {
            InitializeComponent();
        }
    }
}
