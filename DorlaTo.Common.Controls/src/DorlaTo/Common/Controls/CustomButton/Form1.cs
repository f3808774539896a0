/*
 * A test form whose button group shows the Tag of the clicked ButtonPEx.
 */
using System;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomButton
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void buttonEx1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("test");
        }
        private void buttonEx2_Click(object sender, EventArgs e)
        {
        }
        private void ucButtomGroup5_ItemClick(object sender, EventArgs e)
        {
            // Throws if sender is not a ButtonPEx or its Tag is null.
            MessageBox.Show(((ButtonPEx)sender).Tag.ToString());
        }
    }
}
