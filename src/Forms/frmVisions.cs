/*
 * Lists vision results with the newest turn and day first. Double-clicking a row asks the main map
 * window to find the vision's target.
 */
using System.Data;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.MapFunctions;

namespace MapViewerV2.Forms
{
    public partial class frmVisions : Form
    {
        /// <summary>
        /// Must be the frmMapviewer window, since the double-click handler casts it to that type.
        /// </summary>
        private Form parentForm;

        public frmVisions(DatabaseFunctions _mainDB, Form _parentForm)
        {
            InitializeComponent();
            parentForm = _parentForm;

            tblVisions.DataSource = new DataView(_mainDB.DatabaseObjects.VisionResults, "", "VisionTurn desc, VisionDay desc", DataViewRowState.CurrentRows);
        }

        private void tblVisions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header has a negative row index and does nothing.
            if (e.RowIndex < 0) return;

            //centre the main map on the vision's target (-1,-1 keeps the map where it is)
            locationCoord noMove = new locationCoord();
            noMove.xPos = -1;
            noMove.yPos = -1;
            ((frmMapviewer)parentForm).findProvOrLocal(noMove, false, ((DataRowView)tblVisions.Rows[e.RowIndex].DataBoundItem)["VisionTarget"].ToString());
        }
    }
}
