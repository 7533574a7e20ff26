/*
 * Checks three fixed provinces in the shared database against expected conditions and lists the
 * outcomes in a list box. The run menu item clears the list and calls the three tests in order.
 * Each test looks up an X cell and a Y cell by their order labels, then takes the first province
 * whose xord and yord match those cell ids. The fields xRow, yRow and testProv hold the rows of
 * whichever test ran last. A line is written when a province passes, or when its lookup finds
 * nothing; a province that is found but fails writes nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms.TestPrimes
{
    public partial class frmTestPrimer : Form
    {
        /// <summary>
        /// Source of the CellsX, CellsY and Provincias tables. It is set once in the constructor
        /// and read by every test.
        /// </summary>
        private DatabaseFunctions mainDBSearch;
        private Database.ProvinciasRow testProv;
        private Database.CellsXRow xRow;
        private Database.CellsYRow yRow;
        
        public frmTestPrimer(DatabaseFunctions _mainDBSearch)
        {
            InitializeComponent();
            mainDBSearch = _mainDBSearch;
        }

        private void frmTestPrimer_Load(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            
        }

        private void runTest1()        
        {
            // DataTable.Select returns an array of rows, and FirstOrDefault turns a missing cell
            // label into null instead of throwing.
            xRow = (Database.CellsXRow)mainDBSearch.DatabaseObjects.CellsX.Select("cellorderx = '67'").FirstOrDefault();
            yRow = (Database.CellsYRow)mainDBSearch.DatabaseObjects.CellsY.Select("cellordery = 'BS'").FirstOrDefault();

            bool result;
            
            if (xRow != null && yRow != null)
            {
                // The filter is built from the two numeric cell ids. Select runs once to check for
                // a match and again to take the first row.
                if ((mainDBSearch.DatabaseObjects.Provincias.Select("xord = " + xRow.Cellid + " and yord = " + yRow.Cellid)).Length > 0)
                {
                    testProv = (Database.ProvinciasRow)
                                        mainDBSearch.DatabaseObjects.Provincias.Select("xord = " + xRow.Cellid + " and yord = " + yRow.Cellid)[0];

                }
            }

            if (testProv != null)
            {
                // Test 1 first requires south and east to be impassable while north and west stay
                // passable.
                result = false;
                // perform test 1
                if (testProv.SouthImpassable && testProv.EastImpassable &&
                    !testProv.NorthImpassable && !testProv.WestImpassable)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                // The result stays true only if the passage check passed, at least one garrison
                // row exists, and the last garrison row's TurnIDUpdate differs from the
                // province's. With a last row at 5 and the province at 6 it passes. With the
                // province at 5, or with no garrison rows, it fails.
                if (!result || ((testProv.GetGarrisonRows().Length > 0) &&
                    (testProv.GetGarrisonRows()[testProv.GetGarrisonRows().Length - 1].TurnIDUpdate == testProv.TurnIDUpdate))
                    || (testProv.GetGarrisonRows().Length == 0))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }


                if (result)
                {
                    listBox1.Items.Add("Prime 1 : BS87 VALID : No garrison set and S, E passages impassable");
                }
            }
            else
            {
                listBox1.Items.Add("Prime 1 : BS87 FAIL : No garrison set and S, E passages impassable");
            }

        }

        private void runTest2()
        {
            // Clearing the shared province first means a failed lookup reports FAIL instead of
            // reusing the previous test's province.
            testProv = null;
            xRow = (Database.CellsXRow)mainDBSearch.DatabaseObjects.CellsX.Select("cellorderx = '71'").FirstOrDefault();
            yRow = (Database.CellsYRow)mainDBSearch.DatabaseObjects.CellsY.Select("cellordery = 'BQ'").FirstOrDefault();

            bool result;

            if (xRow != null && yRow != null)
            {
                if ((mainDBSearch.DatabaseObjects.Provincias.Select("xord = " + xRow.Cellid + " and yord = " + yRow.Cellid)).Length > 0)
                {
                    testProv = (Database.ProvinciasRow)
                                        mainDBSearch.DatabaseObjects.Provincias.Select("xord = " + xRow.Cellid + " and yord = " + yRow.Cellid)[0];

                }
            }

            if (testProv != null)
            {
                result = false;
                // Test 2 needs a garrison whose last row's TurnIDUpdate equals the province's, the
                // opposite of test 1.
                if ((testProv.GetGarrisonRows().Length > 0) &&
                    (testProv.GetGarrisonRows()[testProv.GetGarrisonRows().Length - 1].TurnIDUpdate == testProv.TurnIDUpdate))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                // The Length check short-circuits before indexing, so a province with no locals
                // rows fails instead of throwing. Only the first locals row's ProvinciaSafe flag
                // is read.
                if (result && testProv.GetLocalsRows().Length > 0 && testProv.GetLocalsRows()[0].ProvinciaSafe)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                if (result)
                {
                    listBox1.Items.Add("Prime 2 : BQ71 VALID : Garrison set and safe heaven");
                }
            }
            else
            {
                listBox1.Items.Add("Prime 2 : BQ71 FAIL : Garrison set and safe heaven");
            }

        }

        private void runTest3()
        {
            testProv = null;
            xRow = (Database.CellsXRow)mainDBSearch.DatabaseObjects.CellsX.Select("cellorderx = '61'").FirstOrDefault();
            yRow = (Database.CellsYRow)mainDBSearch.DatabaseObjects.CellsY.Select("cellordery = 'CF'").FirstOrDefault();

            bool result;

            if (xRow != null && yRow != null)
            {
                if ((mainDBSearch.DatabaseObjects.Provincias.Select("xord = " + xRow.Cellid + " and yord = " + yRow.Cellid)).Length > 0)
                {
                    testProv = (Database.ProvinciasRow)
                                        mainDBSearch.DatabaseObjects.Provincias.Select("xord = " + xRow.Cellid + " and yord = " + yRow.Cellid)[0];

                }
            }

            if (testProv != null)
            {
                result = false;
                if ((testProv.GetGarrisonRows().Length > 0) &&
                    (testProv.GetGarrisonRows()[testProv.GetGarrisonRows().Length - 1].TurnIDUpdate == testProv.TurnIDUpdate))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                // Test 3 passes only with a current garrison, no locals rows and exactly two inner
                // location rows. The Length > 0 check is already implied by the == 2 check.
                if (result && testProv.GetInnerLocationsRows().Length > 0 && 
                    testProv.GetLocalsRows().Length == 0 &&
                    testProv.GetInnerLocationsRows().Length == 2)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                if (result)
                {
                    listBox1.Items.Add("Prime 3 : CF61 VALID : Garrison set and second temple destroyed");
                }
            }
            else
            {
                listBox1.Items.Add("Prime 3 : CF61 FAIL : Garrison set and second temple destroyed");
            }

        }

        /// <summary>
        /// The list is cleared first so repeated runs don't pile up, and the tests run in the order
        /// their lines appear.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            runTest1();
            runTest2();
            runTest3();
        }

        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is built with ControlBox off, so this menu item is its way to close.
            this.Close();
        }
    }
}
