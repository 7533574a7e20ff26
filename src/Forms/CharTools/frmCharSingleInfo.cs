/*
 * Shows one character's stored details in a read-only form. The constructor looks the character up
 * by number through the database helper it is given, then copies the record's fields into labels.
 * If no record is found, the form may show an error, fills no labels, and closes itself as soon as
 * it loads. Nothing here writes back to the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MapViewerV2.Forms.CharTools
{
    public partial class frmCharSingleInfo : Form
    {
        #region Data members
        /// <summary>
        /// The record found by the constructor's lookup, from which every label is filled.
        /// </summary>
        DatabaseCommon.Database.CharactersRow currentChar;
        /// <summary>
        /// The search helper passed in by the caller and kept for the lookup.
        /// </summary>
        DatabaseCommon.DatabaseFunctions mainDBSearch;
        #endregion

        public frmCharSingleInfo(string _charID, DatabaseCommon.DatabaseFunctions _mainDBSearch, bool verboseMessages)
        {
            InitializeComponent();

            mainDBSearch = _mainDBSearch;

            #region Check if details are avaliable
            // A null result means no character matched the given number, and it sends the
            // constructor down the early-exit path.
            currentChar = mainDBSearch.getCharByNumber(_charID);

            if (currentChar == null)
            {
                if (verboseMessages) ClassMessages.showError("Please provide a valid province or location identifier.");
                // The close is put off to the Load event, so the form shuts as soon as it is
                // shown. The return skips the label code, which reads fields of the record and
                // cannot run on a null row.
                this.Load += delegate { this.Close(); };
                return;
            }
            #endregion

            #region Renders the details found
            lblTurnInfo.Text = "Info from turn " + currentChar.TurnIDUpdate;

            // Character info
            lblCharNumber.Text = currentChar.CharacterNumber;
            lblCharNAme.Text = currentChar.CharacterName;

            // The faction label stays blank unless the character has a linked faction row;
            // otherwise it reads "[id] name", for example "[7] North".
            lblFaction.Text = "";
            if (currentChar.FactionsRow != null)
            {
                lblFaction.Text = "[" + currentChar.FactionsRow.Factionid + "] " + currentChar.FactionsRow.FactionName;
            }

            lblLocation.Text = "";
            // Each label below is cleared first and given the field's text only when that text is
            // not empty, so an empty field leaves a blank label.
            if (!currentChar.CharacterLastLocationKnown.Equals(""))
            {
                lblLocation.Text = currentChar.CharacterLastLocationKnown;
            }
            lblPrivateNote.Text = "";
            if (!currentChar.CharacterNotes.Equals(""))
            {
                lblPrivateNote.Text = currentChar.CharacterNotes;
            }

            // Other stats
            lblLoyalty.Text = "";
            if (!currentChar.CharacterLoyalty.Equals(""))
            {
                lblLoyalty.Text = currentChar.CharacterLoyalty;
            }
            lblHealth.Text = "";
            if (!currentChar.CharacterHealth.Equals(""))
            {
                lblHealth.Text = currentChar.CharacterHealth;
            }
            lblBanner.Text = "";
            if (!currentChar.CharacterBanner.Equals(""))
            {
                lblBanner.Text = currentChar.CharacterBanner;
            }
            lblBreakPoint.Text = "";
            if (!currentChar.CharacterBreakPoint.Equals(""))
            {
                lblBreakPoint.Text = currentChar.CharacterBreakPoint;
            }
            lblCurrentAura.Text = "";
            if (!currentChar.CharacterCurrentAura.Equals(""))
            {
                lblCurrentAura.Text = currentChar.CharacterCurrentAura;
            }
            lblMaxAura.Text = "";
            if (!currentChar.CharacterMaximumAura.Equals(""))
            {
                lblMaxAura.Text = currentChar.CharacterMaximumAura;
            }
            lblVisionImmunity.Text = "";
            if (!currentChar.CharacterVisionImunity.Equals(""))
            {
                lblVisionImmunity.Text = currentChar.CharacterVisionImunity;
            }
            lblConceal.Text = "";
            if (!currentChar.CharacterConcealSelf.Equals(""))
            {
                lblConceal.Text = currentChar.CharacterConcealSelf;
            }

            // Stacking
            lblPledgedUnder.Text = "";
            // The stacking fields are shown as stored text, with no lookup of the characters they
            // name.
            if (!currentChar.CharacterStackedUnder.Equals(""))
            {
                lblPledgedUnder.Text = currentChar.CharacterStackedUnder;
            }
            lblPledgedBy.Text = "";
            if (!currentChar.CharacterPledgedBy.Equals(""))
            {
                lblPledgedBy.Text = currentChar.CharacterPledgedBy;
            }
            lblPledgedTo.Text = "";
            if (!currentChar.CharacterPledgedTo.Equals(""))
            {
                lblPledgedTo.Text = currentChar.CharacterPledgedTo;
            }
            #endregion

            // Finally.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// The menu's Exit item closes the form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
