namespace MapViewerV2.DatabaseCommon {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsConfig : global::System.Data.DataSet {
        private configSettingsDataTable tableconfigSettings;
        private configSettingsNewDataTable tableconfigSettingsNew;
        private lastFileUsedDataTable tablelastFileUsed;
        private mapOptionsDataTable tablemapOptions;
        private UserNotesDataTable tableUserNotes;

        public dsConfig() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public configSettingsDataTable configSettings {
            get {
                return this.tableconfigSettings;
            }
        }

        public configSettingsNewDataTable configSettingsNew {
            get {
                return this.tableconfigSettingsNew;
            }
        }

        public lastFileUsedDataTable lastFileUsed {
            get {
                return this.tablelastFileUsed;
            }
        }

        public mapOptionsDataTable mapOptions {
            get {
                return this.tablemapOptions;
            }
        }

        public UserNotesDataTable UserNotes {
            get {
                return this.tableUserNotes;
            }
        }

        private void InitClass() {
            this.DataSetName = "dsConfig";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsConfig.xsd";
            this.EnforceConstraints = true;
            this.tableconfigSettings = new configSettingsDataTable();
            base.Tables.Add(this.tableconfigSettings);
            this.tableconfigSettingsNew = new configSettingsNewDataTable();
            base.Tables.Add(this.tableconfigSettingsNew);
            this.tablelastFileUsed = new lastFileUsedDataTable();
            base.Tables.Add(this.tablelastFileUsed);
            this.tablemapOptions = new mapOptionsDataTable();
            base.Tables.Add(this.tablemapOptions);
            this.tableUserNotes = new UserNotesDataTable();
            base.Tables.Add(this.tableUserNotes);
        }

        public partial class configSettingsDataTable : global::System.Data.TypedTableBase<configSettingsRow> {
            private global::System.Data.DataColumn columnsettingID;
            private global::System.Data.DataColumn columnsettingDescription;
            private global::System.Data.DataColumn columnSettingsValue;

            public configSettingsDataTable() {
                this.TableName = "configSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn settingIDColumn {
                get {
                    return this.columnsettingID;
                }
            }

            public global::System.Data.DataColumn SettingsValueColumn {
                get {
                    return this.columnSettingsValue;
                }
            }

