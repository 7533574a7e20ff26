/*
 * A progress window for work done on the UI thread: every update repaints the window and processes
 * pending messages, so it stays drawn while the caller keeps working.
 */
using System.Windows.Forms;

namespace MapViewerV2.Forms.Generic
{
    public partial class frmProgress : Form
    {
        public frmProgress()
        {
            InitializeComponent();
        }

        public void setFileName(string fileName)
        {
            lblFileName.Text = fileName;
            showProgress();
        }

        public void increaseProgress(int percent, string detail)
        {
            // Clamped to the bar's range: with Maximum 100, a value of 130 shows 100 and -5 shows
            // 0.
            progressBar1.Value = System.Math.Max(0, System.Math.Min(progressBar1.Maximum, percent));
            lblDetail.Text = detail;
            showProgress();
        }

        // one step per call (e.g. a report line), starting over when full
        public void increaseProgress()
        {
            // At Maximum, the next call shows 0 again.
            progressBar1.Value = progressBar1.Value >= progressBar1.Maximum ? 0 : progressBar1.Value + 1;
            showProgress();
        }

        private void showProgress()
        {
            Refresh();
            Application.DoEvents();
        }
    }
}
