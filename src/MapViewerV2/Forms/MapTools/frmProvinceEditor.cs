/*
 * Edits the province at the given coordinates in a single-row grid over the Provincias table, with
 * terrain and continent chosen from their own tables. The row's values are copied when the form
 * opens. Closing in any way but OK cancels the grid edit and writes that copy back, which also
 * undoes changes already committed to the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms.MapTools
{
    public partial class frmProvinceEditor : Form
    {
        private Database.ProvinciasRow province;
        private object[] originalValues;

        public frmProvinceEditor(DatabaseFunctions _mainDB, int xPos, int yPos)
        {
            InitializeComponent();

            // Expects a province at these coordinates; the rest of the constructor reads it.
            province = _mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xPos, yPos);
            // ItemArray returns a new array, so this snapshot does not follow later edits.
            originalValues = province.ItemArray;

            colTerrain.DataSource = _mainDB.DatabaseObjects.Terrain;
            colContinent.DataSource = _mainDB.DatabaseObjects.Continentes;

            DataView provinceView = new DataView(_mainDB.DatabaseObjects.Provincias, "XOrd = " + xPos + " AND YOrd = " + yPos, "", DataViewRowState.CurrentRows);
            provinceView.AllowNew = false;
            provinceView.AllowDelete = false;
            tblProvince.AutoGenerateColumns = false;
            tblProvince.DataSource = provinceView;
            // Row letters first, then column digits: the same order as in a province number such
            // as bf33.
            this.Text = "Province " + province.CellsYRow.Cellordery + province.CellsXRow.Cellorderx;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            tblProvince.EndEdit();
            // Ends the row edit on the currency manager behind the view, so the change is in the
            // row before the form closes with OK.
            BindingContext[tblProvince.DataSource].EndCurrentEdit();
            this.DialogResult = DialogResult.OK;
        }

        private void frmProvinceEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            //any close but OK drops the edits
            if (this.DialogResult != DialogResult.OK)
            {
                tblProvince.CancelEdit();
                BindingContext[tblProvince.DataSource].CancelCurrentEdit();
                province.ItemArray = originalValues;
            }
        }
    }
}
