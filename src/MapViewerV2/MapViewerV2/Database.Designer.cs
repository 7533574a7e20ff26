#pragma warning disable 1591

namespace MapViewerV2.DatabaseCommon {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Database : global::System.Data.DataSet {
        private CharacterSkillDataTable tableCharacterSkill;
        private TerrainDataTable tableTerrain;
        private GarrisonDataTable tableGarrison;
        private GarrisonLogDataTable tableGarrisonLog;
        private ProvinciasDataTable tableProvincias;
        private LocalsDataTable tableLocals;
        private InnerLocationsDataTable tableInnerLocations;
        private RullersDataTable tableRullers;
        private AlliancesDataTable tableAlliances;
        private RegionDataTable tableRegion;
        private ContinentRegionDataTable tableContinentRegion;
        private ContinentesDataTable tableContinentes;
        private CellsXDataTable tableCellsX;
        private CellsYDataTable tableCellsY;
        private CharactersDataTable tableCharacters;
        private AllianceCharsDataTable tableAllianceChars;
        private CharacterKnownEventDataTable tableCharacterKnownEvent;
        private DatabaseVersionDataTable tableDatabaseVersion;
        private FactionsDataTable tableFactions;
        private InnerTypesDataTable tableInnerTypes;
        private ItemsDataTable tableItems;
        private LocationTypeDataTable tableLocationType;
        private MarketTransactionsDataTable tableMarketTransactions;
        private ReportLogDataTable tableReportLog;
        private SkillsDataTable tableSkills;
        private SkillsByLocalDataTable tableSkillsByLocal;
        private ProvinceActivityDataTable tableProvinceActivity;
        private ProvincePlacerDataTable tableProvincePlacer;
        private ProvSpecialConnectionDataTable tableProvSpecialConnection;
        private FactionTurnParserLogDataTable tableFactionTurnParserLog;
        private characterStanceDataTable tablecharacterStance;
        private SpecialConnectorsDataTable tableSpecialConnectors;
        private TurnDataTable tableTurn;
        private VisionResultsDataTable tableVisionResults;

        private global::System.Data.DataRelation relationInnerLocations_Rullers;
        private global::System.Data.DataRelation relationRegion_ContinentRegion;
        private global::System.Data.DataRelation relationCharacters_AllianceChars;
        private global::System.Data.DataRelation relationCharacters_CharacterKnownEvent;
        private global::System.Data.DataRelation relationTurn_VisionResults;
        private global::System.Data.DataRelation _relation_79AED53E_2CD6_11D4_9CBB_0050DA382EF1_;
        private global::System.Data.DataRelation relationLocationTypeLocals;
        private global::System.Data.DataRelation relationCharactersMarketTransactions;
        private global::System.Data.DataRelation relationItemsMarketTransactions;
        private global::System.Data.DataRelation relationLocalsMarketTransactions;
        private global::System.Data.DataRelation _relation_79AED540_2CD6_11D4_9CBB_0050DA382EF1_;
        private global::System.Data.DataRelation relationCharactersRullers;
        private global::System.Data.DataRelation _relation_79AED542_2CD6_11D4_9CBB_0050DA382EF1_;
        private global::System.Data.DataRelation relationLocalsSkillsByLocal;
        private global::System.Data.DataRelation relationSkillsCharacterSkill;
        private global::System.Data.DataRelation relationContinentesProvincias;
        private global::System.Data.DataRelation relationProvinciasInnerLocations;
        private global::System.Data.DataRelation _relation_79AED53F_2CD6_11D4_9CBB_0050DA382EF1_;
        private global::System.Data.DataRelation relationCellsY_Provincias;
        private global::System.Data.DataRelation relationCellsX_Provincias;
        private global::System.Data.DataRelation relationFactionsCharacters;
        private global::System.Data.DataRelation relationProvinciasProvinceActivity;
        private global::System.Data.DataRelation relationLocals_ProvinceActivity;
        private global::System.Data.DataRelation relationInnerLocations_ProvinceActivity;
        private global::System.Data.DataRelation relationInnerLocations_Locals;
        private global::System.Data.DataRelation relationCellsX_ProvincePlacer;
        private global::System.Data.DataRelation relationCellsY_ProvincePlacer;
        private global::System.Data.DataRelation relationContinentes_ProvincePlacer;
        private global::System.Data.DataRelation relationGarrison_GarrisonLog;
        private global::System.Data.DataRelation relationProvinciasGarrison;
        private global::System.Data.DataRelation relationAllianceChars_Alliances;
        private global::System.Data.DataRelation relationCharactersCharacterSkill;
        private global::System.Data.DataRelation relationContinentes_ContinentRegion;
        private global::System.Data.DataRelation relationTerrainProvinces;

        public Database() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public delegate void CharacterSkillRowChangeEventHandler(object sender, CharacterSkillRowChangeEvent e);
        public delegate void TerrainRowChangeEventHandler(object sender, TerrainRowChangeEvent e);
        public delegate void GarrisonRowChangeEventHandler(object sender, GarrisonRowChangeEvent e);
        public delegate void GarrisonLogRowChangeEventHandler(object sender, GarrisonLogRowChangeEvent e);
        public delegate void ProvinciasRowChangeEventHandler(object sender, ProvinciasRowChangeEvent e);
        public delegate void LocalsRowChangeEventHandler(object sender, LocalsRowChangeEvent e);
        public delegate void InnerLocationsRowChangeEventHandler(object sender, InnerLocationsRowChangeEvent e);
        public delegate void RullersRowChangeEventHandler(object sender, RullersRowChangeEvent e);
        public delegate void AlliancesRowChangeEventHandler(object sender, AlliancesRowChangeEvent e);
        public delegate void RegionRowChangeEventHandler(object sender, RegionRowChangeEvent e);
        public delegate void ContinentRegionRowChangeEventHandler(object sender, ContinentRegionRowChangeEvent e);
        public delegate void ContinentesRowChangeEventHandler(object sender, ContinentesRowChangeEvent e);
        public delegate void CellsXRowChangeEventHandler(object sender, CellsXRowChangeEvent e);
        public delegate void CellsYRowChangeEventHandler(object sender, CellsYRowChangeEvent e);
        public delegate void CharactersRowChangeEventHandler(object sender, CharactersRowChangeEvent e);
        public delegate void AllianceCharsRowChangeEventHandler(object sender, AllianceCharsRowChangeEvent e);
        public delegate void CharacterKnownEventRowChangeEventHandler(object sender, CharacterKnownEventRowChangeEvent e);
        public delegate void DatabaseVersionRowChangeEventHandler(object sender, DatabaseVersionRowChangeEvent e);
        public delegate void FactionsRowChangeEventHandler(object sender, FactionsRowChangeEvent e);
        public delegate void InnerTypesRowChangeEventHandler(object sender, InnerTypesRowChangeEvent e);
        public delegate void ItemsRowChangeEventHandler(object sender, ItemsRowChangeEvent e);
        public delegate void LocationTypeRowChangeEventHandler(object sender, LocationTypeRowChangeEvent e);
        public delegate void MarketTransactionsRowChangeEventHandler(object sender, MarketTransactionsRowChangeEvent e);
        public delegate void ReportLogRowChangeEventHandler(object sender, ReportLogRowChangeEvent e);
        public delegate void SkillsRowChangeEventHandler(object sender, SkillsRowChangeEvent e);
        public delegate void SkillsByLocalRowChangeEventHandler(object sender, SkillsByLocalRowChangeEvent e);
        public delegate void ProvinceActivityRowChangeEventHandler(object sender, ProvinceActivityRowChangeEvent e);
        public delegate void ProvincePlacerRowChangeEventHandler(object sender, ProvincePlacerRowChangeEvent e);
        public delegate void ProvSpecialConnectionRowChangeEventHandler(object sender, ProvSpecialConnectionRowChangeEvent e);
        public delegate void FactionTurnParserLogRowChangeEventHandler(object sender, FactionTurnParserLogRowChangeEvent e);
        public delegate void characterStanceRowChangeEventHandler(object sender, characterStanceRowChangeEvent e);
        public delegate void SpecialConnectorsRowChangeEventHandler(object sender, SpecialConnectorsRowChangeEvent e);
        public delegate void TurnRowChangeEventHandler(object sender, TurnRowChangeEvent e);
        public delegate void VisionResultsRowChangeEventHandler(object sender, VisionResultsRowChangeEvent e);

        public CharacterSkillDataTable CharacterSkill {
            get {
                return this.tableCharacterSkill;
            }
        }

        public TerrainDataTable Terrain {
            get {
                return this.tableTerrain;
            }
        }

        public GarrisonDataTable Garrison {
            get {
                return this.tableGarrison;
            }
        }

        public GarrisonLogDataTable GarrisonLog {
            get {
                return this.tableGarrisonLog;
            }
        }

        public ProvinciasDataTable Provincias {
            get {
                return this.tableProvincias;
            }
        }

        public LocalsDataTable Locals {
            get {
                return this.tableLocals;
            }
        }

        public InnerLocationsDataTable InnerLocations {
            get {
                return this.tableInnerLocations;
            }
        }

        public RullersDataTable Rullers {
            get {
                return this.tableRullers;
            }
        }

        public AlliancesDataTable Alliances {
            get {
                return this.tableAlliances;
            }
        }

        public RegionDataTable Region {
            get {
                return this.tableRegion;
            }
        }

        public ContinentRegionDataTable ContinentRegion {
            get {
                return this.tableContinentRegion;
            }
        }

        public ContinentesDataTable Continentes {
            get {
                return this.tableContinentes;
            }
        }

        public CellsXDataTable CellsX {
            get {
                return this.tableCellsX;
            }
        }

        public CellsYDataTable CellsY {
            get {
                return this.tableCellsY;
            }
        }

        public CharactersDataTable Characters {
            get {
                return this.tableCharacters;
            }
        }

        public AllianceCharsDataTable AllianceChars {
            get {
                return this.tableAllianceChars;
            }
        }

        public CharacterKnownEventDataTable CharacterKnownEvent {
            get {
                return this.tableCharacterKnownEvent;
            }
        }

        public DatabaseVersionDataTable DatabaseVersion {
            get {
                return this.tableDatabaseVersion;
            }
        }

        public FactionsDataTable Factions {
            get {
                return this.tableFactions;
            }
        }

        public InnerTypesDataTable InnerTypes {
            get {
                return this.tableInnerTypes;
            }
        }

        public ItemsDataTable Items {
            get {
                return this.tableItems;
            }
        }

        public LocationTypeDataTable LocationType {
            get {
                return this.tableLocationType;
            }
        }

        public MarketTransactionsDataTable MarketTransactions {
            get {
                return this.tableMarketTransactions;
            }
        }

        public ReportLogDataTable ReportLog {
            get {
                return this.tableReportLog;
            }
        }

        public SkillsDataTable Skills {
            get {
                return this.tableSkills;
            }
        }

        public SkillsByLocalDataTable SkillsByLocal {
            get {
                return this.tableSkillsByLocal;
            }
        }

        public ProvinceActivityDataTable ProvinceActivity {
            get {
                return this.tableProvinceActivity;
            }
        }

        public ProvincePlacerDataTable ProvincePlacer {
            get {
                return this.tableProvincePlacer;
            }
        }

        public ProvSpecialConnectionDataTable ProvSpecialConnection {
            get {
                return this.tableProvSpecialConnection;
            }
        }

        public FactionTurnParserLogDataTable FactionTurnParserLog {
            get {
                return this.tableFactionTurnParserLog;
            }
        }

        public characterStanceDataTable characterStance {
            get {
                return this.tablecharacterStance;
            }
        }

        public SpecialConnectorsDataTable SpecialConnectors {
            get {
                return this.tableSpecialConnectors;
            }
        }

        public TurnDataTable Turn {
            get {
                return this.tableTurn;
            }
        }

        public VisionResultsDataTable VisionResults {
            get {
                return this.tableVisionResults;
            }
        }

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

        public partial class CharacterSkillDataTable : global::System.Data.TypedTableBase<CharacterSkillRow> {
            private global::System.Data.DataColumn columnCharacterID;
            private global::System.Data.DataColumn columnSkillID;

            public event CharacterSkillRowChangeEventHandler CharacterSkillRowChanged;

