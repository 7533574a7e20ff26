/*
 * Edits alliances and their member characters directly in the shared Database tables. The grid is
 * bound through bsAlliances, and showMembers rebuilds the member list from the current alliance's
 * AllianceChars rows. The constructor accepts pending changes on both tables, so closing without
 * OK can roll them back with RejectChanges to that point. List positions follow the order of
 * GetAllianceCharsRows, which the remove button relies on. Colours are stored as ARGB integers and
 * are only shown as colours by cell formatting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms.Alliances
{
    public partial class frmAlliances : Form
    {
        /// <summary>
        /// The dataset shared with the main window; rows added or deleted here stay in it after the
        /// form closes with OK.
        /// </summary>
        private Database dbAlliances;

        public frmAlliances(DatabaseFunctions _mainDB)
        {
            InitializeComponent();

            dbAlliances = _mainDB.DatabaseObjects;
            // Cancel rejects only what is changed in here
            dbAlliances.Alliances.AcceptChanges();
            dbAlliances.AllianceChars.AcceptChanges();

            // The picker holds all current characters, sorted by name; its selected item is a
            // DataRowView whose Row is a CharactersRow.
            cboCharacters.DataSource = new DataView(dbAlliances.Characters, "", "CharacterName", DataViewRowState.CurrentRows);
            cboCharacters.DisplayMember = "CharacterName";
            bsAlliances.DataSource = dbAlliances.Alliances;
            // Fills the list for the alliance the binding source starts on; the handler does not
            // read its arguments, so nulls are passed.
            showMembers(null, null);
        }

        private Database.AlliancesRow currentAlliance()
        {
            // Null when the alliance list is empty, so callers check before using the row.
            return bsAlliances.Current == null ? null : (Database.AlliancesRow)((DataRowView)bsAlliances.Current).Row;
        }

        private void showMembers(object sender, EventArgs e)
        {
            lstMembers.Items.Clear();
            if (currentAlliance() != null)
            {
                // The list is rebuilt in this order, so list index i is child row i, as
                // btnRemoveMember_Click assumes.
                foreach (Database.AllianceCharsRow member in currentAlliance().GetAllianceCharsRows())
                {
                    lstMembers.Items.Add(member.CharactersRow.CharacterName + " [" + member.CharactersRow.CharacterNumber + "]");
                }
            }
        }

        private void btnAddMember_Click(object sender, EventArgs e)
        {
            if (currentAlliance() != null && cboCharacters.SelectedItem != null)
            {
                dbAlliances.AllianceChars.AddAllianceCharsRow(currentAlliance(), (Database.CharactersRow)((DataRowView)cboCharacters.SelectedItem).Row);
                showMembers(null, null);
            }
        }

        private void btnRemoveMember_Click(object sender, EventArgs e)
        {
            if (lstMembers.SelectedIndex >= 0)
            {
                // Delete hides the link row from GetAllianceCharsRows, so the rebuilt list still
                // lines up with the rows.
                currentAlliance().GetAllianceCharsRows()[lstMembers.SelectedIndex].Delete();
                showMembers(null, null);
            }
        }

        private void newAllianceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // the tree and the map read these without null checks
            dbAlliances.Alliances.AddAlliancesRow("New alliance", "", Color.Red.ToArgb());
            // The added row is the last one in the binding source, so this selects it for editing.
            bsAlliances.Position = bsAlliances.Count - 1;
        }

        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both EndEdit calls push an unfinished cell edit into the row before OK is set, so
            // the closing handler keeps it rather than cancelling it.
            grdAlliances.EndEdit();
            bsAlliances.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmAlliances_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Closing by Cancel, by the title bar or in any other way but OK lands here: the
                // pending grid edit is dropped, then both tables go back to what the constructor
                // accepted.
                bsAlliances.CancelEdit();
                dbAlliances.AllianceChars.RejectChanges();
                dbAlliances.Alliances.RejectChanges();
            }
        }

        private void grdAlliances_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header; only the colour column opens the picker, and a cancelled
            // picker leaves the value unchanged.
            if (e.RowIndex >= 0 && e.ColumnIndex == colColour.Index)
            {
                using (ColorDialog dlgColour = new ColorDialog())
                {
                    if (dlgColour.ShowDialog(this) == DialogResult.OK)
                    {
                        grdAlliances[e.ColumnIndex, e.RowIndex].Value = dlgColour.Color.ToArgb();
                    }
                }
            }
        }

        private void grdAlliances_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // show the colour itself instead of its number
            if (e.ColumnIndex == colColour.Index && e.Value is int)
            {
                // With fore and back colour the same, the ARGB number cannot be read; a null cell
                // is not an int and keeps the default style.
                e.CellStyle.BackColor = e.CellStyle.ForeColor = Color.FromArgb((int)e.Value);
            }
        }
    }
}