            public configSettingsRow AddconfigSettingsRow(string settingID, string settingDescription, string SettingsValue) {
                configSettingsRow rowconfigSettingsRow = ((configSettingsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {settingID, settingDescription, SettingsValue};
                rowconfigSettingsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowconfigSettingsRow);
                return rowconfigSettingsRow;
            }

            public configSettingsRow FindBysettingID(string settingID) {
                return ((configSettingsRow)(this.Rows.Find(new object[] {settingID})));
            }

            private void InitClass() {
                this.columnsettingID = new global::System.Data.DataColumn("settingID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsettingID);
                this.columnsettingDescription = new global::System.Data.DataColumn("settingDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsettingDescription);
                this.columnSettingsValue = new global::System.Data.DataColumn("SettingsValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSettingsValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("configSettingsKey", new global::System.Data.DataColumn[] {this.columnsettingID}, true));
                this.columnsettingID.AllowDBNull = false;
                this.columnsettingID.Unique = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new configSettingsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(configSettingsRow);
            }
        }

        public partial class configSettingsNewDataTable : global::System.Data.TypedTableBase<configSettingsNewRow> {
            private global::System.Data.DataColumn columnsettingID;
            private global::System.Data.DataColumn columnsettingDescription;
            private global::System.Data.DataColumn columnSettingsValue;
            private global::System.Data.DataColumn columnSettingDBName;

            public configSettingsNewDataTable() {
                this.TableName = "configSettingsNew";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn settingIDColumn {
                get {
                    return this.columnsettingID;
                }
            }

            public global::System.Data.DataColumn SettingsValueColumn {
                get {
                    return this.columnSettingsValue;
                }
            }

            public global::System.Data.DataColumn SettingDBNameColumn {
                get {
                    return this.columnSettingDBName;
                }
            }

            public configSettingsNewRow AddconfigSettingsNewRow(string settingID, string settingDescription, string SettingsValue, string SettingDBName) {
                configSettingsNewRow rowconfigSettingsNewRow = ((configSettingsNewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {settingID, settingDescription, SettingsValue, SettingDBName};
                rowconfigSettingsNewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowconfigSettingsNewRow);
                return rowconfigSettingsNewRow;
            }

            public configSettingsNewRow FindBysettingIDSettingDBName(string settingID, string SettingDBName) {
                return ((configSettingsNewRow)(this.Rows.Find(new object[] {settingID, SettingDBName})));
            }

            private void InitClass() {
                this.columnsettingID = new global::System.Data.DataColumn("settingID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsettingID);
                this.columnsettingDescription = new global::System.Data.DataColumn("settingDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsettingDescription);
                this.columnSettingsValue = new global::System.Data.DataColumn("SettingsValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSettingsValue);
                this.columnSettingDBName = new global::System.Data.DataColumn("SettingDBName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSettingDBName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("configSettingsNewKey", new global::System.Data.DataColumn[] {this.columnsettingID, this.columnSettingDBName}, true));
                this.columnsettingID.AllowDBNull = false;
                this.columnSettingDBName.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new configSettingsNewRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(configSettingsNewRow);
            }
        }

        public partial class lastFileUsedDataTable : global::System.Data.TypedTableBase<lastFileUsedRow> {
            private global::System.Data.DataColumn columndatabaseName;
            private global::System.Data.DataColumn columndatabaseDescription;
            private global::System.Data.DataColumn columnlastOpened;

            public lastFileUsedDataTable() {
                this.TableName = "lastFileUsed";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn databaseNameColumn {
                get {
                    return this.columndatabaseName;
                }
            }

            public global::System.Data.DataColumn lastOpenedColumn {
                get {
                    return this.columnlastOpened;
                }
            }

            public lastFileUsedRow AddlastFileUsedRow(string databaseName, string databaseDescription, string lastOpened) {
                lastFileUsedRow rowlastFileUsedRow = ((lastFileUsedRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {databaseName, databaseDescription, lastOpened};
                rowlastFileUsedRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowlastFileUsedRow);
                return rowlastFileUsedRow;
            }

            public lastFileUsedRow FindBydatabaseName(string databaseName) {
                return ((lastFileUsedRow)(this.Rows.Find(new object[] {databaseName})));
            }

            private void InitClass() {
                this.columndatabaseName = new global::System.Data.DataColumn("databaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatabaseName);
                this.columndatabaseDescription = new global::System.Data.DataColumn("databaseDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatabaseDescription);
                this.columnlastOpened = new global::System.Data.DataColumn("lastOpened", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastOpened);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("lastFileUsedKey", new global::System.Data.DataColumn[] {this.columndatabaseName}, true));
                this.columndatabaseName.AllowDBNull = false;
                this.columndatabaseName.Unique = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new lastFileUsedRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(lastFileUsedRow);
            }
        }

        public partial class mapOptionsDataTable : global::System.Data.TypedTableBase<mapOptionsRow> {
            private global::System.Data.DataColumn columnmapName;
            private global::System.Data.DataColumn columnmapOption;
            private global::System.Data.DataColumn columnoptionValue;

            public mapOptionsDataTable() {
                this.TableName = "mapOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn mapNameColumn {
                get {
                    return this.columnmapName;
                }
            }

            public global::System.Data.DataColumn mapOptionColumn {
                get {
                    return this.columnmapOption;
                }
            }

            public global::System.Data.DataColumn optionValueColumn {
                get {
                    return this.columnoptionValue;
                }
            }

            public mapOptionsRow AddmapOptionsRow(string mapName, string mapOption, string optionValue) {
                mapOptionsRow rowmapOptionsRow = ((mapOptionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {mapName, mapOption, optionValue};
                rowmapOptionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowmapOptionsRow);
                return rowmapOptionsRow;
            }

            private void InitClass() {
                this.columnmapName = new global::System.Data.DataColumn("mapName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmapName);
                this.columnmapOption = new global::System.Data.DataColumn("mapOption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmapOption);
                this.columnoptionValue = new global::System.Data.DataColumn("optionValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptionValue);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new mapOptionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(mapOptionsRow);
            }
        }

        public partial class UserNotesDataTable : global::System.Data.TypedTableBase<UserNotesRow> {
            private global::System.Data.DataColumn columnProvinceNo;
            private global::System.Data.DataColumn columnFaction;
            private global::System.Data.DataColumn columnReminder;
            private global::System.Data.DataColumn columnMapName;
            private global::System.Data.DataColumn columnUserNote;
            private global::System.Data.DataColumn columnUserNoteTag;

            public UserNotesDataTable() {
                this.TableName = "UserNotes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProvinceNoColumn {
                get {
                    return this.columnProvinceNo;
                }
            }

            public global::System.Data.DataColumn FactionColumn {
                get {
                    return this.columnFaction;
                }
            }

            public global::System.Data.DataColumn ReminderColumn {
                get {
                    return this.columnReminder;
                }
            }

            public global::System.Data.DataColumn MapNameColumn {
                get {
                    return this.columnMapName;
                }
            }

            public global::System.Data.DataColumn UserNoteColumn {
                get {
                    return this.columnUserNote;
                }
            }

            public global::System.Data.DataColumn UserNoteTagColumn {
                get {
                    return this.columnUserNoteTag;
                }
            }

            public UserNotesRow AddUserNotesRow(string ProvinceNo, string Faction, bool Reminder, string MapName, string UserNote, string UserNoteTag) {
                UserNotesRow rowUserNotesRow = ((UserNotesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {ProvinceNo, Faction, Reminder, MapName, UserNote, UserNoteTag};
                rowUserNotesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUserNotesRow);
                return rowUserNotesRow;
            }

            private void InitClass() {
                this.columnProvinceNo = new global::System.Data.DataColumn("ProvinceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinceNo);
                this.columnFaction = new global::System.Data.DataColumn("Faction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaction);
                this.columnReminder = new global::System.Data.DataColumn("Reminder", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReminder);
                this.columnMapName = new global::System.Data.DataColumn("MapName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMapName);
                this.columnUserNote = new global::System.Data.DataColumn("UserNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNote);
                this.columnUserNoteTag = new global::System.Data.DataColumn("UserNoteTag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNoteTag);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserNotesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UserNotesRow);
            }
        }

        public partial class configSettingsRow : global::System.Data.DataRow {
            private configSettingsDataTable tableconfigSettings;

            internal configSettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableconfigSettings = ((configSettingsDataTable)(this.Table));
            }

            public string settingID {
                get {
                    return ((string)(this[this.tableconfigSettings.settingIDColumn]));
                }
                set {
                    this[this.tableconfigSettings.settingIDColumn] = value;
                }
            }

            public string SettingsValue {
                get {
                    try {
                        return ((string)(this[this.tableconfigSettings.SettingsValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SettingsValue\' in table \'configSettings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableconfigSettings.SettingsValueColumn] = value;
                }
            }
        }

        public partial class configSettingsNewRow : global::System.Data.DataRow {
            private configSettingsNewDataTable tableconfigSettingsNew;

            internal configSettingsNewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableconfigSettingsNew = ((configSettingsNewDataTable)(this.Table));
            }

            public string settingID {
                get {
                    return ((string)(this[this.tableconfigSettingsNew.settingIDColumn]));
                }
                set {
                    this[this.tableconfigSettingsNew.settingIDColumn] = value;
                }
            }

            public string SettingsValue {
                get {
                    try {
                        return ((string)(this[this.tableconfigSettingsNew.SettingsValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SettingsValue\' in table \'configSettingsNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableconfigSettingsNew.SettingsValueColumn] = value;
                }
            }

            public string SettingDBName {
                get {
                    return ((string)(this[this.tableconfigSettingsNew.SettingDBNameColumn]));
                }
                set {
                    this[this.tableconfigSettingsNew.SettingDBNameColumn] = value;
                }
            }

            public bool IsSettingsValueNull() {
                return this.IsNull(this.tableconfigSettingsNew.SettingsValueColumn);
            }
        }

        public partial class lastFileUsedRow : global::System.Data.DataRow {
            private lastFileUsedDataTable tablelastFileUsed;

            internal lastFileUsedRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablelastFileUsed = ((lastFileUsedDataTable)(this.Table));
            }

            public string databaseName {
                get {
                    return ((string)(this[this.tablelastFileUsed.databaseNameColumn]));
                }
                set {
                    this[this.tablelastFileUsed.databaseNameColumn] = value;
                }
            }

            public string lastOpened {
                get {
                    try {
                        return ((string)(this[this.tablelastFileUsed.lastOpenedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastOpened\' in table \'lastFileUsed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablelastFileUsed.lastOpenedColumn] = value;
                }
            }
        }

        public partial class mapOptionsRow : global::System.Data.DataRow {
            private mapOptionsDataTable tablemapOptions;

            internal mapOptionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemapOptions = ((mapOptionsDataTable)(this.Table));
            }

            public string mapName {
                get {
                    try {
                        return ((string)(this[this.tablemapOptions.mapNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mapName\' in table \'mapOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapOptions.mapNameColumn] = value;
                }
            }

            public string mapOption {
                get {
                    try {
                        return ((string)(this[this.tablemapOptions.mapOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mapOption\' in table \'mapOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapOptions.mapOptionColumn] = value;
                }
            }

            public string optionValue {
                get {
                    try {
                        return ((string)(this[this.tablemapOptions.optionValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optionValue\' in table \'mapOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapOptions.optionValueColumn] = value;
                }
            }
        }

        public partial class UserNotesRow : global::System.Data.DataRow {
            private UserNotesDataTable tableUserNotes;

            internal UserNotesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserNotes = ((UserNotesDataTable)(this.Table));
            }

            public string ProvinceNo {
                get {
                    try {
                        return ((string)(this[this.tableUserNotes.ProvinceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinceNo\' in table \'UserNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserNotes.ProvinceNoColumn] = value;
                }
            }

            public string Faction {
                get {
                    try {
                        return ((string)(this[this.tableUserNotes.FactionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Faction\' in table \'UserNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserNotes.FactionColumn] = value;
                }
            }

            public bool Reminder {
                get {
                    try {
                        return ((bool)(this[this.tableUserNotes.ReminderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reminder\' in table \'UserNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserNotes.ReminderColumn] = value;
                }
            }

            public string MapName {
                get {
                    try {
                        return ((string)(this[this.tableUserNotes.MapNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MapName\' in table \'UserNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserNotes.MapNameColumn] = value;
                }
            }

            public string UserNote {
                get {
                    try {
                        return ((string)(this[this.tableUserNotes.UserNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserNote\' in table \'UserNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserNotes.UserNoteColumn] = value;
                }
            }

            public string UserNoteTag {
                get {
                    try {
                        return ((string)(this[this.tableUserNotes.UserNoteTagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserNoteTag\' in table \'UserNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserNotes.UserNoteTagColumn] = value;
                }
            }

            public bool IsUserNoteTagNull() {
                return this.IsNull(this.tableUserNotes.UserNoteTagColumn);
            }
        }
    }
}
