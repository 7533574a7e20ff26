namespace MapViewerV2.Forms.MapTools
{
    partial class frmProvinceEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tblProvince = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTerrain = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colContinent = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCivilization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNorth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSouth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNorthImp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSouthImp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEastImp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colWestImp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUpImp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDownImp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tblProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // tblProvince
            // 
            this.tblProvince.AllowUserToAddRows = false;
            this.tblProvince.AllowUserToDeleteRows = false;
            this.tblProvince.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tblProvince.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colTerrain,
            this.colContinent,
            this.colCivilization,
            this.colNorth,
            this.colSouth,
            this.colEast,
            this.colWest,
            this.colUp,
            this.colDown,
            this.colNorthImp,
            this.colSouthImp,
            this.colEastImp,
            this.colWestImp,
            this.colUpImp,
            this.colDownImp});
            this.tblProvince.Location = new System.Drawing.Point(0, 0);
            this.tblProvince.Name = "tblProvince";
            this.tblProvince.Size = new System.Drawing.Size(784, 90);
            this.tblProvince.TabIndex = 0;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "ProvinciaName";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            // 
            // colTerrain
            // 
            this.colTerrain.DataPropertyName = "TerrainID";
            this.colTerrain.HeaderText = "Terrain";
            this.colTerrain.Name = "colTerrain";
            this.colTerrain.DisplayMember = "TerrainDescription";
            this.colTerrain.ValueMember = "TerrainID";
            // 
            // colContinent
            // 
            this.colContinent.DataPropertyName = "ContinentID";
            this.colContinent.HeaderText = "Continent";
            this.colContinent.Name = "colContinent";
            this.colContinent.DisplayMember = "ContDescription";
            this.colContinent.ValueMember = "Continenteid";
            // 
            // colCivilization
            // 
            this.colCivilization.DataPropertyName = "Civilization";
            this.colCivilization.HeaderText = "Civ";
            this.colCivilization.Name = "colCivilization";
            // 
            // colNorth
            // 
            this.colNorth.DataPropertyName = "NorthOpen";
            this.colNorth.HeaderText = "North";
            this.colNorth.Name = "colNorth";
            // 
            // colSouth
            // 
            this.colSouth.DataPropertyName = "SouthOpen";
            this.colSouth.HeaderText = "South";
            this.colSouth.Name = "colSouth";
            // 
            // colEast
            // 
            this.colEast.DataPropertyName = "EastOpen";
            this.colEast.HeaderText = "East";
            this.colEast.Name = "colEast";
            // 
            // colWest
            // 
            this.colWest.DataPropertyName = "WestOpen";
            this.colWest.HeaderText = "West";
            this.colWest.Name = "colWest";
            // 
            // colUp
            // 
            this.colUp.DataPropertyName = "Up";
            this.colUp.HeaderText = "Up";
            this.colUp.Name = "colUp";
            // 
            // colDown
            // 
            this.colDown.DataPropertyName = "Down";
            this.colDown.HeaderText = "Down";
            this.colDown.Name = "colDown";
            // 
            // colNorthImp
            // 
            this.colNorthImp.DataPropertyName = "NorthImpassable";
            this.colNorthImp.HeaderText = "N impassable";
            this.colNorthImp.Name = "colNorthImp";
            // 
            // colSouthImp
            // 
            this.colSouthImp.DataPropertyName = "SouthImpassable";
            this.colSouthImp.HeaderText = "S impassable";
            this.colSouthImp.Name = "colSouthImp";
            // 
            // colEastImp
            // 
            this.colEastImp.DataPropertyName = "EastImpassable";
            this.colEastImp.HeaderText = "E impassable";
            this.colEastImp.Name = "colEastImp";
            // 
            // colWestImp
            // 
            this.colWestImp.DataPropertyName = "WestImpassable";
            this.colWestImp.HeaderText = "W impassable";
            this.colWestImp.Name = "colWestImp";
            // 
            // colUpImp
            // 
            this.colUpImp.DataPropertyName = "UpImpassable";
            this.colUpImp.HeaderText = "Up impassable";
            this.colUpImp.Name = "colUpImp";
            // 
            // colDownImp
            // 
            this.colDownImp.DataPropertyName = "downImpassable";
            this.colDownImp.HeaderText = "Down impassable";
            this.colDownImp.Name = "colDownImp";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(616, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(697, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmProvinceEditor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 130);
            this.Controls.Add(this.tblProvince);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmProvinceEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Province editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProvinceEditor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tblProvince)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView tblProvince;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTerrain;
        private System.Windows.Forms.DataGridViewComboBoxColumn colContinent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCivilization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNorth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSouth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDown;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colNorthImp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSouthImp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEastImp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWestImp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUpImp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDownImp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
