/*
 * Shows the Factions table in an editable grid bound straight to the shared dataset, and commits
 * the row being edited when the form closes.
 */
using System;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms
{
    public partial class frmFactions : Form
    {
        public frmFactions(DatabaseFunctions _mainDB)
        {
            InitializeComponent();

            grdFactions.DataSource = _mainDB.DatabaseObjects;
            grdFactions.DataMember = "Factions";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmFactions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // the caller saves straight after: commit the row being edited
            grdFactions.EndEdit();
            // The data source and member must be the grid's own pair to reach the currency manager
            // the grid edits through.
            BindingContext[grdFactions.DataSource, grdFactions.DataMember].EndCurrentEdit();
        }
    }
}
