/*
 * Lists garrisons with the newest update first, optionally only those of one province. The log
 * rows of the selected garrison are shown through the Garrison_GarrisonLog relation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.MapFunctions;

namespace MapViewerV2.Forms
{
    public partial class frmGarrisonStock : Form
    {
        public frmGarrisonStock(DatabaseFunctions _mainDB)
        {
            InitializeComponent();

            bsGarrison.DataSource = _mainDB.DatabaseObjects;
            bsGarrison.DataMember = "Garrison";
            bsGarrison.Sort = "TurnIDUpdate desc";

            //the log of the garrison selected above
            bsGarrison.CurrentChanged += bsGarrison_CurrentChanged;
            // Run once by hand so the log already shows the first garrison before the selection
            // ever changes.
            bsGarrison_CurrentChanged(null, null);
        }

        public frmGarrisonStock(DatabaseFunctions _mainDB, locationCoord _province) : this(_mainDB)
        {
            // The base constructor runs first; this filter then keeps only the garrisons of that
            // province's ProvinciaID.
            bsGarrison.Filter = "Provinceid = " + _province.provinceRow.ProvinciaID;
        }

        private void bsGarrison_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView garrison = bsGarrison.Current as DataRowView;
            // With no current garrison, for example in an empty list, the log grid is cleared.
            tblGarrisonLog.DataSource = garrison == null ? null : garrison.CreateChildView("Garrison_GarrisonLog");
        }
    }
}