            public CharacterSkillDataTable() {
                this.TableName = "CharacterSkill";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CharacterIDColumn {
                get {
                    return this.columnCharacterID;
                }
            }

            public global::System.Data.DataColumn SkillIDColumn {
                get {
                    return this.columnSkillID;
                }
            }

            public void AddCharacterSkillRow(CharacterSkillRow row) {
                this.Rows.Add(row);
            }

            public CharacterSkillRow AddCharacterSkillRow(CharactersRow parentCharactersRowByCharactersCharacterSkill, SkillsRow parentSkillsRowBySkillsCharacterSkill) {
                CharacterSkillRow rowCharacterSkillRow = ((CharacterSkillRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null};
                if ((parentCharactersRowByCharactersCharacterSkill != null)) {
                    columnValuesArray[0] = parentCharactersRowByCharactersCharacterSkill[0];
                }
                if ((parentSkillsRowBySkillsCharacterSkill != null)) {
                    columnValuesArray[1] = parentSkillsRowBySkillsCharacterSkill[0];
                }
                rowCharacterSkillRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCharacterSkillRow);
                return rowCharacterSkillRow;
            }

            private void InitClass() {
                this.columnCharacterID = new global::System.Data.DataColumn("CharacterID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterID);
                this.columnSkillID = new global::System.Data.DataColumn("SkillID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillID);
            }

            public CharacterSkillRow NewCharacterSkillRow() {
                return ((CharacterSkillRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CharacterSkillRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CharacterSkillRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CharacterSkillRowChanged != null)) {
                    this.CharacterSkillRowChanged(this, new CharacterSkillRowChangeEvent(((CharacterSkillRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class CharacterSkillRow : global::System.Data.DataRow {
            private CharacterSkillDataTable tableCharacterSkill;

            internal CharacterSkillRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCharacterSkill = ((CharacterSkillDataTable)(this.Table));
            }

            public int CharacterID {
                get {
                    try {
                        return ((int)(this[this.tableCharacterSkill.CharacterIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterID\' in table \'CharacterSkill\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterSkill.CharacterIDColumn] = value;
                }
            }

            public int SkillID {
                get {
                    try {
                        return ((int)(this[this.tableCharacterSkill.SkillIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillID\' in table \'CharacterSkill\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterSkill.SkillIDColumn] = value;
                }
            }

            public SkillsRow SkillsRow {
                get {
                    return ((SkillsRow)(this.GetParentRow(this.Table.ParentRelations["SkillsCharacterSkill"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SkillsCharacterSkill"]);
                }
            }

            public CharactersRow CharactersRow {
                get {
                    return ((CharactersRow)(this.GetParentRow(this.Table.ParentRelations["CharactersCharacterSkill"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CharactersCharacterSkill"]);
                }
            }

            public bool IsCharacterIDNull() {
                return this.IsNull(this.tableCharacterSkill.CharacterIDColumn);
            }

            public bool IsSkillIDNull() {
                return this.IsNull(this.tableCharacterSkill.SkillIDColumn);
            }
        }

        public class CharacterSkillRowChangeEvent : global::System.EventArgs {
            private CharacterSkillRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public CharacterSkillRowChangeEvent(CharacterSkillRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CharacterSkillRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class TerrainDataTable : global::System.Data.TypedTableBase<TerrainRow> {
            private global::System.Data.DataColumn columnTerrainID;
            private global::System.Data.DataColumn columnTerrainDescription;
            private global::System.Data.DataColumn columnTerrCode;
            private global::System.Data.DataColumn columnTerrainMovement;
            private global::System.Data.DataColumn columnTerrainColor;

            public event TerrainRowChangeEventHandler TerrainRowChanged;

            public TerrainDataTable() {
                this.TableName = "Terrain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TerrainIDColumn {
                get {
                    return this.columnTerrainID;
                }
            }

            public global::System.Data.DataColumn TerrainDescriptionColumn {
                get {
                    return this.columnTerrainDescription;
                }
            }

            public global::System.Data.DataColumn TerrCodeColumn {
                get {
                    return this.columnTerrCode;
                }
            }

            public global::System.Data.DataColumn TerrainMovementColumn {
                get {
                    return this.columnTerrainMovement;
                }
            }

            public global::System.Data.DataColumn TerrainColorColumn {
                get {
                    return this.columnTerrainColor;
                }
            }

            public void AddTerrainRow(TerrainRow row) {
                this.Rows.Add(row);
            }

            public TerrainRow AddTerrainRow(string TerrainDescription, string TerrCode, int TerrainMovement, string TerrainColor) {
                TerrainRow rowTerrainRow = ((TerrainRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            TerrainDescription,
                            TerrCode,
                            TerrainMovement,
                            TerrainColor};
                rowTerrainRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTerrainRow);
                return rowTerrainRow;
            }

            public TerrainRow FindByTerrainID(int TerrainID) {
                return ((TerrainRow)(this.Rows.Find(new object[] {
                                TerrainID})));
            }

            private void InitClass() {
                this.columnTerrainID = new global::System.Data.DataColumn("TerrainID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainID);
                this.columnTerrainDescription = new global::System.Data.DataColumn("TerrainDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainDescription);
                this.columnTerrCode = new global::System.Data.DataColumn("TerrCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrCode);
                this.columnTerrainMovement = new global::System.Data.DataColumn("TerrainMovement", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainMovement);
                this.columnTerrainColor = new global::System.Data.DataColumn("TerrainColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainColor);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTerrainID}, true));
                this.columnTerrainID.AutoIncrement = true;
                this.columnTerrainID.AutoIncrementSeed = 1;
                this.columnTerrainID.AllowDBNull = false;
                this.columnTerrainID.Unique = true;
            }

            public TerrainRow NewTerrainRow() {
                return ((TerrainRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TerrainRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TerrainRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TerrainRowChanged != null)) {
                    this.TerrainRowChanged(this, new TerrainRowChangeEvent(((TerrainRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class TerrainRow : global::System.Data.DataRow {
            private TerrainDataTable tableTerrain;

            internal TerrainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTerrain = ((TerrainDataTable)(this.Table));
            }

            public int TerrainID {
                get {
                    return ((int)(this[this.tableTerrain.TerrainIDColumn]));
                }
                set {
                    this[this.tableTerrain.TerrainIDColumn] = value;
                }
            }

            public string TerrainDescription {
                get {
                    try {
                        return ((string)(this[this.tableTerrain.TerrainDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainDescription\' in table \'Terrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerrain.TerrainDescriptionColumn] = value;
                }
            }

            public string TerrCode {
                get {
                    try {
                        return ((string)(this[this.tableTerrain.TerrCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrCode\' in table \'Terrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerrain.TerrCodeColumn] = value;
                }
            }

            public int TerrainMovement {
                get {
                    try {
                        return ((int)(this[this.tableTerrain.TerrainMovementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainMovement\' in table \'Terrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerrain.TerrainMovementColumn] = value;
                }
            }

            public string TerrainColor {
                get {
                    try {
                        return ((string)(this[this.tableTerrain.TerrainColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainColor\' in table \'Terrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerrain.TerrainColorColumn] = value;
                }
            }

            public bool IsTerrainDescriptionNull() {
                return this.IsNull(this.tableTerrain.TerrainDescriptionColumn);
            }

            public bool IsTerrCodeNull() {
                return this.IsNull(this.tableTerrain.TerrCodeColumn);
            }

            public bool IsTerrainMovementNull() {
                return this.IsNull(this.tableTerrain.TerrainMovementColumn);
            }

            public bool IsTerrainColorNull() {
                return this.IsNull(this.tableTerrain.TerrainColorColumn);
            }

            public ProvinciasRow[] GetProvinciasRows() {
                if ((this.Table.ChildRelations["TerrainProvinces"] == null)) {
                    return new ProvinciasRow[0];
                }
                else {
                    return ((ProvinciasRow[])(base.GetChildRows(this.Table.ChildRelations["TerrainProvinces"])));
                }
            }
        }

        public class TerrainRowChangeEvent : global::System.EventArgs {
            private TerrainRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public TerrainRowChangeEvent(TerrainRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TerrainRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class GarrisonDataTable : global::System.Data.TypedTableBase<GarrisonRow> {
            private global::System.Data.DataColumn columnGarrisonID;
            private global::System.Data.DataColumn columngarrisonCode;
            private global::System.Data.DataColumn columnProvinceid;
            private global::System.Data.DataColumn columngarrisonMen;
            private global::System.Data.DataColumn columngarrisonCost;
            private global::System.Data.DataColumn columngarrisonTax;
            private global::System.Data.DataColumn columngarrisonForward;
            private global::System.Data.DataColumn columngarrisonCastle;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event GarrisonRowChangeEventHandler GarrisonRowChanged;

            public GarrisonDataTable() {
                this.TableName = "Garrison";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GarrisonIDColumn {
                get {
                    return this.columnGarrisonID;
                }
            }

            public global::System.Data.DataColumn garrisonCodeColumn {
                get {
                    return this.columngarrisonCode;
                }
            }

            public global::System.Data.DataColumn ProvinceidColumn {
                get {
                    return this.columnProvinceid;
                }
            }

            public global::System.Data.DataColumn garrisonMenColumn {
                get {
                    return this.columngarrisonMen;
                }
            }

            public global::System.Data.DataColumn garrisonCostColumn {
                get {
                    return this.columngarrisonCost;
                }
            }

            public global::System.Data.DataColumn garrisonTaxColumn {
                get {
                    return this.columngarrisonTax;
                }
            }

            public global::System.Data.DataColumn garrisonForwardColumn {
                get {
                    return this.columngarrisonForward;
                }
            }

            public global::System.Data.DataColumn garrisonCastleColumn {
                get {
                    return this.columngarrisonCastle;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddGarrisonRow(GarrisonRow row) {
                this.Rows.Add(row);
            }

            public GarrisonRow AddGarrisonRow(string garrisonCode, ProvinciasRow parentProvinciasRowByProvinciasGarrison, int garrisonMen, int garrisonCost, int garrisonTax, int garrisonForward, string garrisonCastle, int TurnIDUpdate) {
                GarrisonRow rowGarrisonRow = ((GarrisonRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            garrisonCode,
                            null,
                            garrisonMen,
                            garrisonCost,
                            garrisonTax,
                            garrisonForward,
                            garrisonCastle,
                            TurnIDUpdate};
                if ((parentProvinciasRowByProvinciasGarrison != null)) {
                    columnValuesArray[2] = parentProvinciasRowByProvinciasGarrison[0];
                }
                rowGarrisonRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGarrisonRow);
                return rowGarrisonRow;
            }

            public GarrisonRow FindByGarrisonID(int GarrisonID) {
                return ((GarrisonRow)(this.Rows.Find(new object[] {
                                GarrisonID})));
            }

            private void InitClass() {
                this.columnGarrisonID = new global::System.Data.DataColumn("GarrisonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarrisonID);
                this.columngarrisonCode = new global::System.Data.DataColumn("garrisonCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonCode);
                this.columnProvinceid = new global::System.Data.DataColumn("Provinceid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinceid);
                this.columngarrisonMen = new global::System.Data.DataColumn("garrisonMen", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonMen);
                this.columngarrisonCost = new global::System.Data.DataColumn("garrisonCost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonCost);
                this.columngarrisonTax = new global::System.Data.DataColumn("garrisonTax", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonTax);
                this.columngarrisonForward = new global::System.Data.DataColumn("garrisonForward", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonForward);
                this.columngarrisonCastle = new global::System.Data.DataColumn("garrisonCastle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonCastle);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGarrisonID}, true));
                this.columnGarrisonID.AutoIncrement = true;
                this.columnGarrisonID.AutoIncrementSeed = 1;
                this.columnGarrisonID.AllowDBNull = false;
                this.columnGarrisonID.Unique = true;
            }

            public GarrisonRow NewGarrisonRow() {
                return ((GarrisonRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GarrisonRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GarrisonRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GarrisonRowChanged != null)) {
                    this.GarrisonRowChanged(this, new GarrisonRowChangeEvent(((GarrisonRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class GarrisonRow : global::System.Data.DataRow {
            private GarrisonDataTable tableGarrison;

            internal GarrisonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGarrison = ((GarrisonDataTable)(this.Table));
            }

            public int GarrisonID {
                get {
                    return ((int)(this[this.tableGarrison.GarrisonIDColumn]));
                }
                set {
                    this[this.tableGarrison.GarrisonIDColumn] = value;
                }
            }

            public string garrisonCode {
                get {
                    try {
                        return ((string)(this[this.tableGarrison.garrisonCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonCode\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.garrisonCodeColumn] = value;
                }
            }

            public int Provinceid {
                get {
                    try {
                        return ((int)(this[this.tableGarrison.ProvinceidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Provinceid\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.ProvinceidColumn] = value;
                }
            }

            public int garrisonMen {
                get {
                    try {
                        return ((int)(this[this.tableGarrison.garrisonMenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonMen\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.garrisonMenColumn] = value;
                }
            }

            public int garrisonCost {
                get {
                    try {
                        return ((int)(this[this.tableGarrison.garrisonCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonCost\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.garrisonCostColumn] = value;
                }
            }

            public int garrisonTax {
                get {
                    try {
                        return ((int)(this[this.tableGarrison.garrisonTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonTax\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.garrisonTaxColumn] = value;
                }
            }

            public int garrisonForward {
                get {
                    try {
                        return ((int)(this[this.tableGarrison.garrisonForwardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonForward\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.garrisonForwardColumn] = value;
                }
            }

            public string garrisonCastle {
                get {
                    try {
                        return ((string)(this[this.tableGarrison.garrisonCastleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonCastle\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.garrisonCastleColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableGarrison.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Garrison\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrison.TurnIDUpdateColumn] = value;
                }
            }

            public ProvinciasRow ProvinciasRow {
                get {
                    return ((ProvinciasRow)(this.GetParentRow(this.Table.ParentRelations["ProvinciasGarrison"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ProvinciasGarrison"]);
                }
            }

            public bool IsgarrisonCodeNull() {
                return this.IsNull(this.tableGarrison.garrisonCodeColumn);
            }

            public bool IsProvinceidNull() {
                return this.IsNull(this.tableGarrison.ProvinceidColumn);
            }

            public bool IsgarrisonMenNull() {
                return this.IsNull(this.tableGarrison.garrisonMenColumn);
            }

            public bool IsgarrisonCostNull() {
                return this.IsNull(this.tableGarrison.garrisonCostColumn);
            }

            public bool IsgarrisonTaxNull() {
                return this.IsNull(this.tableGarrison.garrisonTaxColumn);
            }

            public bool IsgarrisonForwardNull() {
                return this.IsNull(this.tableGarrison.garrisonForwardColumn);
            }

            public bool IsgarrisonCastleNull() {
                return this.IsNull(this.tableGarrison.garrisonCastleColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableGarrison.TurnIDUpdateColumn);
            }

            public GarrisonLogRow[] GetGarrisonLogRows() {
                if ((this.Table.ChildRelations["Garrison_GarrisonLog"] == null)) {
                    return new GarrisonLogRow[0];
                }
                else {
                    return ((GarrisonLogRow[])(base.GetChildRows(this.Table.ChildRelations["Garrison_GarrisonLog"])));
                }
            }
        }

        public class GarrisonRowChangeEvent : global::System.EventArgs {
            private GarrisonRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public GarrisonRowChangeEvent(GarrisonRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public GarrisonRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class GarrisonLogDataTable : global::System.Data.TypedTableBase<GarrisonLogRow> {
            private global::System.Data.DataColumn columngarrisonLogID;
            private global::System.Data.DataColumn columngarrisonId;
            private global::System.Data.DataColumn columngarrisonLogText;
            private global::System.Data.DataColumn columnturnIDUpdate;
            private global::System.Data.DataColumn columngarrisonLogDay;
            private global::System.Data.DataColumn columngarrisonLogFaction;

            public event GarrisonLogRowChangeEventHandler GarrisonLogRowChanged;

            public GarrisonLogDataTable() {
                this.TableName = "GarrisonLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn garrisonLogIDColumn {
                get {
                    return this.columngarrisonLogID;
                }
            }

            public global::System.Data.DataColumn garrisonIdColumn {
                get {
                    return this.columngarrisonId;
                }
            }

            public global::System.Data.DataColumn garrisonLogTextColumn {
                get {
                    return this.columngarrisonLogText;
                }
            }

            public global::System.Data.DataColumn turnIDUpdateColumn {
                get {
                    return this.columnturnIDUpdate;
                }
            }

            public global::System.Data.DataColumn garrisonLogDayColumn {
                get {
                    return this.columngarrisonLogDay;
                }
            }

            public global::System.Data.DataColumn garrisonLogFactionColumn {
                get {
                    return this.columngarrisonLogFaction;
                }
            }

            public void AddGarrisonLogRow(GarrisonLogRow row) {
                this.Rows.Add(row);
            }

            public GarrisonLogRow AddGarrisonLogRow(GarrisonRow parentGarrisonRowByGarrison_GarrisonLog, string garrisonLogText, int turnIDUpdate, int garrisonLogDay, string garrisonLogFaction) {
                GarrisonLogRow rowGarrisonLogRow = ((GarrisonLogRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null,
                            garrisonLogText,
                            turnIDUpdate,
                            garrisonLogDay,
                            garrisonLogFaction};
                if ((parentGarrisonRowByGarrison_GarrisonLog != null)) {
                    columnValuesArray[1] = parentGarrisonRowByGarrison_GarrisonLog[0];
                }
                rowGarrisonLogRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGarrisonLogRow);
                return rowGarrisonLogRow;
            }

            public GarrisonLogRow FindBygarrisonLogID(int garrisonLogID) {
                return ((GarrisonLogRow)(this.Rows.Find(new object[] {
                                garrisonLogID})));
            }

            private void InitClass() {
                this.columngarrisonLogID = new global::System.Data.DataColumn("garrisonLogID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonLogID);
                this.columngarrisonId = new global::System.Data.DataColumn("garrisonId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonId);
                this.columngarrisonLogText = new global::System.Data.DataColumn("garrisonLogText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonLogText);
                this.columnturnIDUpdate = new global::System.Data.DataColumn("turnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnturnIDUpdate);
                this.columngarrisonLogDay = new global::System.Data.DataColumn("garrisonLogDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonLogDay);
                this.columngarrisonLogFaction = new global::System.Data.DataColumn("garrisonLogFaction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarrisonLogFaction);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columngarrisonLogID}, true));
                this.columngarrisonLogID.AutoIncrement = true;
                this.columngarrisonLogID.AutoIncrementSeed = 1;
                this.columngarrisonLogID.AllowDBNull = false;
                this.columngarrisonLogID.Unique = true;
            }

            public GarrisonLogRow NewGarrisonLogRow() {
                return ((GarrisonLogRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GarrisonLogRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GarrisonLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GarrisonLogRowChanged != null)) {
                    this.GarrisonLogRowChanged(this, new GarrisonLogRowChangeEvent(((GarrisonLogRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class GarrisonLogRow : global::System.Data.DataRow {
            private GarrisonLogDataTable tableGarrisonLog;

            internal GarrisonLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGarrisonLog = ((GarrisonLogDataTable)(this.Table));
            }

            public int garrisonLogID {
                get {
                    return ((int)(this[this.tableGarrisonLog.garrisonLogIDColumn]));
                }
                set {
                    this[this.tableGarrisonLog.garrisonLogIDColumn] = value;
                }
            }

            public int garrisonId {
                get {
                    try {
                        return ((int)(this[this.tableGarrisonLog.garrisonIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonId\' in table \'GarrisonLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrisonLog.garrisonIdColumn] = value;
                }
            }

            public string garrisonLogText {
                get {
                    try {
                        return ((string)(this[this.tableGarrisonLog.garrisonLogTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonLogText\' in table \'GarrisonLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrisonLog.garrisonLogTextColumn] = value;
                }
            }

            public int turnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableGarrisonLog.turnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'turnIDUpdate\' in table \'GarrisonLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrisonLog.turnIDUpdateColumn] = value;
                }
            }

            public int garrisonLogDay {
                get {
                    try {
                        return ((int)(this[this.tableGarrisonLog.garrisonLogDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonLogDay\' in table \'GarrisonLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrisonLog.garrisonLogDayColumn] = value;
                }
            }

            public string garrisonLogFaction {
                get {
                    try {
                        return ((string)(this[this.tableGarrisonLog.garrisonLogFactionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'garrisonLogFaction\' in table \'GarrisonLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarrisonLog.garrisonLogFactionColumn] = value;
                }
            }

            public GarrisonRow GarrisonRow {
                get {
                    return ((GarrisonRow)(this.GetParentRow(this.Table.ParentRelations["Garrison_GarrisonLog"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Garrison_GarrisonLog"]);
                }
            }

            public bool IsgarrisonIdNull() {
                return this.IsNull(this.tableGarrisonLog.garrisonIdColumn);
            }

            public bool IsgarrisonLogTextNull() {
                return this.IsNull(this.tableGarrisonLog.garrisonLogTextColumn);
            }

            public bool IsturnIDUpdateNull() {
                return this.IsNull(this.tableGarrisonLog.turnIDUpdateColumn);
            }

            public bool IsgarrisonLogDayNull() {
                return this.IsNull(this.tableGarrisonLog.garrisonLogDayColumn);
            }

            public bool IsgarrisonLogFactionNull() {
                return this.IsNull(this.tableGarrisonLog.garrisonLogFactionColumn);
            }
        }

        public class GarrisonLogRowChangeEvent : global::System.EventArgs {
            private GarrisonLogRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public GarrisonLogRowChangeEvent(GarrisonLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public GarrisonLogRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ProvinciasDataTable : global::System.Data.TypedTableBase<ProvinciasRow> {
            private global::System.Data.DataColumn columnProvinciaID;
            private global::System.Data.DataColumn columnXOrd;
            private global::System.Data.DataColumn columnYOrd;
            private global::System.Data.DataColumn columnProvinciaName;
            private global::System.Data.DataColumn columnTerrainID;
            private global::System.Data.DataColumn columnContinentID;
            private global::System.Data.DataColumn columnRullerID;
            private global::System.Data.DataColumn columnCivilization;
            private global::System.Data.DataColumn columnNorthOpen;
            private global::System.Data.DataColumn columnSouthOpen;
            private global::System.Data.DataColumn columnEastOpen;
            private global::System.Data.DataColumn columnWestOpen;
            private global::System.Data.DataColumn columnUp;
            private global::System.Data.DataColumn columnDown;
            private global::System.Data.DataColumn columnNorthImpassable;
            private global::System.Data.DataColumn columnSouthImpassable;
            private global::System.Data.DataColumn columnEastImpassable;
            private global::System.Data.DataColumn columnWestImpassable;
            private global::System.Data.DataColumn columnUpImpassable;
            private global::System.Data.DataColumn columndownImpassable;
            private global::System.Data.DataColumn columnfactionsKnown;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event ProvinciasRowChangeEventHandler ProvinciasRowChanged;

            public ProvinciasDataTable() {
                this.TableName = "Provincias";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProvinciaIDColumn {
                get {
                    return this.columnProvinciaID;
                }
            }

            public global::System.Data.DataColumn XOrdColumn {
                get {
                    return this.columnXOrd;
                }
            }

            public global::System.Data.DataColumn YOrdColumn {
                get {
                    return this.columnYOrd;
                }
            }

            public global::System.Data.DataColumn ProvinciaNameColumn {
                get {
                    return this.columnProvinciaName;
                }
            }

            public global::System.Data.DataColumn TerrainIDColumn {
                get {
                    return this.columnTerrainID;
                }
            }

            public global::System.Data.DataColumn ContinentIDColumn {
                get {
                    return this.columnContinentID;
                }
            }

            public global::System.Data.DataColumn RullerIDColumn {
                get {
                    return this.columnRullerID;
                }
            }

            public global::System.Data.DataColumn CivilizationColumn {
                get {
                    return this.columnCivilization;
                }
            }

            public global::System.Data.DataColumn NorthOpenColumn {
                get {
                    return this.columnNorthOpen;
                }
            }

            public global::System.Data.DataColumn SouthOpenColumn {
                get {
                    return this.columnSouthOpen;
                }
            }

            public global::System.Data.DataColumn EastOpenColumn {
                get {
                    return this.columnEastOpen;
                }
            }

            public global::System.Data.DataColumn WestOpenColumn {
                get {
                    return this.columnWestOpen;
                }
            }

            public global::System.Data.DataColumn UpColumn {
                get {
                    return this.columnUp;
                }
            }

            public global::System.Data.DataColumn DownColumn {
                get {
                    return this.columnDown;
                }
            }

            public global::System.Data.DataColumn NorthImpassableColumn {
                get {
                    return this.columnNorthImpassable;
                }
            }

            public global::System.Data.DataColumn SouthImpassableColumn {
                get {
                    return this.columnSouthImpassable;
                }
            }

            public global::System.Data.DataColumn EastImpassableColumn {
                get {
                    return this.columnEastImpassable;
                }
            }

            public global::System.Data.DataColumn WestImpassableColumn {
                get {
                    return this.columnWestImpassable;
                }
            }

            public global::System.Data.DataColumn UpImpassableColumn {
                get {
                    return this.columnUpImpassable;
                }
            }

            public global::System.Data.DataColumn downImpassableColumn {
                get {
                    return this.columndownImpassable;
                }
            }

            public global::System.Data.DataColumn factionsKnownColumn {
                get {
                    return this.columnfactionsKnown;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddProvinciasRow(ProvinciasRow row) {
                this.Rows.Add(row);
            }

            public ProvinciasRow AddProvinciasRow(CellsXRow parentCellsXRowByCellsX_Provincias, CellsYRow parentCellsYRowByCellsY_Provincias, string ProvinciaName, TerrainRow parentTerrainRowByTerrainProvinces, ContinentesRow parentContinentesRowByContinentesProvincias, RullersRow parentRullersRowBy_79AED540_2CD6_11D4_9CBB_0050DA382EF1_, string Civilization, string NorthOpen, string SouthOpen, string EastOpen, string WestOpen, string Up, string Down, bool NorthImpassable, bool SouthImpassable, bool EastImpassable, bool WestImpassable, bool UpImpassable, bool downImpassable, string factionsKnown, int TurnIDUpdate) {
                ProvinciasRow rowProvinciasRow = ((ProvinciasRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null,
                            null,
                            ProvinciaName,
                            null,
                            null,
                            null,
                            Civilization,
                            NorthOpen,
                            SouthOpen,
                            EastOpen,
                            WestOpen,
                            Up,
                            Down,
                            NorthImpassable,
                            SouthImpassable,
                            EastImpassable,
                            WestImpassable,
                            UpImpassable,
                            downImpassable,
                            factionsKnown,
                            TurnIDUpdate};
                if ((parentCellsXRowByCellsX_Provincias != null)) {
                    columnValuesArray[1] = parentCellsXRowByCellsX_Provincias[0];
                }
                if ((parentCellsYRowByCellsY_Provincias != null)) {
                    columnValuesArray[2] = parentCellsYRowByCellsY_Provincias[0];
                }
                if ((parentTerrainRowByTerrainProvinces != null)) {
                    columnValuesArray[4] = parentTerrainRowByTerrainProvinces[0];
                }
                if ((parentContinentesRowByContinentesProvincias != null)) {
                    columnValuesArray[5] = parentContinentesRowByContinentesProvincias[0];
                }
                if ((parentRullersRowBy_79AED540_2CD6_11D4_9CBB_0050DA382EF1_ != null)) {
                    columnValuesArray[6] = parentRullersRowBy_79AED540_2CD6_11D4_9CBB_0050DA382EF1_[0];
                }
                rowProvinciasRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProvinciasRow);
                return rowProvinciasRow;
            }

            public ProvinciasRow FindByXOrdYOrd(int XOrd, int YOrd) {
                return ((ProvinciasRow)(this.Rows.Find(new object[] {
                                XOrd,
                                YOrd})));
            }

            private void InitClass() {
                this.columnProvinciaID = new global::System.Data.DataColumn("ProvinciaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaID);
                this.columnXOrd = new global::System.Data.DataColumn("XOrd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXOrd);
                this.columnYOrd = new global::System.Data.DataColumn("YOrd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYOrd);
                this.columnProvinciaName = new global::System.Data.DataColumn("ProvinciaName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaName);
                this.columnTerrainID = new global::System.Data.DataColumn("TerrainID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainID);
                this.columnContinentID = new global::System.Data.DataColumn("ContinentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContinentID);
                this.columnRullerID = new global::System.Data.DataColumn("RullerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRullerID);
                this.columnCivilization = new global::System.Data.DataColumn("Civilization", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCivilization);
                this.columnNorthOpen = new global::System.Data.DataColumn("NorthOpen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorthOpen);
                this.columnSouthOpen = new global::System.Data.DataColumn("SouthOpen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSouthOpen);
                this.columnEastOpen = new global::System.Data.DataColumn("EastOpen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEastOpen);
                this.columnWestOpen = new global::System.Data.DataColumn("WestOpen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWestOpen);
                this.columnUp = new global::System.Data.DataColumn("Up", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUp);
                this.columnDown = new global::System.Data.DataColumn("Down", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDown);
                this.columnNorthImpassable = new global::System.Data.DataColumn("NorthImpassable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorthImpassable);
                this.columnSouthImpassable = new global::System.Data.DataColumn("SouthImpassable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSouthImpassable);
                this.columnEastImpassable = new global::System.Data.DataColumn("EastImpassable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEastImpassable);
                this.columnWestImpassable = new global::System.Data.DataColumn("WestImpassable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWestImpassable);
                this.columnUpImpassable = new global::System.Data.DataColumn("UpImpassable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpImpassable);
                this.columndownImpassable = new global::System.Data.DataColumn("downImpassable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndownImpassable);
                this.columnfactionsKnown = new global::System.Data.DataColumn("factionsKnown", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactionsKnown);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnXOrd,
                                this.columnYOrd}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnProvinciaID}, false));
                this.columnProvinciaID.AutoIncrement = true;
                this.columnProvinciaID.AutoIncrementSeed = 1;
                this.columnProvinciaID.AllowDBNull = false;
                this.columnProvinciaID.Unique = true;
                this.columnXOrd.AllowDBNull = false;
                this.columnYOrd.AllowDBNull = false;
            }

            public ProvinciasRow NewProvinciasRow() {
                return ((ProvinciasRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProvinciasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProvinciasRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProvinciasRowChanged != null)) {
                    this.ProvinciasRowChanged(this, new ProvinciasRowChangeEvent(((ProvinciasRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ProvinciasRow : global::System.Data.DataRow {
            private ProvinciasDataTable tableProvincias;

            internal ProvinciasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProvincias = ((ProvinciasDataTable)(this.Table));
            }

            public int ProvinciaID {
                get {
                    return ((int)(this[this.tableProvincias.ProvinciaIDColumn]));
                }
                set {
                    this[this.tableProvincias.ProvinciaIDColumn] = value;
                }
            }

            public int XOrd {
                get {
                    return ((int)(this[this.tableProvincias.XOrdColumn]));
                }
                set {
                    this[this.tableProvincias.XOrdColumn] = value;
                }
            }

            public int YOrd {
                get {
                    return ((int)(this[this.tableProvincias.YOrdColumn]));
                }
                set {
                    this[this.tableProvincias.YOrdColumn] = value;
                }
            }

            public string ProvinciaName {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.ProvinciaNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinciaName\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.ProvinciaNameColumn] = value;
                }
            }

            public int TerrainID {
                get {
                    try {
                        return ((int)(this[this.tableProvincias.TerrainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainID\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.TerrainIDColumn] = value;
                }
            }

            public int ContinentID {
                get {
                    try {
                        return ((int)(this[this.tableProvincias.ContinentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContinentID\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.ContinentIDColumn] = value;
                }
            }

            public int RullerID {
                get {
                    try {
                        return ((int)(this[this.tableProvincias.RullerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RullerID\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.RullerIDColumn] = value;
                }
            }

            public string Civilization {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.CivilizationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Civilization\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.CivilizationColumn] = value;
                }
            }

            public string NorthOpen {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.NorthOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NorthOpen\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.NorthOpenColumn] = value;
                }
            }

            public string SouthOpen {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.SouthOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SouthOpen\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.SouthOpenColumn] = value;
                }
            }

            public string EastOpen {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.EastOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EastOpen\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.EastOpenColumn] = value;
                }
            }

            public string WestOpen {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.WestOpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WestOpen\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.WestOpenColumn] = value;
                }
            }

            public string Up {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.UpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Up\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.UpColumn] = value;
                }
            }

            public string Down {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.DownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Down\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.DownColumn] = value;
                }
            }

            public bool NorthImpassable {
                get {
                    try {
                        return ((bool)(this[this.tableProvincias.NorthImpassableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NorthImpassable\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.NorthImpassableColumn] = value;
                }
            }

            public bool SouthImpassable {
                get {
                    try {
                        return ((bool)(this[this.tableProvincias.SouthImpassableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SouthImpassable\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.SouthImpassableColumn] = value;
                }
            }

            public bool EastImpassable {
                get {
                    try {
                        return ((bool)(this[this.tableProvincias.EastImpassableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EastImpassable\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.EastImpassableColumn] = value;
                }
            }

            public bool WestImpassable {
                get {
                    try {
                        return ((bool)(this[this.tableProvincias.WestImpassableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WestImpassable\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.WestImpassableColumn] = value;
                }
            }

            public bool UpImpassable {
                get {
                    try {
                        return ((bool)(this[this.tableProvincias.UpImpassableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpImpassable\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.UpImpassableColumn] = value;
                }
            }

            public bool downImpassable {
                get {
                    try {
                        return ((bool)(this[this.tableProvincias.downImpassableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'downImpassable\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.downImpassableColumn] = value;
                }
            }

            public string factionsKnown {
                get {
                    try {
                        return ((string)(this[this.tableProvincias.factionsKnownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factionsKnown\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.factionsKnownColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableProvincias.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Provincias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincias.TurnIDUpdateColumn] = value;
                }
            }

            public RullersRow RullersRow {
                get {
                    return ((RullersRow)(this.GetParentRow(this.Table.ParentRelations["{79AED540-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["{79AED540-2CD6-11D4-9CBB-0050DA382EF1}"]);
                }
            }

            public ContinentesRow ContinentesRow {
                get {
                    return ((ContinentesRow)(this.GetParentRow(this.Table.ParentRelations["ContinentesProvincias"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ContinentesProvincias"]);
                }
            }

            public CellsYRow CellsYRow {
                get {
                    return ((CellsYRow)(this.GetParentRow(this.Table.ParentRelations["CellsY_Provincias"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CellsY_Provincias"]);
                }
            }

            public CellsXRow CellsXRow {
                get {
                    return ((CellsXRow)(this.GetParentRow(this.Table.ParentRelations["CellsX_Provincias"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CellsX_Provincias"]);
                }
            }

            public TerrainRow TerrainRow {
                get {
                    return ((TerrainRow)(this.GetParentRow(this.Table.ParentRelations["TerrainProvinces"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TerrainProvinces"]);
                }
            }

            public bool IsProvinciaNameNull() {
                return this.IsNull(this.tableProvincias.ProvinciaNameColumn);
            }

            public bool IsTerrainIDNull() {
                return this.IsNull(this.tableProvincias.TerrainIDColumn);
            }

            public bool IsContinentIDNull() {
                return this.IsNull(this.tableProvincias.ContinentIDColumn);
            }

            public bool IsRullerIDNull() {
                return this.IsNull(this.tableProvincias.RullerIDColumn);
            }

            public bool IsCivilizationNull() {
                return this.IsNull(this.tableProvincias.CivilizationColumn);
            }

            public bool IsNorthOpenNull() {
                return this.IsNull(this.tableProvincias.NorthOpenColumn);
            }

            public bool IsSouthOpenNull() {
                return this.IsNull(this.tableProvincias.SouthOpenColumn);
            }

            public bool IsEastOpenNull() {
                return this.IsNull(this.tableProvincias.EastOpenColumn);
            }

            public bool IsWestOpenNull() {
                return this.IsNull(this.tableProvincias.WestOpenColumn);
            }

            public bool IsUpNull() {
                return this.IsNull(this.tableProvincias.UpColumn);
            }

            public bool IsDownNull() {
                return this.IsNull(this.tableProvincias.DownColumn);
            }

            public bool IsNorthImpassableNull() {
                return this.IsNull(this.tableProvincias.NorthImpassableColumn);
            }

            public bool IsSouthImpassableNull() {
                return this.IsNull(this.tableProvincias.SouthImpassableColumn);
            }

            public bool IsEastImpassableNull() {
                return this.IsNull(this.tableProvincias.EastImpassableColumn);
            }

            public bool IsWestImpassableNull() {
                return this.IsNull(this.tableProvincias.WestImpassableColumn);
            }

            public bool IsUpImpassableNull() {
                return this.IsNull(this.tableProvincias.UpImpassableColumn);
            }

            public bool IsdownImpassableNull() {
                return this.IsNull(this.tableProvincias.downImpassableColumn);
            }

            public bool IsfactionsKnownNull() {
                return this.IsNull(this.tableProvincias.factionsKnownColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableProvincias.TurnIDUpdateColumn);
            }

            public InnerLocationsRow[] GetInnerLocationsRows() {
                if ((this.Table.ChildRelations["ProvinciasInnerLocations"] == null)) {
                    return new InnerLocationsRow[0];
                }
                else {
                    return ((InnerLocationsRow[])(base.GetChildRows(this.Table.ChildRelations["ProvinciasInnerLocations"])));
                }
            }

            public LocalsRow[] GetLocalsRows() {
                if ((this.Table.ChildRelations["{79AED53F-2CD6-11D4-9CBB-0050DA382EF1}"] == null)) {
                    return new LocalsRow[0];
                }
                else {
                    return ((LocalsRow[])(base.GetChildRows(this.Table.ChildRelations["{79AED53F-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
            }

            public ProvinceActivityRow[] GetProvinceActivityRows() {
                if ((this.Table.ChildRelations["ProvinciasProvinceActivity"] == null)) {
                    return new ProvinceActivityRow[0];
                }
                else {
                    return ((ProvinceActivityRow[])(base.GetChildRows(this.Table.ChildRelations["ProvinciasProvinceActivity"])));
                }
            }

            public GarrisonRow[] GetGarrisonRows() {
                if ((this.Table.ChildRelations["ProvinciasGarrison"] == null)) {
                    return new GarrisonRow[0];
                }
                else {
                    return ((GarrisonRow[])(base.GetChildRows(this.Table.ChildRelations["ProvinciasGarrison"])));
                }
            }
        }

        public class ProvinciasRowChangeEvent : global::System.EventArgs {
            private ProvinciasRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ProvinciasRowChangeEvent(ProvinciasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ProvinciasRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class LocalsDataTable : global::System.Data.TypedTableBase<LocalsRow> {
            private global::System.Data.DataColumn columnLocalID;
            private global::System.Data.DataColumn columnLocalName;
            private global::System.Data.DataColumn columnLocalNumber;
            private global::System.Data.DataColumn columnProvinceID;
            private global::System.Data.DataColumn columnLocationTypeID;
            private global::System.Data.DataColumn columnProvinciaSafe;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event LocalsRowChangeEventHandler LocalsRowChanged;

            public LocalsDataTable() {
                this.TableName = "Locals";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocalIDColumn {
                get {
                    return this.columnLocalID;
                }
            }

            public global::System.Data.DataColumn LocalNameColumn {
                get {
                    return this.columnLocalName;
                }
            }

            public global::System.Data.DataColumn LocalNumberColumn {
                get {
                    return this.columnLocalNumber;
                }
            }

            public global::System.Data.DataColumn ProvinceIDColumn {
                get {
                    return this.columnProvinceID;
                }
            }

            public global::System.Data.DataColumn LocationTypeIDColumn {
                get {
                    return this.columnLocationTypeID;
                }
            }

            public global::System.Data.DataColumn ProvinciaSafeColumn {
                get {
                    return this.columnProvinciaSafe;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddLocalsRow(LocalsRow row) {
                this.Rows.Add(row);
            }

            public LocalsRow AddLocalsRow(string LocalName, string LocalNumber, ProvinciasRow parentProvinciasRowBy_79AED53F_2CD6_11D4_9CBB_0050DA382EF1_, LocationTypeRow parentLocationTypeRowByLocationTypeLocals, bool ProvinciaSafe, int TurnIDUpdate) {
                LocalsRow rowLocalsRow = ((LocalsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            LocalName,
                            LocalNumber,
                            null,
                            null,
                            ProvinciaSafe,
                            TurnIDUpdate};
                if ((parentProvinciasRowBy_79AED53F_2CD6_11D4_9CBB_0050DA382EF1_ != null)) {
                    columnValuesArray[3] = parentProvinciasRowBy_79AED53F_2CD6_11D4_9CBB_0050DA382EF1_[0];
                }
                if ((parentLocationTypeRowByLocationTypeLocals != null)) {
                    columnValuesArray[4] = parentLocationTypeRowByLocationTypeLocals[0];
                }
                rowLocalsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLocalsRow);
                return rowLocalsRow;
            }

            public LocalsRow FindByLocalID(int LocalID) {
                return ((LocalsRow)(this.Rows.Find(new object[] {
                                LocalID})));
            }

            private void InitClass() {
                this.columnLocalID = new global::System.Data.DataColumn("LocalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalID);
                this.columnLocalName = new global::System.Data.DataColumn("LocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalName);
                this.columnLocalNumber = new global::System.Data.DataColumn("LocalNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalNumber);
                this.columnProvinceID = new global::System.Data.DataColumn("ProvinceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinceID);
                this.columnLocationTypeID = new global::System.Data.DataColumn("LocationTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationTypeID);
                this.columnProvinciaSafe = new global::System.Data.DataColumn("ProvinciaSafe", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaSafe);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLocalID}, true));
                this.columnLocalID.AutoIncrement = true;
                this.columnLocalID.AutoIncrementSeed = 1;
                this.columnLocalID.AllowDBNull = false;
                this.columnLocalID.Unique = true;
            }

            public LocalsRow NewLocalsRow() {
                return ((LocalsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LocalsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LocalsRowChanged != null)) {
                    this.LocalsRowChanged(this, new LocalsRowChangeEvent(((LocalsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class LocalsRow : global::System.Data.DataRow {
            private LocalsDataTable tableLocals;

            internal LocalsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocals = ((LocalsDataTable)(this.Table));
            }

            public int LocalID {
                get {
                    return ((int)(this[this.tableLocals.LocalIDColumn]));
                }
                set {
                    this[this.tableLocals.LocalIDColumn] = value;
                }
            }

            public string LocalName {
                get {
                    try {
                        return ((string)(this[this.tableLocals.LocalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalName\' in table \'Locals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocals.LocalNameColumn] = value;
                }
            }

            public string LocalNumber {
                get {
                    try {
                        return ((string)(this[this.tableLocals.LocalNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalNumber\' in table \'Locals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocals.LocalNumberColumn] = value;
                }
            }

            public int ProvinceID {
                get {
                    try {
                        return ((int)(this[this.tableLocals.ProvinceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinceID\' in table \'Locals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocals.ProvinceIDColumn] = value;
                }
            }

            public int LocationTypeID {
                get {
                    try {
                        return ((int)(this[this.tableLocals.LocationTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocationTypeID\' in table \'Locals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocals.LocationTypeIDColumn] = value;
                }
            }

            public bool ProvinciaSafe {
                get {
                    try {
                        return ((bool)(this[this.tableLocals.ProvinciaSafeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinciaSafe\' in table \'Locals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocals.ProvinciaSafeColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableLocals.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Locals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocals.TurnIDUpdateColumn] = value;
                }
            }

            public LocationTypeRow LocationTypeRow {
                get {
                    return ((LocationTypeRow)(this.GetParentRow(this.Table.ParentRelations["LocationTypeLocals"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LocationTypeLocals"]);
                }
            }

            public ProvinciasRow ProvinciasRow {
                get {
                    return ((ProvinciasRow)(this.GetParentRow(this.Table.ParentRelations["{79AED53F-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["{79AED53F-2CD6-11D4-9CBB-0050DA382EF1}"]);
                }
            }

            public bool IsLocalNameNull() {
                return this.IsNull(this.tableLocals.LocalNameColumn);
            }

            public bool IsLocalNumberNull() {
                return this.IsNull(this.tableLocals.LocalNumberColumn);
            }

            public bool IsProvinceIDNull() {
                return this.IsNull(this.tableLocals.ProvinceIDColumn);
            }

            public bool IsLocationTypeIDNull() {
                return this.IsNull(this.tableLocals.LocationTypeIDColumn);
            }

            public bool IsProvinciaSafeNull() {
                return this.IsNull(this.tableLocals.ProvinciaSafeColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableLocals.TurnIDUpdateColumn);
            }

            public MarketTransactionsRow[] GetMarketTransactionsRows() {
                if ((this.Table.ChildRelations["LocalsMarketTransactions"] == null)) {
                    return new MarketTransactionsRow[0];
                }
                else {
                    return ((MarketTransactionsRow[])(base.GetChildRows(this.Table.ChildRelations["LocalsMarketTransactions"])));
                }
            }

            public SkillsByLocalRow[] GetSkillsByLocalRows() {
                if ((this.Table.ChildRelations["LocalsSkillsByLocal"] == null)) {
                    return new SkillsByLocalRow[0];
                }
                else {
                    return ((SkillsByLocalRow[])(base.GetChildRows(this.Table.ChildRelations["LocalsSkillsByLocal"])));
                }
            }

            public ProvinceActivityRow[] GetProvinceActivityRows() {
                if ((this.Table.ChildRelations["Locals_ProvinceActivity"] == null)) {
                    return new ProvinceActivityRow[0];
                }
                else {
                    return ((ProvinceActivityRow[])(base.GetChildRows(this.Table.ChildRelations["Locals_ProvinceActivity"])));
                }
            }

            public InnerLocationsRow[] GetInnerLocationsRows() {
                if ((this.Table.ChildRelations["InnerLocations_Locals"] == null)) {
                    return new InnerLocationsRow[0];
                }
                else {
                    return ((InnerLocationsRow[])(base.GetChildRows(this.Table.ChildRelations["InnerLocations_Locals"])));
                }
            }
        }

        public class LocalsRowChangeEvent : global::System.EventArgs {
            private LocalsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public LocalsRowChangeEvent(LocalsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public LocalsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class InnerLocationsDataTable : global::System.Data.TypedTableBase<InnerLocationsRow> {
            private global::System.Data.DataColumn columnInnerlocalid;
            private global::System.Data.DataColumn columnLocalNumber;
            private global::System.Data.DataColumn columnInnertypeid;
            private global::System.Data.DataColumn columnLocalName;
            private global::System.Data.DataColumn columnProvinceid;
            private global::System.Data.DataColumn columnLocalLocationID;
            private global::System.Data.DataColumn columnInnerid;
            private global::System.Data.DataColumn columnHidden;
            private global::System.Data.DataColumn columnClosed;
            private global::System.Data.DataColumn columnTravelTime;
            private global::System.Data.DataColumn columnCapacity;
            private global::System.Data.DataColumn columnComments;
            private global::System.Data.DataColumn columnTurnIDUpdate;
            private global::System.Data.DataColumn columnUpTo;
            private global::System.Data.DataColumn columnDownTo;
            private global::System.Data.DataColumn columnAlternateProvinceid;
            private global::System.Data.DataColumn columnFactionsKnow;
            private global::System.Data.DataColumn columnDept;
            private global::System.Data.DataColumn columnLevel;
            private global::System.Data.DataColumn columnDefense;

            public event InnerLocationsRowChangeEventHandler InnerLocationsRowChanged;

            public InnerLocationsDataTable() {
                this.TableName = "InnerLocations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn InnerlocalidColumn {
                get {
                    return this.columnInnerlocalid;
                }
            }

            public global::System.Data.DataColumn LocalNumberColumn {
                get {
                    return this.columnLocalNumber;
                }
            }

            public global::System.Data.DataColumn InnertypeidColumn {
                get {
                    return this.columnInnertypeid;
                }
            }

            public global::System.Data.DataColumn LocalNameColumn {
                get {
                    return this.columnLocalName;
                }
            }

            public global::System.Data.DataColumn ProvinceidColumn {
                get {
                    return this.columnProvinceid;
                }
            }

            public global::System.Data.DataColumn LocalLocationIDColumn {
                get {
                    return this.columnLocalLocationID;
                }
            }

            public global::System.Data.DataColumn InneridColumn {
                get {
                    return this.columnInnerid;
                }
            }

            public global::System.Data.DataColumn HiddenColumn {
                get {
                    return this.columnHidden;
                }
            }

            public global::System.Data.DataColumn ClosedColumn {
                get {
                    return this.columnClosed;
                }
            }

            public global::System.Data.DataColumn TravelTimeColumn {
                get {
                    return this.columnTravelTime;
                }
            }

            public global::System.Data.DataColumn CapacityColumn {
                get {
                    return this.columnCapacity;
                }
            }

            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public global::System.Data.DataColumn UpToColumn {
                get {
                    return this.columnUpTo;
                }
            }

            public global::System.Data.DataColumn DownToColumn {
                get {
                    return this.columnDownTo;
                }
            }

            public global::System.Data.DataColumn AlternateProvinceidColumn {
                get {
                    return this.columnAlternateProvinceid;
                }
            }

            public global::System.Data.DataColumn FactionsKnowColumn {
                get {
                    return this.columnFactionsKnow;
                }
            }

            public global::System.Data.DataColumn DeptColumn {
                get {
                    return this.columnDept;
                }
            }

            public global::System.Data.DataColumn LevelColumn {
                get {
                    return this.columnLevel;
                }
            }

            public global::System.Data.DataColumn DefenseColumn {
                get {
                    return this.columnDefense;
                }
            }

            public void AddInnerLocationsRow(InnerLocationsRow row) {
                this.Rows.Add(row);
            }

            public InnerLocationsRow AddInnerLocationsRow(string LocalNumber, InnerTypesRow parentInnerTypesRowBy_79AED53E_2CD6_11D4_9CBB_0050DA382EF1_, string LocalName, ProvinciasRow parentProvinciasRowByProvinciasInnerLocations, LocalsRow parentLocalsRowByInnerLocations_Locals, int Innerid, bool Hidden, bool Closed, int TravelTime, int Capacity, string Comments, int TurnIDUpdate, string UpTo, string DownTo, string AlternateProvinceid, string FactionsKnow, string Dept, string Level, string Defense) {
                InnerLocationsRow rowInnerLocationsRow = ((InnerLocationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            LocalNumber,
                            null,
                            LocalName,
                            null,
                            null,
                            Innerid,
                            Hidden,
                            Closed,
                            TravelTime,
                            Capacity,
                            Comments,
                            TurnIDUpdate,
                            UpTo,
                            DownTo,
                            AlternateProvinceid,
                            FactionsKnow,
                            Dept,
                            Level,
                            Defense};
                if ((parentInnerTypesRowBy_79AED53E_2CD6_11D4_9CBB_0050DA382EF1_ != null)) {
                    columnValuesArray[2] = parentInnerTypesRowBy_79AED53E_2CD6_11D4_9CBB_0050DA382EF1_[0];
                }
                if ((parentProvinciasRowByProvinciasInnerLocations != null)) {
                    columnValuesArray[4] = parentProvinciasRowByProvinciasInnerLocations[0];
                }
                if ((parentLocalsRowByInnerLocations_Locals != null)) {
                    columnValuesArray[5] = parentLocalsRowByInnerLocations_Locals[0];
                }
                rowInnerLocationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInnerLocationsRow);
                return rowInnerLocationsRow;
            }

            public InnerLocationsRow FindByInnerlocalid(int Innerlocalid) {
                return ((InnerLocationsRow)(this.Rows.Find(new object[] {
                                Innerlocalid})));
            }

            private void InitClass() {
                this.columnInnerlocalid = new global::System.Data.DataColumn("Innerlocalid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnerlocalid);
                this.columnLocalNumber = new global::System.Data.DataColumn("LocalNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalNumber);
                this.columnInnertypeid = new global::System.Data.DataColumn("Innertypeid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnertypeid);
                this.columnLocalName = new global::System.Data.DataColumn("LocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalName);
                this.columnProvinceid = new global::System.Data.DataColumn("Provinceid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinceid);
                this.columnLocalLocationID = new global::System.Data.DataColumn("LocalLocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalLocationID);
                this.columnInnerid = new global::System.Data.DataColumn("Innerid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnerid);
                this.columnHidden = new global::System.Data.DataColumn("Hidden", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHidden);
                this.columnClosed = new global::System.Data.DataColumn("Closed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosed);
                this.columnTravelTime = new global::System.Data.DataColumn("TravelTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTravelTime);
                this.columnCapacity = new global::System.Data.DataColumn("Capacity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapacity);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.columnUpTo = new global::System.Data.DataColumn("UpTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpTo);
                this.columnDownTo = new global::System.Data.DataColumn("DownTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownTo);
                this.columnAlternateProvinceid = new global::System.Data.DataColumn("AlternateProvinceid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlternateProvinceid);
                this.columnFactionsKnow = new global::System.Data.DataColumn("FactionsKnow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionsKnow);
                this.columnDept = new global::System.Data.DataColumn("Dept", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDept);
                this.columnLevel = new global::System.Data.DataColumn("Level", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevel);
                this.columnDefense = new global::System.Data.DataColumn("Defense", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefense);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnInnerlocalid}, true));
                this.columnInnerlocalid.AutoIncrement = true;
                this.columnInnerlocalid.AutoIncrementSeed = 1;
                this.columnInnerlocalid.AllowDBNull = false;
                this.columnInnerlocalid.Unique = true;
            }

            public InnerLocationsRow NewInnerLocationsRow() {
                return ((InnerLocationsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InnerLocationsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(InnerLocationsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InnerLocationsRowChanged != null)) {
                    this.InnerLocationsRowChanged(this, new InnerLocationsRowChangeEvent(((InnerLocationsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class InnerLocationsRow : global::System.Data.DataRow {
            private InnerLocationsDataTable tableInnerLocations;

            internal InnerLocationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInnerLocations = ((InnerLocationsDataTable)(this.Table));
            }

            public int Innerlocalid {
                get {
                    return ((int)(this[this.tableInnerLocations.InnerlocalidColumn]));
                }
                set {
                    this[this.tableInnerLocations.InnerlocalidColumn] = value;
                }
            }

            public string LocalNumber {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.LocalNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalNumber\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.LocalNumberColumn] = value;
                }
            }

            public int Innertypeid {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.InnertypeidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Innertypeid\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.InnertypeidColumn] = value;
                }
            }

            public string LocalName {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.LocalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalName\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.LocalNameColumn] = value;
                }
            }

            public int Provinceid {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.ProvinceidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Provinceid\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.ProvinceidColumn] = value;
                }
            }

            public int LocalLocationID {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.LocalLocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalLocationID\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.LocalLocationIDColumn] = value;
                }
            }

            public int Innerid {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.InneridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Innerid\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.InneridColumn] = value;
                }
            }

            public bool Hidden {
                get {
                    try {
                        return ((bool)(this[this.tableInnerLocations.HiddenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hidden\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.HiddenColumn] = value;
                }
            }

            public bool Closed {
                get {
                    try {
                        return ((bool)(this[this.tableInnerLocations.ClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Closed\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.ClosedColumn] = value;
                }
            }

            public int TravelTime {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.TravelTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TravelTime\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.TravelTimeColumn] = value;
                }
            }

            public int Capacity {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.CapacityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Capacity\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.CapacityColumn] = value;
                }
            }

            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.CommentsColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableInnerLocations.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.TurnIDUpdateColumn] = value;
                }
            }

            public string UpTo {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.UpToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpTo\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.UpToColumn] = value;
                }
            }

            public string DownTo {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.DownToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownTo\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.DownToColumn] = value;
                }
            }

            public string AlternateProvinceid {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.AlternateProvinceidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlternateProvinceid\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.AlternateProvinceidColumn] = value;
                }
            }

            public string FactionsKnow {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.FactionsKnowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionsKnow\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.FactionsKnowColumn] = value;
                }
            }

            public string Dept {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.DeptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dept\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.DeptColumn] = value;
                }
            }

            public string Level {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.LevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Level\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.LevelColumn] = value;
                }
            }

            public string Defense {
                get {
                    try {
                        return ((string)(this[this.tableInnerLocations.DefenseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Defense\' in table \'InnerLocations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerLocations.DefenseColumn] = value;
                }
            }

            public InnerTypesRow InnerTypesRow {
                get {
                    return ((InnerTypesRow)(this.GetParentRow(this.Table.ParentRelations["{79AED53E-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["{79AED53E-2CD6-11D4-9CBB-0050DA382EF1}"]);
                }
            }

            public ProvinciasRow ProvinciasRow {
                get {
                    return ((ProvinciasRow)(this.GetParentRow(this.Table.ParentRelations["ProvinciasInnerLocations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ProvinciasInnerLocations"]);
                }
            }

            public LocalsRow LocalsRow {
                get {
                    return ((LocalsRow)(this.GetParentRow(this.Table.ParentRelations["InnerLocations_Locals"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["InnerLocations_Locals"]);
                }
            }

            public bool IsLocalNumberNull() {
                return this.IsNull(this.tableInnerLocations.LocalNumberColumn);
            }

            public bool IsInnertypeidNull() {
                return this.IsNull(this.tableInnerLocations.InnertypeidColumn);
            }

            public bool IsLocalNameNull() {
                return this.IsNull(this.tableInnerLocations.LocalNameColumn);
            }

            public bool IsProvinceidNull() {
                return this.IsNull(this.tableInnerLocations.ProvinceidColumn);
            }

            public bool IsLocalLocationIDNull() {
                return this.IsNull(this.tableInnerLocations.LocalLocationIDColumn);
            }

            public bool IsInneridNull() {
                return this.IsNull(this.tableInnerLocations.InneridColumn);
            }

            public bool IsHiddenNull() {
                return this.IsNull(this.tableInnerLocations.HiddenColumn);
            }

            public bool IsClosedNull() {
                return this.IsNull(this.tableInnerLocations.ClosedColumn);
            }

            public bool IsTravelTimeNull() {
                return this.IsNull(this.tableInnerLocations.TravelTimeColumn);
            }

            public bool IsCapacityNull() {
                return this.IsNull(this.tableInnerLocations.CapacityColumn);
            }

            public bool IsCommentsNull() {
                return this.IsNull(this.tableInnerLocations.CommentsColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableInnerLocations.TurnIDUpdateColumn);
            }

            public bool IsUpToNull() {
                return this.IsNull(this.tableInnerLocations.UpToColumn);
            }

            public bool IsDownToNull() {
                return this.IsNull(this.tableInnerLocations.DownToColumn);
            }

            public bool IsAlternateProvinceidNull() {
                return this.IsNull(this.tableInnerLocations.AlternateProvinceidColumn);
            }

            public bool IsFactionsKnowNull() {
                return this.IsNull(this.tableInnerLocations.FactionsKnowColumn);
            }

            public bool IsDeptNull() {
                return this.IsNull(this.tableInnerLocations.DeptColumn);
            }

            public bool IsLevelNull() {
                return this.IsNull(this.tableInnerLocations.LevelColumn);
            }

            public bool IsDefenseNull() {
                return this.IsNull(this.tableInnerLocations.DefenseColumn);
            }

            public RullersRow[] GetRullersRows() {
                if ((this.Table.ChildRelations["InnerLocations_Rullers"] == null)) {
                    return new RullersRow[0];
                }
                else {
                    return ((RullersRow[])(base.GetChildRows(this.Table.ChildRelations["InnerLocations_Rullers"])));
                }
            }

            public ProvinceActivityRow[] GetProvinceActivityRows() {
                if ((this.Table.ChildRelations["InnerLocations_ProvinceActivity"] == null)) {
                    return new ProvinceActivityRow[0];
                }
                else {
                    return ((ProvinceActivityRow[])(base.GetChildRows(this.Table.ChildRelations["InnerLocations_ProvinceActivity"])));
                }
            }
        }

        public class InnerLocationsRowChangeEvent : global::System.EventArgs {
            private InnerLocationsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public InnerLocationsRowChangeEvent(InnerLocationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public InnerLocationsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class RullersDataTable : global::System.Data.TypedTableBase<RullersRow> {
            private global::System.Data.DataColumn columnRullerID;
            private global::System.Data.DataColumn columnCharacterId;
            private global::System.Data.DataColumn columnCastleLocID;
            private global::System.Data.DataColumn columnAllianceID;
            private global::System.Data.DataColumn columnRullerColour;
            private global::System.Data.DataColumn columnTurnIDUpdate;
            private global::System.Data.DataColumn columnRullerTitle;

            public event RullersRowChangeEventHandler RullersRowChanged;

            public RullersDataTable() {
                this.TableName = "Rullers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn RullerIDColumn {
                get {
                    return this.columnRullerID;
                }
            }

            public global::System.Data.DataColumn CharacterIdColumn {
                get {
                    return this.columnCharacterId;
                }
            }

            public global::System.Data.DataColumn CastleLocIDColumn {
                get {
                    return this.columnCastleLocID;
                }
            }

            public global::System.Data.DataColumn AllianceIDColumn {
                get {
                    return this.columnAllianceID;
                }
            }

            public global::System.Data.DataColumn RullerColourColumn {
                get {
                    return this.columnRullerColour;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public global::System.Data.DataColumn RullerTitleColumn {
                get {
                    return this.columnRullerTitle;
                }
            }

            public void AddRullersRow(RullersRow row) {
                this.Rows.Add(row);
            }

            public RullersRow AddRullersRow(CharactersRow parentCharactersRowByCharactersRullers, InnerLocationsRow parentInnerLocationsRowByInnerLocations_Rullers, int AllianceID, string RullerColour, int TurnIDUpdate, string RullerTitle) {
                RullersRow rowRullersRow = ((RullersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null,
                            null,
                            AllianceID,
                            RullerColour,
                            TurnIDUpdate,
                            RullerTitle};
                if ((parentCharactersRowByCharactersRullers != null)) {
                    columnValuesArray[1] = parentCharactersRowByCharactersRullers[0];
                }
                if ((parentInnerLocationsRowByInnerLocations_Rullers != null)) {
                    columnValuesArray[2] = parentInnerLocationsRowByInnerLocations_Rullers[0];
                }
                rowRullersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRullersRow);
                return rowRullersRow;
            }

            public RullersRow FindByRullerID(int RullerID) {
                return ((RullersRow)(this.Rows.Find(new object[] {
                                RullerID})));
            }

            private void InitClass() {
                this.columnRullerID = new global::System.Data.DataColumn("RullerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRullerID);
                this.columnCharacterId = new global::System.Data.DataColumn("CharacterId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterId);
                this.columnCastleLocID = new global::System.Data.DataColumn("CastleLocID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCastleLocID);
                this.columnAllianceID = new global::System.Data.DataColumn("AllianceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllianceID);
                this.columnRullerColour = new global::System.Data.DataColumn("RullerColour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRullerColour);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.columnRullerTitle = new global::System.Data.DataColumn("RullerTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRullerTitle);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRullerID}, true));
                this.columnRullerID.AutoIncrement = true;
                this.columnRullerID.AutoIncrementSeed = 1;
                this.columnRullerID.AllowDBNull = false;
                this.columnRullerID.Unique = true;
            }

            public RullersRow NewRullersRow() {
                return ((RullersRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RullersRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RullersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RullersRowChanged != null)) {
                    this.RullersRowChanged(this, new RullersRowChangeEvent(((RullersRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class RullersRow : global::System.Data.DataRow {
            private RullersDataTable tableRullers;

            internal RullersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRullers = ((RullersDataTable)(this.Table));
            }

            public int RullerID {
                get {
                    return ((int)(this[this.tableRullers.RullerIDColumn]));
                }
                set {
                    this[this.tableRullers.RullerIDColumn] = value;
                }
            }

            public int CharacterId {
                get {
                    try {
                        return ((int)(this[this.tableRullers.CharacterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterId\' in table \'Rullers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRullers.CharacterIdColumn] = value;
                }
            }

            public int CastleLocID {
                get {
                    try {
                        return ((int)(this[this.tableRullers.CastleLocIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CastleLocID\' in table \'Rullers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRullers.CastleLocIDColumn] = value;
                }
            }

            public int AllianceID {
                get {
                    try {
                        return ((int)(this[this.tableRullers.AllianceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllianceID\' in table \'Rullers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRullers.AllianceIDColumn] = value;
                }
            }

            public string RullerColour {
                get {
                    try {
                        return ((string)(this[this.tableRullers.RullerColourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RullerColour\' in table \'Rullers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRullers.RullerColourColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableRullers.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Rullers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRullers.TurnIDUpdateColumn] = value;
                }
            }

            public string RullerTitle {
                get {
                    try {
                        return ((string)(this[this.tableRullers.RullerTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RullerTitle\' in table \'Rullers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRullers.RullerTitleColumn] = value;
                }
            }

            public InnerLocationsRow InnerLocationsRow {
                get {
                    return ((InnerLocationsRow)(this.GetParentRow(this.Table.ParentRelations["InnerLocations_Rullers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["InnerLocations_Rullers"]);
                }
            }

            public CharactersRow CharactersRow {
                get {
                    return ((CharactersRow)(this.GetParentRow(this.Table.ParentRelations["CharactersRullers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CharactersRullers"]);
                }
            }

            public bool IsCharacterIdNull() {
                return this.IsNull(this.tableRullers.CharacterIdColumn);
            }

            public bool IsCastleLocIDNull() {
                return this.IsNull(this.tableRullers.CastleLocIDColumn);
            }

            public bool IsAllianceIDNull() {
                return this.IsNull(this.tableRullers.AllianceIDColumn);
            }

            public bool IsRullerColourNull() {
                return this.IsNull(this.tableRullers.RullerColourColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableRullers.TurnIDUpdateColumn);
            }

            public bool IsRullerTitleNull() {
                return this.IsNull(this.tableRullers.RullerTitleColumn);
            }

            public ProvinciasRow[] GetProvinciasRows() {
                if ((this.Table.ChildRelations["{79AED540-2CD6-11D4-9CBB-0050DA382EF1}"] == null)) {
                    return new ProvinciasRow[0];
                }
                else {
                    return ((ProvinciasRow[])(base.GetChildRows(this.Table.ChildRelations["{79AED540-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
            }
        }

        public class RullersRowChangeEvent : global::System.EventArgs {
            private RullersRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public RullersRowChangeEvent(RullersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public RullersRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class AlliancesDataTable : global::System.Data.TypedTableBase<AlliancesRow> {
            private global::System.Data.DataColumn columnAllianceID;
            private global::System.Data.DataColumn columnAllianceName;
            private global::System.Data.DataColumn columnAllianceDesc;
            private global::System.Data.DataColumn columnAllianceColour;

            public event AlliancesRowChangeEventHandler AlliancesRowChanged;

            public AlliancesDataTable() {
                this.TableName = "Alliances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn AllianceIDColumn {
                get {
                    return this.columnAllianceID;
                }
            }

            public global::System.Data.DataColumn AllianceNameColumn {
                get {
                    return this.columnAllianceName;
                }
            }

            public global::System.Data.DataColumn AllianceDescColumn {
                get {
                    return this.columnAllianceDesc;
                }
            }

            public global::System.Data.DataColumn AllianceColourColumn {
                get {
                    return this.columnAllianceColour;
                }
            }

            public void AddAlliancesRow(AlliancesRow row) {
                this.Rows.Add(row);
            }

            public AlliancesRow AddAlliancesRow(string AllianceName, string AllianceDesc, int AllianceColour) {
                AlliancesRow rowAlliancesRow = ((AlliancesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            AllianceName,
                            AllianceDesc,
                            AllianceColour};
                rowAlliancesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAlliancesRow);
                return rowAlliancesRow;
            }

            public AlliancesRow FindByAllianceID(int AllianceID) {
                return ((AlliancesRow)(this.Rows.Find(new object[] {
                                AllianceID})));
            }

            private void InitClass() {
                this.columnAllianceID = new global::System.Data.DataColumn("AllianceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllianceID);
                this.columnAllianceName = new global::System.Data.DataColumn("AllianceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllianceName);
                this.columnAllianceDesc = new global::System.Data.DataColumn("AllianceDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllianceDesc);
                this.columnAllianceColour = new global::System.Data.DataColumn("AllianceColour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllianceColour);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAllianceID}, true));
                this.columnAllianceID.AutoIncrement = true;
                this.columnAllianceID.AutoIncrementSeed = 1;
                this.columnAllianceID.AllowDBNull = false;
                this.columnAllianceID.Unique = true;
            }

            public AlliancesRow NewAlliancesRow() {
                return ((AlliancesRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AlliancesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AlliancesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AlliancesRowChanged != null)) {
                    this.AlliancesRowChanged(this, new AlliancesRowChangeEvent(((AlliancesRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class AlliancesRow : global::System.Data.DataRow {
            private AlliancesDataTable tableAlliances;

            internal AlliancesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAlliances = ((AlliancesDataTable)(this.Table));
            }

            public int AllianceID {
                get {
                    return ((int)(this[this.tableAlliances.AllianceIDColumn]));
                }
                set {
                    this[this.tableAlliances.AllianceIDColumn] = value;
                }
            }

            public string AllianceName {
                get {
                    try {
                        return ((string)(this[this.tableAlliances.AllianceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllianceName\' in table \'Alliances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlliances.AllianceNameColumn] = value;
                }
            }

            public string AllianceDesc {
                get {
                    try {
                        return ((string)(this[this.tableAlliances.AllianceDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllianceDesc\' in table \'Alliances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlliances.AllianceDescColumn] = value;
                }
            }

            public int AllianceColour {
                get {
                    try {
                        return ((int)(this[this.tableAlliances.AllianceColourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllianceColour\' in table \'Alliances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlliances.AllianceColourColumn] = value;
                }
            }

            public bool IsAllianceNameNull() {
                return this.IsNull(this.tableAlliances.AllianceNameColumn);
            }

            public bool IsAllianceDescNull() {
                return this.IsNull(this.tableAlliances.AllianceDescColumn);
            }

            public bool IsAllianceColourNull() {
                return this.IsNull(this.tableAlliances.AllianceColourColumn);
            }

            public AllianceCharsRow[] GetAllianceCharsRows() {
                if ((this.Table.ChildRelations["AllianceChars_Alliances"] == null)) {
                    return new AllianceCharsRow[0];
                }
                else {
                    return ((AllianceCharsRow[])(base.GetChildRows(this.Table.ChildRelations["AllianceChars_Alliances"])));
                }
            }
        }

        public class AlliancesRowChangeEvent : global::System.EventArgs {
            private AlliancesRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public AlliancesRowChangeEvent(AlliancesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public AlliancesRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class RegionDataTable : global::System.Data.TypedTableBase<RegionRow> {
            private global::System.Data.DataColumn columnRegionName;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnCoordsXCount;
            private global::System.Data.DataColumn columnCoordsYCount;

            public event RegionRowChangeEventHandler RegionRowChanged;

            public RegionDataTable() {
                this.TableName = "Region";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn RegionNameColumn {
                get {
                    return this.columnRegionName;
                }
            }

            public global::System.Data.DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }

            public global::System.Data.DataColumn CoordsXCountColumn {
                get {
                    return this.columnCoordsXCount;
                }
            }

            public global::System.Data.DataColumn CoordsYCountColumn {
                get {
                    return this.columnCoordsYCount;
                }
            }

            public void AddRegionRow(RegionRow row) {
                this.Rows.Add(row);
            }

            public RegionRow AddRegionRow(string RegionName, int RegionID, int CoordsXCount, int CoordsYCount) {
                RegionRow rowRegionRow = ((RegionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            RegionName,
                            RegionID,
                            CoordsXCount,
                            CoordsYCount};
                rowRegionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRegionRow);
                return rowRegionRow;
            }

            public RegionRow FindByRegionID(int RegionID) {
                return ((RegionRow)(this.Rows.Find(new object[] {
                                RegionID})));
            }

            private void InitClass() {
                this.columnRegionName = new global::System.Data.DataColumn("RegionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionName);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.columnCoordsXCount = new global::System.Data.DataColumn("CoordsXCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordsXCount);
                this.columnCoordsYCount = new global::System.Data.DataColumn("CoordsYCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordsYCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRegionID}, true));
                this.columnRegionID.AllowDBNull = false;
                this.columnRegionID.Unique = true;
            }

            public RegionRow NewRegionRow() {
                return ((RegionRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RegionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RegionRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RegionRowChanged != null)) {
                    this.RegionRowChanged(this, new RegionRowChangeEvent(((RegionRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class RegionRow : global::System.Data.DataRow {
            private RegionDataTable tableRegion;

            internal RegionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRegion = ((RegionDataTable)(this.Table));
            }

            public string RegionName {
                get {
                    try {
                        return ((string)(this[this.tableRegion.RegionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionName\' in table \'Region\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegion.RegionNameColumn] = value;
                }
            }

            public int RegionID {
                get {
                    return ((int)(this[this.tableRegion.RegionIDColumn]));
                }
                set {
                    this[this.tableRegion.RegionIDColumn] = value;
                }
            }

            public int CoordsXCount {
                get {
                    try {
                        return ((int)(this[this.tableRegion.CoordsXCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoordsXCount\' in table \'Region\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegion.CoordsXCountColumn] = value;
                }
            }

            public int CoordsYCount {
                get {
                    try {
                        return ((int)(this[this.tableRegion.CoordsYCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoordsYCount\' in table \'Region\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegion.CoordsYCountColumn] = value;
                }
            }

            public bool IsRegionNameNull() {
                return this.IsNull(this.tableRegion.RegionNameColumn);
            }

            public bool IsCoordsXCountNull() {
                return this.IsNull(this.tableRegion.CoordsXCountColumn);
            }

            public bool IsCoordsYCountNull() {
                return this.IsNull(this.tableRegion.CoordsYCountColumn);
            }

            public ContinentRegionRow[] GetContinentRegionRows() {
                if ((this.Table.ChildRelations["Region_ContinentRegion"] == null)) {
                    return new ContinentRegionRow[0];
                }
                else {
                    return ((ContinentRegionRow[])(base.GetChildRows(this.Table.ChildRelations["Region_ContinentRegion"])));
                }
            }
        }

        public class RegionRowChangeEvent : global::System.EventArgs {
            private RegionRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public RegionRowChangeEvent(RegionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public RegionRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ContinentRegionDataTable : global::System.Data.TypedTableBase<ContinentRegionRow> {
            private global::System.Data.DataColumn columnContinentID;
            private global::System.Data.DataColumn columnRegionID;

            public event ContinentRegionRowChangeEventHandler ContinentRegionRowChanged;

            public ContinentRegionDataTable() {
                this.TableName = "ContinentRegion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ContinentIDColumn {
                get {
                    return this.columnContinentID;
                }
            }

            public global::System.Data.DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }

            public void AddContinentRegionRow(ContinentRegionRow row) {
                this.Rows.Add(row);
            }

            public ContinentRegionRow AddContinentRegionRow(ContinentesRow parentContinentesRowByContinentes_ContinentRegion, RegionRow parentRegionRowByRegion_ContinentRegion) {
                ContinentRegionRow rowContinentRegionRow = ((ContinentRegionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null};
                if ((parentContinentesRowByContinentes_ContinentRegion != null)) {
                    columnValuesArray[0] = parentContinentesRowByContinentes_ContinentRegion[0];
                }
                if ((parentRegionRowByRegion_ContinentRegion != null)) {
                    columnValuesArray[1] = parentRegionRowByRegion_ContinentRegion[1];
                }
                rowContinentRegionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowContinentRegionRow);
                return rowContinentRegionRow;
            }

            public ContinentRegionRow FindByContinentIDRegionID(int ContinentID, int RegionID) {
                return ((ContinentRegionRow)(this.Rows.Find(new object[] {
                                ContinentID,
                                RegionID})));
            }

            private void InitClass() {
                this.columnContinentID = new global::System.Data.DataColumn("ContinentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContinentID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnContinentID,
                                this.columnRegionID}, true));
                this.columnContinentID.AllowDBNull = false;
                this.columnRegionID.AllowDBNull = false;
            }

            public ContinentRegionRow NewContinentRegionRow() {
                return ((ContinentRegionRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ContinentRegionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ContinentRegionRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContinentRegionRowChanged != null)) {
                    this.ContinentRegionRowChanged(this, new ContinentRegionRowChangeEvent(((ContinentRegionRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ContinentRegionRow : global::System.Data.DataRow {
            private ContinentRegionDataTable tableContinentRegion;

            internal ContinentRegionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableContinentRegion = ((ContinentRegionDataTable)(this.Table));
            }

            public int ContinentID {
                get {
                    return ((int)(this[this.tableContinentRegion.ContinentIDColumn]));
                }
                set {
                    this[this.tableContinentRegion.ContinentIDColumn] = value;
                }
            }

            public int RegionID {
                get {
                    return ((int)(this[this.tableContinentRegion.RegionIDColumn]));
                }
                set {
                    this[this.tableContinentRegion.RegionIDColumn] = value;
                }
            }

            public RegionRow RegionRow {
                get {
                    return ((RegionRow)(this.GetParentRow(this.Table.ParentRelations["Region_ContinentRegion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Region_ContinentRegion"]);
                }
            }

            public ContinentesRow ContinentesRow {
                get {
                    return ((ContinentesRow)(this.GetParentRow(this.Table.ParentRelations["Continentes_ContinentRegion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Continentes_ContinentRegion"]);
                }
            }
        }

        public class ContinentRegionRowChangeEvent : global::System.EventArgs {
            private ContinentRegionRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ContinentRegionRowChangeEvent(ContinentRegionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ContinentRegionRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ContinentesDataTable : global::System.Data.TypedTableBase<ContinentesRow> {
            private global::System.Data.DataColumn columnContinenteid;
            private global::System.Data.DataColumn columnContDescription;
            private global::System.Data.DataColumn columnContColor;
            private global::System.Data.DataColumn columnGAME;

            public event ContinentesRowChangeEventHandler ContinentesRowChanged;

            public ContinentesDataTable() {
                this.TableName = "Continentes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ContinenteidColumn {
                get {
                    return this.columnContinenteid;
                }
            }

            public global::System.Data.DataColumn ContDescriptionColumn {
                get {
                    return this.columnContDescription;
                }
            }

            public global::System.Data.DataColumn ContColorColumn {
                get {
                    return this.columnContColor;
                }
            }

            public global::System.Data.DataColumn GAMEColumn {
                get {
                    return this.columnGAME;
                }
            }

            public void AddContinentesRow(ContinentesRow row) {
                this.Rows.Add(row);
            }

            public ContinentesRow AddContinentesRow(string ContDescription, string ContColor, string GAME) {
                ContinentesRow rowContinentesRow = ((ContinentesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            ContDescription,
                            ContColor,
                            GAME};
                rowContinentesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowContinentesRow);
                return rowContinentesRow;
            }

            public ContinentesRow FindByContinenteid(int Continenteid) {
                return ((ContinentesRow)(this.Rows.Find(new object[] {
                                Continenteid})));
            }

            private void InitClass() {
                this.columnContinenteid = new global::System.Data.DataColumn("Continenteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContinenteid);
                this.columnContDescription = new global::System.Data.DataColumn("ContDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContDescription);
                this.columnContColor = new global::System.Data.DataColumn("ContColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContColor);
                this.columnGAME = new global::System.Data.DataColumn("GAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnContinenteid}, true));
                this.columnContinenteid.AutoIncrement = true;
                this.columnContinenteid.AutoIncrementSeed = 1;
                this.columnContinenteid.AllowDBNull = false;
                this.columnContinenteid.Unique = true;
            }

            public ContinentesRow NewContinentesRow() {
                return ((ContinentesRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ContinentesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ContinentesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContinentesRowChanged != null)) {
                    this.ContinentesRowChanged(this, new ContinentesRowChangeEvent(((ContinentesRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ContinentesRow : global::System.Data.DataRow {
            private ContinentesDataTable tableContinentes;

            internal ContinentesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableContinentes = ((ContinentesDataTable)(this.Table));
            }

            public int Continenteid {
                get {
                    return ((int)(this[this.tableContinentes.ContinenteidColumn]));
                }
                set {
                    this[this.tableContinentes.ContinenteidColumn] = value;
                }
            }

            public string ContDescription {
                get {
                    try {
                        return ((string)(this[this.tableContinentes.ContDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContDescription\' in table \'Continentes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableContinentes.ContDescriptionColumn] = value;
                }
            }

            public string ContColor {
                get {
                    try {
                        return ((string)(this[this.tableContinentes.ContColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContColor\' in table \'Continentes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableContinentes.ContColorColumn] = value;
                }
            }

            public string GAME {
                get {
                    try {
                        return ((string)(this[this.tableContinentes.GAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GAME\' in table \'Continentes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableContinentes.GAMEColumn] = value;
                }
            }

            public bool IsContDescriptionNull() {
                return this.IsNull(this.tableContinentes.ContDescriptionColumn);
            }

            public bool IsContColorNull() {
                return this.IsNull(this.tableContinentes.ContColorColumn);
            }

            public bool IsGAMENull() {
                return this.IsNull(this.tableContinentes.GAMEColumn);
            }

            public ProvinciasRow[] GetProvinciasRows() {
                if ((this.Table.ChildRelations["ContinentesProvincias"] == null)) {
                    return new ProvinciasRow[0];
                }
                else {
                    return ((ProvinciasRow[])(base.GetChildRows(this.Table.ChildRelations["ContinentesProvincias"])));
                }
            }

            public ProvincePlacerRow[] GetProvincePlacerRows() {
                if ((this.Table.ChildRelations["Continentes_ProvincePlacer"] == null)) {
                    return new ProvincePlacerRow[0];
                }
                else {
                    return ((ProvincePlacerRow[])(base.GetChildRows(this.Table.ChildRelations["Continentes_ProvincePlacer"])));
                }
            }

            public ContinentRegionRow[] GetContinentRegionRows() {
                if ((this.Table.ChildRelations["Continentes_ContinentRegion"] == null)) {
                    return new ContinentRegionRow[0];
                }
                else {
                    return ((ContinentRegionRow[])(base.GetChildRows(this.Table.ChildRelations["Continentes_ContinentRegion"])));
                }
            }
        }

        public class ContinentesRowChangeEvent : global::System.EventArgs {
            private ContinentesRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ContinentesRowChangeEvent(ContinentesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ContinentesRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class CellsXDataTable : global::System.Data.TypedTableBase<CellsXRow> {
            private global::System.Data.DataColumn columnCellid;
            private global::System.Data.DataColumn columnCellorderx;

            public event CellsXRowChangeEventHandler CellsXRowChanged;

            public CellsXDataTable() {
                this.TableName = "CellsX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CellidColumn {
                get {
                    return this.columnCellid;
                }
            }

            public global::System.Data.DataColumn CellorderxColumn {
                get {
                    return this.columnCellorderx;
                }
            }

            public void AddCellsXRow(CellsXRow row) {
                this.Rows.Add(row);
            }

            public CellsXRow AddCellsXRow(int Cellid, string Cellorderx) {
                CellsXRow rowCellsXRow = ((CellsXRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            Cellid,
                            Cellorderx};
                rowCellsXRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCellsXRow);
                return rowCellsXRow;
            }

            public CellsXRow FindByCellid(int Cellid) {
                return ((CellsXRow)(this.Rows.Find(new object[] {
                                Cellid})));
            }

            private void InitClass() {
                this.columnCellid = new global::System.Data.DataColumn("Cellid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellid);
                this.columnCellorderx = new global::System.Data.DataColumn("Cellorderx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellorderx);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCellid}, true));
                this.columnCellid.AllowDBNull = false;
                this.columnCellid.Unique = true;
            }

            public CellsXRow NewCellsXRow() {
                return ((CellsXRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CellsXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CellsXRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CellsXRowChanged != null)) {
                    this.CellsXRowChanged(this, new CellsXRowChangeEvent(((CellsXRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class CellsXRow : global::System.Data.DataRow {
            private CellsXDataTable tableCellsX;

            internal CellsXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCellsX = ((CellsXDataTable)(this.Table));
            }

            public int Cellid {
                get {
                    return ((int)(this[this.tableCellsX.CellidColumn]));
                }
                set {
                    this[this.tableCellsX.CellidColumn] = value;
                }
            }

            public string Cellorderx {
                get {
                    try {
                        return ((string)(this[this.tableCellsX.CellorderxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cellorderx\' in table \'CellsX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCellsX.CellorderxColumn] = value;
                }
            }

            public bool IsCellorderxNull() {
                return this.IsNull(this.tableCellsX.CellorderxColumn);
            }

            public ProvinciasRow[] GetProvinciasRows() {
                if ((this.Table.ChildRelations["CellsX_Provincias"] == null)) {
                    return new ProvinciasRow[0];
                }
                else {
                    return ((ProvinciasRow[])(base.GetChildRows(this.Table.ChildRelations["CellsX_Provincias"])));
                }
            }

            public ProvincePlacerRow[] GetProvincePlacerRows() {
                if ((this.Table.ChildRelations["CellsX_ProvincePlacer"] == null)) {
                    return new ProvincePlacerRow[0];
                }
                else {
                    return ((ProvincePlacerRow[])(base.GetChildRows(this.Table.ChildRelations["CellsX_ProvincePlacer"])));
                }
            }
        }

        public class CellsXRowChangeEvent : global::System.EventArgs {
            private CellsXRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public CellsXRowChangeEvent(CellsXRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CellsXRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class CellsYDataTable : global::System.Data.TypedTableBase<CellsYRow> {
            private global::System.Data.DataColumn columnCellid;
            private global::System.Data.DataColumn columnCellordery;

            public event CellsYRowChangeEventHandler CellsYRowChanged;

            public CellsYDataTable() {
                this.TableName = "CellsY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CellidColumn {
                get {
                    return this.columnCellid;
                }
            }

            public global::System.Data.DataColumn CellorderyColumn {
                get {
                    return this.columnCellordery;
                }
            }

            public void AddCellsYRow(CellsYRow row) {
                this.Rows.Add(row);
            }

            public CellsYRow AddCellsYRow(int Cellid, string Cellordery) {
                CellsYRow rowCellsYRow = ((CellsYRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            Cellid,
                            Cellordery};
                rowCellsYRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCellsYRow);
                return rowCellsYRow;
            }

            public CellsYRow FindByCellid(int Cellid) {
                return ((CellsYRow)(this.Rows.Find(new object[] {
                                Cellid})));
            }

            private void InitClass() {
                this.columnCellid = new global::System.Data.DataColumn("Cellid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellid);
                this.columnCellordery = new global::System.Data.DataColumn("Cellordery", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellordery);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCellid}, true));
                this.columnCellid.AllowDBNull = false;
                this.columnCellid.Unique = true;
            }

            public CellsYRow NewCellsYRow() {
                return ((CellsYRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CellsYRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CellsYRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CellsYRowChanged != null)) {
                    this.CellsYRowChanged(this, new CellsYRowChangeEvent(((CellsYRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class CellsYRow : global::System.Data.DataRow {
            private CellsYDataTable tableCellsY;

            internal CellsYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCellsY = ((CellsYDataTable)(this.Table));
            }

            public int Cellid {
                get {
                    return ((int)(this[this.tableCellsY.CellidColumn]));
                }
                set {
                    this[this.tableCellsY.CellidColumn] = value;
                }
            }

            public string Cellordery {
                get {
                    try {
                        return ((string)(this[this.tableCellsY.CellorderyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cellordery\' in table \'CellsY\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCellsY.CellorderyColumn] = value;
                }
            }

            public bool IsCellorderyNull() {
                return this.IsNull(this.tableCellsY.CellorderyColumn);
            }

            public ProvinciasRow[] GetProvinciasRows() {
                if ((this.Table.ChildRelations["CellsY_Provincias"] == null)) {
                    return new ProvinciasRow[0];
                }
                else {
                    return ((ProvinciasRow[])(base.GetChildRows(this.Table.ChildRelations["CellsY_Provincias"])));
                }
            }

            public ProvincePlacerRow[] GetProvincePlacerRows() {
                if ((this.Table.ChildRelations["CellsY_ProvincePlacer"] == null)) {
                    return new ProvincePlacerRow[0];
                }
                else {
                    return ((ProvincePlacerRow[])(base.GetChildRows(this.Table.ChildRelations["CellsY_ProvincePlacer"])));
                }
            }
        }

        public class CellsYRowChangeEvent : global::System.EventArgs {
            private CellsYRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public CellsYRowChangeEvent(CellsYRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CellsYRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class CharactersDataTable : global::System.Data.TypedTableBase<CharactersRow> {
            private global::System.Data.DataColumn columnCharacterId;
            private global::System.Data.DataColumn columnCharacterName;
            private global::System.Data.DataColumn columnCharacterNumber;
            private global::System.Data.DataColumn columnFactionid;
            private global::System.Data.DataColumn columnCharacterLoyalty;
            private global::System.Data.DataColumn columnCharacterMaximumAura;
            private global::System.Data.DataColumn columnCharacterLastLocationKnown;
            private global::System.Data.DataColumn columnCharacterTurnInfo;
            private global::System.Data.DataColumn columnTurnIDUpdate;
            private global::System.Data.DataColumn columnCharacterHealth;
            private global::System.Data.DataColumn columnCharacterStackedUnder;
            private global::System.Data.DataColumn columnCharacterCombat;
            private global::System.Data.DataColumn columnCharacterBreakPoint;
            private global::System.Data.DataColumn columnCharacterBanner;
            private global::System.Data.DataColumn columnCharacterPledgedTo;
            private global::System.Data.DataColumn columnCharacterPledgedBy;
            private global::System.Data.DataColumn columnCharacterConcealSelf;
            private global::System.Data.DataColumn columnCharacterVisionImunity;
            private global::System.Data.DataColumn columnCharacterNotes;
            private global::System.Data.DataColumn columnCharacterCurrentAura;

            public event CharactersRowChangeEventHandler CharactersRowChanged;

            public CharactersDataTable() {
                this.TableName = "Characters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CharacterIdColumn {
                get {
                    return this.columnCharacterId;
                }
            }

            public global::System.Data.DataColumn CharacterNameColumn {
                get {
                    return this.columnCharacterName;
                }
            }

            public global::System.Data.DataColumn CharacterNumberColumn {
                get {
                    return this.columnCharacterNumber;
                }
            }

            public global::System.Data.DataColumn FactionidColumn {
                get {
                    return this.columnFactionid;
                }
            }

            public global::System.Data.DataColumn CharacterLoyaltyColumn {
                get {
                    return this.columnCharacterLoyalty;
                }
            }

            public global::System.Data.DataColumn CharacterMaximumAuraColumn {
                get {
                    return this.columnCharacterMaximumAura;
                }
            }

            public global::System.Data.DataColumn CharacterLastLocationKnownColumn {
                get {
                    return this.columnCharacterLastLocationKnown;
                }
            }

            public global::System.Data.DataColumn CharacterTurnInfoColumn {
                get {
                    return this.columnCharacterTurnInfo;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public global::System.Data.DataColumn CharacterHealthColumn {
                get {
                    return this.columnCharacterHealth;
                }
            }

            public global::System.Data.DataColumn CharacterStackedUnderColumn {
                get {
                    return this.columnCharacterStackedUnder;
                }
            }

            public global::System.Data.DataColumn CharacterCombatColumn {
                get {
                    return this.columnCharacterCombat;
                }
            }

            public global::System.Data.DataColumn CharacterBreakPointColumn {
                get {
                    return this.columnCharacterBreakPoint;
                }
            }

            public global::System.Data.DataColumn CharacterBannerColumn {
                get {
                    return this.columnCharacterBanner;
                }
            }

            public global::System.Data.DataColumn CharacterPledgedToColumn {
                get {
                    return this.columnCharacterPledgedTo;
                }
            }

            public global::System.Data.DataColumn CharacterPledgedByColumn {
                get {
                    return this.columnCharacterPledgedBy;
                }
            }

            public global::System.Data.DataColumn CharacterConcealSelfColumn {
                get {
                    return this.columnCharacterConcealSelf;
                }
            }

            public global::System.Data.DataColumn CharacterVisionImunityColumn {
                get {
                    return this.columnCharacterVisionImunity;
                }
            }

            public global::System.Data.DataColumn CharacterNotesColumn {
                get {
                    return this.columnCharacterNotes;
                }
            }

            public global::System.Data.DataColumn CharacterCurrentAuraColumn {
                get {
                    return this.columnCharacterCurrentAura;
                }
            }

            public void AddCharactersRow(CharactersRow row) {
                this.Rows.Add(row);
            }

            public CharactersRow AddCharactersRow(string CharacterName, string CharacterNumber, FactionsRow parentFactionsRowByFactionsCharacters, string CharacterLoyalty, string CharacterMaximumAura, string CharacterLastLocationKnown, int CharacterTurnInfo, int TurnIDUpdate, string CharacterHealth, string CharacterStackedUnder, string CharacterCombat, string CharacterBreakPoint, string CharacterBanner, string CharacterPledgedTo, string CharacterPledgedBy, string CharacterConcealSelf, string CharacterVisionImunity, string CharacterNotes, string CharacterCurrentAura) {
                CharactersRow rowCharactersRow = ((CharactersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            CharacterName,
                            CharacterNumber,
                            null,
                            CharacterLoyalty,
                            CharacterMaximumAura,
                            CharacterLastLocationKnown,
                            CharacterTurnInfo,
                            TurnIDUpdate,
                            CharacterHealth,
                            CharacterStackedUnder,
                            CharacterCombat,
                            CharacterBreakPoint,
                            CharacterBanner,
                            CharacterPledgedTo,
                            CharacterPledgedBy,
                            CharacterConcealSelf,
                            CharacterVisionImunity,
                            CharacterNotes,
                            CharacterCurrentAura};
                if ((parentFactionsRowByFactionsCharacters != null)) {
                    columnValuesArray[3] = parentFactionsRowByFactionsCharacters[0];
                }
                rowCharactersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCharactersRow);
                return rowCharactersRow;
            }

            public CharactersRow FindByCharacterId(int CharacterId) {
                return ((CharactersRow)(this.Rows.Find(new object[] {
                                CharacterId})));
            }

            private void InitClass() {
                this.columnCharacterId = new global::System.Data.DataColumn("CharacterId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterId);
                this.columnCharacterName = new global::System.Data.DataColumn("CharacterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterName);
                this.columnCharacterNumber = new global::System.Data.DataColumn("CharacterNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterNumber);
                this.columnFactionid = new global::System.Data.DataColumn("Factionid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionid);
                this.columnCharacterLoyalty = new global::System.Data.DataColumn("CharacterLoyalty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterLoyalty);
                this.columnCharacterMaximumAura = new global::System.Data.DataColumn("CharacterMaximumAura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterMaximumAura);
                this.columnCharacterLastLocationKnown = new global::System.Data.DataColumn("CharacterLastLocationKnown", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterLastLocationKnown);
                this.columnCharacterTurnInfo = new global::System.Data.DataColumn("CharacterTurnInfo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterTurnInfo);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.columnCharacterHealth = new global::System.Data.DataColumn("CharacterHealth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterHealth);
                this.columnCharacterStackedUnder = new global::System.Data.DataColumn("CharacterStackedUnder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterStackedUnder);
                this.columnCharacterCombat = new global::System.Data.DataColumn("CharacterCombat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterCombat);
                this.columnCharacterBreakPoint = new global::System.Data.DataColumn("CharacterBreakPoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterBreakPoint);
                this.columnCharacterBanner = new global::System.Data.DataColumn("CharacterBanner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterBanner);
                this.columnCharacterPledgedTo = new global::System.Data.DataColumn("CharacterPledgedTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterPledgedTo);
                this.columnCharacterPledgedBy = new global::System.Data.DataColumn("CharacterPledgedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterPledgedBy);
                this.columnCharacterConcealSelf = new global::System.Data.DataColumn("CharacterConcealSelf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterConcealSelf);
                this.columnCharacterVisionImunity = new global::System.Data.DataColumn("CharacterVisionImunity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterVisionImunity);
                this.columnCharacterNotes = new global::System.Data.DataColumn("CharacterNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterNotes);
                this.columnCharacterCurrentAura = new global::System.Data.DataColumn("CharacterCurrentAura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterCurrentAura);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCharacterId}, true));
                this.columnCharacterId.AutoIncrement = true;
                this.columnCharacterId.AutoIncrementSeed = 1;
                this.columnCharacterId.AllowDBNull = false;
                this.columnCharacterId.Unique = true;
            }

            public CharactersRow NewCharactersRow() {
                return ((CharactersRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CharactersRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CharactersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CharactersRowChanged != null)) {
                    this.CharactersRowChanged(this, new CharactersRowChangeEvent(((CharactersRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class CharactersRow : global::System.Data.DataRow {
            private CharactersDataTable tableCharacters;

            internal CharactersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCharacters = ((CharactersDataTable)(this.Table));
            }

            public int CharacterId {
                get {
                    return ((int)(this[this.tableCharacters.CharacterIdColumn]));
                }
                set {
                    this[this.tableCharacters.CharacterIdColumn] = value;
                }
            }

            public string CharacterName {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterName\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterNameColumn] = value;
                }
            }

            public string CharacterNumber {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterNumber\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterNumberColumn] = value;
                }
            }

            public string Factionid {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.FactionidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Factionid\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.FactionidColumn] = value;
                }
            }

            public string CharacterLoyalty {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterLoyaltyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterLoyalty\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterLoyaltyColumn] = value;
                }
            }

            public string CharacterMaximumAura {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterMaximumAuraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterMaximumAura\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterMaximumAuraColumn] = value;
                }
            }

            public string CharacterLastLocationKnown {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterLastLocationKnownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterLastLocationKnown\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterLastLocationKnownColumn] = value;
                }
            }

            public int CharacterTurnInfo {
                get {
                    try {
                        return ((int)(this[this.tableCharacters.CharacterTurnInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterTurnInfo\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterTurnInfoColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableCharacters.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.TurnIDUpdateColumn] = value;
                }
            }

            public string CharacterHealth {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterHealthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterHealth\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterHealthColumn] = value;
                }
            }

            public string CharacterStackedUnder {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterStackedUnderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterStackedUnder\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterStackedUnderColumn] = value;
                }
            }

            public string CharacterCombat {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterCombatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterCombat\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterCombatColumn] = value;
                }
            }

            public string CharacterBreakPoint {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterBreakPointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterBreakPoint\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterBreakPointColumn] = value;
                }
            }

            public string CharacterBanner {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterBannerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterBanner\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterBannerColumn] = value;
                }
            }

            public string CharacterPledgedTo {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterPledgedToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterPledgedTo\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterPledgedToColumn] = value;
                }
            }

            public string CharacterPledgedBy {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterPledgedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterPledgedBy\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterPledgedByColumn] = value;
                }
            }

            public string CharacterConcealSelf {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterConcealSelfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterConcealSelf\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterConcealSelfColumn] = value;
                }
            }

            public string CharacterVisionImunity {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterVisionImunityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterVisionImunity\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterVisionImunityColumn] = value;
                }
            }

            public string CharacterNotes {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterNotes\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterNotesColumn] = value;
                }
            }

            public string CharacterCurrentAura {
                get {
                    try {
                        return ((string)(this[this.tableCharacters.CharacterCurrentAuraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterCurrentAura\' in table \'Characters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacters.CharacterCurrentAuraColumn] = value;
                }
            }

            public FactionsRow FactionsRow {
                get {
                    return ((FactionsRow)(this.GetParentRow(this.Table.ParentRelations["FactionsCharacters"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FactionsCharacters"]);
                }
            }

            public bool IsCharacterNameNull() {
                return this.IsNull(this.tableCharacters.CharacterNameColumn);
            }

            public bool IsCharacterNumberNull() {
                return this.IsNull(this.tableCharacters.CharacterNumberColumn);
            }

            public bool IsFactionidNull() {
                return this.IsNull(this.tableCharacters.FactionidColumn);
            }

            public bool IsCharacterLoyaltyNull() {
                return this.IsNull(this.tableCharacters.CharacterLoyaltyColumn);
            }

            public bool IsCharacterMaximumAuraNull() {
                return this.IsNull(this.tableCharacters.CharacterMaximumAuraColumn);
            }

            public bool IsCharacterLastLocationKnownNull() {
                return this.IsNull(this.tableCharacters.CharacterLastLocationKnownColumn);
            }

            public bool IsCharacterTurnInfoNull() {
                return this.IsNull(this.tableCharacters.CharacterTurnInfoColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableCharacters.TurnIDUpdateColumn);
            }

            public bool IsCharacterHealthNull() {
                return this.IsNull(this.tableCharacters.CharacterHealthColumn);
            }

            public bool IsCharacterStackedUnderNull() {
                return this.IsNull(this.tableCharacters.CharacterStackedUnderColumn);
            }

            public bool IsCharacterCombatNull() {
                return this.IsNull(this.tableCharacters.CharacterCombatColumn);
            }

            public bool IsCharacterBreakPointNull() {
                return this.IsNull(this.tableCharacters.CharacterBreakPointColumn);
            }

            public bool IsCharacterBannerNull() {
                return this.IsNull(this.tableCharacters.CharacterBannerColumn);
            }

            public bool IsCharacterPledgedToNull() {
                return this.IsNull(this.tableCharacters.CharacterPledgedToColumn);
            }

            public bool IsCharacterPledgedByNull() {
                return this.IsNull(this.tableCharacters.CharacterPledgedByColumn);
            }

            public bool IsCharacterConcealSelfNull() {
                return this.IsNull(this.tableCharacters.CharacterConcealSelfColumn);
            }

            public bool IsCharacterVisionImunityNull() {
                return this.IsNull(this.tableCharacters.CharacterVisionImunityColumn);
            }

            public bool IsCharacterNotesNull() {
                return this.IsNull(this.tableCharacters.CharacterNotesColumn);
            }

            public bool IsCharacterCurrentAuraNull() {
                return this.IsNull(this.tableCharacters.CharacterCurrentAuraColumn);
            }

            public AllianceCharsRow[] GetAllianceCharsRows() {
                if ((this.Table.ChildRelations["Characters_AllianceChars"] == null)) {
                    return new AllianceCharsRow[0];
                }
                else {
                    return ((AllianceCharsRow[])(base.GetChildRows(this.Table.ChildRelations["Characters_AllianceChars"])));
                }
            }

            public CharacterKnownEventRow[] GetCharacterKnownEventRows() {
                if ((this.Table.ChildRelations["Characters_CharacterKnownEvent"] == null)) {
                    return new CharacterKnownEventRow[0];
                }
                else {
                    return ((CharacterKnownEventRow[])(base.GetChildRows(this.Table.ChildRelations["Characters_CharacterKnownEvent"])));
                }
            }

            public MarketTransactionsRow[] GetMarketTransactionsRows() {
                if ((this.Table.ChildRelations["CharactersMarketTransactions"] == null)) {
                    return new MarketTransactionsRow[0];
                }
                else {
                    return ((MarketTransactionsRow[])(base.GetChildRows(this.Table.ChildRelations["CharactersMarketTransactions"])));
                }
            }

            public RullersRow[] GetRullersRows() {
                if ((this.Table.ChildRelations["CharactersRullers"] == null)) {
                    return new RullersRow[0];
                }
                else {
                    return ((RullersRow[])(base.GetChildRows(this.Table.ChildRelations["CharactersRullers"])));
                }
            }

            public CharacterSkillRow[] GetCharacterSkillRows() {
                if ((this.Table.ChildRelations["CharactersCharacterSkill"] == null)) {
                    return new CharacterSkillRow[0];
                }
                else {
                    return ((CharacterSkillRow[])(base.GetChildRows(this.Table.ChildRelations["CharactersCharacterSkill"])));
                }
            }
        }

        public class CharactersRowChangeEvent : global::System.EventArgs {
            private CharactersRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public CharactersRowChangeEvent(CharactersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CharactersRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class AllianceCharsDataTable : global::System.Data.TypedTableBase<AllianceCharsRow> {
            private global::System.Data.DataColumn columnAllianceID;
            private global::System.Data.DataColumn columnCharacterId;

            public event AllianceCharsRowChangeEventHandler AllianceCharsRowChanged;

            public AllianceCharsDataTable() {
                this.TableName = "AllianceChars";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn AllianceIDColumn {
                get {
                    return this.columnAllianceID;
                }
            }

            public global::System.Data.DataColumn CharacterIdColumn {
                get {
                    return this.columnCharacterId;
                }
            }

            public void AddAllianceCharsRow(AllianceCharsRow row) {
                this.Rows.Add(row);
            }

            public AllianceCharsRow AddAllianceCharsRow(AlliancesRow parentAlliancesRowByAllianceChars_Alliances, CharactersRow parentCharactersRowByCharacters_AllianceChars) {
                AllianceCharsRow rowAllianceCharsRow = ((AllianceCharsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null};
                if ((parentAlliancesRowByAllianceChars_Alliances != null)) {
                    columnValuesArray[0] = parentAlliancesRowByAllianceChars_Alliances[0];
                }
                if ((parentCharactersRowByCharacters_AllianceChars != null)) {
                    columnValuesArray[1] = parentCharactersRowByCharacters_AllianceChars[0];
                }
                rowAllianceCharsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAllianceCharsRow);
                return rowAllianceCharsRow;
            }

            private void InitClass() {
                this.columnAllianceID = new global::System.Data.DataColumn("AllianceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllianceID);
                this.columnCharacterId = new global::System.Data.DataColumn("CharacterId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterId);
            }

            public AllianceCharsRow NewAllianceCharsRow() {
                return ((AllianceCharsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AllianceCharsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AllianceCharsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AllianceCharsRowChanged != null)) {
                    this.AllianceCharsRowChanged(this, new AllianceCharsRowChangeEvent(((AllianceCharsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class AllianceCharsRow : global::System.Data.DataRow {
            private AllianceCharsDataTable tableAllianceChars;

            internal AllianceCharsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAllianceChars = ((AllianceCharsDataTable)(this.Table));
            }

            public int AllianceID {
                get {
                    try {
                        return ((int)(this[this.tableAllianceChars.AllianceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllianceID\' in table \'AllianceChars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllianceChars.AllianceIDColumn] = value;
                }
            }

            public int CharacterId {
                get {
                    try {
                        return ((int)(this[this.tableAllianceChars.CharacterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterId\' in table \'AllianceChars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllianceChars.CharacterIdColumn] = value;
                }
            }

            public CharactersRow CharactersRow {
                get {
                    return ((CharactersRow)(this.GetParentRow(this.Table.ParentRelations["Characters_AllianceChars"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Characters_AllianceChars"]);
                }
            }

            public AlliancesRow AlliancesRow {
                get {
                    return ((AlliancesRow)(this.GetParentRow(this.Table.ParentRelations["AllianceChars_Alliances"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["AllianceChars_Alliances"]);
                }
            }

            public bool IsAllianceIDNull() {
                return this.IsNull(this.tableAllianceChars.AllianceIDColumn);
            }

            public bool IsCharacterIdNull() {
                return this.IsNull(this.tableAllianceChars.CharacterIdColumn);
            }
        }

        public class AllianceCharsRowChangeEvent : global::System.EventArgs {
            private AllianceCharsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public AllianceCharsRowChangeEvent(AllianceCharsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public AllianceCharsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class CharacterKnownEventDataTable : global::System.Data.TypedTableBase<CharacterKnownEventRow> {
            private global::System.Data.DataColumn columnCharacterID;
            private global::System.Data.DataColumn columnEventTurn;
            private global::System.Data.DataColumn columnEventDay;
            private global::System.Data.DataColumn columnEventType;
            private global::System.Data.DataColumn columnEventLineText;

            public event CharacterKnownEventRowChangeEventHandler CharacterKnownEventRowChanged;

            public CharacterKnownEventDataTable() {
                this.TableName = "CharacterKnownEvent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CharacterIDColumn {
                get {
                    return this.columnCharacterID;
                }
            }

            public global::System.Data.DataColumn EventTurnColumn {
                get {
                    return this.columnEventTurn;
                }
            }

            public global::System.Data.DataColumn EventDayColumn {
                get {
                    return this.columnEventDay;
                }
            }

            public global::System.Data.DataColumn EventTypeColumn {
                get {
                    return this.columnEventType;
                }
            }

            public global::System.Data.DataColumn EventLineTextColumn {
                get {
                    return this.columnEventLineText;
                }
            }

            public void AddCharacterKnownEventRow(CharacterKnownEventRow row) {
                this.Rows.Add(row);
            }

            public CharacterKnownEventRow AddCharacterKnownEventRow(CharactersRow parentCharactersRowByCharacters_CharacterKnownEvent, int EventTurn, int EventDay, string EventType, string EventLineText) {
                CharacterKnownEventRow rowCharacterKnownEventRow = ((CharacterKnownEventRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            EventTurn,
                            EventDay,
                            EventType,
                            EventLineText};
                if ((parentCharactersRowByCharacters_CharacterKnownEvent != null)) {
                    columnValuesArray[0] = parentCharactersRowByCharacters_CharacterKnownEvent[0];
                }
                rowCharacterKnownEventRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCharacterKnownEventRow);
                return rowCharacterKnownEventRow;
            }

            private void InitClass() {
                this.columnCharacterID = new global::System.Data.DataColumn("CharacterID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterID);
                this.columnEventTurn = new global::System.Data.DataColumn("EventTurn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventTurn);
                this.columnEventDay = new global::System.Data.DataColumn("EventDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventDay);
                this.columnEventType = new global::System.Data.DataColumn("EventType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventType);
                this.columnEventLineText = new global::System.Data.DataColumn("EventLineText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventLineText);
            }

            public CharacterKnownEventRow NewCharacterKnownEventRow() {
                return ((CharacterKnownEventRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CharacterKnownEventRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CharacterKnownEventRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CharacterKnownEventRowChanged != null)) {
                    this.CharacterKnownEventRowChanged(this, new CharacterKnownEventRowChangeEvent(((CharacterKnownEventRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class CharacterKnownEventRow : global::System.Data.DataRow {
            private CharacterKnownEventDataTable tableCharacterKnownEvent;

            internal CharacterKnownEventRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCharacterKnownEvent = ((CharacterKnownEventDataTable)(this.Table));
            }

            public int CharacterID {
                get {
                    try {
                        return ((int)(this[this.tableCharacterKnownEvent.CharacterIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterID\' in table \'CharacterKnownEvent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterKnownEvent.CharacterIDColumn] = value;
                }
            }

            public int EventTurn {
                get {
                    try {
                        return ((int)(this[this.tableCharacterKnownEvent.EventTurnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventTurn\' in table \'CharacterKnownEvent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterKnownEvent.EventTurnColumn] = value;
                }
            }

            public int EventDay {
                get {
                    try {
                        return ((int)(this[this.tableCharacterKnownEvent.EventDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventDay\' in table \'CharacterKnownEvent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterKnownEvent.EventDayColumn] = value;
                }
            }

            public string EventType {
                get {
                    try {
                        return ((string)(this[this.tableCharacterKnownEvent.EventTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventType\' in table \'CharacterKnownEvent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterKnownEvent.EventTypeColumn] = value;
                }
            }

            public string EventLineText {
                get {
                    try {
                        return ((string)(this[this.tableCharacterKnownEvent.EventLineTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventLineText\' in table \'CharacterKnownEvent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCharacterKnownEvent.EventLineTextColumn] = value;
                }
            }

            public CharactersRow CharactersRow {
                get {
                    return ((CharactersRow)(this.GetParentRow(this.Table.ParentRelations["Characters_CharacterKnownEvent"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Characters_CharacterKnownEvent"]);
                }
            }

            public bool IsCharacterIDNull() {
                return this.IsNull(this.tableCharacterKnownEvent.CharacterIDColumn);
            }

            public bool IsEventTurnNull() {
                return this.IsNull(this.tableCharacterKnownEvent.EventTurnColumn);
            }

            public bool IsEventDayNull() {
                return this.IsNull(this.tableCharacterKnownEvent.EventDayColumn);
            }

            public bool IsEventTypeNull() {
                return this.IsNull(this.tableCharacterKnownEvent.EventTypeColumn);
            }

            public bool IsEventLineTextNull() {
                return this.IsNull(this.tableCharacterKnownEvent.EventLineTextColumn);
            }
        }

        public class CharacterKnownEventRowChangeEvent : global::System.EventArgs {
            private CharacterKnownEventRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public CharacterKnownEventRowChangeEvent(CharacterKnownEventRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CharacterKnownEventRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class DatabaseVersionDataTable : global::System.Data.TypedTableBase<DatabaseVersionRow> {
            private global::System.Data.DataColumn columnVersionNo;

            public event DatabaseVersionRowChangeEventHandler DatabaseVersionRowChanged;

            public DatabaseVersionDataTable() {
                this.TableName = "DatabaseVersion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn VersionNoColumn {
                get {
                    return this.columnVersionNo;
                }
            }

            public void AddDatabaseVersionRow(DatabaseVersionRow row) {
                this.Rows.Add(row);
            }

            public DatabaseVersionRow AddDatabaseVersionRow(int VersionNo) {
                DatabaseVersionRow rowDatabaseVersionRow = ((DatabaseVersionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            VersionNo};
                rowDatabaseVersionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDatabaseVersionRow);
                return rowDatabaseVersionRow;
            }

            private void InitClass() {
                this.columnVersionNo = new global::System.Data.DataColumn("VersionNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionNo);
            }

            public DatabaseVersionRow NewDatabaseVersionRow() {
                return ((DatabaseVersionRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DatabaseVersionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DatabaseVersionRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DatabaseVersionRowChanged != null)) {
                    this.DatabaseVersionRowChanged(this, new DatabaseVersionRowChangeEvent(((DatabaseVersionRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class DatabaseVersionRow : global::System.Data.DataRow {
            private DatabaseVersionDataTable tableDatabaseVersion;

            internal DatabaseVersionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDatabaseVersion = ((DatabaseVersionDataTable)(this.Table));
            }

            public int VersionNo {
                get {
                    try {
                        return ((int)(this[this.tableDatabaseVersion.VersionNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VersionNo\' in table \'DatabaseVersion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabaseVersion.VersionNoColumn] = value;
                }
            }

            public bool IsVersionNoNull() {
                return this.IsNull(this.tableDatabaseVersion.VersionNoColumn);
            }
        }

        public class DatabaseVersionRowChangeEvent : global::System.EventArgs {
            private DatabaseVersionRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public DatabaseVersionRowChangeEvent(DatabaseVersionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public DatabaseVersionRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class FactionsDataTable : global::System.Data.TypedTableBase<FactionsRow> {
            private global::System.Data.DataColumn columnFactionid;
            private global::System.Data.DataColumn columnFactionName;
            private global::System.Data.DataColumn columnFactionContact;
            private global::System.Data.DataColumn columnFactionEmail;
            private global::System.Data.DataColumn columnFactionOldEmail;
            private global::System.Data.DataColumn columnFactionStatusActive;
            private global::System.Data.DataColumn columnFactionFastStudyDays;
            private global::System.Data.DataColumn columnFactionNoblePoints;
            private global::System.Data.DataColumn columnFactionNextFormNobles;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event FactionsRowChangeEventHandler FactionsRowChanged;

            public FactionsDataTable() {
                this.TableName = "Factions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FactionidColumn {
                get {
                    return this.columnFactionid;
                }
            }

            public global::System.Data.DataColumn FactionNameColumn {
                get {
                    return this.columnFactionName;
                }
            }

            public global::System.Data.DataColumn FactionContactColumn {
                get {
                    return this.columnFactionContact;
                }
            }

            public global::System.Data.DataColumn FactionEmailColumn {
                get {
                    return this.columnFactionEmail;
                }
            }

            public global::System.Data.DataColumn FactionOldEmailColumn {
                get {
                    return this.columnFactionOldEmail;
                }
            }

            public global::System.Data.DataColumn FactionStatusActiveColumn {
                get {
                    return this.columnFactionStatusActive;
                }
            }

            public global::System.Data.DataColumn FactionFastStudyDaysColumn {
                get {
                    return this.columnFactionFastStudyDays;
                }
            }

            public global::System.Data.DataColumn FactionNoblePointsColumn {
                get {
                    return this.columnFactionNoblePoints;
                }
            }

            public global::System.Data.DataColumn FactionNextFormNoblesColumn {
                get {
                    return this.columnFactionNextFormNobles;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddFactionsRow(FactionsRow row) {
                this.Rows.Add(row);
            }

            public FactionsRow AddFactionsRow(string Factionid, string FactionName, string FactionContact, string FactionEmail, string FactionOldEmail, bool FactionStatusActive, int FactionFastStudyDays, int FactionNoblePoints, string FactionNextFormNobles, int TurnIDUpdate) {
                FactionsRow rowFactionsRow = ((FactionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            Factionid,
                            FactionName,
                            FactionContact,
                            FactionEmail,
                            FactionOldEmail,
                            FactionStatusActive,
                            FactionFastStudyDays,
                            FactionNoblePoints,
                            FactionNextFormNobles,
                            TurnIDUpdate};
                rowFactionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFactionsRow);
                return rowFactionsRow;
            }

            public FactionsRow FindByFactionid(string Factionid) {
                return ((FactionsRow)(this.Rows.Find(new object[] {
                                Factionid})));
            }

            private void InitClass() {
                this.columnFactionid = new global::System.Data.DataColumn("Factionid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionid);
                this.columnFactionName = new global::System.Data.DataColumn("FactionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionName);
                this.columnFactionContact = new global::System.Data.DataColumn("FactionContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionContact);
                this.columnFactionEmail = new global::System.Data.DataColumn("FactionEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionEmail);
                this.columnFactionOldEmail = new global::System.Data.DataColumn("FactionOldEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionOldEmail);
                this.columnFactionStatusActive = new global::System.Data.DataColumn("FactionStatusActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionStatusActive);
                this.columnFactionFastStudyDays = new global::System.Data.DataColumn("FactionFastStudyDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionFastStudyDays);
                this.columnFactionNoblePoints = new global::System.Data.DataColumn("FactionNoblePoints", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionNoblePoints);
                this.columnFactionNextFormNobles = new global::System.Data.DataColumn("FactionNextFormNobles", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionNextFormNobles);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnFactionid}, true));
                this.columnFactionid.AllowDBNull = false;
                this.columnFactionid.Unique = true;
            }

            public FactionsRow NewFactionsRow() {
                return ((FactionsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FactionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FactionsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FactionsRowChanged != null)) {
                    this.FactionsRowChanged(this, new FactionsRowChangeEvent(((FactionsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class FactionsRow : global::System.Data.DataRow {
            private FactionsDataTable tableFactions;

            internal FactionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFactions = ((FactionsDataTable)(this.Table));
            }

            public string Factionid {
                get {
                    return ((string)(this[this.tableFactions.FactionidColumn]));
                }
                set {
                    this[this.tableFactions.FactionidColumn] = value;
                }
            }

            public string FactionName {
                get {
                    try {
                        return ((string)(this[this.tableFactions.FactionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionName\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionNameColumn] = value;
                }
            }

            public string FactionContact {
                get {
                    try {
                        return ((string)(this[this.tableFactions.FactionContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionContact\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionContactColumn] = value;
                }
            }

            public string FactionEmail {
                get {
                    try {
                        return ((string)(this[this.tableFactions.FactionEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionEmail\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionEmailColumn] = value;
                }
            }

            public string FactionOldEmail {
                get {
                    try {
                        return ((string)(this[this.tableFactions.FactionOldEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionOldEmail\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionOldEmailColumn] = value;
                }
            }

            public bool FactionStatusActive {
                get {
                    try {
                        return ((bool)(this[this.tableFactions.FactionStatusActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionStatusActive\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionStatusActiveColumn] = value;
                }
            }

            public int FactionFastStudyDays {
                get {
                    try {
                        return ((int)(this[this.tableFactions.FactionFastStudyDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionFastStudyDays\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionFastStudyDaysColumn] = value;
                }
            }

            public int FactionNoblePoints {
                get {
                    try {
                        return ((int)(this[this.tableFactions.FactionNoblePointsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionNoblePoints\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionNoblePointsColumn] = value;
                }
            }

            public string FactionNextFormNobles {
                get {
                    try {
                        return ((string)(this[this.tableFactions.FactionNextFormNoblesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionNextFormNobles\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.FactionNextFormNoblesColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableFactions.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Factions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactions.TurnIDUpdateColumn] = value;
                }
            }

            public bool IsFactionNameNull() {
                return this.IsNull(this.tableFactions.FactionNameColumn);
            }

            public bool IsFactionContactNull() {
                return this.IsNull(this.tableFactions.FactionContactColumn);
            }

            public bool IsFactionEmailNull() {
                return this.IsNull(this.tableFactions.FactionEmailColumn);
            }

            public bool IsFactionOldEmailNull() {
                return this.IsNull(this.tableFactions.FactionOldEmailColumn);
            }

            public bool IsFactionStatusActiveNull() {
                return this.IsNull(this.tableFactions.FactionStatusActiveColumn);
            }

            public bool IsFactionFastStudyDaysNull() {
                return this.IsNull(this.tableFactions.FactionFastStudyDaysColumn);
            }

            public bool IsFactionNoblePointsNull() {
                return this.IsNull(this.tableFactions.FactionNoblePointsColumn);
            }

            public bool IsFactionNextFormNoblesNull() {
                return this.IsNull(this.tableFactions.FactionNextFormNoblesColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableFactions.TurnIDUpdateColumn);
            }

            public CharactersRow[] GetCharactersRows() {
                if ((this.Table.ChildRelations["FactionsCharacters"] == null)) {
                    return new CharactersRow[0];
                }
                else {
                    return ((CharactersRow[])(base.GetChildRows(this.Table.ChildRelations["FactionsCharacters"])));
                }
            }
        }

        public class FactionsRowChangeEvent : global::System.EventArgs {
            private FactionsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public FactionsRowChangeEvent(FactionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public FactionsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class InnerTypesDataTable : global::System.Data.TypedTableBase<InnerTypesRow> {
            private global::System.Data.DataColumn columnInnertypeid;
            private global::System.Data.DataColumn columnTerrainDescription;
            private global::System.Data.DataColumn columnAcceptInner;
            private global::System.Data.DataColumn columnTypeStandardDeff;

            public event InnerTypesRowChangeEventHandler InnerTypesRowChanged;

            public InnerTypesDataTable() {
                this.TableName = "InnerTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn InnertypeidColumn {
                get {
                    return this.columnInnertypeid;
                }
            }

            public global::System.Data.DataColumn TerrainDescriptionColumn {
                get {
                    return this.columnTerrainDescription;
                }
            }

            public global::System.Data.DataColumn AcceptInnerColumn {
                get {
                    return this.columnAcceptInner;
                }
            }

            public global::System.Data.DataColumn TypeStandardDeffColumn {
                get {
                    return this.columnTypeStandardDeff;
                }
            }

            public void AddInnerTypesRow(InnerTypesRow row) {
                this.Rows.Add(row);
            }

            public InnerTypesRow AddInnerTypesRow(string TerrainDescription, bool AcceptInner, int TypeStandardDeff) {
                InnerTypesRow rowInnerTypesRow = ((InnerTypesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            TerrainDescription,
                            AcceptInner,
                            TypeStandardDeff};
                rowInnerTypesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInnerTypesRow);
                return rowInnerTypesRow;
            }

            public InnerTypesRow FindByInnertypeid(int Innertypeid) {
                return ((InnerTypesRow)(this.Rows.Find(new object[] {
                                Innertypeid})));
            }

            private void InitClass() {
                this.columnInnertypeid = new global::System.Data.DataColumn("Innertypeid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnertypeid);
                this.columnTerrainDescription = new global::System.Data.DataColumn("TerrainDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainDescription);
                this.columnAcceptInner = new global::System.Data.DataColumn("AcceptInner", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptInner);
                this.columnTypeStandardDeff = new global::System.Data.DataColumn("TypeStandardDeff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeStandardDeff);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnInnertypeid}, true));
                this.columnInnertypeid.AutoIncrement = true;
                this.columnInnertypeid.AutoIncrementSeed = 1;
                this.columnInnertypeid.AllowDBNull = false;
                this.columnInnertypeid.Unique = true;
            }

            public InnerTypesRow NewInnerTypesRow() {
                return ((InnerTypesRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InnerTypesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(InnerTypesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InnerTypesRowChanged != null)) {
                    this.InnerTypesRowChanged(this, new InnerTypesRowChangeEvent(((InnerTypesRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class InnerTypesRow : global::System.Data.DataRow {
            private InnerTypesDataTable tableInnerTypes;

            internal InnerTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInnerTypes = ((InnerTypesDataTable)(this.Table));
            }

            public int Innertypeid {
                get {
                    return ((int)(this[this.tableInnerTypes.InnertypeidColumn]));
                }
                set {
                    this[this.tableInnerTypes.InnertypeidColumn] = value;
                }
            }

            public string TerrainDescription {
                get {
                    try {
                        return ((string)(this[this.tableInnerTypes.TerrainDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainDescription\' in table \'InnerTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerTypes.TerrainDescriptionColumn] = value;
                }
            }

            public bool AcceptInner {
                get {
                    try {
                        return ((bool)(this[this.tableInnerTypes.AcceptInnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcceptInner\' in table \'InnerTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerTypes.AcceptInnerColumn] = value;
                }
            }

            public int TypeStandardDeff {
                get {
                    try {
                        return ((int)(this[this.tableInnerTypes.TypeStandardDeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeStandardDeff\' in table \'InnerTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInnerTypes.TypeStandardDeffColumn] = value;
                }
            }

            public bool IsTerrainDescriptionNull() {
                return this.IsNull(this.tableInnerTypes.TerrainDescriptionColumn);
            }

            public bool IsAcceptInnerNull() {
                return this.IsNull(this.tableInnerTypes.AcceptInnerColumn);
            }

            public bool IsTypeStandardDeffNull() {
                return this.IsNull(this.tableInnerTypes.TypeStandardDeffColumn);
            }

            public InnerLocationsRow[] GetInnerLocationsRows() {
                if ((this.Table.ChildRelations["{79AED53E-2CD6-11D4-9CBB-0050DA382EF1}"] == null)) {
                    return new InnerLocationsRow[0];
                }
                else {
                    return ((InnerLocationsRow[])(base.GetChildRows(this.Table.ChildRelations["{79AED53E-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
            }
        }

        public class InnerTypesRowChangeEvent : global::System.EventArgs {
            private InnerTypesRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public InnerTypesRowChangeEvent(InnerTypesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public InnerTypesRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ItemsDataTable : global::System.Data.TypedTableBase<ItemsRow> {
            private global::System.Data.DataColumn columnItemID;
            private global::System.Data.DataColumn columnItemName;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnItemMaintnance;
            private global::System.Data.DataColumn columnItemWeight;
            private global::System.Data.DataColumn columnItemLand;
            private global::System.Data.DataColumn columnItemRide;
            private global::System.Data.DataColumn columnItemFly;
            private global::System.Data.DataColumn columnItemCost;
            private global::System.Data.DataColumn columnItemBeast;
            private global::System.Data.DataColumn columnItemLandCombat;
            private global::System.Data.DataColumn columnItemSeaCombat;
            private global::System.Data.DataColumn columnItemArchery;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event ItemsRowChangeEventHandler ItemsRowChanged;

            public ItemsDataTable() {
                this.TableName = "Items";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.columnItemID;
                }
            }

            public global::System.Data.DataColumn ItemNameColumn {
                get {
                    return this.columnItemName;
                }
            }

            public global::System.Data.DataColumn ItemNoColumn {
                get {
                    return this.columnItemNo;
                }
            }

            public global::System.Data.DataColumn ItemMaintnanceColumn {
                get {
                    return this.columnItemMaintnance;
                }
            }

            public global::System.Data.DataColumn ItemWeightColumn {
                get {
                    return this.columnItemWeight;
                }
            }

            public global::System.Data.DataColumn ItemLandColumn {
                get {
                    return this.columnItemLand;
                }
            }

            public global::System.Data.DataColumn ItemRideColumn {
                get {
                    return this.columnItemRide;
                }
            }

            public global::System.Data.DataColumn ItemFlyColumn {
                get {
                    return this.columnItemFly;
                }
            }

            public global::System.Data.DataColumn ItemCostColumn {
                get {
                    return this.columnItemCost;
                }
            }

            public global::System.Data.DataColumn ItemBeastColumn {
                get {
                    return this.columnItemBeast;
                }
            }

            public global::System.Data.DataColumn ItemLandCombatColumn {
                get {
                    return this.columnItemLandCombat;
                }
            }

            public global::System.Data.DataColumn ItemSeaCombatColumn {
                get {
                    return this.columnItemSeaCombat;
                }
            }

            public global::System.Data.DataColumn ItemArcheryColumn {
                get {
                    return this.columnItemArchery;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddItemsRow(ItemsRow row) {
                this.Rows.Add(row);
            }

            public ItemsRow AddItemsRow(string ItemName, string ItemNo, int ItemMaintnance, int ItemWeight, string ItemLand, string ItemRide, string ItemFly, int ItemCost, bool ItemBeast, int ItemLandCombat, int ItemSeaCombat, int ItemArchery, int TurnIDUpdate) {
                ItemsRow rowItemsRow = ((ItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            ItemName,
                            ItemNo,
                            ItemMaintnance,
                            ItemWeight,
                            ItemLand,
                            ItemRide,
                            ItemFly,
                            ItemCost,
                            ItemBeast,
                            ItemLandCombat,
                            ItemSeaCombat,
                            ItemArchery,
                            TurnIDUpdate};
                rowItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowItemsRow);
                return rowItemsRow;
            }

            public ItemsRow FindByItemID(int ItemID) {
                return ((ItemsRow)(this.Rows.Find(new object[] {
                                ItemID})));
            }

            private void InitClass() {
                this.columnItemID = new global::System.Data.DataColumn("ItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemID);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnItemNo = new global::System.Data.DataColumn("ItemNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNo);
                this.columnItemMaintnance = new global::System.Data.DataColumn("ItemMaintnance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemMaintnance);
                this.columnItemWeight = new global::System.Data.DataColumn("ItemWeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemWeight);
                this.columnItemLand = new global::System.Data.DataColumn("ItemLand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemLand);
                this.columnItemRide = new global::System.Data.DataColumn("ItemRide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRide);
                this.columnItemFly = new global::System.Data.DataColumn("ItemFly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemFly);
                this.columnItemCost = new global::System.Data.DataColumn("ItemCost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCost);
                this.columnItemBeast = new global::System.Data.DataColumn("ItemBeast", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemBeast);
                this.columnItemLandCombat = new global::System.Data.DataColumn("ItemLandCombat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemLandCombat);
                this.columnItemSeaCombat = new global::System.Data.DataColumn("ItemSeaCombat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSeaCombat);
                this.columnItemArchery = new global::System.Data.DataColumn("ItemArchery", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemArchery);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnItemID}, true));
                this.columnItemID.AutoIncrement = true;
                this.columnItemID.AutoIncrementSeed = 1;
                this.columnItemID.AllowDBNull = false;
                this.columnItemID.Unique = true;
            }

            public ItemsRow NewItemsRow() {
                return ((ItemsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ItemsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ItemsRowChanged != null)) {
                    this.ItemsRowChanged(this, new ItemsRowChangeEvent(((ItemsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ItemsRow : global::System.Data.DataRow {
            private ItemsDataTable tableItems;

            internal ItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItems = ((ItemsDataTable)(this.Table));
            }

            public int ItemID {
                get {
                    return ((int)(this[this.tableItems.ItemIDColumn]));
                }
                set {
                    this[this.tableItems.ItemIDColumn] = value;
                }
            }

            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tableItems.ItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemName\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemNameColumn] = value;
                }
            }

            public string ItemNo {
                get {
                    try {
                        return ((string)(this[this.tableItems.ItemNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemNo\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemNoColumn] = value;
                }
            }

            public int ItemMaintnance {
                get {
                    try {
                        return ((int)(this[this.tableItems.ItemMaintnanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemMaintnance\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemMaintnanceColumn] = value;
                }
            }

            public int ItemWeight {
                get {
                    try {
                        return ((int)(this[this.tableItems.ItemWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemWeight\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemWeightColumn] = value;
                }
            }

            public string ItemLand {
                get {
                    try {
                        return ((string)(this[this.tableItems.ItemLandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemLand\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemLandColumn] = value;
                }
            }

            public string ItemRide {
                get {
                    try {
                        return ((string)(this[this.tableItems.ItemRideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRide\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemRideColumn] = value;
                }
            }

            public string ItemFly {
                get {
                    try {
                        return ((string)(this[this.tableItems.ItemFlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemFly\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemFlyColumn] = value;
                }
            }

            public int ItemCost {
                get {
                    try {
                        return ((int)(this[this.tableItems.ItemCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCost\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemCostColumn] = value;
                }
            }

            public bool ItemBeast {
                get {
                    try {
                        return ((bool)(this[this.tableItems.ItemBeastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemBeast\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemBeastColumn] = value;
                }
            }

            public int ItemLandCombat {
                get {
                    try {
                        return ((int)(this[this.tableItems.ItemLandCombatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemLandCombat\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemLandCombatColumn] = value;
                }
            }

            public int ItemSeaCombat {
                get {
                    try {
                        return ((int)(this[this.tableItems.ItemSeaCombatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemSeaCombat\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemSeaCombatColumn] = value;
                }
            }

            public int ItemArchery {
                get {
                    try {
                        return ((int)(this[this.tableItems.ItemArcheryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemArchery\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.ItemArcheryColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableItems.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'Items\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItems.TurnIDUpdateColumn] = value;
                }
            }

            public bool IsItemNameNull() {
                return this.IsNull(this.tableItems.ItemNameColumn);
            }

            public bool IsItemNoNull() {
                return this.IsNull(this.tableItems.ItemNoColumn);
            }

            public bool IsItemMaintnanceNull() {
                return this.IsNull(this.tableItems.ItemMaintnanceColumn);
            }

            public bool IsItemWeightNull() {
                return this.IsNull(this.tableItems.ItemWeightColumn);
            }

            public bool IsItemLandNull() {
                return this.IsNull(this.tableItems.ItemLandColumn);
            }

            public bool IsItemRideNull() {
                return this.IsNull(this.tableItems.ItemRideColumn);
            }

            public bool IsItemFlyNull() {
                return this.IsNull(this.tableItems.ItemFlyColumn);
            }

            public bool IsItemCostNull() {
                return this.IsNull(this.tableItems.ItemCostColumn);
            }

            public bool IsItemBeastNull() {
                return this.IsNull(this.tableItems.ItemBeastColumn);
            }

            public bool IsItemLandCombatNull() {
                return this.IsNull(this.tableItems.ItemLandCombatColumn);
            }

            public bool IsItemSeaCombatNull() {
                return this.IsNull(this.tableItems.ItemSeaCombatColumn);
            }

            public bool IsItemArcheryNull() {
                return this.IsNull(this.tableItems.ItemArcheryColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableItems.TurnIDUpdateColumn);
            }

            public MarketTransactionsRow[] GetMarketTransactionsRows() {
                if ((this.Table.ChildRelations["ItemsMarketTransactions"] == null)) {
                    return new MarketTransactionsRow[0];
                }
                else {
                    return ((MarketTransactionsRow[])(base.GetChildRows(this.Table.ChildRelations["ItemsMarketTransactions"])));
                }
            }
        }

        public class ItemsRowChangeEvent : global::System.EventArgs {
            private ItemsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ItemsRowChangeEvent(ItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ItemsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class LocationTypeDataTable : global::System.Data.TypedTableBase<LocationTypeRow> {
            private global::System.Data.DataColumn columnLocalTypeID;
            private global::System.Data.DataColumn columnLocalTypeDescription;
            private global::System.Data.DataColumn columnLocalTypeCode;

            public event LocationTypeRowChangeEventHandler LocationTypeRowChanged;

            public LocationTypeDataTable() {
                this.TableName = "LocationType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocalTypeIDColumn {
                get {
                    return this.columnLocalTypeID;
                }
            }

            public global::System.Data.DataColumn LocalTypeDescriptionColumn {
                get {
                    return this.columnLocalTypeDescription;
                }
            }

            public global::System.Data.DataColumn LocalTypeCodeColumn {
                get {
                    return this.columnLocalTypeCode;
                }
            }

            public void AddLocationTypeRow(LocationTypeRow row) {
                this.Rows.Add(row);
            }

            public LocationTypeRow AddLocationTypeRow(string LocalTypeDescription, string LocalTypeCode) {
                LocationTypeRow rowLocationTypeRow = ((LocationTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            LocalTypeDescription,
                            LocalTypeCode};
                rowLocationTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLocationTypeRow);
                return rowLocationTypeRow;
            }

            public LocationTypeRow FindByLocalTypeID(int LocalTypeID) {
                return ((LocationTypeRow)(this.Rows.Find(new object[] {
                                LocalTypeID})));
            }

            private void InitClass() {
                this.columnLocalTypeID = new global::System.Data.DataColumn("LocalTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalTypeID);
                this.columnLocalTypeDescription = new global::System.Data.DataColumn("LocalTypeDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalTypeDescription);
                this.columnLocalTypeCode = new global::System.Data.DataColumn("LocalTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalTypeCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLocalTypeID}, true));
                this.columnLocalTypeID.AutoIncrement = true;
                this.columnLocalTypeID.AutoIncrementSeed = 1;
                this.columnLocalTypeID.AllowDBNull = false;
                this.columnLocalTypeID.Unique = true;
            }

            public LocationTypeRow NewLocationTypeRow() {
                return ((LocationTypeRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocationTypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LocationTypeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LocationTypeRowChanged != null)) {
                    this.LocationTypeRowChanged(this, new LocationTypeRowChangeEvent(((LocationTypeRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class LocationTypeRow : global::System.Data.DataRow {
            private LocationTypeDataTable tableLocationType;

            internal LocationTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocationType = ((LocationTypeDataTable)(this.Table));
            }

            public int LocalTypeID {
                get {
                    return ((int)(this[this.tableLocationType.LocalTypeIDColumn]));
                }
                set {
                    this[this.tableLocationType.LocalTypeIDColumn] = value;
                }
            }

            public string LocalTypeDescription {
                get {
                    try {
                        return ((string)(this[this.tableLocationType.LocalTypeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalTypeDescription\' in table \'LocationType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocationType.LocalTypeDescriptionColumn] = value;
                }
            }

            public string LocalTypeCode {
                get {
                    try {
                        return ((string)(this[this.tableLocationType.LocalTypeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalTypeCode\' in table \'LocationType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocationType.LocalTypeCodeColumn] = value;
                }
            }

            public bool IsLocalTypeDescriptionNull() {
                return this.IsNull(this.tableLocationType.LocalTypeDescriptionColumn);
            }

            public bool IsLocalTypeCodeNull() {
                return this.IsNull(this.tableLocationType.LocalTypeCodeColumn);
            }

            public LocalsRow[] GetLocalsRows() {
                if ((this.Table.ChildRelations["LocationTypeLocals"] == null)) {
                    return new LocalsRow[0];
                }
                else {
                    return ((LocalsRow[])(base.GetChildRows(this.Table.ChildRelations["LocationTypeLocals"])));
                }
            }
        }

        public class LocationTypeRowChangeEvent : global::System.EventArgs {
            private LocationTypeRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public LocationTypeRowChangeEvent(LocationTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public LocationTypeRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class MarketTransactionsDataTable : global::System.Data.TypedTableBase<MarketTransactionsRow> {
            private global::System.Data.DataColumn columnCharacterID;
            private global::System.Data.DataColumn columnItemID;
            private global::System.Data.DataColumn columnLocalID;
            private global::System.Data.DataColumn columnTransactionType;
            private global::System.Data.DataColumn columnTransactionCost;
            private global::System.Data.DataColumn columnTransactionQuantity;
            private global::System.Data.DataColumn columnTurnNo;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event MarketTransactionsRowChangeEventHandler MarketTransactionsRowChanged;

            public MarketTransactionsDataTable() {
                this.TableName = "MarketTransactions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CharacterIDColumn {
                get {
                    return this.columnCharacterID;
                }
            }

            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.columnItemID;
                }
            }

            public global::System.Data.DataColumn LocalIDColumn {
                get {
                    return this.columnLocalID;
                }
            }

            public global::System.Data.DataColumn TransactionTypeColumn {
                get {
                    return this.columnTransactionType;
                }
            }

            public global::System.Data.DataColumn TransactionCostColumn {
                get {
                    return this.columnTransactionCost;
                }
            }

            public global::System.Data.DataColumn TransactionQuantityColumn {
                get {
                    return this.columnTransactionQuantity;
                }
            }

            public global::System.Data.DataColumn TurnNoColumn {
                get {
                    return this.columnTurnNo;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddMarketTransactionsRow(MarketTransactionsRow row) {
                this.Rows.Add(row);
            }

            public MarketTransactionsRow AddMarketTransactionsRow(CharactersRow parentCharactersRowByCharactersMarketTransactions, ItemsRow parentItemsRowByItemsMarketTransactions, LocalsRow parentLocalsRowByLocalsMarketTransactions, string TransactionType, int TransactionCost, int TransactionQuantity, int TurnNo, int TurnIDUpdate) {
                MarketTransactionsRow rowMarketTransactionsRow = ((MarketTransactionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null,
                            null,
                            TransactionType,
                            TransactionCost,
                            TransactionQuantity,
                            TurnNo,
                            TurnIDUpdate};
                if ((parentCharactersRowByCharactersMarketTransactions != null)) {
                    columnValuesArray[0] = parentCharactersRowByCharactersMarketTransactions[0];
                }
                if ((parentItemsRowByItemsMarketTransactions != null)) {
                    columnValuesArray[1] = parentItemsRowByItemsMarketTransactions[0];
                }
                if ((parentLocalsRowByLocalsMarketTransactions != null)) {
                    columnValuesArray[2] = parentLocalsRowByLocalsMarketTransactions[0];
                }
                rowMarketTransactionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMarketTransactionsRow);
                return rowMarketTransactionsRow;
            }

            private void InitClass() {
                this.columnCharacterID = new global::System.Data.DataColumn("CharacterID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharacterID);
                this.columnItemID = new global::System.Data.DataColumn("ItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemID);
                this.columnLocalID = new global::System.Data.DataColumn("LocalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalID);
                this.columnTransactionType = new global::System.Data.DataColumn("TransactionType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionType);
                this.columnTransactionCost = new global::System.Data.DataColumn("TransactionCost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionCost);
                this.columnTransactionQuantity = new global::System.Data.DataColumn("TransactionQuantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionQuantity);
                this.columnTurnNo = new global::System.Data.DataColumn("TurnNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnNo);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
            }

            public MarketTransactionsRow NewMarketTransactionsRow() {
                return ((MarketTransactionsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MarketTransactionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MarketTransactionsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MarketTransactionsRowChanged != null)) {
                    this.MarketTransactionsRowChanged(this, new MarketTransactionsRowChangeEvent(((MarketTransactionsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class MarketTransactionsRow : global::System.Data.DataRow {
            private MarketTransactionsDataTable tableMarketTransactions;

            internal MarketTransactionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMarketTransactions = ((MarketTransactionsDataTable)(this.Table));
            }

            public int CharacterID {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.CharacterIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CharacterID\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.CharacterIDColumn] = value;
                }
            }

            public int ItemID {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.ItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemID\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.ItemIDColumn] = value;
                }
            }

            public int LocalID {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.LocalIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalID\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.LocalIDColumn] = value;
                }
            }

            public string TransactionType {
                get {
                    try {
                        return ((string)(this[this.tableMarketTransactions.TransactionTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransactionType\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.TransactionTypeColumn] = value;
                }
            }

            public int TransactionCost {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.TransactionCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransactionCost\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.TransactionCostColumn] = value;
                }
            }

            public int TransactionQuantity {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.TransactionQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransactionQuantity\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.TransactionQuantityColumn] = value;
                }
            }

            public int TurnNo {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.TurnNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnNo\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.TurnNoColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableMarketTransactions.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'MarketTransactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarketTransactions.TurnIDUpdateColumn] = value;
                }
            }

            public CharactersRow CharactersRow {
                get {
                    return ((CharactersRow)(this.GetParentRow(this.Table.ParentRelations["CharactersMarketTransactions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CharactersMarketTransactions"]);
                }
            }

            public ItemsRow ItemsRow {
                get {
                    return ((ItemsRow)(this.GetParentRow(this.Table.ParentRelations["ItemsMarketTransactions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ItemsMarketTransactions"]);
                }
            }

            public LocalsRow LocalsRow {
                get {
                    return ((LocalsRow)(this.GetParentRow(this.Table.ParentRelations["LocalsMarketTransactions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LocalsMarketTransactions"]);
                }
            }

            public bool IsCharacterIDNull() {
                return this.IsNull(this.tableMarketTransactions.CharacterIDColumn);
            }

            public bool IsItemIDNull() {
                return this.IsNull(this.tableMarketTransactions.ItemIDColumn);
            }

            public bool IsLocalIDNull() {
                return this.IsNull(this.tableMarketTransactions.LocalIDColumn);
            }

            public bool IsTransactionTypeNull() {
                return this.IsNull(this.tableMarketTransactions.TransactionTypeColumn);
            }

            public bool IsTransactionCostNull() {
                return this.IsNull(this.tableMarketTransactions.TransactionCostColumn);
            }

            public bool IsTransactionQuantityNull() {
                return this.IsNull(this.tableMarketTransactions.TransactionQuantityColumn);
            }

            public bool IsTurnNoNull() {
                return this.IsNull(this.tableMarketTransactions.TurnNoColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableMarketTransactions.TurnIDUpdateColumn);
            }
        }

        public class MarketTransactionsRowChangeEvent : global::System.EventArgs {
            private MarketTransactionsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public MarketTransactionsRowChangeEvent(MarketTransactionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public MarketTransactionsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ReportLogDataTable : global::System.Data.TypedTableBase<ReportLogRow> {
            private global::System.Data.DataColumn columnFactionID;
            private global::System.Data.DataColumn columnTurnNo;
            private global::System.Data.DataColumn columnReportText;
            private global::System.Data.DataColumn columnReportNumber;

            public event ReportLogRowChangeEventHandler ReportLogRowChanged;

            public ReportLogDataTable() {
                this.TableName = "ReportLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FactionIDColumn {
                get {
                    return this.columnFactionID;
                }
            }

            public global::System.Data.DataColumn TurnNoColumn {
                get {
                    return this.columnTurnNo;
                }
            }

            public global::System.Data.DataColumn ReportTextColumn {
                get {
                    return this.columnReportText;
                }
            }

            public global::System.Data.DataColumn ReportNumberColumn {
                get {
                    return this.columnReportNumber;
                }
            }

            public void AddReportLogRow(ReportLogRow row) {
                this.Rows.Add(row);
            }

            public ReportLogRow AddReportLogRow(string FactionID, int TurnNo, string ReportText, int ReportNumber) {
                ReportLogRow rowReportLogRow = ((ReportLogRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            FactionID,
                            TurnNo,
                            ReportText,
                            ReportNumber};
                rowReportLogRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReportLogRow);
                return rowReportLogRow;
            }

            private void InitClass() {
                this.columnFactionID = new global::System.Data.DataColumn("FactionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionID);
                this.columnTurnNo = new global::System.Data.DataColumn("TurnNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnNo);
                this.columnReportText = new global::System.Data.DataColumn("ReportText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportText);
                this.columnReportNumber = new global::System.Data.DataColumn("ReportNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportNumber);
            }

            public ReportLogRow NewReportLogRow() {
                return ((ReportLogRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportLogRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReportLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReportLogRowChanged != null)) {
                    this.ReportLogRowChanged(this, new ReportLogRowChangeEvent(((ReportLogRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ReportLogRow : global::System.Data.DataRow {
            private ReportLogDataTable tableReportLog;

            internal ReportLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportLog = ((ReportLogDataTable)(this.Table));
            }

            public string FactionID {
                get {
                    try {
                        return ((string)(this[this.tableReportLog.FactionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionID\' in table \'ReportLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLog.FactionIDColumn] = value;
                }
            }

            public int TurnNo {
                get {
                    try {
                        return ((int)(this[this.tableReportLog.TurnNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnNo\' in table \'ReportLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLog.TurnNoColumn] = value;
                }
            }

            public string ReportText {
                get {
                    try {
                        return ((string)(this[this.tableReportLog.ReportTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportText\' in table \'ReportLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLog.ReportTextColumn] = value;
                }
            }

            public int ReportNumber {
                get {
                    try {
                        return ((int)(this[this.tableReportLog.ReportNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportNumber\' in table \'ReportLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLog.ReportNumberColumn] = value;
                }
            }

            public bool IsFactionIDNull() {
                return this.IsNull(this.tableReportLog.FactionIDColumn);
            }

            public bool IsTurnNoNull() {
                return this.IsNull(this.tableReportLog.TurnNoColumn);
            }

            public bool IsReportTextNull() {
                return this.IsNull(this.tableReportLog.ReportTextColumn);
            }

            public bool IsReportNumberNull() {
                return this.IsNull(this.tableReportLog.ReportNumberColumn);
            }
        }

        public class ReportLogRowChangeEvent : global::System.EventArgs {
            private ReportLogRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ReportLogRowChangeEvent(ReportLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ReportLogRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class SkillsDataTable : global::System.Data.TypedTableBase<SkillsRow> {
            private global::System.Data.DataColumn columnSkillID;
            private global::System.Data.DataColumn columnSkillNo;
            private global::System.Data.DataColumn columnSkillName;
            private global::System.Data.DataColumn columnSkillMustHave;
            private global::System.Data.DataColumn columnSkillLearnTime;
            private global::System.Data.DataColumn columnSkillNP;
            private global::System.Data.DataColumn columnSkillResearch;
            private global::System.Data.DataColumn columnSKILLTYPE;

            public event SkillsRowChangeEventHandler SkillsRowChanged;

            public SkillsDataTable() {
                this.TableName = "Skills";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SkillIDColumn {
                get {
                    return this.columnSkillID;
                }
            }

            public global::System.Data.DataColumn SkillNoColumn {
                get {
                    return this.columnSkillNo;
                }
            }

            public global::System.Data.DataColumn SkillNameColumn {
                get {
                    return this.columnSkillName;
                }
            }

            public global::System.Data.DataColumn SkillMustHaveColumn {
                get {
                    return this.columnSkillMustHave;
                }
            }

            public global::System.Data.DataColumn SkillLearnTimeColumn {
                get {
                    return this.columnSkillLearnTime;
                }
            }

            public global::System.Data.DataColumn SkillNPColumn {
                get {
                    return this.columnSkillNP;
                }
            }

            public global::System.Data.DataColumn SkillResearchColumn {
                get {
                    return this.columnSkillResearch;
                }
            }

            public global::System.Data.DataColumn SKILLTYPEColumn {
                get {
                    return this.columnSKILLTYPE;
                }
            }

            public void AddSkillsRow(SkillsRow row) {
                this.Rows.Add(row);
            }

            public SkillsRow AddSkillsRow(int SkillNo, string SkillName, int SkillMustHave, int SkillLearnTime, int SkillNP, bool SkillResearch, string SKILLTYPE) {
                SkillsRow rowSkillsRow = ((SkillsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            SkillNo,
                            SkillName,
                            SkillMustHave,
                            SkillLearnTime,
                            SkillNP,
                            SkillResearch,
                            SKILLTYPE};
                rowSkillsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSkillsRow);
                return rowSkillsRow;
            }

            public SkillsRow FindBySkillID(int SkillID) {
                return ((SkillsRow)(this.Rows.Find(new object[] {
                                SkillID})));
            }

            private void InitClass() {
                this.columnSkillID = new global::System.Data.DataColumn("SkillID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillID);
                this.columnSkillNo = new global::System.Data.DataColumn("SkillNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillNo);
                this.columnSkillName = new global::System.Data.DataColumn("SkillName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillName);
                this.columnSkillMustHave = new global::System.Data.DataColumn("SkillMustHave", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillMustHave);
                this.columnSkillLearnTime = new global::System.Data.DataColumn("SkillLearnTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillLearnTime);
                this.columnSkillNP = new global::System.Data.DataColumn("SkillNP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillNP);
                this.columnSkillResearch = new global::System.Data.DataColumn("SkillResearch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillResearch);
                this.columnSKILLTYPE = new global::System.Data.DataColumn("SKILLTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSKILLTYPE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSkillID}, true));
                this.columnSkillID.AutoIncrement = true;
                this.columnSkillID.AutoIncrementSeed = 1;
                this.columnSkillID.AllowDBNull = false;
                this.columnSkillID.Unique = true;
            }

            public SkillsRow NewSkillsRow() {
                return ((SkillsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SkillsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SkillsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SkillsRowChanged != null)) {
                    this.SkillsRowChanged(this, new SkillsRowChangeEvent(((SkillsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class SkillsRow : global::System.Data.DataRow {
            private SkillsDataTable tableSkills;

            internal SkillsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSkills = ((SkillsDataTable)(this.Table));
            }

            public int SkillID {
                get {
                    return ((int)(this[this.tableSkills.SkillIDColumn]));
                }
                set {
                    this[this.tableSkills.SkillIDColumn] = value;
                }
            }

            public int SkillNo {
                get {
                    try {
                        return ((int)(this[this.tableSkills.SkillNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillNo\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SkillNoColumn] = value;
                }
            }

            public string SkillName {
                get {
                    try {
                        return ((string)(this[this.tableSkills.SkillNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillName\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SkillNameColumn] = value;
                }
            }

            public int SkillMustHave {
                get {
                    try {
                        return ((int)(this[this.tableSkills.SkillMustHaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillMustHave\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SkillMustHaveColumn] = value;
                }
            }

            public int SkillLearnTime {
                get {
                    try {
                        return ((int)(this[this.tableSkills.SkillLearnTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillLearnTime\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SkillLearnTimeColumn] = value;
                }
            }

            public int SkillNP {
                get {
                    try {
                        return ((int)(this[this.tableSkills.SkillNPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillNP\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SkillNPColumn] = value;
                }
            }

            public bool SkillResearch {
                get {
                    try {
                        return ((bool)(this[this.tableSkills.SkillResearchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillResearch\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SkillResearchColumn] = value;
                }
            }

            public string SKILLTYPE {
                get {
                    try {
                        return ((string)(this[this.tableSkills.SKILLTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SKILLTYPE\' in table \'Skills\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkills.SKILLTYPEColumn] = value;
                }
            }

            public bool IsSkillNoNull() {
                return this.IsNull(this.tableSkills.SkillNoColumn);
            }

            public bool IsSkillNameNull() {
                return this.IsNull(this.tableSkills.SkillNameColumn);
            }

            public bool IsSkillMustHaveNull() {
                return this.IsNull(this.tableSkills.SkillMustHaveColumn);
            }

            public bool IsSkillLearnTimeNull() {
                return this.IsNull(this.tableSkills.SkillLearnTimeColumn);
            }

            public bool IsSkillNPNull() {
                return this.IsNull(this.tableSkills.SkillNPColumn);
            }

            public bool IsSkillResearchNull() {
                return this.IsNull(this.tableSkills.SkillResearchColumn);
            }

            public bool IsSKILLTYPENull() {
                return this.IsNull(this.tableSkills.SKILLTYPEColumn);
            }

            public SkillsByLocalRow[] GetSkillsByLocalRows() {
                if ((this.Table.ChildRelations["{79AED542-2CD6-11D4-9CBB-0050DA382EF1}"] == null)) {
                    return new SkillsByLocalRow[0];
                }
                else {
                    return ((SkillsByLocalRow[])(base.GetChildRows(this.Table.ChildRelations["{79AED542-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
            }

            public CharacterSkillRow[] GetCharacterSkillRows() {
                if ((this.Table.ChildRelations["SkillsCharacterSkill"] == null)) {
                    return new CharacterSkillRow[0];
                }
                else {
                    return ((CharacterSkillRow[])(base.GetChildRows(this.Table.ChildRelations["SkillsCharacterSkill"])));
                }
            }
        }

        public class SkillsRowChangeEvent : global::System.EventArgs {
            private SkillsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public SkillsRowChangeEvent(SkillsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public SkillsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class SkillsByLocalDataTable : global::System.Data.TypedTableBase<SkillsByLocalRow> {
            private global::System.Data.DataColumn columnLocalID;
            private global::System.Data.DataColumn columnSkillTypeID;

            public event SkillsByLocalRowChangeEventHandler SkillsByLocalRowChanged;

            public SkillsByLocalDataTable() {
                this.TableName = "SkillsByLocal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocalIDColumn {
                get {
                    return this.columnLocalID;
                }
            }

            public global::System.Data.DataColumn SkillTypeIDColumn {
                get {
                    return this.columnSkillTypeID;
                }
            }

            public void AddSkillsByLocalRow(SkillsByLocalRow row) {
                this.Rows.Add(row);
            }

            public SkillsByLocalRow AddSkillsByLocalRow(LocalsRow parentLocalsRowByLocalsSkillsByLocal, SkillsRow parentSkillsRowBy_79AED542_2CD6_11D4_9CBB_0050DA382EF1_) {
                SkillsByLocalRow rowSkillsByLocalRow = ((SkillsByLocalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null};
                if ((parentLocalsRowByLocalsSkillsByLocal != null)) {
                    columnValuesArray[0] = parentLocalsRowByLocalsSkillsByLocal[0];
                }
                if ((parentSkillsRowBy_79AED542_2CD6_11D4_9CBB_0050DA382EF1_ != null)) {
                    columnValuesArray[1] = parentSkillsRowBy_79AED542_2CD6_11D4_9CBB_0050DA382EF1_[0];
                }
                rowSkillsByLocalRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSkillsByLocalRow);
                return rowSkillsByLocalRow;
            }

            private void InitClass() {
                this.columnLocalID = new global::System.Data.DataColumn("LocalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalID);
                this.columnSkillTypeID = new global::System.Data.DataColumn("SkillTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillTypeID);
            }

            public SkillsByLocalRow NewSkillsByLocalRow() {
                return ((SkillsByLocalRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SkillsByLocalRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SkillsByLocalRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SkillsByLocalRowChanged != null)) {
                    this.SkillsByLocalRowChanged(this, new SkillsByLocalRowChangeEvent(((SkillsByLocalRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class SkillsByLocalRow : global::System.Data.DataRow {
            private SkillsByLocalDataTable tableSkillsByLocal;

            internal SkillsByLocalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSkillsByLocal = ((SkillsByLocalDataTable)(this.Table));
            }

            public int LocalID {
                get {
                    try {
                        return ((int)(this[this.tableSkillsByLocal.LocalIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalID\' in table \'SkillsByLocal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkillsByLocal.LocalIDColumn] = value;
                }
            }

            public int SkillTypeID {
                get {
                    try {
                        return ((int)(this[this.tableSkillsByLocal.SkillTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillTypeID\' in table \'SkillsByLocal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkillsByLocal.SkillTypeIDColumn] = value;
                }
            }

            public SkillsRow SkillsRow {
                get {
                    return ((SkillsRow)(this.GetParentRow(this.Table.ParentRelations["{79AED542-2CD6-11D4-9CBB-0050DA382EF1}"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["{79AED542-2CD6-11D4-9CBB-0050DA382EF1}"]);
                }
            }

            public LocalsRow LocalsRow {
                get {
                    return ((LocalsRow)(this.GetParentRow(this.Table.ParentRelations["LocalsSkillsByLocal"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LocalsSkillsByLocal"]);
                }
            }

            public bool IsLocalIDNull() {
                return this.IsNull(this.tableSkillsByLocal.LocalIDColumn);
            }

            public bool IsSkillTypeIDNull() {
                return this.IsNull(this.tableSkillsByLocal.SkillTypeIDColumn);
            }
        }

        public class SkillsByLocalRowChangeEvent : global::System.EventArgs {
            private SkillsByLocalRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public SkillsByLocalRowChangeEvent(SkillsByLocalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public SkillsByLocalRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ProvinceActivityDataTable : global::System.Data.TypedTableBase<ProvinceActivityRow> {
            private global::System.Data.DataColumn columnProvinceID;
            private global::System.Data.DataColumn columnLocalID;
            private global::System.Data.DataColumn columnInnerLocalID;
            private global::System.Data.DataColumn columnTurnID;
            private global::System.Data.DataColumn columnReporterFactionNumber;
            private global::System.Data.DataColumn columnReportLineText;
            private global::System.Data.DataColumn columnReportLineID;
            private global::System.Data.DataColumn columnactivityType;

            public event ProvinceActivityRowChangeEventHandler ProvinceActivityRowChanged;

            public ProvinceActivityDataTable() {
                this.TableName = "ProvinceActivity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProvinceIDColumn {
                get {
                    return this.columnProvinceID;
                }
            }

            public global::System.Data.DataColumn LocalIDColumn {
                get {
                    return this.columnLocalID;
                }
            }

            public global::System.Data.DataColumn InnerLocalIDColumn {
                get {
                    return this.columnInnerLocalID;
                }
            }

            public global::System.Data.DataColumn TurnIDColumn {
                get {
                    return this.columnTurnID;
                }
            }

            public global::System.Data.DataColumn ReporterFactionNumberColumn {
                get {
                    return this.columnReporterFactionNumber;
                }
            }

            public global::System.Data.DataColumn ReportLineTextColumn {
                get {
                    return this.columnReportLineText;
                }
            }

            public global::System.Data.DataColumn ReportLineIDColumn {
                get {
                    return this.columnReportLineID;
                }
            }

            public global::System.Data.DataColumn activityTypeColumn {
                get {
                    return this.columnactivityType;
                }
            }

            public void AddProvinceActivityRow(ProvinceActivityRow row) {
                this.Rows.Add(row);
            }

            public ProvinceActivityRow AddProvinceActivityRow(ProvinciasRow parentProvinciasRowByProvinciasProvinceActivity, LocalsRow parentLocalsRowByLocals_ProvinceActivity, InnerLocationsRow parentInnerLocationsRowByInnerLocations_ProvinceActivity, int TurnID, string ReporterFactionNumber, string ReportLineText, int ReportLineID, string activityType) {
                ProvinceActivityRow rowProvinceActivityRow = ((ProvinceActivityRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null,
                            null,
                            TurnID,
                            ReporterFactionNumber,
                            ReportLineText,
                            ReportLineID,
                            activityType};
                if ((parentProvinciasRowByProvinciasProvinceActivity != null)) {
                    columnValuesArray[0] = parentProvinciasRowByProvinciasProvinceActivity[0];
                }
                if ((parentLocalsRowByLocals_ProvinceActivity != null)) {
                    columnValuesArray[1] = parentLocalsRowByLocals_ProvinceActivity[0];
                }
                if ((parentInnerLocationsRowByInnerLocations_ProvinceActivity != null)) {
                    columnValuesArray[2] = parentInnerLocationsRowByInnerLocations_ProvinceActivity[0];
                }
                rowProvinceActivityRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProvinceActivityRow);
                return rowProvinceActivityRow;
            }

            private void InitClass() {
                this.columnProvinceID = new global::System.Data.DataColumn("ProvinceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinceID);
                this.columnLocalID = new global::System.Data.DataColumn("LocalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalID);
                this.columnInnerLocalID = new global::System.Data.DataColumn("InnerLocalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnerLocalID);
                this.columnTurnID = new global::System.Data.DataColumn("TurnID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnID);
                this.columnReporterFactionNumber = new global::System.Data.DataColumn("ReporterFactionNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReporterFactionNumber);
                this.columnReportLineText = new global::System.Data.DataColumn("ReportLineText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportLineText);
                this.columnReportLineID = new global::System.Data.DataColumn("ReportLineID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportLineID);
                this.columnactivityType = new global::System.Data.DataColumn("activityType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactivityType);
            }

            public ProvinceActivityRow NewProvinceActivityRow() {
                return ((ProvinceActivityRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProvinceActivityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProvinceActivityRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProvinceActivityRowChanged != null)) {
                    this.ProvinceActivityRowChanged(this, new ProvinceActivityRowChangeEvent(((ProvinceActivityRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ProvinceActivityRow : global::System.Data.DataRow {
            private ProvinceActivityDataTable tableProvinceActivity;

            internal ProvinceActivityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProvinceActivity = ((ProvinceActivityDataTable)(this.Table));
            }

            public int ProvinceID {
                get {
                    try {
                        return ((int)(this[this.tableProvinceActivity.ProvinceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinceID\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.ProvinceIDColumn] = value;
                }
            }

            public int LocalID {
                get {
                    try {
                        return ((int)(this[this.tableProvinceActivity.LocalIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalID\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.LocalIDColumn] = value;
                }
            }

            public int InnerLocalID {
                get {
                    try {
                        return ((int)(this[this.tableProvinceActivity.InnerLocalIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InnerLocalID\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.InnerLocalIDColumn] = value;
                }
            }

            public int TurnID {
                get {
                    try {
                        return ((int)(this[this.tableProvinceActivity.TurnIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnID\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.TurnIDColumn] = value;
                }
            }

            public string ReporterFactionNumber {
                get {
                    try {
                        return ((string)(this[this.tableProvinceActivity.ReporterFactionNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReporterFactionNumber\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.ReporterFactionNumberColumn] = value;
                }
            }

            public string ReportLineText {
                get {
                    try {
                        return ((string)(this[this.tableProvinceActivity.ReportLineTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportLineText\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.ReportLineTextColumn] = value;
                }
            }

            public int ReportLineID {
                get {
                    try {
                        return ((int)(this[this.tableProvinceActivity.ReportLineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportLineID\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.ReportLineIDColumn] = value;
                }
            }

            public string activityType {
                get {
                    try {
                        return ((string)(this[this.tableProvinceActivity.activityTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'activityType\' in table \'ProvinceActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvinceActivity.activityTypeColumn] = value;
                }
            }

            public ProvinciasRow ProvinciasRow {
                get {
                    return ((ProvinciasRow)(this.GetParentRow(this.Table.ParentRelations["ProvinciasProvinceActivity"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ProvinciasProvinceActivity"]);
                }
            }

            public LocalsRow LocalsRow {
                get {
                    return ((LocalsRow)(this.GetParentRow(this.Table.ParentRelations["Locals_ProvinceActivity"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Locals_ProvinceActivity"]);
                }
            }

            public InnerLocationsRow InnerLocationsRow {
                get {
                    return ((InnerLocationsRow)(this.GetParentRow(this.Table.ParentRelations["InnerLocations_ProvinceActivity"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["InnerLocations_ProvinceActivity"]);
                }
            }

            public bool IsProvinceIDNull() {
                return this.IsNull(this.tableProvinceActivity.ProvinceIDColumn);
            }

            public bool IsLocalIDNull() {
                return this.IsNull(this.tableProvinceActivity.LocalIDColumn);
            }

            public bool IsInnerLocalIDNull() {
                return this.IsNull(this.tableProvinceActivity.InnerLocalIDColumn);
            }

            public bool IsTurnIDNull() {
                return this.IsNull(this.tableProvinceActivity.TurnIDColumn);
            }

            public bool IsReporterFactionNumberNull() {
                return this.IsNull(this.tableProvinceActivity.ReporterFactionNumberColumn);
            }

            public bool IsReportLineTextNull() {
                return this.IsNull(this.tableProvinceActivity.ReportLineTextColumn);
            }

            public bool IsReportLineIDNull() {
                return this.IsNull(this.tableProvinceActivity.ReportLineIDColumn);
            }

            public bool IsactivityTypeNull() {
                return this.IsNull(this.tableProvinceActivity.activityTypeColumn);
            }
        }

        public class ProvinceActivityRowChangeEvent : global::System.EventArgs {
            private ProvinceActivityRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ProvinceActivityRowChangeEvent(ProvinceActivityRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ProvinceActivityRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ProvincePlacerDataTable : global::System.Data.TypedTableBase<ProvincePlacerRow> {
            private global::System.Data.DataColumn columnXOrd;
            private global::System.Data.DataColumn columnYOrd;
            private global::System.Data.DataColumn columnContinentID;

            public event ProvincePlacerRowChangeEventHandler ProvincePlacerRowChanged;

            public ProvincePlacerDataTable() {
                this.TableName = "ProvincePlacer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn XOrdColumn {
                get {
                    return this.columnXOrd;
                }
            }

            public global::System.Data.DataColumn YOrdColumn {
                get {
                    return this.columnYOrd;
                }
            }

            public global::System.Data.DataColumn ContinentIDColumn {
                get {
                    return this.columnContinentID;
                }
            }

            public void AddProvincePlacerRow(ProvincePlacerRow row) {
                this.Rows.Add(row);
            }

            public ProvincePlacerRow AddProvincePlacerRow(CellsXRow parentCellsXRowByCellsX_ProvincePlacer, CellsYRow parentCellsYRowByCellsY_ProvincePlacer, ContinentesRow parentContinentesRowByContinentes_ProvincePlacer) {
                ProvincePlacerRow rowProvincePlacerRow = ((ProvincePlacerRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            null,
                            null};
                if ((parentCellsXRowByCellsX_ProvincePlacer != null)) {
                    columnValuesArray[0] = parentCellsXRowByCellsX_ProvincePlacer[0];
                }
                if ((parentCellsYRowByCellsY_ProvincePlacer != null)) {
                    columnValuesArray[1] = parentCellsYRowByCellsY_ProvincePlacer[0];
                }
                if ((parentContinentesRowByContinentes_ProvincePlacer != null)) {
                    columnValuesArray[2] = parentContinentesRowByContinentes_ProvincePlacer[0];
                }
                rowProvincePlacerRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProvincePlacerRow);
                return rowProvincePlacerRow;
            }

            public ProvincePlacerRow FindByXOrdYOrd(int XOrd, int YOrd) {
                return ((ProvincePlacerRow)(this.Rows.Find(new object[] {
                                XOrd,
                                YOrd})));
            }

            private void InitClass() {
                this.columnXOrd = new global::System.Data.DataColumn("XOrd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXOrd);
                this.columnYOrd = new global::System.Data.DataColumn("YOrd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYOrd);
                this.columnContinentID = new global::System.Data.DataColumn("ContinentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContinentID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnXOrd,
                                this.columnYOrd}, true));
                this.columnXOrd.AllowDBNull = false;
                this.columnYOrd.AllowDBNull = false;
            }

            public ProvincePlacerRow NewProvincePlacerRow() {
                return ((ProvincePlacerRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProvincePlacerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProvincePlacerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProvincePlacerRowChanged != null)) {
                    this.ProvincePlacerRowChanged(this, new ProvincePlacerRowChangeEvent(((ProvincePlacerRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ProvincePlacerRow : global::System.Data.DataRow {
            private ProvincePlacerDataTable tableProvincePlacer;

            internal ProvincePlacerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProvincePlacer = ((ProvincePlacerDataTable)(this.Table));
            }

            public int XOrd {
                get {
                    return ((int)(this[this.tableProvincePlacer.XOrdColumn]));
                }
                set {
                    this[this.tableProvincePlacer.XOrdColumn] = value;
                }
            }

            public int YOrd {
                get {
                    return ((int)(this[this.tableProvincePlacer.YOrdColumn]));
                }
                set {
                    this[this.tableProvincePlacer.YOrdColumn] = value;
                }
            }

            public int ContinentID {
                get {
                    try {
                        return ((int)(this[this.tableProvincePlacer.ContinentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContinentID\' in table \'ProvincePlacer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvincePlacer.ContinentIDColumn] = value;
                }
            }

            public CellsXRow CellsXRow {
                get {
                    return ((CellsXRow)(this.GetParentRow(this.Table.ParentRelations["CellsX_ProvincePlacer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CellsX_ProvincePlacer"]);
                }
            }

            public CellsYRow CellsYRow {
                get {
                    return ((CellsYRow)(this.GetParentRow(this.Table.ParentRelations["CellsY_ProvincePlacer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CellsY_ProvincePlacer"]);
                }
            }

            public ContinentesRow ContinentesRow {
                get {
                    return ((ContinentesRow)(this.GetParentRow(this.Table.ParentRelations["Continentes_ProvincePlacer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Continentes_ProvincePlacer"]);
                }
            }

            public bool IsContinentIDNull() {
                return this.IsNull(this.tableProvincePlacer.ContinentIDColumn);
            }
        }

        public class ProvincePlacerRowChangeEvent : global::System.EventArgs {
            private ProvincePlacerRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ProvincePlacerRowChangeEvent(ProvincePlacerRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ProvincePlacerRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class ProvSpecialConnectionDataTable : global::System.Data.TypedTableBase<ProvSpecialConnectionRow> {
            private global::System.Data.DataColumn columnitemFrom;
            private global::System.Data.DataColumn columnitemTo;
            private global::System.Data.DataColumn columnhidden;
            private global::System.Data.DataColumn columnconnectionName;
            private global::System.Data.DataColumn columntimeToCross;
            private global::System.Data.DataColumn columnTurnIDUpdate;

            public event ProvSpecialConnectionRowChangeEventHandler ProvSpecialConnectionRowChanged;

            public ProvSpecialConnectionDataTable() {
                this.TableName = "ProvSpecialConnection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn itemFromColumn {
                get {
                    return this.columnitemFrom;
                }
            }

            public global::System.Data.DataColumn itemToColumn {
                get {
                    return this.columnitemTo;
                }
            }

            public global::System.Data.DataColumn hiddenColumn {
                get {
                    return this.columnhidden;
                }
            }

            public global::System.Data.DataColumn connectionNameColumn {
                get {
                    return this.columnconnectionName;
                }
            }

            public global::System.Data.DataColumn timeToCrossColumn {
                get {
                    return this.columntimeToCross;
                }
            }

            public global::System.Data.DataColumn TurnIDUpdateColumn {
                get {
                    return this.columnTurnIDUpdate;
                }
            }

            public void AddProvSpecialConnectionRow(ProvSpecialConnectionRow row) {
                this.Rows.Add(row);
            }

            public ProvSpecialConnectionRow AddProvSpecialConnectionRow(string itemFrom, string itemTo, bool hidden, string connectionName, int timeToCross, int TurnIDUpdate) {
                ProvSpecialConnectionRow rowProvSpecialConnectionRow = ((ProvSpecialConnectionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            itemFrom,
                            itemTo,
                            hidden,
                            connectionName,
                            timeToCross,
                            TurnIDUpdate};
                rowProvSpecialConnectionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProvSpecialConnectionRow);
                return rowProvSpecialConnectionRow;
            }

            private void InitClass() {
                this.columnitemFrom = new global::System.Data.DataColumn("itemFrom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemFrom);
                this.columnitemTo = new global::System.Data.DataColumn("itemTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemTo);
                this.columnhidden = new global::System.Data.DataColumn("hidden", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhidden);
                this.columnconnectionName = new global::System.Data.DataColumn("connectionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconnectionName);
                this.columntimeToCross = new global::System.Data.DataColumn("timeToCross", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeToCross);
                this.columnTurnIDUpdate = new global::System.Data.DataColumn("TurnIDUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnIDUpdate);
            }

            public ProvSpecialConnectionRow NewProvSpecialConnectionRow() {
                return ((ProvSpecialConnectionRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProvSpecialConnectionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProvSpecialConnectionRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProvSpecialConnectionRowChanged != null)) {
                    this.ProvSpecialConnectionRowChanged(this, new ProvSpecialConnectionRowChangeEvent(((ProvSpecialConnectionRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class ProvSpecialConnectionRow : global::System.Data.DataRow {
            private ProvSpecialConnectionDataTable tableProvSpecialConnection;

            internal ProvSpecialConnectionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProvSpecialConnection = ((ProvSpecialConnectionDataTable)(this.Table));
            }

            public string itemFrom {
                get {
                    try {
                        return ((string)(this[this.tableProvSpecialConnection.itemFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemFrom\' in table \'ProvSpecialConnection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvSpecialConnection.itemFromColumn] = value;
                }
            }

            public string itemTo {
                get {
                    try {
                        return ((string)(this[this.tableProvSpecialConnection.itemToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemTo\' in table \'ProvSpecialConnection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvSpecialConnection.itemToColumn] = value;
                }
            }

            public bool hidden {
                get {
                    try {
                        return ((bool)(this[this.tableProvSpecialConnection.hiddenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hidden\' in table \'ProvSpecialConnection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvSpecialConnection.hiddenColumn] = value;
                }
            }

            public string connectionName {
                get {
                    try {
                        return ((string)(this[this.tableProvSpecialConnection.connectionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'connectionName\' in table \'ProvSpecialConnection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvSpecialConnection.connectionNameColumn] = value;
                }
            }

            public int timeToCross {
                get {
                    try {
                        return ((int)(this[this.tableProvSpecialConnection.timeToCrossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'timeToCross\' in table \'ProvSpecialConnection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvSpecialConnection.timeToCrossColumn] = value;
                }
            }

            public int TurnIDUpdate {
                get {
                    try {
                        return ((int)(this[this.tableProvSpecialConnection.TurnIDUpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnIDUpdate\' in table \'ProvSpecialConnection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProvSpecialConnection.TurnIDUpdateColumn] = value;
                }
            }

            public bool IsitemFromNull() {
                return this.IsNull(this.tableProvSpecialConnection.itemFromColumn);
            }

            public bool IsitemToNull() {
                return this.IsNull(this.tableProvSpecialConnection.itemToColumn);
            }

            public bool IshiddenNull() {
                return this.IsNull(this.tableProvSpecialConnection.hiddenColumn);
            }

            public bool IsconnectionNameNull() {
                return this.IsNull(this.tableProvSpecialConnection.connectionNameColumn);
            }

            public bool IstimeToCrossNull() {
                return this.IsNull(this.tableProvSpecialConnection.timeToCrossColumn);
            }

            public bool IsTurnIDUpdateNull() {
                return this.IsNull(this.tableProvSpecialConnection.TurnIDUpdateColumn);
            }
        }

        public class ProvSpecialConnectionRowChangeEvent : global::System.EventArgs {
            private ProvSpecialConnectionRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public ProvSpecialConnectionRowChangeEvent(ProvSpecialConnectionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ProvSpecialConnectionRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class FactionTurnParserLogDataTable : global::System.Data.TypedTableBase<FactionTurnParserLogRow> {
            private global::System.Data.DataColumn columnTurnNo;
            private global::System.Data.DataColumn columnFactionID;
            private global::System.Data.DataColumn columnProvinceNumber;
            private global::System.Data.DataColumn columnLocationNumber;
            private global::System.Data.DataColumn columnInnerLocationNumber;

            public event FactionTurnParserLogRowChangeEventHandler FactionTurnParserLogRowChanged;

            public FactionTurnParserLogDataTable() {
                this.TableName = "FactionTurnParserLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TurnNoColumn {
                get {
                    return this.columnTurnNo;
                }
            }

            public global::System.Data.DataColumn FactionIDColumn {
                get {
                    return this.columnFactionID;
                }
            }

            public global::System.Data.DataColumn ProvinceNumberColumn {
                get {
                    return this.columnProvinceNumber;
                }
            }

            public global::System.Data.DataColumn LocationNumberColumn {
                get {
                    return this.columnLocationNumber;
                }
            }

            public global::System.Data.DataColumn InnerLocationNumberColumn {
                get {
                    return this.columnInnerLocationNumber;
                }
            }

            public void AddFactionTurnParserLogRow(FactionTurnParserLogRow row) {
                this.Rows.Add(row);
            }

            public FactionTurnParserLogRow AddFactionTurnParserLogRow(int TurnNo, string FactionID, string ProvinceNumber, string LocationNumber, string InnerLocationNumber) {
                FactionTurnParserLogRow rowFactionTurnParserLogRow = ((FactionTurnParserLogRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            TurnNo,
                            FactionID,
                            ProvinceNumber,
                            LocationNumber,
                            InnerLocationNumber};
                rowFactionTurnParserLogRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFactionTurnParserLogRow);
                return rowFactionTurnParserLogRow;
            }

            private void InitClass() {
                this.columnTurnNo = new global::System.Data.DataColumn("TurnNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnNo);
                this.columnFactionID = new global::System.Data.DataColumn("FactionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactionID);
                this.columnProvinceNumber = new global::System.Data.DataColumn("ProvinceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinceNumber);
                this.columnLocationNumber = new global::System.Data.DataColumn("LocationNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationNumber);
                this.columnInnerLocationNumber = new global::System.Data.DataColumn("InnerLocationNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnerLocationNumber);
            }

            public FactionTurnParserLogRow NewFactionTurnParserLogRow() {
                return ((FactionTurnParserLogRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FactionTurnParserLogRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FactionTurnParserLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FactionTurnParserLogRowChanged != null)) {
                    this.FactionTurnParserLogRowChanged(this, new FactionTurnParserLogRowChangeEvent(((FactionTurnParserLogRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class FactionTurnParserLogRow : global::System.Data.DataRow {
            private FactionTurnParserLogDataTable tableFactionTurnParserLog;

            internal FactionTurnParserLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFactionTurnParserLog = ((FactionTurnParserLogDataTable)(this.Table));
            }

            public int TurnNo {
                get {
                    try {
                        return ((int)(this[this.tableFactionTurnParserLog.TurnNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnNo\' in table \'FactionTurnParserLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactionTurnParserLog.TurnNoColumn] = value;
                }
            }

            public string FactionID {
                get {
                    try {
                        return ((string)(this[this.tableFactionTurnParserLog.FactionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactionID\' in table \'FactionTurnParserLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactionTurnParserLog.FactionIDColumn] = value;
                }
            }

            public string ProvinceNumber {
                get {
                    try {
                        return ((string)(this[this.tableFactionTurnParserLog.ProvinceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinceNumber\' in table \'FactionTurnParserLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactionTurnParserLog.ProvinceNumberColumn] = value;
                }
            }

            public string LocationNumber {
                get {
                    try {
                        return ((string)(this[this.tableFactionTurnParserLog.LocationNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocationNumber\' in table \'FactionTurnParserLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactionTurnParserLog.LocationNumberColumn] = value;
                }
            }

            public string InnerLocationNumber {
                get {
                    try {
                        return ((string)(this[this.tableFactionTurnParserLog.InnerLocationNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InnerLocationNumber\' in table \'FactionTurnParserLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactionTurnParserLog.InnerLocationNumberColumn] = value;
                }
            }

            public bool IsTurnNoNull() {
                return this.IsNull(this.tableFactionTurnParserLog.TurnNoColumn);
            }

            public bool IsFactionIDNull() {
                return this.IsNull(this.tableFactionTurnParserLog.FactionIDColumn);
            }

            public bool IsProvinceNumberNull() {
                return this.IsNull(this.tableFactionTurnParserLog.ProvinceNumberColumn);
            }

            public bool IsLocationNumberNull() {
                return this.IsNull(this.tableFactionTurnParserLog.LocationNumberColumn);
            }

            public bool IsInnerLocationNumberNull() {
                return this.IsNull(this.tableFactionTurnParserLog.InnerLocationNumberColumn);
            }
        }

        public class FactionTurnParserLogRowChangeEvent : global::System.EventArgs {
            private FactionTurnParserLogRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public FactionTurnParserLogRowChangeEvent(FactionTurnParserLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public FactionTurnParserLogRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class characterStanceDataTable : global::System.Data.TypedTableBase<characterStanceRow> {
            private global::System.Data.DataColumn columncharacterNumber;
            private global::System.Data.DataColumn columncharacterStance;
            private global::System.Data.DataColumn columncharacterName;

            public event characterStanceRowChangeEventHandler characterStanceRowChanged;

            public characterStanceDataTable() {
                this.TableName = "characterStance";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn characterNumberColumn {
                get {
                    return this.columncharacterNumber;
                }
            }

            public global::System.Data.DataColumn characterStanceColumn {
                get {
                    return this.columncharacterStance;
                }
            }

            public global::System.Data.DataColumn characterNameColumn {
                get {
                    return this.columncharacterName;
                }
            }

            public void AddcharacterStanceRow(characterStanceRow row) {
                this.Rows.Add(row);
            }

            public characterStanceRow AddcharacterStanceRow(string characterNumber, string characterStance, string characterName) {
                characterStanceRow rowcharacterStanceRow = ((characterStanceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            characterNumber,
                            characterStance,
                            characterName};
                rowcharacterStanceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcharacterStanceRow);
                return rowcharacterStanceRow;
            }

            public characterStanceRow FindBycharacterNumber(string characterNumber) {
                return ((characterStanceRow)(this.Rows.Find(new object[] {
                                characterNumber})));
            }

            private void InitClass() {
                this.columncharacterNumber = new global::System.Data.DataColumn("characterNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncharacterNumber);
                this.columncharacterStance = new global::System.Data.DataColumn("characterStance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncharacterStance);
                this.columncharacterName = new global::System.Data.DataColumn("characterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncharacterName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncharacterNumber}, true));
                this.columncharacterNumber.AllowDBNull = false;
                this.columncharacterNumber.Unique = true;
            }

            public characterStanceRow NewcharacterStanceRow() {
                return ((characterStanceRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new characterStanceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(characterStanceRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.characterStanceRowChanged != null)) {
                    this.characterStanceRowChanged(this, new characterStanceRowChangeEvent(((characterStanceRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class characterStanceRow : global::System.Data.DataRow {
            private characterStanceDataTable tablecharacterStance;

            internal characterStanceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecharacterStance = ((characterStanceDataTable)(this.Table));
            }

            public string characterNumber {
                get {
                    return ((string)(this[this.tablecharacterStance.characterNumberColumn]));
                }
                set {
                    this[this.tablecharacterStance.characterNumberColumn] = value;
                }
            }

            public string characterStance {
                get {
                    try {
                        return ((string)(this[this.tablecharacterStance.characterStanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'characterStance\' in table \'characterStance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharacterStance.characterStanceColumn] = value;
                }
            }

            public string characterName {
                get {
                    try {
                        return ((string)(this[this.tablecharacterStance.characterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'characterName\' in table \'characterStance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharacterStance.characterNameColumn] = value;
                }
            }

            public bool IscharacterStanceNull() {
                return this.IsNull(this.tablecharacterStance.characterStanceColumn);
            }

            public bool IscharacterNameNull() {
                return this.IsNull(this.tablecharacterStance.characterNameColumn);
            }
        }

        public class characterStanceRowChangeEvent : global::System.EventArgs {
            private characterStanceRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public characterStanceRowChangeEvent(characterStanceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public characterStanceRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class SpecialConnectorsDataTable : global::System.Data.TypedTableBase<SpecialConnectorsRow> {
            private global::System.Data.DataColumn columnConnectionName;

            public event SpecialConnectorsRowChangeEventHandler SpecialConnectorsRowChanged;

            public SpecialConnectorsDataTable() {
                this.TableName = "SpecialConnectors";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ConnectionNameColumn {
                get {
                    return this.columnConnectionName;
                }
            }

            public void AddSpecialConnectorsRow(SpecialConnectorsRow row) {
                this.Rows.Add(row);
            }

            public SpecialConnectorsRow AddSpecialConnectorsRow(string ConnectionName) {
                SpecialConnectorsRow rowSpecialConnectorsRow = ((SpecialConnectorsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            ConnectionName};
                rowSpecialConnectorsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSpecialConnectorsRow);
                return rowSpecialConnectorsRow;
            }

            private void InitClass() {
                this.columnConnectionName = new global::System.Data.DataColumn("ConnectionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionName);
            }

            public SpecialConnectorsRow NewSpecialConnectorsRow() {
                return ((SpecialConnectorsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpecialConnectorsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SpecialConnectorsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SpecialConnectorsRowChanged != null)) {
                    this.SpecialConnectorsRowChanged(this, new SpecialConnectorsRowChangeEvent(((SpecialConnectorsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class SpecialConnectorsRow : global::System.Data.DataRow {
            private SpecialConnectorsDataTable tableSpecialConnectors;

            internal SpecialConnectorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpecialConnectors = ((SpecialConnectorsDataTable)(this.Table));
            }

            public string ConnectionName {
                get {
                    try {
                        return ((string)(this[this.tableSpecialConnectors.ConnectionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectionName\' in table \'SpecialConnectors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpecialConnectors.ConnectionNameColumn] = value;
                }
            }

            public bool IsConnectionNameNull() {
                return this.IsNull(this.tableSpecialConnectors.ConnectionNameColumn);
            }
        }

        public class SpecialConnectorsRowChangeEvent : global::System.EventArgs {
            private SpecialConnectorsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public SpecialConnectorsRowChangeEvent(SpecialConnectorsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public SpecialConnectorsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class TurnDataTable : global::System.Data.TypedTableBase<TurnRow> {
            private global::System.Data.DataColumn columnTurnNumber;

            public event TurnRowChangeEventHandler TurnRowChanged;

            public TurnDataTable() {
                this.TableName = "Turn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TurnNumberColumn {
                get {
                    return this.columnTurnNumber;
                }
            }

            public void AddTurnRow(TurnRow row) {
                this.Rows.Add(row);
            }

            public TurnRow AddTurnRow(string TurnNumber) {
                TurnRow rowTurnRow = ((TurnRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            TurnNumber};
                rowTurnRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTurnRow);
                return rowTurnRow;
            }

            public TurnRow FindByTurnNumber(string TurnNumber) {
                return ((TurnRow)(this.Rows.Find(new object[] {
                                TurnNumber})));
            }

            private void InitClass() {
                this.columnTurnNumber = new global::System.Data.DataColumn("TurnNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnNumber);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTurnNumber}, true));
                this.columnTurnNumber.AllowDBNull = false;
                this.columnTurnNumber.Unique = true;
            }

            public TurnRow NewTurnRow() {
                return ((TurnRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TurnRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TurnRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TurnRowChanged != null)) {
                    this.TurnRowChanged(this, new TurnRowChangeEvent(((TurnRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class TurnRow : global::System.Data.DataRow {
            private TurnDataTable tableTurn;

            internal TurnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTurn = ((TurnDataTable)(this.Table));
            }

            public string TurnNumber {
                get {
                    return ((string)(this[this.tableTurn.TurnNumberColumn]));
                }
                set {
                    this[this.tableTurn.TurnNumberColumn] = value;
                }
            }

            public VisionResultsRow[] GetVisionResultsRows() {
                if ((this.Table.ChildRelations["Turn_VisionResults"] == null)) {
                    return new VisionResultsRow[0];
                }
                else {
                    return ((VisionResultsRow[])(base.GetChildRows(this.Table.ChildRelations["Turn_VisionResults"])));
                }
            }
        }

        public class TurnRowChangeEvent : global::System.EventArgs {
            private TurnRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public TurnRowChangeEvent(TurnRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TurnRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public partial class VisionResultsDataTable : global::System.Data.TypedTableBase<VisionResultsRow> {
            private global::System.Data.DataColumn columnVisionTurn;
            private global::System.Data.DataColumn columnVisionTarget;
            private global::System.Data.DataColumn columnVisionNoble;
            private global::System.Data.DataColumn columnVisionFaction;
            private global::System.Data.DataColumn columnVisionDay;
            private global::System.Data.DataColumn columnVisionText;

            public event VisionResultsRowChangeEventHandler VisionResultsRowChanged;

            public VisionResultsDataTable() {
                this.TableName = "VisionResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn VisionTurnColumn {
                get {
                    return this.columnVisionTurn;
                }
            }

            public global::System.Data.DataColumn VisionTargetColumn {
                get {
                    return this.columnVisionTarget;
                }
            }

            public global::System.Data.DataColumn VisionNobleColumn {
                get {
                    return this.columnVisionNoble;
                }
            }

            public global::System.Data.DataColumn VisionFactionColumn {
                get {
                    return this.columnVisionFaction;
                }
            }

            public global::System.Data.DataColumn VisionDayColumn {
                get {
                    return this.columnVisionDay;
                }
            }

            public global::System.Data.DataColumn VisionTextColumn {
                get {
                    return this.columnVisionText;
                }
            }

            public void AddVisionResultsRow(VisionResultsRow row) {
                this.Rows.Add(row);
            }

            public VisionResultsRow AddVisionResultsRow(TurnRow parentTurnRowByTurn_VisionResults, string VisionTarget, string VisionNoble, string VisionFaction, string VisionDay, string VisionText) {
                VisionResultsRow rowVisionResultsRow = ((VisionResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                            null,
                            VisionTarget,
                            VisionNoble,
                            VisionFaction,
                            VisionDay,
                            VisionText};
                if ((parentTurnRowByTurn_VisionResults != null)) {
                    columnValuesArray[0] = parentTurnRowByTurn_VisionResults[0];
                }
                rowVisionResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVisionResultsRow);
                return rowVisionResultsRow;
            }

            private void InitClass() {
                this.columnVisionTurn = new global::System.Data.DataColumn("VisionTurn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisionTurn);
                this.columnVisionTarget = new global::System.Data.DataColumn("VisionTarget", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisionTarget);
                this.columnVisionNoble = new global::System.Data.DataColumn("VisionNoble", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisionNoble);
                this.columnVisionFaction = new global::System.Data.DataColumn("VisionFaction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisionFaction);
                this.columnVisionDay = new global::System.Data.DataColumn("VisionDay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisionDay);
                this.columnVisionText = new global::System.Data.DataColumn("VisionText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisionText);
            }

            public VisionResultsRow NewVisionResultsRow() {
                return ((VisionResultsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VisionResultsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(VisionResultsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VisionResultsRowChanged != null)) {
                    this.VisionResultsRowChanged(this, new VisionResultsRowChangeEvent(((VisionResultsRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class VisionResultsRow : global::System.Data.DataRow {
            private VisionResultsDataTable tableVisionResults;

            internal VisionResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVisionResults = ((VisionResultsDataTable)(this.Table));
            }

            public string VisionTurn {
                get {
                    try {
                        return ((string)(this[this.tableVisionResults.VisionTurnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisionTurn\' in table \'VisionResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisionResults.VisionTurnColumn] = value;
                }
            }

            public string VisionTarget {
                get {
                    try {
                        return ((string)(this[this.tableVisionResults.VisionTargetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisionTarget\' in table \'VisionResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisionResults.VisionTargetColumn] = value;
                }
            }

            public string VisionNoble {
                get {
                    try {
                        return ((string)(this[this.tableVisionResults.VisionNobleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisionNoble\' in table \'VisionResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisionResults.VisionNobleColumn] = value;
                }
            }

            public string VisionFaction {
                get {
                    try {
                        return ((string)(this[this.tableVisionResults.VisionFactionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisionFaction\' in table \'VisionResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisionResults.VisionFactionColumn] = value;
                }
            }

            public string VisionDay {
                get {
                    try {
                        return ((string)(this[this.tableVisionResults.VisionDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisionDay\' in table \'VisionResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisionResults.VisionDayColumn] = value;
                }
            }

            public string VisionText {
                get {
                    try {
                        return ((string)(this[this.tableVisionResults.VisionTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisionText\' in table \'VisionResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisionResults.VisionTextColumn] = value;
                }
            }

            public TurnRow TurnRow {
                get {
                    return ((TurnRow)(this.GetParentRow(this.Table.ParentRelations["Turn_VisionResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Turn_VisionResults"]);
                }
            }

            public bool IsVisionTurnNull() {
                return this.IsNull(this.tableVisionResults.VisionTurnColumn);
            }

            public bool IsVisionTargetNull() {
                return this.IsNull(this.tableVisionResults.VisionTargetColumn);
            }

            public bool IsVisionNobleNull() {
                return this.IsNull(this.tableVisionResults.VisionNobleColumn);
            }

            public bool IsVisionFactionNull() {
                return this.IsNull(this.tableVisionResults.VisionFactionColumn);
            }

            public bool IsVisionDayNull() {
                return this.IsNull(this.tableVisionResults.VisionDayColumn);
            }

            public bool IsVisionTextNull() {
                return this.IsNull(this.tableVisionResults.VisionTextColumn);
            }
        }

        public class VisionResultsRowChangeEvent : global::System.EventArgs {
            private VisionResultsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public VisionResultsRowChangeEvent(VisionResultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public VisionResultsRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
#pragma warning restore 1591
