/*
 * Shows and saves the configuration. Owner faction and owner name are stored per map in
 * configSettingsNew under this database name, and the report folder is one global row in
 * configSettings. The zoom level is set on configHelper itself. OK writes all of these and then
 * saves the whole settings dataset with saveConfig.
 */
using System;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.General;

namespace MapViewerV2.Forms.Generic
{
    public partial class frmConfig : Form
    {
        private configHelper cfg;
        private string databaseName;

        public frmConfig(configHelper _cfg, string _databaseName)
        {
            InitializeComponent();

            cfg = _cfg;
            databaseName = _databaseName;
            // The boxes start from configHelper's current values, which btnOK_Click writes back
            // into the settings rows.
            txtOwnerFaction.Text = cfg.applicationOwnerFaction;
            txtOwnerName.Text = cfg.applicationOwnerName;
            txtReportFolder.Text = cfg.defaultReportFolder;
            cboZoom.SelectedItem = cfg.defaultZoomLevel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            setMapSetting("applicationOwnerFaction", "User Faction", txtOwnerFaction.Text);
            setMapSetting("applicationOwnerName", "User Name", txtOwnerName.Text);

            // Looked up by setting ID alone, so one folder applies to every map; the row is added
            // the first time OK is pressed.
            dsConfig.configSettingsRow folderRow = cfg.settingsDb.configSettings.FindBysettingID("defaultReportFolder");
            if (folderRow == null)
            {
                cfg.settingsDb.configSettings.AddconfigSettingsRow("defaultReportFolder", "Default Report Folder", txtReportFolder.Text);
            }
            else
            {
                folderRow.SettingsValue = txtReportFolder.Text;
            }

            // saveConfig writes this field into its row; only a level the main window offers
            if (cboZoom.SelectedItem != null)
            {
                cfg.defaultZoomLevel = cboZoom.Text;
            }
            cfg.saveConfig(cfg.settingsDb, databaseName);
        }

        private void setMapSetting(string settingID, string description, string value)
        {
            // Keyed by setting ID and database name, so each map keeps its own value; a missing
            // pair is added rather than updated.
            dsConfig.configSettingsNewRow settingRow = cfg.settingsDb.configSettingsNew.FindBysettingIDSettingDBName(settingID, databaseName);
            if (settingRow == null)
            {
                cfg.settingsDb.configSettingsNew.AddconfigSettingsNewRow(settingID, description, value, databaseName);
            }
            else
            {
                settingRow.SettingsValue = value;
            }
        }
    }
}
