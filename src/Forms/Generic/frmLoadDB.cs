/*
 * Lists the recently used map files newest first and preselects the top one. Open returns the
 * chosen name in selecetdDB with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms.Generic
{
    public partial class frmLoadDB : Form
    {
        /// <summary>
        /// Stays empty unless Open is clicked while a file is selected.
        /// </summary>
        public string selecetdDB = "";

        public frmLoadDB(dsConfig.lastFileUsedDataTable lastFiles)
        {
            InitializeComponent();

            // newest first
            foreach (dsConfig.lastFileUsedRow fileRow in lastFiles.OrderByDescending(r => openedOn(r.lastOpened)))
            {
                lstFiles.Items.Add(fileRow.databaseName);
            }
            if (lstFiles.Items.Count > 0)
            {
                lstFiles.SelectedIndex = 0;
            }
        }

        private static DateTime openedOn(string lastOpened)
        {
            DateTime opened;
            // A date that cannot be read leaves DateTime.MinValue, so such files sort last.
            DateTime.TryParse(lastOpened, out opened);
            return opened;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem != null)
            {
                selecetdDB = lstFiles.SelectedItem.ToString();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
