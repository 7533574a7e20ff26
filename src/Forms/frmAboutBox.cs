/*
 * Shows an About dialog whose version label is filled from the assembly version; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace MapViewerV2.Forms
{
    public partial class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates lblVersion.
            lblVersion.Text = "Version " + typeof(frmAboutBox).Assembly.GetName().Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
