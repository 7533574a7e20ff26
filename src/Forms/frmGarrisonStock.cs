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
            tblGarrisonLog.DataSource = bsGarrison;
            tblGarrisonLog.DataMember = "Garrison_GarrisonLog";
        }

        public frmGarrisonStock(DatabaseFunctions _mainDB, locationCoord _province) : this(_mainDB)
        {
            bsGarrison.Filter = "Provinceid = " + _province.provinceRow.ProvinciaID;
        }
    }
}
