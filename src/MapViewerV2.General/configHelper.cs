/*
 * Keeps the application's user settings in a dsConfig data set, mirrored in public string fields,
 * and stores both in configSettings.xml under Application.CommonAppDataPath. loadConfig clears the
 * tables, reads the file, copies the recognised settings into the fields and fills in any missing
 * rows from the field values. If the file is absent, loadConfig first has saveConfig write one.
 * saveConfig adds missing rows, copies the field values back into the rows, writes the data set
 * and then calls loadConfig, so the fields and tables match what was written. The screen-default
 * and center-province methods change fields or mapOptions rows and then save through saveConfig.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.General {
    /// <summary>
    /// Summary description for configHelper.
    /// </summary>
    public sealed class configHelper : IDisposable {
        /// <summary>
        /// Per-map owner faction, taken from the configSettingsNew row whose SettingDBName equals
        /// the map name given to loadConfig or saveConfig; it keeps its previous value when no such
        /// row exists.
        /// </summary>
        public string applicationOwnerFaction = "";
        public string applicationOwnerName = "";
        /// <summary>
        /// Null until loadConfig finds a defaultReportFolder row; saveConfig creates that row with
        /// C:\ when it is missing.
        /// </summary>
        public string defaultReportFolder;
        public string defaultZoomLevel = "4";
        public string defaultMapMode = 1.ToString();
        /// <summary>
        /// Eleven flag characters by default; loadConfig pads a stored value of eight or fewer
        /// characters to nine.
        /// </summary>
        public string defaultShowOptions = "00000000000";
        /// <summary>
        /// Two numbers separated by a semicolon, kept as text under the defaultFormSize setting.
        /// </summary>
        public string formDefaultSize = "886;624";
        /// <summary>
        /// Holds every table that is read from and written to the XML file; loadConfig clears and
        /// refills it on each call, so rows fetched before a load are no longer in its tables
        /// afterwards.
        /// </summary>
        public dsConfig settingsDb = new dsConfig();
        public string splitterDistance = "359";

        /// <summary>
        /// Leaves every field at its default and reads nothing; call loadConfig before relying on
        /// the fields.
        /// </summary>
        public configHelper() {
        }

        /// <summary>
        /// Reads the configuration for mapName at once, creating the file first if it is missing.
        /// </summary>
        public configHelper(bool autoLoad, string mapName) {
            loadConfig(mapName);
        }

        /// <summary>
        /// Loads a users configuration of the application.
        /// </summary>
        public void loadConfig(string internalMapName) {
            // When no file exists, saveConfig writes the defaults and itself calls loadConfig;
            // control then returns here and the file is read a second time below.
            if (!File.Exists(Application.CommonAppDataPath + "configSettings.xml")) {
                // We are going to make a default version of this config file, since it's missing.
                saveConfig(settingsDb, internalMapName);
            }

            if (File.Exists(Application.CommonAppDataPath + "configSettings.xml")) {
                using (
                    var xmlreader = new XmlTextReader(Application.CommonAppDataPath + "configSettings.xml")) {
                    try {
                        // All five tables are emptied before reading, so rows from an earlier load
                        // or unsaved edits are discarded rather than merged with the file
                        // contents.
                        settingsDb.configSettings.Clear();
                        settingsDb.mapOptions.Clear();
                        settingsDb.UserNotes.Clear();
                        settingsDb.configSettingsNew.Clear();
                        settingsDb.lastFileUsed.Clear();
                        try {
                            // Read errors are swallowed, so a damaged file can leave the tables
                            // empty; the defaults added below then restore the basic settings.
                            settingsDb.ReadXml(xmlreader, XmlReadMode.IgnoreSchema);
                            settingsDb.AcceptChanges();
                        } catch {
                        }

                        // Owner faction and name are now kept per map in configSettingsNew, so any
                        // copies left in the shared table are removed.
                        if (settingsDb.configSettings.FindBysettingID("applicationOwnerFaction") != null) {
                            settingsDb.configSettings.FindBysettingID("applicationOwnerFaction").Delete();
                        }

                        if (settingsDb.configSettings.FindBysettingID("applicationOwnerName") != null) {
                            settingsDb.configSettings.FindBysettingID("applicationOwnerName").Delete();
                        }

                        // Okay, we need to migrate some old data.
                        settingsDb.AcceptChanges();

                        // Ids are matched exactly and case-sensitively; unknown ids are ignored,
                        // and an absent id leaves the field at its current value.
                        foreach (dsConfig.configSettingsRow config in settingsDb.configSettings.Rows) {
                            if (config.settingID.Equals("defaultReportFolder")) {
                                defaultReportFolder = config.SettingsValue;
                            }

                            if (config.settingID.Equals("defaultZoomLevel")) {
                                defaultZoomLevel = config.SettingsValue;
                            }

                            if (config.settingID.Equals("defaultFormSize")) {
                                formDefaultSize = config.SettingsValue;
                            }

                            if (config.settingID.Equals("defaultSplitFrame")) {
                                splitterDistance = config.SettingsValue;
                            }

                            if (config.settingID.Equals("defaultMapMode")) {
                                defaultMapMode = config.SettingsValue;
                            }

                            if (config.settingID.Equals("defaultShowOptions")) {
                                defaultShowOptions = config.SettingsValue;
                                // A stored "1010" becomes "101000000" (nine characters); values of
                                // nine or more characters are kept unchanged.
                                if (defaultShowOptions.Length <= 8) {
                                    defaultShowOptions = defaultShowOptions.PadRight(9, '0');
                                }
                            }
                        }

                        // Each of these four settings that is absent from the file is added from
                        // the current field value, so a later save has a row to update; the report
                        // folder and zoom level rows are added only by saveConfig.
                        if (settingsDb.configSettings.FindBysettingID("defaultFormSize") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultFormSize", "Default Form Size",
                                                                           formDefaultSize);
                        }
                        if (settingsDb.configSettings.FindBysettingID("defaultSplitFrame") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultSplitFrame",
                                                                           "Default Split Frame",
                                                                           splitterDistance);
                        }
                        if (settingsDb.configSettings.FindBysettingID("defaultMapMode") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultMapMode", "Default map mode",
                                                                           defaultMapMode);
                        }
                        if (settingsDb.configSettings.FindBysettingID("defaultShowOptions") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultShowOptions",
                                                                           "Default show options",
                                                                           defaultShowOptions);
                        }

                        // Now we load the new-style config:
                        if (!internalMapName.Equals("")) // Ah, we're working with a map.
                        {
                            // Creates empty faction and name rows for this map when the file had
                            // none; the pruning below may still remove them.
                            if (settingsDb.configSettingsNew.FindBysettingIDSettingDBName("applicationOwnerFaction",
                                                                                           internalMapName) == null) {
                                settingsDb.configSettingsNew.AddconfigSettingsNewRow("applicationOwnerFaction",
                                                                                     "User Faction",
                                                                                     "", internalMapName);
                            }

                            if (settingsDb.configSettingsNew.FindBysettingIDSettingDBName("applicationOwnerName",
                                                                                           internalMapName) == null) {
                                settingsDb.configSettingsNew.AddconfigSettingsNewRow("applicationOwnerName",
                                                                                     "User Name",
                                                                                     "",
                                                                                     internalMapName);
                            }
                        }

                        // Select returns an array of rows, so deleting a row inside the loop does
                        // not disturb the enumeration.
                        foreach (dsConfig.configSettingsNewRow config in settingsDb.configSettingsNew.Select()) {
                            // With an empty map name, only rows whose SettingDBName is also empty
                            // match.
                            if (config.SettingDBName.Equals(internalMapName)) {
                                if (config.settingID.Equals("applicationOwnerFaction")) {
                                    applicationOwnerFaction = config.SettingsValue;
                                }

                                if (config.settingID.Equals("applicationOwnerName")) {
                                    applicationOwnerName = config.SettingsValue;
                                }
                            }

                            // Database may have been deleted - better to not have a config, than to risk errors!
                            if ((settingsDb.lastFileUsed.Rows.Count > 0) &&
                                (settingsDb.lastFileUsed.FindBydatabaseName(config.SettingDBName) == null)) {
                                // Pruning happens only when lastFileUsed has rows; when that table
                                // is empty, every per-map row is kept.
                                config.Delete();
                            }
                        }

                        // Drops the deleted rows for good, so the next save does not write them.
                        settingsDb.configSettingsNew.AcceptChanges();
                    } catch {
                        // Any failure ends the load here; fields assigned before the failure keep
                        // their new values.
                        Console.Write("error reading common config settings.");
                    }
                }
            }
        }

        /// <summary>
        /// Saves user's configuration of the application.
        /// </summary>
        public void saveConfig(dsConfig _dsToSave, string internalMapName) {
            // Opening the writer creates or truncates the file, so the existence check below
            // passes and the final loadConfig finds a file.
            using (
                var swSaveFile = new StreamWriter(Application.CommonAppDataPath + "configSettings.xml")) {
                if (File.Exists(Application.CommonAppDataPath + "configSettings.xml")) {
                    try {
                        // Missing rows are detected in _dsToSave but added to settingsDb; every
                        // call in this class passes settingsDb, so both refer to the same set.
                        if (_dsToSave.configSettings.FindBysettingID("defaultReportFolder") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultReportFolder", "Default Report Folder",
                                                                           @"C:\");
                        }

                        if (_dsToSave.configSettings.FindBysettingID("defaultZoomLevel") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultZoomLevel", "Default zoom level", defaultZoomLevel);
                        }

                        if (_dsToSave.configSettings.FindBysettingID("defaultFormSize") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultFormSize", "Default Form Size",
                                                                           formDefaultSize);
                        }
                        if (_dsToSave.configSettings.FindBysettingID("defaultSplitFrame") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultSplitFrame",
                                                                           "Default Split Frame",
                                                                           splitterDistance);
                        }
                        if (settingsDb.configSettings.FindBysettingID("defaultMapMode") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultMapMode", "Default map mode",
                                                                           defaultMapMode);
                        }
                        if (settingsDb.configSettings.FindBysettingID("defaultShowOptions") == null) {
                            settingsDb.configSettings.AddconfigSettingsRow("defaultShowOptions",
                                                                           "Default show options",
                                                                           defaultShowOptions);
                        }
                        // Load up all valid AppSettings that might've changed since the last ReadXML:
                        foreach (dsConfig.configSettingsNewRow updateRow in settingsDb.configSettingsNew.Select()) {
                            if (_dsToSave.configSettingsNew.FindBysettingIDSettingDBName("applicationOwnerFaction",
                                                                                         updateRow.SettingDBName) ==
                                null) {
                                settingsDb.configSettingsNew.AddconfigSettingsNewRow("applicationOwnerFaction",
                                                                                     "User Faction",
                                                                                     "", updateRow.SettingDBName);
                            }
                            if (_dsToSave.configSettingsNew.FindBysettingIDSettingDBName("applicationOwnerName",
                                                                                         updateRow.SettingDBName) ==
                                null) {
                                settingsDb.configSettingsNew.AddconfigSettingsNewRow("applicationOwnerName",
                                                                                     "User Name",
                                                                                     "", updateRow.SettingDBName);
                            }
                        }
                        // Copies the current field values into the rows; these lookups rely on the
                        // rows ensured above, since a missing row would throw and end the save in
                        // the catch. The report folder field is not copied back.
                        _dsToSave.configSettings.FindBysettingID("defaultZoomLevel").SettingsValue = defaultZoomLevel;
                        _dsToSave.configSettings.FindBysettingID("defaultFormSize").SettingsValue = formDefaultSize;
                        _dsToSave.configSettings.FindBysettingID("defaultSplitFrame").SettingsValue = splitterDistance;
                        _dsToSave.configSettings.FindBysettingID("defaultMapMode").SettingsValue = defaultMapMode;
                        _dsToSave.configSettings.FindBysettingID("defaultShowOptions").SettingsValue = defaultShowOptions;

                        // Refreshes the owner fields from this map's rows and turns a null value
                        // into an empty string.
                        foreach (dsConfig.configSettingsNewRow config in settingsDb.configSettingsNew.Rows) {
                            if (config.SettingDBName.Equals(internalMapName))
                            {
                                if (config.settingID.Equals("applicationOwnerFaction")) {
                                    if (!config.IsSettingsValueNull()) {
                                        applicationOwnerFaction = config.SettingsValue;
                                    } else {
                                        applicationOwnerFaction = "";
                                    }
                                }

                                if (config.settingID.Equals("applicationOwnerName")) {
                                    if (!config.IsSettingsValueNull()) {
                                        applicationOwnerName = config.SettingsValue;
                                    } else {
                                        applicationOwnerName = "";
                                    }
                                }
                            }
                        }
                        settingsDb.AcceptChanges();
                        // Writes the data set through the writer's underlying stream; the writer
                        // is then closed so that loadConfig can reopen the file.
                        _dsToSave.WriteXml(swSaveFile.BaseStream);
                        swSaveFile.Close();

                        // Reloads from the file just written, which clears and refills settingsDb
                        // and reassigns the fields.
                        loadConfig(internalMapName);
                    } catch {
                        // Failures are only reported on the console; the caller is not told that
                        // the save failed.
                        Console.Write("Unable to read common config settings.");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the five screen fields and saves with an empty map name, so no per-map owner
        /// rows are created.
        /// </summary>
        public void saveScreenDefaults(string _formDefaultSize, string _splitterDistance, string _defaultMapMode,
                                       string _defaultShowOptions, string zoomLevel) {
            formDefaultSize = _formDefaultSize;
            splitterDistance = _splitterDistance;
            defaultMapMode = _defaultMapMode;
            defaultShowOptions = _defaultShowOptions;
            defaultZoomLevel = zoomLevel;

            saveConfig(settingsDb, "");
        }

        /// <summary>
        /// Stores a map's center province in mapOptions, matching map and option names without
        /// regard to case, then saves with that map name; a call for "europe" updates an existing
        /// "Europe" row instead of adding a second one.
        /// </summary>
        public void saveDefaultCenterProcince(string mapName, string _DefaultCenterProvince) {
            bool foundIt = false;
            // Updates every matching row rather than stopping at the first.
            foreach (dsConfig.mapOptionsRow row in settingsDb.mapOptions.Rows) {
                if (row.mapName.ToLower().Equals(mapName.ToLower()) &&
                    (row.mapOption.ToLower().Equals("centerprovince"))) {
                    row.optionValue = _DefaultCenterProvince;
                    foundIt = true;
                }
            }
            if (!foundIt) {
                settingsDb.mapOptions.AddmapOptionsRow(mapName, "centerprovince", _DefaultCenterProvince);
            }

            saveConfig(settingsDb, mapName);
        }

        /// <summary>
        /// Returns the value of the first matching row in the in-memory table, or an empty string
        /// when there is none; the file is not reread.
        /// </summary>
        public string getDefaultCenterProcince(string mapName) {
            foreach (dsConfig.mapOptionsRow row in settingsDb.mapOptions.Rows) {
                if (row.mapName.ToLower().Equals(mapName.ToLower()) &&
                    (row.mapOption.ToLower().Equals("centerprovince"))) {
                    return row.optionValue;
                }
            }
            return "";
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the data set; the instance should not be used afterwards.
        /// </summary>
        public void Dispose() {
            settingsDb.Dispose();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
