/*
 * Lets the user sort characters into Friend, Hostile and Neutral stance lists and writes those
 * lists back to the characterStance table. loadChars fills a pool of characters that have no
 * stance, plus the three stance lists, with every entry shown as "[number] name". The add and
 * remove buttons move entries between the pool and the stance lists, taking either the pool
 * selection or a typed identifier. Nothing reaches the table until the OK menu item clears it and
 * rebuilds it from the three lists, so cancelling discards every move. A context menu on the lists
 * opens a detail form for the selected character.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Game_Entities;
using MapViewerV2.Forms.CharTools;

namespace MapViewerV2.Forms.CharTools
{
    public partial class frmCharStances : Form
    {
        /// <summary>
        /// Database wrapper supplied by the caller; its characterStance table is read when loading
        /// and overwritten when OK is chosen.
        /// </summary>
        DatabaseFunctions mainDBSearch;

        /// <summary>
        /// Order matters: manageChecboxes first enables controls for radioButton2, and loadChars
        /// then checks radioButton1.
        /// </summary>
        public frmCharStances(DatabaseFunctions _mainDBSearch)
        {
            InitializeComponent();
            mainDBSearch = _mainDBSearch;
            radioButton2.Checked = true;

            manageChecboxes();
            loadChars();
        }

        void loadChars()
        {
            // Clearing all four lists first means each list holds only the entries built below.
            lstHostile.Items.Clear();
            lstFriendly.Items.Clear();
            lstNeutral.Items.Clear();
            lstExistingChars.Items.Clear();
            radioButton1.Checked = true;

            foreach (DataRow DR in mainDBSearch.DatabaseObjects.Characters.Select("", "CharacterNumber asc"))
            {
                Database.CharactersRow CHR = (Database.CharactersRow)DR;
                // A character goes into the pool only if its number is neither "default" nor "?"
                // in any letter case and it has no characterStance row yet, since
                // FindBycharacterNumber returns null only then; so no character is in the pool and
                // a stance list at once.
                if (!CHR.CharacterNumber.ToLower().Equals("default") && !CHR.CharacterNumber.ToLower().Equals("?") && mainDBSearch.DatabaseObjects.characterStance.FindBycharacterNumber(CHR.CharacterNumber) == null)
                { lstExistingChars.Items.Add("[" + CHR.CharacterNumber + "] " + CHR.CharacterName); }
            }

            //characterStance
            foreach (DataRow DR in mainDBSearch.DatabaseObjects.characterStance.Select("", "characterNumber asc"))
            {
                Database.characterStanceRow CHR = (Database.characterStanceRow)DR;
                // Stance values are matched exactly and with case; a row holding any other value
                // appears in no list, and because OK clears the table before rebuilding it, such a
                // row is not written back.
                if (CHR.characterStance.Equals("Friend"))
                {
                    lstFriendly.Items.Add("[" + CHR.characterNumber + "] " + CHR.characterName);
                }
                if (CHR.characterStance.Equals("Hostile"))
                {
                    lstHostile.Items.Add("[" + CHR.characterNumber + "] " + CHR.characterName);
                }
                if (CHR.characterStance.Equals("Neutral"))
                {
                    lstNeutral.Items.Add("[" + CHR.characterNumber + "] " + CHR.characterName);
                }
            }
        }

        /// <summary>
        /// Manual mode means the identifier is typed into txtManualAddChar instead of being picked
        /// from lstExistingChars.
        /// </summary>
        bool isManualChar()
        {
            return radioButton1.Checked;
        }
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            manageChecboxes();
        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            manageChecboxes();
        }
        void manageChecboxes()
        {
            // Only one input source is usable at a time: the pool list for radioButton2, the text
            // box for radioButton1.
            lstExistingChars.Enabled = radioButton2.Checked;
            txtManualAddChar.Enabled = radioButton1.Checked;
        }

        /// <summary>
        /// Adds one character to targetBox, either the pool selection or the typed identifier;
        /// every added item gets Environment.NewLine appended, which the OK handler trims off again
        /// when it reads the name.
        /// </summary>
        void addCharToList(ListBox targetBox)
        {
            bool characterCollision = false;
            if (isManualChar())
            {
                if (!txtManualAddChar.Text.Trim().Equals(""))
                {
                    if (!characterCollision)
                    {
                        foreach (string item in lstHostile.Items)
                        {
                            // The identifier is the text between the first '[' and the next ']',
                            // so "[C12] Guard" yields "C12"; the comparison with the typed text is
                            // exact, so " C12" or "c12" does not match.
                            if (item.Split('[')[1].Split(']')[0].Equals(txtManualAddChar.Text))
                            {
                                characterCollision = true;
                                ClassMessages.showInfo("Character already exists in the Hostile list.", "Character Stances"); break;
                            }
                        }
                    }

                    if (!characterCollision)
                    {
                        foreach (string item in lstFriendly.Items)
                        {
                            if (item.Split('[')[1].Split(']')[0].Equals(txtManualAddChar.Text))
                            {
                                characterCollision = true;
                                ClassMessages.showInfo("Character already exists in the Friends list.", "Character Stances"); break;
                            }
                        }
                    }

                    if (!characterCollision)
                    {
                        foreach (string item in lstNeutral.Items)
                        {
                            if (item.Split('[')[1].Split(']')[0].Equals(txtManualAddChar.Text))
                            {
                                characterCollision = true;
                                ClassMessages.showInfo("Character already exists in the Neutral list.", "Character Stances"); break;
                            }
                        }
                    }

                    if (!characterCollision)
                    {

                        // A typed identifier found in the pool moves that pool entry over with its
                        // real name; characterCollision is set here, with no message, only to skip
                        // the Undefined entry below.
                        foreach (string item in lstExistingChars.Items)
                        {
                            if (item.Split('[')[1].Split(']')[0].Equals(txtManualAddChar.Text))
                            {
                                characterCollision=true;
                                targetBox.Items.Add(item + Environment.NewLine);
                                lstExistingChars.Items.Remove(item);
                                break;
                            }
                        }
                    }

                    if(!characterCollision)
                    {
                        // An identifier found in no list gets the name "Undefined", which the OK
                        // handler then stores as the character name.
                        targetBox.Items.Add("[" + txtManualAddChar.Text + "] Undefined" + Environment.NewLine);
                    }

                    // The text box is emptied whether or not the character was added.
                    txtManualAddChar.Clear();
                }
                else
                {
                    ClassMessages.showInfo("Please provide a manual character identifier in the box provided.", "Character Stances");
                }
            }
            else
            {
                if (lstExistingChars.SelectedItem != null)
                {
                    // The selected pool entry keeps its "[number] name" text and leaves the pool.
                    targetBox.Items.Add(lstExistingChars.SelectedItem.ToString() + Environment.NewLine);
                    lstExistingChars.Items.Remove(lstExistingChars.SelectedItem);
                }
                else
                { ClassMessages.showInfo("You must select one character from the list.", "Character Stances"); }
            }
        }
        private void btnHostile_Click(object sender, EventArgs e)
        {
            addCharToList(lstHostile);
        }
        private void btnNeutral_Click(object sender, EventArgs e)
        {
            addCharToList(lstNeutral);
        }
        private void btnFriendly_Click(object sender, EventArgs e)
        {
            addCharToList(lstFriendly);
        }
        /// <summary>
        /// Returns the selected entry to the pool with its trailing newline still attached; a typed
        /// "Undefined" entry also lands in the pool and can later be picked like any other.
        /// </summary>
        void removeFromCharList(ListBox targetBox)
        {
            if (targetBox.SelectedItem != null)
            {
                lstExistingChars.Items.Add(targetBox.SelectedItem);
                targetBox.Items.Remove(targetBox.SelectedItem);
            }
            else
            { ClassMessages.showInfo("You must select one character from the list.", "Character Stances"); }
        }
        private void btnRemoveFriendly_Click(object sender, EventArgs e)
        {
            removeFromCharList(lstFriendly);
        }

        private void btnRemoveHostile_Click(object sender, EventArgs e)
        {
            removeFromCharList(lstHostile);
        }

        private void btnRemoveNeutral_Click(object sender, EventArgs e)
        {
            removeFromCharList(lstNeutral);
        }
        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The table is wiped and rebuilt from the lists, so each entry in a stance list
            // becomes one row and any character left in the pool ends up with no stance row.
            mainDBSearch.DatabaseObjects.characterStance.Clear();
            foreach (string item in lstFriendly.Items)
            {
                // For "[C12] Guard" plus a newline, the number is "C12" and the text after the
                // first ']', trimmed, gives the name "Guard".
                mainDBSearch.DatabaseObjects.characterStance.AddcharacterStanceRow(item.Split('[')[1].Split(']')[0], "Friend",item.Split(']')[1].Trim());
            }
            foreach (string item in lstHostile.Items)
            {
                mainDBSearch.DatabaseObjects.characterStance.AddcharacterStanceRow(item.Split('[')[1].Split(']')[0], "Hostile", item.Split(']')[1].Trim());
            }
            foreach (string item in lstNeutral.Items)
            {
                mainDBSearch.DatabaseObjects.characterStance.AddcharacterStanceRow(item.Split('[')[1].Split(']')[0], "Neutral", item.Split(']')[1].Trim());
            }

            // Setting DialogResult lets the caller tell OK apart from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelAndExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Finds the list the context menu was opened on through the strip's SourceControl,
        /// compares control names, and opens frmCharSingleInfo for that list's selected character;
        /// with no selection charNumber stays empty and nothing opens.
        /// </summary>
        private void nAvigateMapToLocalOrLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem menuItem = sender as ToolStripItem;
            Control parentControl = null;
            string charNumber = "";

            // Get the outer context menu strip associated with the item. 
            if (menuItem != null)
            {
                ContextMenuStrip owner = menuItem.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    // Get the source control of the context menu strip.            
                    parentControl = owner.SourceControl;
                }

                if (parentControl.Name == lstExistingChars.Name)
                {
                    if (lstExistingChars.SelectedItems.Count>0)
                    {
                        charNumber = lstExistingChars.SelectedItem.ToString().Split('[')[1].Split(']')[0];
                    }
                }
                if (parentControl.Name == lstFriendly.Name)
                {
                    if (lstFriendly.SelectedItems.Count > 0)
                    {
                        charNumber = lstFriendly.SelectedItem.ToString().Split('[')[1].Split(']')[0];
                    }
                }
                if (parentControl.Name == lstHostile.Name)
                {
                    if (lstHostile.SelectedItems.Count > 0)
                    {
                        charNumber = lstHostile.SelectedItem.ToString().Split('[')[1].Split(']')[0];
                    }
                }
                if (parentControl.Name == lstNeutral.Name)
                {
                    if (lstNeutral.SelectedItems.Count > 0)
                    {
                        charNumber = lstNeutral.SelectedItem.ToString().Split('[')[1].Split(']')[0];
                    }
                }
                if (!charNumber.Equals(""))
                {
                    // The using block disposes the detail form once its modal dialog closes.
                    using (frmCharSingleInfo fCSF = new frmCharSingleInfo(charNumber, mainDBSearch,true))
                    {
                        fCSF.ShowDialog(this);
                    }
                }
            }
        }
    }
}
