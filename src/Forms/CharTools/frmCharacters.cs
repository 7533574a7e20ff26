/*
 * Lists the rows of the "Characters" table from a shared database object in a grid, sorted
 * ascending by its second column, so the user can pick characters. The OK menu item or a
 * double-click stores the selected rows in a public field and sets an OK result for the caller to
 * read; the exit item cancels. Another menu item opens a detail dialog for the first selected
 * row's second-column value.
 */
using System;
using System.Windows.Forms;

using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms.CharTools
{
    public partial class frmCharacters : Form
    {
        private DatabaseFunctions mainDBSearch;
        /// <summary>
        /// Set only by OK or double-click, so it stays null after a cancel.
        /// </summary>
        public DataGridViewSelectedRowCollection selectedCharRows;

        public frmCharacters(DatabaseFunctions _mainDBSearch)
        {
            InitializeComponent();

            mainDBSearch = _mainDBSearch;

            tblChars.DataSource = _mainDBSearch.DatabaseObjects;
            tblChars.DataMember = "Characters";

            // Column index 1 is the same column later read as the character value for the detail
            // dialog.
            tblChars.Sort(tblChars.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void eXITToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedCharRows = tblChars.SelectedRows;
            // When shown with ShowDialog, setting DialogResult closes the form, so no Close call
            // is needed.
            this.DialogResult = DialogResult.OK;
        }

        private void tblChars_DoubleClick(object sender, EventArgs e)
        {
            selectedCharRows = tblChars.SelectedRows;
            this.DialogResult = DialogResult.OK;
        }

        private void nAvigateMapToLocalOrLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
                if (tblChars.SelectedRows.Count == 0)
                    return;

                string clickedchar = tblChars.SelectedRows[0].Cells[1].Value.ToString();

                if (!clickedchar.Equals(""))
                {
                    // The using block disposes the modal detail dialog once it closes.
                    using (MapViewerV2.Forms.CharTools.frmCharSingleInfo frm = new frmCharSingleInfo(clickedchar, mainDBSearch, true))
                    {
                        frm.ShowDialog(this);
                    }
                }
        }
    }
}
