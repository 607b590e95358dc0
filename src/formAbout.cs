/*
 * Shows the contact-details dialog. After the designer creates the controls, the dialog fills in
 * the assembly's version, and Close dismisses it.
 */
using System;
using System.Windows.Forms;

namespace RelayService
{
    public partial class formAbout : Form
    {
        public formAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + typeof(formAbout).Assembly.GetName().Version.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
