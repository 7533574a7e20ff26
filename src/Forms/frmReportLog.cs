/*
 * Lists the logged reports in a grid, newest turn first and then by faction within a turn.
 */
using System.Data;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms
{
    public partial class frmReportLog : Form
    {
        public frmReportLog(DatabaseFunctions _mainDB)
        {
            InitializeComponent();

            tblReportLog.DataSource = new DataView(_mainDB.DatabaseObjects.ReportLog, "", "TurnNo desc, FactionID", DataViewRowState.CurrentRows);
        }
    }
}
