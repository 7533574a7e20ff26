namespace MapViewerV2.DatabaseCommon {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Database : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Database";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet1.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCharacterSkill = new CharacterSkillDataTable();
            base.Tables.Add(this.tableCharacterSkill);
            this.tableTerrain = new TerrainDataTable();
            base.Tables.Add(this.tableTerrain);
            this.tableGarrison = new GarrisonDataTable();
            base.Tables.Add(this.tableGarrison);
            this.tableGarrisonLog = new GarrisonLogDataTable();
            base.Tables.Add(this.tableGarrisonLog);
            this.tableProvincias = new ProvinciasDataTable();
            base.Tables.Add(this.tableProvincias);
            this.tableLocals = new LocalsDataTable();
            base.Tables.Add(this.tableLocals);
            this.tableInnerLocations = new InnerLocationsDataTable();
            base.Tables.Add(this.tableInnerLocations);
            this.tableRullers = new RullersDataTable();
            base.Tables.Add(this.tableRullers);
            this.tableAlliances = new AlliancesDataTable();
            base.Tables.Add(this.tableAlliances);
            this.tableRegion = new RegionDataTable();
            base.Tables.Add(this.tableRegion);
            this.tableContinentRegion = new ContinentRegionDataTable();
            base.Tables.Add(this.tableContinentRegion);
            this.tableContinentes = new ContinentesDataTable();
            base.Tables.Add(this.tableContinentes);
            this.tableCellsX = new CellsXDataTable();
            base.Tables.Add(this.tableCellsX);
            this.tableCellsY = new CellsYDataTable();
            base.Tables.Add(this.tableCellsY);
            this.tableCharacters = new CharactersDataTable();
            base.Tables.Add(this.tableCharacters);
            this.tableAllianceChars = new AllianceCharsDataTable();
            base.Tables.Add(this.tableAllianceChars);
            this.tableCharacterKnownEvent = new CharacterKnownEventDataTable();
            base.Tables.Add(this.tableCharacterKnownEvent);
            this.tableDatabaseVersion = new DatabaseVersionDataTable();
            base.Tables.Add(this.tableDatabaseVersion);
            this.tableFactions = new FactionsDataTable();
            base.Tables.Add(this.tableFactions);
            this.tableInnerTypes = new InnerTypesDataTable();
            base.Tables.Add(this.tableInnerTypes);
            this.tableItems = new ItemsDataTable();
            base.Tables.Add(this.tableItems);
            this.tableLocationType = new LocationTypeDataTable();
            base.Tables.Add(this.tableLocationType);
            this.tableMarketTransactions = new MarketTransactionsDataTable();
            base.Tables.Add(this.tableMarketTransactions);
            this.tableReportLog = new ReportLogDataTable();
            base.Tables.Add(this.tableReportLog);
            this.tableSkills = new SkillsDataTable();
            base.Tables.Add(this.tableSkills);
            this.tableSkillsByLocal = new SkillsByLocalDataTable();
            base.Tables.Add(this.tableSkillsByLocal);
            this.tableProvinceActivity = new ProvinceActivityDataTable();
            base.Tables.Add(this.tableProvinceActivity);
            this.tableProvincePlacer = new ProvincePlacerDataTable();
            base.Tables.Add(this.tableProvincePlacer);
            this.tableProvSpecialConnection = new ProvSpecialConnectionDataTable();
            base.Tables.Add(this.tableProvSpecialConnection);
            this.tableFactionTurnParserLog = new FactionTurnParserLogDataTable();
            base.Tables.Add(this.tableFactionTurnParserLog);
            this.tablecharacterStance = new characterStanceDataTable();
            base.Tables.Add(this.tablecharacterStance);
            this.tableSpecialConnectors = new SpecialConnectorsDataTable();
            base.Tables.Add(this.tableSpecialConnectors);
            this.tableTurn = new TurnDataTable();
            base.Tables.Add(this.tableTurn);
            this.tableVisionResults = new VisionResultsDataTable();
            base.Tables.Add(this.tableVisionResults);
            this.relationInnerLocations_Rullers = new global::System.Data.DataRelation("InnerLocations_Rullers", new global::System.Data.DataColumn[] {
                        this.tableInnerLocations.InnerlocalidColumn}, new global::System.Data.DataColumn[] {
                        this.tableRullers.CastleLocIDColumn}, false);
            this.relationInnerLocations_Rullers.Nested = true;
            this.Relations.Add(this.relationInnerLocations_Rullers);
            this.relationRegion_ContinentRegion = new global::System.Data.DataRelation("Region_ContinentRegion", new global::System.Data.DataColumn[] {
                        this.tableRegion.RegionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableContinentRegion.RegionIDColumn}, false);
            this.relationRegion_ContinentRegion.Nested = true;
            this.Relations.Add(this.relationRegion_ContinentRegion);
            this.relationCharacters_AllianceChars = new global::System.Data.DataRelation("Characters_AllianceChars", new global::System.Data.DataColumn[] {
                        this.tableCharacters.CharacterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAllianceChars.CharacterIdColumn}, false);
            this.relationCharacters_AllianceChars.Nested = true;
            this.Relations.Add(this.relationCharacters_AllianceChars);
            this.relationCharacters_CharacterKnownEvent = new global::System.Data.DataRelation("Characters_CharacterKnownEvent", new global::System.Data.DataColumn[] {
                        this.tableCharacters.CharacterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCharacterKnownEvent.CharacterIDColumn}, false);
            this.relationCharacters_CharacterKnownEvent.Nested = true;
            this.Relations.Add(this.relationCharacters_CharacterKnownEvent);
            this.relationTurn_VisionResults = new global::System.Data.DataRelation("Turn_VisionResults", new global::System.Data.DataColumn[] {
                        this.tableTurn.TurnNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableVisionResults.VisionTurnColumn}, false);
            this.relationTurn_VisionResults.Nested = true;
            this.Relations.Add(this.relationTurn_VisionResults);
            this._relation_79AED53E_2CD6_11D4_9CBB_0050DA382EF1_ = new global::System.Data.DataRelation("{79AED53E-2CD6-11D4-9CBB-0050DA382EF1}", new global::System.Data.DataColumn[] {
                        this.tableInnerTypes.InnertypeidColumn}, new global::System.Data.DataColumn[] {
                        this.tableInnerLocations.InnertypeidColumn}, false);
            this.Relations.Add(this._relation_79AED53E_2CD6_11D4_9CBB_0050DA382EF1_);
            this.relationLocationTypeLocals = new global::System.Data.DataRelation("LocationTypeLocals", new global::System.Data.DataColumn[] {
                        this.tableLocationType.LocalTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLocals.LocationTypeIDColumn}, false);
            this.Relations.Add(this.relationLocationTypeLocals);
            this.relationCharactersMarketTransactions = new global::System.Data.DataRelation("CharactersMarketTransactions", new global::System.Data.DataColumn[] {
                        this.tableCharacters.CharacterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMarketTransactions.CharacterIDColumn}, false);
            this.Relations.Add(this.relationCharactersMarketTransactions);
            this.relationItemsMarketTransactions = new global::System.Data.DataRelation("ItemsMarketTransactions", new global::System.Data.DataColumn[] {
                        this.tableItems.ItemIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMarketTransactions.ItemIDColumn}, false);
            this.Relations.Add(this.relationItemsMarketTransactions);
            this.relationLocalsMarketTransactions = new global::System.Data.DataRelation("LocalsMarketTransactions", new global::System.Data.DataColumn[] {
                        this.tableLocals.LocalIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMarketTransactions.LocalIDColumn}, false);
            this.Relations.Add(this.relationLocalsMarketTransactions);
            this._relation_79AED540_2CD6_11D4_9CBB_0050DA382EF1_ = new global::System.Data.DataRelation("{79AED540-2CD6-11D4-9CBB-0050DA382EF1}", new global::System.Data.DataColumn[] {
                        this.tableRullers.RullerIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincias.RullerIDColumn}, false);
            this.Relations.Add(this._relation_79AED540_2CD6_11D4_9CBB_0050DA382EF1_);
            this.relationCharactersRullers = new global::System.Data.DataRelation("CharactersRullers", new global::System.Data.DataColumn[] {
                        this.tableCharacters.CharacterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRullers.CharacterIdColumn}, false);
            this.Relations.Add(this.relationCharactersRullers);
            this._relation_79AED542_2CD6_11D4_9CBB_0050DA382EF1_ = new global::System.Data.DataRelation("{79AED542-2CD6-11D4-9CBB-0050DA382EF1}", new global::System.Data.DataColumn[] {
                        this.tableSkills.SkillIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSkillsByLocal.SkillTypeIDColumn}, false);
            this.Relations.Add(this._relation_79AED542_2CD6_11D4_9CBB_0050DA382EF1_);
            this.relationLocalsSkillsByLocal = new global::System.Data.DataRelation("LocalsSkillsByLocal", new global::System.Data.DataColumn[] {
                        this.tableLocals.LocalIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSkillsByLocal.LocalIDColumn}, false);
            this.Relations.Add(this.relationLocalsSkillsByLocal);
            this.relationSkillsCharacterSkill = new global::System.Data.DataRelation("SkillsCharacterSkill", new global::System.Data.DataColumn[] {
                        this.tableSkills.SkillIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCharacterSkill.SkillIDColumn}, false);
            this.Relations.Add(this.relationSkillsCharacterSkill);
            this.relationContinentesProvincias = new global::System.Data.DataRelation("ContinentesProvincias", new global::System.Data.DataColumn[] {
                        this.tableContinentes.ContinenteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincias.ContinentIDColumn}, false);
            this.Relations.Add(this.relationContinentesProvincias);
            this.relationProvinciasInnerLocations = new global::System.Data.DataRelation("ProvinciasInnerLocations", new global::System.Data.DataColumn[] {
                        this.tableProvincias.ProvinciaIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInnerLocations.ProvinceidColumn}, false);
            this.Relations.Add(this.relationProvinciasInnerLocations);
            this._relation_79AED53F_2CD6_11D4_9CBB_0050DA382EF1_ = new global::System.Data.DataRelation("{79AED53F-2CD6-11D4-9CBB-0050DA382EF1}", new global::System.Data.DataColumn[] {
                        this.tableProvincias.ProvinciaIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLocals.ProvinceIDColumn}, false);
            this.Relations.Add(this._relation_79AED53F_2CD6_11D4_9CBB_0050DA382EF1_);
            this.relationCellsY_Provincias = new global::System.Data.DataRelation("CellsY_Provincias", new global::System.Data.DataColumn[] {
                        this.tableCellsY.CellidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincias.YOrdColumn}, false);
            this.Relations.Add(this.relationCellsY_Provincias);
            this.relationCellsX_Provincias = new global::System.Data.DataRelation("CellsX_Provincias", new global::System.Data.DataColumn[] {
                        this.tableCellsX.CellidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincias.XOrdColumn}, false);
            this.Relations.Add(this.relationCellsX_Provincias);
            this.relationFactionsCharacters = new global::System.Data.DataRelation("FactionsCharacters", new global::System.Data.DataColumn[] {
                        this.tableFactions.FactionidColumn}, new global::System.Data.DataColumn[] {
                        this.tableCharacters.FactionidColumn}, false);
            this.Relations.Add(this.relationFactionsCharacters);
            this.relationProvinciasProvinceActivity = new global::System.Data.DataRelation("ProvinciasProvinceActivity", new global::System.Data.DataColumn[] {
                        this.tableProvincias.ProvinciaIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvinceActivity.ProvinceIDColumn}, false);
            this.Relations.Add(this.relationProvinciasProvinceActivity);
            this.relationLocals_ProvinceActivity = new global::System.Data.DataRelation("Locals_ProvinceActivity", new global::System.Data.DataColumn[] {
                        this.tableLocals.LocalIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvinceActivity.LocalIDColumn}, false);
            this.Relations.Add(this.relationLocals_ProvinceActivity);
            this.relationInnerLocations_ProvinceActivity = new global::System.Data.DataRelation("InnerLocations_ProvinceActivity", new global::System.Data.DataColumn[] {
                        this.tableInnerLocations.InnerlocalidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvinceActivity.InnerLocalIDColumn}, false);
            this.Relations.Add(this.relationInnerLocations_ProvinceActivity);
            this.relationInnerLocations_Locals = new global::System.Data.DataRelation("InnerLocations_Locals", new global::System.Data.DataColumn[] {
                        this.tableLocals.LocalIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInnerLocations.LocalLocationIDColumn}, false);
            this.Relations.Add(this.relationInnerLocations_Locals);
            this.relationCellsX_ProvincePlacer = new global::System.Data.DataRelation("CellsX_ProvincePlacer", new global::System.Data.DataColumn[] {
                        this.tableCellsX.CellidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincePlacer.XOrdColumn}, false);
            this.Relations.Add(this.relationCellsX_ProvincePlacer);
            this.relationCellsY_ProvincePlacer = new global::System.Data.DataRelation("CellsY_ProvincePlacer", new global::System.Data.DataColumn[] {
                        this.tableCellsY.CellidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincePlacer.YOrdColumn}, false);
            this.Relations.Add(this.relationCellsY_ProvincePlacer);
            this.relationContinentes_ProvincePlacer = new global::System.Data.DataRelation("Continentes_ProvincePlacer", new global::System.Data.DataColumn[] {
                        this.tableContinentes.ContinenteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincePlacer.ContinentIDColumn}, false);
            this.Relations.Add(this.relationContinentes_ProvincePlacer);
            this.relationGarrison_GarrisonLog = new global::System.Data.DataRelation("Garrison_GarrisonLog", new global::System.Data.DataColumn[] {
                        this.tableGarrison.GarrisonIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGarrisonLog.garrisonIdColumn}, false);
            this.Relations.Add(this.relationGarrison_GarrisonLog);
            this.relationProvinciasGarrison = new global::System.Data.DataRelation("ProvinciasGarrison", new global::System.Data.DataColumn[] {
                        this.tableProvincias.ProvinciaIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGarrison.ProvinceidColumn}, false);
            this.Relations.Add(this.relationProvinciasGarrison);
            this.relationAllianceChars_Alliances = new global::System.Data.DataRelation("AllianceChars_Alliances", new global::System.Data.DataColumn[] {
                        this.tableAlliances.AllianceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAllianceChars.AllianceIDColumn}, false);
            this.Relations.Add(this.relationAllianceChars_Alliances);
            this.relationCharactersCharacterSkill = new global::System.Data.DataRelation("CharactersCharacterSkill", new global::System.Data.DataColumn[] {
                        this.tableCharacters.CharacterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCharacterSkill.CharacterIDColumn}, false);
            this.Relations.Add(this.relationCharactersCharacterSkill);
            this.relationContinentes_ContinentRegion = new global::System.Data.DataRelation("Continentes_ContinentRegion", new global::System.Data.DataColumn[] {
                        this.tableContinentes.ContinenteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableContinentRegion.ContinentIDColumn}, false);
            this.Relations.Add(this.relationContinentes_ContinentRegion);
            this.relationTerrainProvinces = new global::System.Data.DataRelation("TerrainProvinces", new global::System.Data.DataColumn[] {
                        this.tableTerrain.TerrainIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProvincias.TerrainIDColumn}, false);
            this.Relations.Add(this.relationTerrainProvinces);
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCharacterSkill() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTerrain() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGarrison() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGarrisonLog() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProvincias() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocals() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInnerLocations() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRullers() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAlliances() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRegion() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeContinentRegion() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeContinentes() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCellsX() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCellsY() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCharacters() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAllianceChars() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCharacterKnownEvent() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDatabaseVersion() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFactions() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInnerTypes() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeItems() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocationType() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMarketTransactions() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReportLog() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSkills() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSkillsByLocal() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProvinceActivity() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProvincePlacer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProvSpecialConnection() {
            return false;
        }
    }
}
#pragma warning restore 1591
