/*
 * Copies the export choices from the check boxes into a clsExportTypeOptions and passes them, with
 * the shared database, to MapDataHandler.exportdata. A progress window stays shown while the
 * export runs on the UI thread, and it is disposed when the export returns.
 */
using System;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.DatabaseHandler;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Game_Entities;

namespace MapViewerV2.Forms.Data
{
    public partial class frmDataExport : Form
    {
        private DatabaseFunctions mainDB;

        public frmDataExport(DatabaseFunctions _mainDB)
        {
            InitializeComponent();
            mainDB = _mainDB;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            clsExportTypeOptions exportType = new clsExportTypeOptions();
            exportType.CharFullData = chkCharFullData.Checked;
            exportType.activityFullData = chkActivityFullData.Checked;
            exportType.activityLatTurnData = chkActivityLastTurnData.Checked;
            exportType.marketFullData = chkMarketFullData.Checked;
            exportType.marketLastTurnData = chkMarketLastTurnData.Checked;
            exportType.includeGarrison = chkIncludeGarrison.Checked;
            exportType.garrisonLog = chkGarrisonLog.Checked;
            exportType.continentPlaceHolders = chkContinentPlaceHolders.Checked;

            using (frmProgress exportProgress = new frmProgress())
            {
                exportProgress.Show(this);
                // This returns only when the export is finished; the using block then closes and
                // disposes the progress window.
                new MapDataHandler().exportdata(exportProgress, mainDB, exportType);
            }
        }
    }
}
