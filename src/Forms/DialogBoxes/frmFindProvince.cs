/*
 * Finds the province a typed text refers to and returns it in ProvinceSelected. The text is tried
 * in this order: as a province, location or inner-location number; then through the bracketed
 * places in a noble's last known location; then as an exact province name. The dialog closes with
 * OK only when a province is found, and otherwise it can warn.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.MapFunctions;

namespace MapViewerV2.DialogBoxes
{
    public partial class frmFindProvince : Form
    {
        private DatabaseFunctions dbFunc;
        private bool verboseMessages;
        /// <summary>
        /// Its coordinates stay -1,-1 while nothing is found, which callers can test.
        /// </summary>
        public locationCoord ProvinceSelected;

        public frmFindProvince(DatabaseFunctions _dbFunc, bool _verboseMessages)
        {
            InitializeComponent();

            dbFunc = _dbFunc;
            verboseMessages = _verboseMessages;
            ProvinceSelected.xPos = -1;
            ProvinceSelected.yPos = -1;
        }

        public void setTextTofind(string textToFind)
        {
            txtFind.Text = textToFind;
        }

        // province id, location, inner location, noble (its last known place) or province name
        public void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string toFind = txtFind.Text.Trim();
            Database.ProvinciasRow found = findPlace(toFind);
            Database.CharactersRow noble = dbFunc.getCharByNumber(toFind);

            if (found == null && noble != null)
            {
                // Example: "Town [x], Province [bf33]" splits into "Town ", "x], Province " and
                // "bf33]", so x is tried before bf33 and the first one that resolves wins.
                foreach (string part in noble.CharacterLastLocationKnown.Split('['))
                {
                    if (found == null && part.IndexOf(']') > 0)
                    {
                        found = findPlace(part.Substring(0, part.IndexOf(']')));
                    }
                }
            }

            if (found == null && !toFind.Equals(""))
            {
                // The whole name must match; single quotes are doubled for the filter syntax.
                DataRow[] named = dbFunc.DatabaseObjects.Provincias.Select("ProvinciaName = '" + toFind.Replace("'", "''") + "'");
                if (named.Length > 0)
                {
                    found = (Database.ProvinciasRow)named[0];
                }
            }

            // These are written even on a miss, so a failed search clears an earlier result.
            ProvinceSelected.provinceRow = found;
            ProvinceSelected.xPos = found == null ? -1 : found.XOrd;
            ProvinceSelected.yPos = found == null ? -1 : found.YOrd;

            if (found != null)
            {
                DialogResult = DialogResult.OK;
            }
            else if (verboseMessages)
            {
                ClassMessages.showWarning("[" + toFind + "] was not found in this map.");
            }
        }

        private Database.ProvinciasRow findPlace(string id)
        {
            // The id is tried against all three kinds. A province number wins, then a location's
            // province, then an inner location's own province, or else the province of its city.
            Database.ProvinciasRow province = dbFunc.getProvince(id);
            Database.LocalsRow location = dbFunc.getLocation(id);
            Database.InnerLocationsRow inner = dbFunc.getInnerLocation(id);

            if (province == null && location != null)
            {
                province = location.ProvinciasRow;
            }
            if (province == null && inner != null)
            {
                province = inner.ProvinciasRow ?? (inner.LocalsRow == null ? null : inner.LocalsRow.ProvinciasRow);
            }
            return province;
        }
    }
}
