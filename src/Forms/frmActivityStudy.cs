/*
 * Shows the province activity table newest turn first and narrows it to the rows whose report line
 * contains the typed text.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms
{
    public partial class frmActivityStudy : Form
    {
        private DataView activityView;

        public frmActivityStudy(DatabaseFunctions _mainDB)
        {
            InitializeComponent();

            // Current rows only, with no filter until text is typed.
            activityView = new DataView(_mainDB.DatabaseObjects.ProvinceActivity, "", "TurnID desc", DataViewRowState.CurrentRows);
            grdActivity.DataSource = activityView;
        }

        /// <summary>
        /// Example: typing 50% gives the filter ReportLineText LIKE '%50[%]%'; an empty box matches
        /// every line.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // brackets, * and % are wildcards in a LIKE filter: wrap them to match them as typed
            activityView.RowFilter = "ReportLineText LIKE '%" + Regex.Replace(txtFilter.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'";
        }
    }
}
