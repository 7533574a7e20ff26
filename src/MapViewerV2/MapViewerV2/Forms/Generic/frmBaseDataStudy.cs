/*
 * Shows the reference tables of the shared Database dataset (continents, terrain, location types,
 * inner types, skills, items) in one grid per tab, and holds patch routines that fix skill
 * prerequisites, add missing inner location types and special connectors, and rename duplicate
 * "FZ" coordinate rows. The two-argument constructor binds every grid to the caller's dataset for
 * editing. The one-argument constructor only runs the three patches on that dataset and leaves the
 * grids on the designer's own empty dataset. All routines share mainDBSearch and change rows in
 * memory only. The EXIT item commits pending grid edits and then calls saveDatabase.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms.Generic
{
    public partial class frmBaseDataStudy : Form
    {
        /// <summary>
        /// Set only by the two-argument constructor and passed to saveDatabase on exit, so after
        /// the one-argument constructor it stays false.
        /// </summary>
        private bool isTemplateDataBase;
        private DatabaseFunctions mainDBSearch;

        /// <summary>
        /// Each grid's DataMember, set in the designer, picks its table, so swapping the DataSource
        /// from the designer's empty dataset to the shared one shows the live rows.
        /// </summary>
        public frmBaseDataStudy(DatabaseFunctions _mainDBSearch, bool _isTemplateDataBase)
        {
            InitializeComponent();

            this.isTemplateDataBase = _isTemplateDataBase;
            dataGridView1.DataSource = _mainDBSearch.DatabaseObjects;
            dataGridView2.DataSource = _mainDBSearch.DatabaseObjects;
            dataGridView3.DataSource = _mainDBSearch.DatabaseObjects;
            dataGridView4.DataSource = _mainDBSearch.DatabaseObjects;
            dataGridView5.DataSource = _mainDBSearch.DatabaseObjects;
            dataGridView6.DataSource = _mainDBSearch.DatabaseObjects;

            // Sorting needs bound data, so it must follow the DataSource lines; skills sort by
            // their first column (SkillNo), items by column 1 (ItemNo) because column 0 is the
            // item name.
            this.dataGridView1.Sort(this.dataGridView1.Columns[0], ListSortDirection.Ascending);
            this.dataGridView6.Sort(this.dataGridView6.Columns[1], ListSortDirection.Ascending);
            mainDBSearch = _mainDBSearch;
        }

        /// <summary>
        /// Patches the dataset in the order inner types, connectors, skills, without binding any
        /// grid to it.
        /// </summary>
        public frmBaseDataStudy(DatabaseFunctions _mainDBSearch)
        {
            InitializeComponent();
            mainDBSearch = _mainDBSearch;

            patchRingOfStones();

            patchSpecialConnectors();

            patchSkillDependencies();
        }

        /// <summary>
        /// A skill numbered x01–x09 (and for some groups also x11–x19 or x41–x49) gets the round
        /// number below as prerequisite: 615 becomes 610, 645 becomes 630, 855 becomes 840. The
        /// ranges never overlap, so at most one branch fires per row. Round numbers and unlisted
        /// ranges such as 621–629 or 741–749 keep their current value, and a second run changes
        /// nothing.
        /// </summary>
        public void patchSkillDependencies()
        {
            foreach (Database.SkillsRow _myItem in mainDBSearch.DatabaseObjects.Skills.Rows)
            {
                if (_myItem.SkillNo >= 601 && _myItem.SkillNo <= 609)
                {
                    _myItem.SkillMustHave = 600;
                }
                if (_myItem.SkillNo >= 611 && _myItem.SkillNo <= 619)
                {
                    _myItem.SkillMustHave = 610; 
                }

                if ((_myItem.SkillNo >= 631 && _myItem.SkillNo <= 639) ||
                    (_myItem.SkillNo >= 641 && _myItem.SkillNo <= 649))
                {
                    _myItem.SkillMustHave = 630; 
                }

                if ((_myItem.SkillNo >= 651 && _myItem.SkillNo <= 659) ||
                    (_myItem.SkillNo >= 661 && _myItem.SkillNo <= 669))
                {
                    _myItem.SkillMustHave = 650; 
                }

                if (_myItem.SkillNo >= 671 && _myItem.SkillNo <= 679)
                {
                    _myItem.SkillMustHave = 670; 
                }

                if (_myItem.SkillNo >= 681 && _myItem.SkillNo <= 689)
                {
                    _myItem.SkillMustHave = 680; 
                }

                if (_myItem.SkillNo >= 691 && _myItem.SkillNo <= 699)
                {
                    _myItem.SkillMustHave = 690; 
                }

                if (_myItem.SkillNo >= 701 && _myItem.SkillNo <= 709)
                {
                    _myItem.SkillMustHave = 700; 
                }

                if (_myItem.SkillNo >= 721 && _myItem.SkillNo <= 729)
                {
                    _myItem.SkillMustHave = 720; 
                }

                if (_myItem.SkillNo >= 731 && _myItem.SkillNo <= 739)
                {
                    _myItem.SkillMustHave = 730;
                }

                if (_myItem.SkillNo >= 751 && _myItem.SkillNo <= 759)
                {
                    _myItem.SkillMustHave = 750;
                }

                if ((_myItem.SkillNo >= 801 && _myItem.SkillNo <= 809) ||
                    (_myItem.SkillNo >= 811 && _myItem.SkillNo <= 819))
                {
                    _myItem.SkillMustHave = 800;
                }

                if ((_myItem.SkillNo >= 821 && _myItem.SkillNo <= 829) ||
                    (_myItem.SkillNo >= 831 && _myItem.SkillNo <= 839))
                {
                    _myItem.SkillMustHave = 820;
                }

                if ((_myItem.SkillNo >= 841 && _myItem.SkillNo <= 849) ||
                    (_myItem.SkillNo >= 851 && _myItem.SkillNo <= 859))
                {
                    _myItem.SkillMustHave = 840;
                }

                if ((_myItem.SkillNo >= 861 && _myItem.SkillNo <= 869) ||
                    (_myItem.SkillNo >= 871 && _myItem.SkillNo <= 879))
                {
                    _myItem.SkillMustHave = 860;
                }

                if ((_myItem.SkillNo >= 881 && _myItem.SkillNo <= 889) ||
                    (_myItem.SkillNo >= 891 && _myItem.SkillNo <= 899))
                {
                    _myItem.SkillMustHave = 880;
                }

                if ((_myItem.SkillNo >= 901 && _myItem.SkillNo <= 909) ||
                    (_myItem.SkillNo >= 911 && _myItem.SkillNo <= 919))
                {
                    _myItem.SkillMustHave = 900;
                }

                if (_myItem.SkillNo >= 921 && _myItem.SkillNo <= 929)
                {
                    _myItem.SkillMustHave = 920;
                }

                // The typed row's getter throws on a database null, so a missing research flag is
                // set to false before the check box column or other code reads it.
                if (_myItem.IsSkillResearchNull())
                {
                    _myItem.SkillResearch = false;
                }
            }
        }

        /// <summary>
        /// Reports success unconditionally; the patch itself raises no error for rows outside the
        /// ranges.
        /// </summary>
        public void patchSkillDependenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            patchSkillDependencies();
            ClassMessages.showInfo("Skills data updated", "Skills patch 1.0");
        }

        /// <summary>
        /// Among CellsY rows whose Cellordery is "FZ", ordered by Cellid, the first keeps "FZ" and
        /// every later one becomes "FZbug": rows with Cellid 5, 9 and 12 leave 5 as "FZ". Select
        /// returns an array, so renaming rows inside the loop does not disturb the iteration, and a
        /// repeat run finds one row and changes nothing.
        /// </summary>
        public void patchCoordinatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            const string vz = "FZ";
            bool foundFZ = false;

            foreach (DataRow dRow in mainDBSearch.DatabaseObjects.CellsY.Select("Cellordery='" + vz + "'", "Cellid asc"))
            {
                Database.CellsYRow newCell = (Database.CellsYRow)dRow;
                if (foundFZ)
                {
                    newCell.Cellordery = "FZbug";
                }
                else
                {
                    foundFZ = true;
                }

            }
            ClassMessages.showInfo("Coordinates data updated", "Skills patch 1.1");
        }

        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // EndEdit pushes any cell still being typed into the dataset; without it saveDatabase
            // would miss the last edited value.
            foreach (DataGridView grid in new[] { dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5, dataGridView6 }) grid.EndEdit();
            mainDBSearch.saveDatabase(isTemplateDataBase);
            this.Close();
        }

        /// <summary>
        /// Opens help.chm from the application's startup folder.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
           Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "help.chm"));
        }

        /// <summary>
        /// Both routines skip names that already exist, so repeated clicks add no duplicate rows.
        /// </summary>
        public void patchRingOfStonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            patchRingOfStones();
            patchSpecialConnectors();

            ClassMessages.showInfo("Inner types updated (and special connectors)", "Inner types patch 1.3");
        }

        /// <summary>
        /// Each name is looked up first and added only when the lookup returns null, with false and
        /// 0 as the other two values of the new row.
        /// </summary>
        public void patchRingOfStones()
        {
            if (mainDBSearch.getInnerLocationType("ring of stones") == null)
            {
                mainDBSearch.DatabaseObjects.InnerTypes.AddInnerTypesRow("ring of stones", false, 0);
            }

            if (mainDBSearch.getInnerLocationType("gate") == null)
            {
                mainDBSearch.DatabaseObjects.InnerTypes.AddInnerTypesRow("gate", false, 0);
            }

            if (mainDBSearch.getInnerLocationType("chamber") == null)
            {
                mainDBSearch.DatabaseObjects.InnerTypes.AddInnerTypesRow("chamber", false, 0);
            }

            if (mainDBSearch.getInnerLocationType("pit of hades") == null)
            {
                mainDBSearch.DatabaseObjects.InnerTypes.AddInnerTypesRow("pit of hades", false, 0);
            }
        }

        /// <summary>
        /// Same check-then-add pattern for seven connector names; the new rows exist only in memory
        /// until saveDatabase runs.
        /// </summary>
        public void patchSpecialConnectors()
        {
            if (mainDBSearch.getSpecialconnector("old road") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("old road");
            }

            if (mainDBSearch.getSpecialconnector("secret pass") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("secret pass");
            }

            if (mainDBSearch.getSpecialconnector("secret route") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("secret route");
            }

            if (mainDBSearch.getSpecialconnector("secret sea route") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("secret sea route");
            }

            if (mainDBSearch.getSpecialconnector("rocky channel") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("rocky channel");
            }

            if (mainDBSearch.getSpecialconnector("narrow channel") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("narrow channel");
            }

            if (mainDBSearch.getSpecialconnector("underground") == null)
            {
                mainDBSearch.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow("underground");
            }

        }
    }
}
