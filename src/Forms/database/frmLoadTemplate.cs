/*
 * Lists the template map files found in the Resources folder beside the program. On Create it
 * copies the chosen one to a file picked in a save dialog and returns that path in selectionFile
 * with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MapViewerV2.database
{
    public partial class frmLoadTemplate : Form
    {
        private string templateFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
        public string selectionFile = "";

        public frmLoadTemplate()
        {
            InitializeComponent();

            // Only files in that folder that match *templateDatabase*.xml are listed, shown by
            // file name without the folder.
            foreach (string template in Directory.GetFiles(templateFolder, "*templateDatabase*.xml"))
            {
                lstTemplates.Items.Add(Path.GetFileName(template));
            }
            if (lstTemplates.Items.Count > 0)
            {
                lstTemplates.SelectedIndex = 0;
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedItem == null)
            {
                return;
            }

            using (SaveFileDialog dlgNewMap = new SaveFileDialog())
            {
                dlgNewMap.Filter = "Map files (*.xml)|*.xml";
                dlgNewMap.Title = "New map file";
                if (dlgNewMap.ShowDialog(this) == DialogResult.OK)
                {
                    // A file already at the chosen path is overwritten; cancelling the save dialog
                    // leaves this form open with no file chosen.
                    File.Copy(Path.Combine(templateFolder, lstTemplates.SelectedItem.ToString()), dlgNewMap.FileName, true);
                    selectionFile = dlgNewMap.FileName;
                    DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
