/*
 * Keeps one map in memory as the typed Database. The constructor reads it from its XML file,
 * getNewConnection fills it from the template, and saveDatabase writes it back. The look-ups share
 * find and esc, which trim and quote-escape a value and return the first matching row or null.
 * Most save methods find a row by its natural key, build a detached row when none exists, merge
 * the incoming values and add a new row only once it is filled. The incoming turn, compared with
 * the row's TurnIDUpdate through replaces and merge, decides whether known values are overwritten,
 * and rows that a child row needs (province, skill, character, type) are created first. The report
 * tables record what was parsed, and endOfReportCleanUp reads this turn's province entries in
 * FactionTurnParserLog to drop inner locations that the report no longer listed.
 */
using System;
using System.Data;
using System.IO;
using MapViewerV2.Game_Entities;

namespace MapViewerV2.DatabaseCommon
{
    // the map file: the typed Database read from and written to its xml file, with the look-ups and saves every part uses
    public class DatabaseFunctions : IDisposable
    {
        /// <summary>
        /// Column names in the same order as the flags array in saveProvince; the two are paired by
        /// index.
        /// </summary>
        static readonly string[] impassables = { "NorthImpassable", "SouthImpassable", "EastImpassable", "WestImpassable", "UpImpassable", "downImpassable" };
        /// <summary>
        /// Colour names given to new continents by table size: with 10 continents already, the next
        /// one gets index 10 % 8 = 2, Tan.
        /// </summary>
        static readonly string[] continentColours = { "Khaki", "YellowGreen", "Tan", "DarkSeaGreen", "Goldenrod", "RosyBrown", "Peru", "OliveDrab" };
        // event types the noble tools filter on, by the first key word a log line holds
        static readonly string[,] eventTypes = { { "stud", "Character" }, { "vision", "Vision/Scry" }, { "scry", "Vision/Scry" }, { "arrival at", "Quest" }, { "jump to", "Quest" },
            { "quest", "Quest" }, { "buy", "Trade" }, { "sell", "Trade" }, { "garrison", "Garrison" }, { "explore", "Explore" }, { "found", "Explore" },
            { "produced", "Produced" }, { "collected", "Produced" }, { "caught", "Produced" }, { "learn", "Character" }, { "pledge", "Character" } };

        /// <summary>
        /// Created once in the constructor; getNewConnection clears and refills this same object,
        /// so forms holding it keep the same dataset.
        /// </summary>
        public Database DatabaseObjects { get; private set; }
        /// <summary>
        /// The file saveDatabase writes to; empty until a file is read or a new map is created.
        /// </summary>
        public string databaseName { get; private set; }
        /// <summary>
        /// False after construction with no file name; true once a file was read or a new map was
        /// written.
        /// </summary>
        public bool loadedCompleted { get; private set; }

        public DatabaseFunctions() : this("")
        {
        }

        /// <summary>
        /// An empty or null name gives an empty map with no file behind it.
        /// </summary>
        public DatabaseFunctions(string dbName)
        {
            DatabaseObjects = new Database();
            databaseName = "";
            if (!string.IsNullOrEmpty(dbName))
            {
                // IgnoreSchema reads the data into the typed tables' existing schema; any schema
                // held in the file is not applied.
                DatabaseObjects.ReadXml(dbName, XmlReadMode.IgnoreSchema);
                // Marks the loaded rows unchanged, so a later RejectChanges goes back to the
                // file's data rather than to empty tables.
                DatabaseObjects.AcceptChanges();
                databaseName = dbName;
                loadedCompleted = true;
            }
        }

        // a new map: the template's base data (Resources beside the program) under a new file name
        public void getNewConnection()
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "templateDatabase.xml");
            // Clear keeps the tables and relations and drops only the rows, so a missing template
            // leaves an empty map that is still written below.
            DatabaseObjects.Clear();
            if (File.Exists(template))
            {
                DatabaseObjects.ReadXml(template, XmlReadMode.IgnoreSchema);
            }
            DatabaseObjects.AcceptChanges();
            // A new file in the user's Documents folder, named newMap_ with a time stamp down to
            // the millisecond; it is written at once, so the file exists on disk.
            databaseName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "newMap_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml");
            DatabaseObjects.WriteXml(databaseName);
            loadedCompleted = true;
        }

        // the template is never written
        public void saveDatabase(bool isTemplateDB)
        {
            if (!isTemplateDB && databaseName != "" && databaseName.IndexOf("templateDatabase") < 0)
            {
                // Writing with a file name stores the data without a schema, the form the
                // constructor reads back with IgnoreSchema.
                DatabaseObjects.WriteXml(databaseName);
            }
        }

        public void Dispose()
        {
            DatabaseObjects.Dispose();
        }

        public static bool isBoat(Database.InnerLocationsRow row)
        {
            // False when there is no row, no type id, or a type id with no matching type row.
            if (row == null || row.IsInnertypeidNull() || row.InnerTypesRow == null)
            {
                return false;
            }
            string type = (row.InnerTypesRow["TerrainDescription"] as string ?? "").Trim().ToLower();
            // Matches the whole names galley, roundship and raft, or any name ending in ship, such
            // as Longship; the name is trimmed and lower-cased first.
            return type == "galley" || type == "roundship" || type == "raft" || type.EndsWith("ship");
        }

        //////////////////////////////////////////////////////////////////////////
        // look-ups: trimmed, case-insensitive (the dataset's default), null / -1 / false when not found

        static string esc(string value)
        {
            // Trims the value and doubles single quotes for use inside a quoted filter literal;
            // null becomes empty.
            return (value ?? "").Trim().Replace("'", "''");
        }

        // first row (in key order) whose column equals the value
        static DataRow find(DataTable table, string column, string value)
        {
            // A blank value matches nothing, rather than matching rows with empty cells.
            if (esc(value) == "")
            {
                return null;
            }
            // Sorted by the primary key when that key has one column, so among duplicates the
            // lowest key wins; a composite key or no key leaves Select's own order.
            DataRow[] rows = table.Select(column + " = '" + esc(value) + "'", table.PrimaryKey.Length == 1 ? table.PrimaryKey[0].ColumnName : "");
            return rows.Length > 0 ? rows[0] : null;
        }

        public Database.CellsXRow getCellXIDRow(clsReportStructure rep, string xCode)
        {
            return (Database.CellsXRow)find(DatabaseObjects.CellsX, "Cellorderx", xCode);
        }

        public Database.CellsYRow getCellYIDRow(clsReportStructure rep, string yCode)
        {
            return (Database.CellsYRow)find(DatabaseObjects.CellsY, "Cellordery", yCode);
        }

        public int getCellXID(clsReportStructure rep, string xCode)
        {
            Database.CellsXRow row = getCellXIDRow(rep, xCode);
            // -1 stands for an unknown code; cells treats any negative id as a miss.
            return row == null ? -1 : row.Cellid;
        }

        public int getCellYID(clsReportStructure rep, string yCode)
        {
            Database.CellsYRow row = getCellYIDRow(rep, yCode);
            return row == null ? -1 : row.Cellid;
        }

        // a province number is the row letters and the column digits, e.g. bf33
        bool cells(string provinceNumber, out int x, out int y)
        {
            string number = (provinceNumber ?? "").Trim();
            // Example: bf33 gives y from bf and x from 33. A number of any other length, or a code
            // not in the cell tables, leaves -1 and returns false.
            x = number.Length == 4 ? getCellXID(null, number.Substring(2, 2)) : -1;
            y = number.Length == 4 ? getCellYID(null, number.Substring(0, 2)) : -1;
            return x >= 0 && y >= 0;
        }

        public Database.ProvinciasRow getProvince(string provinceNumber)
        {
            int x, y;
            // Provinces are keyed by their two cell ids, not by the number text.
            return cells(provinceNumber, out x, out y) ? DatabaseObjects.Provincias.FindByXOrdYOrd(x, y) : null;
        }

        public Database.LocalsRow getLocation(string localNumber)
        {
            return (Database.LocalsRow)find(DatabaseObjects.Locals, "LocalNumber", localNumber);
        }

        public Database.InnerLocationsRow getInnerLocation(string innerNumber)
        {
            // Inner-location numbers are held in the LocalNumber column of InnerLocations, the
            // same column name that cities use.
            return (Database.InnerLocationsRow)find(DatabaseObjects.InnerLocations, "LocalNumber", innerNumber);
        }

        public Database.InnerLocationsRow getInnerLocationByID(int innerlocalid)
        {
            return DatabaseObjects.InnerLocations.FindByInnerlocalid(innerlocalid);
        }

        public Database.InnerTypesRow getInnerLocationType(string description)
        {
            return (Database.InnerTypesRow)find(DatabaseObjects.InnerTypes, "TerrainDescription", description);
        }

        public Database.TerrainRow getTerrain(string description)
        {
            return (Database.TerrainRow)find(DatabaseObjects.Terrain, "TerrainDescription", description);
        }

        public Database.ContinentesRow getContinent(string description)
        {
            return (Database.ContinentesRow)find(DatabaseObjects.Continentes, "ContDescription", description);
        }

        public Database.RegionRow getRegion(string regionName)
        {
            return (Database.RegionRow)find(DatabaseObjects.Region, "RegionName", regionName);
        }

        public Database.CharactersRow getCharByNumber(string characterNumber)
        {
            return (Database.CharactersRow)find(DatabaseObjects.Characters, "CharacterNumber", characterNumber);
        }

        public Database.ItemsRow getItemByNo(string itemNo)
        {
            return (Database.ItemsRow)find(DatabaseObjects.Items, "ItemNo", itemNo);
        }

        public Database.SkillsRow getSkillByNumber(string skillNo)
        {
            int number;
            // The number is parsed first, so " 07" finds SkillNo 7; text that is not a whole
            // number gives null.
            return int.TryParse((skillNo ?? "").Trim(), out number) ? (Database.SkillsRow)find(DatabaseObjects.Skills, "SkillNo", number.ToString()) : null;
        }

        public Database.SpecialConnectorsRow getSpecialconnector(string connectionName)
        {
            return (Database.SpecialConnectorsRow)find(DatabaseObjects.SpecialConnectors, "ConnectionName", connectionName);
        }

        public bool isInnerLocation(string innerNumber)
        {
            return getInnerLocation(innerNumber) != null;
        }

        public bool isLocation(string localNumber)
        {
            return getLocation(localNumber) != null;
        }

        public bool isInnerLocationType(string description)
        {
            return getInnerLocationType(description) != null;
        }

        public bool isLocationType(string description)
        {
            // There is no typed getter for location types here; only whether the description
            // exists is tested.
            return find(DatabaseObjects.LocationType, "LocalTypeDescription", description) != null;
        }

        public bool isTerrain(string description)
        {
            return getTerrain(description) != null;
        }

        static bool isSea(Database.ProvinciasRow prov)
        {
            // Compared lower-cased but not trimmed; a null province or a missing terrain counts as
            // not sea.
            string terrain = prov == null || prov.TerrainRow == null ? "" : (prov.TerrainRow["TerrainDescription"] as string ?? "").ToLower();
            return terrain == "ocean" || terrain == "sea lane";
        }

        // a land province with the sea on one of its four sides
        public bool isCoastalProvince(Database.ProvinciasRow prov)
        {
            if (prov == null || isSea(prov))
            {
                return false;
            }
            Database.ProvinciasDataTable all = DatabaseObjects.Provincias;
            // The neighbours are the cells one step along XOrd or YOrd; a missing neighbour, such
            // as one past the edge of the map, is not sea.
            return isSea(all.FindByXOrdYOrd(prov.XOrd - 1, prov.YOrd)) || isSea(all.FindByXOrdYOrd(prov.XOrd + 1, prov.YOrd))
                || isSea(all.FindByXOrdYOrd(prov.XOrd, prov.YOrd - 1)) || isSea(all.FindByXOrdYOrd(prov.XOrd, prov.YOrd + 1));
        }

        //////////////////////////////////////////////////////////////////////////
        // saves: find by natural key, insert or update; older turns and placeholders never replace known values

        static bool known(string value)
        {
            // Placeholders are blank, unknown, [unknown] and no name, in any case and with spaces
            // around them.
            string v = (value ?? "").Trim().ToLower();
            return v != "" && v != "unknown" && v != "[unknown]" && v != "no name";
        }

        // a known value replaces a placeholder, or any value when its turn is not older; a placeholder only fills a blank
        static bool replaces(string old, string value, bool newer)
        {
            // Examples: old Foo, new Bar, older turn: Foo is kept. Old unknown, new Bar, older
            // turn: replaced. Old empty, new unknown: filled. Old Foo, new unknown: kept.
            return known(value) ? newer || !known(old) : string.IsNullOrEmpty(old);
        }

        static void merge(DataRow row, bool newer, params string[] columnValues)
        {
            // Arguments come as column name and value pairs, so the list must have an even length;
            // a cell read as DBNull counts as empty.
            for (int i = 0; i < columnValues.Length; i += 2)
            {
                if (replaces(row[columnValues[i]] as string, columnValues[i + 1], newer))
                {
                    // Callers that pass an empty value this way turn a null cell into an empty
                    // string but never clear a filled one.
                    row[columnValues[i]] = (columnValues[i + 1] ?? "").Trim();
                }
            }
        }

        static int turnOf(DataRow row)
        {
            // A null turn counts as 0, so any report turn is at least as new.
            return row["TurnIDUpdate"] as int? ?? 0;
        }

        static int turnOf(clsReportStructure rep)
        {
            // Saving without a report structure counts as turn 0.
            return rep == null ? 0 : rep.currentReportFaction.turnNo;
        }

        // the type of that description, added when a report names a new one; "unknown" stands for a placeholder
        static DataRow typeRow(DataTable table, string column, string description)
        {
            // Example: a description Tower that is not in the table adds a Tower row; a blank or
            // placeholder description finds, or else adds, the unknown row.
            DataRow row = find(table, column, known(description) ? description : "unknown");
            if (row == null)
            {
                row = table.NewRow();
                row[column] = known(description) ? description.Trim() : "unknown";
                table.Rows.Add(row);
            }
            return row;
        }

        public void saveProvince(clsReportStructure rep, ProvinceStructure p)
        {
            int x, y;
            // Nothing is saved for an invalid province, or for a number whose cells are not in the
            // map.
            if (p == null || !p.validateProvince() || !cells(p.provinceNumber, out x, out y))
            {
                return;
            }
            Database.ProvinciasRow row = DatabaseObjects.Provincias.FindByXOrdYOrd(x, y);
            bool isNew = row == null;
            if (isNew)
            {
                row = DatabaseObjects.Provincias.NewProvinciasRow();
                row.XOrd = x;
                row.YOrd = y;
                // A new row starts at turn 0, so the report's turn always counts as newer for it.
                row.TurnIDUpdate = 0;
            }
            // Equal turns count as newer, so a second report of the same turn can overwrite
            // values.
            bool newer = p.provinceTurnId >= turnOf(row);
            // Name, civilisation and open sides follow replaces; factionsKnown only gets an empty
            // string while it is null.
            merge(row, newer, "ProvinciaName", p.provinceName, "Civilization", p.provinceCivLevel, "NorthOpen", p.provinceNorth, "SouthOpen", p.provinceSouth,
                "EastOpen", p.provinceEast, "WestOpen", p.provinceWest, "Up", p.provinceUp, "Down", p.provinceDown, "factionsKnown", "");
            string[] flags = { p.NorthImpassable, p.SouthImpassable, p.EastImpassable, p.WestImpassable, p.UpImpassable, p.DownImpassable };
            for (int i = 0; i < impassables.Length; i++)
            {
                // A null column takes whatever flag arrives, and anything but Y stores false.
                // After that, only an explicit Y or N from a report that is not older changes it.
                // Example: stored true with an empty flag from a newer report stays true.
                if (row.IsNull(impassables[i]) || newer && (flags[i] == "Y" || flags[i] == "N"))
                {
                    row[impassables[i]] = flags[i] == "Y";
                }
            }
            // A terrain that is not in the table falls back to the unknown terrain row, and that
            // row only fills a province that has no terrain yet.
            Database.TerrainRow terrain = getTerrain(p.provinceTerrain) ?? getTerrain("unknown");
            // A new row has no stored terrain to compare, so it takes the terrain found here.
            if (terrain != null && replaces(isNew || row.IsTerrainIDNull() ? null : row.TerrainRow?.TerrainDescription, terrain.TerrainDescription, newer))
            {
                row.TerrainID = terrain.TerrainID;
            }
            Database.ContinentesRow continent = getContinent(p.provinceContinent);
            if (continent == null && known(p.provinceContinent))
            {
                // A continent named for the first time is added with the next colour from
                // continentColours and with the report's game name, or an empty name when there is
                // no report.
                continent = DatabaseObjects.Continentes.AddContinentesRow(p.provinceContinent.Trim(),
                    continentColours[DatabaseObjects.Continentes.Rows.Count % continentColours.Length], rep == null ? "" : rep.gameName);
            }
            continent = continent ?? getContinent("unknown");
            if (continent != null && replaces(isNew || row.IsContinentIDNull() ? null : row.ContinentesRow?.ContDescription, continent.ContDescription, newer))
            {
                row.ContinentID = continent.Continenteid;
            }
            // Math.Max keeps the newest turn, so an older report never moves the row's turn back.
            row.TurnIDUpdate = Math.Max(turnOf(row), p.provinceTurnId);
            if (isNew)
            {
                // The row is added only once it is filled, so the table receives its key and
                // values together.
                DatabaseObjects.Provincias.AddProvinciasRow(row);
            }
        }

        public void saveLocation(clsReportStructure rep, LocationStructure l)
        {
            if (l == null || !l.validateLocation())
            {
                return;
            }
            // A missing province is first created as a placeholder with unknown terrain, so the
            // location has a province to point to.
            if (getProvince(l.provinceCoords) == null)
            {
                saveProvince(rep, new ProvinceStructure { provinceNumber = l.provinceCoords, provinceTerrain = "unknown" });
            }
            Database.ProvinciasRow prov = getProvince(l.provinceCoords);
            if (prov == null)
            {
                // Still null when the province number itself does not resolve to cells of this
                // map.
                return;
            }
            Database.LocalsRow row = getLocation(l.locationNumber);
            bool isNew = row == null;
            if (isNew)
            {
                row = DatabaseObjects.Locals.NewLocalsRow();
                row.LocalNumber = l.locationNumber.Trim();
                row.ProvinciaSafe = false;
                row.TurnIDUpdate = 0;
            }
            // A location that has no turn of its own takes the report's turn.
            int turn = l.locationTurnId > 0 ? l.locationTurnId : turnOf(rep);
            bool newer = turn >= turnOf(row);
            merge(row, newer, "LocalName", l.locationName);
            Database.LocationTypeRow type = (Database.LocationTypeRow)typeRow(DatabaseObjects.LocationType, "LocalTypeDescription", l.locationType);
            if (replaces(isNew || row.IsLocationTypeIDNull() ? null : row.LocationTypeRow?.LocalTypeDescription, type.LocalTypeDescription, newer))
            {
                row.LocationTypeID = type.LocalTypeID;
            }
            // The province link and the safe flag change only from a report that is not older; the
            // flag changes only on the exact texts true or false.
            if (newer)
            {
                row.ProvinceID = prov.ProvinciaID;
                if (l.locationSafe == "true" || l.locationSafe == "false")
                {
                    row.ProvinciaSafe = l.locationSafe == "true";
                }
            }
            row.TurnIDUpdate = Math.Max(turnOf(row), turn);
            if (isNew)
            {
                DatabaseObjects.Locals.AddLocalsRow(row);
            }
        }

        public void saveInnerLocation(InnerLocationStructure s, clsReportStructure rep)
        {
            if (s == null || !s.validateLocation())
            {
                return;
            }
            Database.InnerLocationsRow row = getInnerLocation(s.innrLocationNumber);
            bool isNew = row == null;
            if (isNew)
            {
                row = DatabaseObjects.InnerLocations.NewInnerLocationsRow();
                row.LocalNumber = s.innrLocationNumber.Trim();
                // -1 marks an inner location that lies inside no other one; endOfReportCleanUp
                // treats -1 the same as null.
                row.Innerid = -1;
                row.TurnIDUpdate = 0;
            }
            int turn = s.TurnNo > 0 ? s.TurnNo : turnOf(rep);
            bool newer = turn >= turnOf(row);
            // the type standing in for a missing name does not replace a real name
            merge(row, newer && !s.innrLocationName.Trim().Equals(s.innrLocationType.Trim(), StringComparison.OrdinalIgnoreCase), "LocalName", s.innrLocationName);
            // The name rule above still lets a name equal to its type fill an empty or placeholder
            // name, since replaces takes a known value over a placeholder at any turn. These other
            // fields follow the normal rule.
            merge(row, newer, "UpTo", s.upTo, "DownTo", s.downTo, "AlternateProvinceid", s.alternateProvinceID, "Dept", s.dept, "Level", s.innerLevel,
                "Defense", s.innerDefense, "Comments", "");
            Database.InnerTypesRow type = (Database.InnerTypesRow)typeRow(DatabaseObjects.InnerTypes, "TerrainDescription", s.innrLocationType);
            if (replaces(isNew || row.IsInnertypeidNull() ? null : row.InnerTypesRow?.TerrainDescription, type.TerrainDescription, newer))
            {
                row.Innertypeid = type.Innertypeid;
            }
            // Links and flags come from an older report only when the row is new.
            if (newer || isNew)
            {
                Database.ProvinciasRow prov = getProvince(s.provinceCoords);
                Database.LocalsRow owner = getLocation(s.localLocationOwner);
                Database.InnerLocationsRow innerOwner = getInnerLocation(s.innerLocalLocationOwner);
                if (prov != null)
                {
                    row.Provinceid = prov.ProvinciaID;
                }
                if (owner != null)
                {
                    row.LocalLocationID = owner.LocalID;
                }
                else if (s.localLocationOwner == "")
                {
                    // Only an exactly empty owner number clears the city link; an owner number not
                    // found here leaves the old link in place.
                    row["LocalLocationID"] = DBNull.Value;
                }
                if (innerOwner != null)
                {
                    // The containing inner location is only ever set here, never cleared.
                    row.Innerid = innerOwner.Innerlocalid;
                }
                row.Hidden = s.Hidden;
                row.Closed = s.Closed;
                // A travel time of 0 or less keeps the stored one, except on a new row.
                if (s.TravelTime > 0 || isNew)
                {
                    row.TravelTime = s.TravelTime;
                }
            }
            // the factions that know the place, the reporting one included
            string factions = row.IsFactionsKnowNull() ? "" : row.FactionsKnow;
            // Example: stored f1,f2, a report list of "f2, f3" and reporting faction f4 give
            // f1,f2,f3,f4. The commas added on both sides stop f1 from matching inside f11.
            foreach (string faction in (s.factionsKnow + "," + (rep == null ? "" : rep.currentReportFaction.factionID)).Split(','))
            {
                if (faction.Trim() != "" && ("," + factions + ",").IndexOf("," + faction.Trim() + ",") < 0)
                {
                    factions = factions == "" ? faction.Trim() : factions + "," + faction.Trim();
                }
            }
            // This list grows from every report, whatever its turn.
            row.FactionsKnow = factions;
            row.TurnIDUpdate = Math.Max(turnOf(row), turn);
            if (isNew)
            {
                DatabaseObjects.InnerLocations.AddInnerLocationsRow(row);
            }
        }

        public void saveFaction(factionStruct f)
        {
            if (f == null || !f.validateFaction())
            {
                return;
            }
            // Factions are matched on their id with the same trimmed, quote-escaped filter as the
            // other look-ups.
            Database.FactionsRow row = (Database.FactionsRow)find(DatabaseObjects.Factions, "Factionid", f.factionID);
            bool isNew = row == null;
            if (isNew)
            {
                row = DatabaseObjects.Factions.NewFactionsRow();
                row.Factionid = f.factionID.Trim();
                row.FactionNoblePoints = 0;
                row.FactionFastStudyDays = 0;
                row.TurnIDUpdate = 0;
            }
            bool newer = f.turnNo >= turnOf(row);
            // The address stored before the merge, compared with the merged result below.
            string email = row["FactionEmail"] as string;
            merge(row, newer, "FactionName", f.factionName, "FactionContact", f.factionContact, "FactionEmail", f.factionEmail,
                "FactionNextFormNobles", f.FactionNextFormNobles);
            // the old address is kept when a new one arrives
            if (known(email) && email != row.FactionEmail)
            {
                // Example: stored A, then a newer report with B: merge writes B and A becomes the
                // old address.
                row.FactionOldEmail = email;
            }
            else if (!known(email) || row.IsFactionOldEmailNull())
            {
                // Otherwise the old address is filled from the current one when there was no known
                // address before, or no old address yet. Example: stored blank, report A: the old
                // address becomes A.
                row.FactionOldEmail = row.FactionEmail;
            }
            // Noble points and fast-study days change only on a positive value from a report that
            // is not older; 0 keeps the stored number.
            if (newer && f.FactionNoblePoints > 0)
            {
                row.FactionNoblePoints = f.FactionNoblePoints;
            }
            if (newer && f.FactionFastStudyDays > 0)
            {
                row.FactionFastStudyDays = f.FactionFastStudyDays;
            }
            // Any saved report of a faction marks it active again.
            row.FactionStatusActive = true;
            row.TurnIDUpdate = Math.Max(turnOf(row), f.turnNo);
            if (isNew)
            {
                DatabaseObjects.Factions.AddFactionsRow(row);
            }
        }

        public Database.CharactersRow saveCharacter(csNobleStructure n)
        {
            if (n == null || !n.validateNoble())
            {
                return null;
            }
            Database.CharactersRow row = getCharByNumber(n.nobleNumber);
            bool isNew = row == null;
            if (isNew)
            {
                row = DatabaseObjects.Characters.NewCharactersRow();
                row.TurnIDUpdate = 0;
            }
            // The number is merged like any other field, which sets it on a new row; the notes
            // cell gets an empty string only while it is null.
            merge(row, n.turnInfo >= turnOf(row), "CharacterNumber", n.nobleNumber, "CharacterName", n.nobleName, "Factionid", n.nobleFactionId,
                "CharacterLoyalty", n.nobleLoyal, "CharacterMaximumAura", n.CharacterMaximumAura, "CharacterHealth", n.CharacterHealth,
                "CharacterStackedUnder", n.CharacterStackedUnder, "CharacterCombat", n.CharacterCombat, "CharacterBreakPoint", n.CharacterBreakPoint,
                "CharacterBanner", n.CharacterBanner, "CharacterPledgedTo", n.CharacterPledgedTo, "CharacterPledgedBy", n.CharacterPledgedBy,
                "CharacterLastLocationKnown", n.CharacterLastLocationKnown, "CharacterCurrentAura", n.CharacterCurrentAura,
                "CharacterVisionImunity", n.CharacterVisionImunity, "CharacterConcealSelf", n.CharacterConcealSelf, "CharacterNotes", "");
            row.TurnIDUpdate = Math.Max(turnOf(row), n.turnInfo);
            if (isNew)
            {
                DatabaseObjects.Characters.AddCharactersRow(row);
            }
            // Null when the noble fails validation; otherwise the stored row, whether new or
            // updated.
            return row;
        }

        // the character of that number, a stand-in of that name when none is known yet
        Database.CharactersRow character(string number, string name)
        {
            Database.CharactersRow row = getCharByNumber(number);
            if (row == null)
            {
                using (csNobleStructure noble = new csNobleStructure { nobleNumber = number, nobleName = name })
                {
                    row = saveCharacter(noble);
                }
            }
            return row;
        }

        // the skill of that number, added when missing; SkillID follows SkillNo where it is free
        Database.SkillsRow skill(int number, string name)
        {
            Database.SkillsRow row = getSkillByNumber(number.ToString());
            if (row == null)
            {
                row = DatabaseObjects.Skills.NewSkillsRow();
                // When another row already holds that SkillID, the new row's SkillID is left as
                // NewSkillsRow set it.
                if (DatabaseObjects.Skills.FindBySkillID(number) == null)
                {
                    row.SkillID = number;
                }
                row.SkillNo = number;
                row.SkillLearnTime = 0;
                row.SkillMustHave = 0;
                row.SkillNP = 0;
                row.SkillResearch = false;
                DatabaseObjects.Skills.AddSkillsRow(row);
            }
            // With newer set to true, any known name replaces the stored one; a placeholder name
            // only fills an empty one.
            merge(row, true, "SkillName", name);
            return row;
        }

        public void saveSkill(skillsStruct s)
        {
            if (s == null || !s.validateSkill())
            {
                return;
            }
            Database.SkillsRow row = skill(s.skillNumber, s.SkillName);
            merge(row, true, "SKILLTYPE", s.SKILLTYPE);
            // Numbers from the report replace the stored ones only when they are positive.
            row.SkillLearnTime = s.SkillLearnTime > 0 ? s.SkillLearnTime : row.SkillLearnTime;
            row.SkillMustHave = s.SkillMustHave > 0 ? s.SkillMustHave : row.SkillMustHave;
            row.SkillNP = s.SkillNP > 0 ? s.SkillNP : row.SkillNP;
            // Once true, the research flag stays true; a null stored value counts as false.
            row.SkillResearch = s.SkillResearch || !row.IsSkillResearchNull() && row.SkillResearch;
        }

        // a skill row of another map (import)
        public void saveSkill(Database.SkillsRow foreignRow)
        {
            if (foreignRow == null || foreignRow.IsSkillNoNull())
            {
                return;
            }
            Database.SkillsRow row = skill(foreignRow.SkillNo, foreignRow["SkillName"] as string);
            foreach (string column in new[] { "SkillMustHave", "SkillLearnTime", "SkillNP", "SkillResearch", "SKILLTYPE" })
            {
                if (!foreignRow.IsNull(column))
                {
                    // Non-null values from the other map overwrite this map's values; null ones
                    // leave them as they are.
                    row[column] = foreignRow[column];
                }
            }
        }

        // the rows may belong to another map (import): both are found here by number
        public void saveCharSkill(Database.CharactersRow c, Database.SkillsRow s)
        {
            if (c == null || s == null || s.IsSkillNoNull())
            {
                return;
            }
            // Both rows are looked up by number in this map; a character that is not here means
            // nothing is linked.
            Database.CharactersRow ch = getCharByNumber(c["CharacterNumber"] as string);
            // A missing skill is copied in first, so the link has a skill to point to.
            if (getSkillByNumber(s.SkillNo.ToString()) == null)
            {
                saveSkill(s);
            }
            Database.SkillsRow sk = getSkillByNumber(s.SkillNo.ToString());
            // The link is added once per character and skill.
            if (ch != null && sk != null && DatabaseObjects.CharacterSkill.Select("CharacterID = " + ch.CharacterId + " and SkillID = " + sk.SkillID).Length == 0)
            {
                Database.CharacterSkillRow row = DatabaseObjects.CharacterSkill.NewCharacterSkillRow();
                row.CharacterID = ch.CharacterId;
                row.SkillID = sk.SkillID;
                DatabaseObjects.CharacterSkill.AddCharacterSkillRow(row);
            }
        }

        public void saveLocationSkill(skillsTaughtHere s)
        {
            if (s == null || !s.validateSkillByLocal() || getLocation(s.localNumber) == null)
            {
                return;
            }
            // The skill is added when missing, and its name is merged; the SkillTypeID column of
            // SkillsByLocal holds the SkillID.
            int local = getLocation(s.localNumber).LocalID, skillId = skill(s.skillNumber, s.SkillName).SkillID;
            if (DatabaseObjects.SkillsByLocal.Select("LocalID = " + local + " and SkillTypeID = " + skillId).Length == 0)
            {
                Database.SkillsByLocalRow row = DatabaseObjects.SkillsByLocal.NewSkillsByLocalRow();
                row.LocalID = local;
                row.SkillTypeID = skillId;
                DatabaseObjects.SkillsByLocal.AddSkillsByLocalRow(row);
            }
        }

        // one row per city, item, trader, buy/sell and turn; the city's own market trades as the DEFAULT character
        public void saveMarketTransactions(clsMarketTransaction t)
        {
            if (t == null || !t.validateMarketTrans() || getLocation(t.LocalID) == null)
            {
                return;
            }
            Database.LocalsRow local = getLocation(t.LocalID);
            Database.ItemsRow item = getItemByNo(t.itemID);
            if (item == null)
            {
                item = DatabaseObjects.Items.NewItemsRow();
                item.ItemNo = t.itemID.Trim();
                item.ItemBeast = false;
                item.ItemMaintnance = 0;
                DatabaseObjects.Items.AddItemsRow(item);
            }
            // With newer set to false, the item name only fills a blank or placeholder name and
            // never replaces a known one.
            merge(item, false, "ItemName", t.itemName);
            if (item.IsItemWeightNull())
            {
                // The weight is set only while none is stored.
                item.ItemWeight = t.itemWeight;
            }
            string who = (t.CharID ?? "").Trim();
            // Example: an empty trader, the city's own number, or DEFAULT in any case all count as
            // the city's own market.
            bool city = who == "" || who.Equals(t.LocalID.Trim(), StringComparison.OrdinalIgnoreCase) || who.Equals("DEFAULT", StringComparison.OrdinalIgnoreCase);
            Database.CharactersRow trader = city ? character("DEFAULT", "Default Trader for City") : character(who, "Unknown");
            // Any transaction type other than buy is stored as S.
            string type = t.transactionType == clsTransactionTypes.enumTransactionTypes.transactionTypeBuy ? "B" : "S";
            DataRow[] rows = DatabaseObjects.MarketTransactions.Select("LocalID = " + local.LocalID + " and ItemID = " + item.ItemID + " and CharacterID = "
                + trader.CharacterId + " and TransactionType = '" + type + "' and TurnNo = " + t.turnNo);
            Database.MarketTransactionsRow row = rows.Length > 0 ? (Database.MarketTransactionsRow)rows[0] : DatabaseObjects.MarketTransactions.NewMarketTransactionsRow();
            row.LocalID = local.LocalID;
            row.ItemID = item.ItemID;
            row.CharacterID = trader.CharacterId;
            row.TransactionType = type;
            // For a repeated key, cost and quantity are overwritten by the last save.
            row.TransactionCost = t.transCost;
            row.TransactionQuantity = t.transQuantity;
            row.TurnNo = t.turnNo;
            row.TurnIDUpdate = t.turnNo;
            if (rows.Length == 0)
            {
                DatabaseObjects.MarketTransactions.AddMarketTransactionsRow(row);
            }
        }

        // a report line about a province, city or inner location; the same line of the same report is stored once
        public void saveLocalActivity(int turnId, string reporterFaction, ProvinceStructure p, LocationStructure l, InnerLocationStructure i,
            string lineText, int lineId, string activityType)
        {
            Database.ProvinciasRow prov = p == null ? null : getProvince(p.provinceNumber);
            Database.LocalsRow local = l == null ? null : getLocation(l.locationNumber);
            Database.InnerLocationsRow inner = i == null ? null : getInnerLocation(i.innrLocationNumber);
            // The province comes first from the province, then from the city, then from the inner
            // location. Example: a line about a city alone takes the city's ProvinceID.
            int? provinceId = prov != null ? prov.ProvinciaID : local != null && !local.IsProvinceIDNull() ? local.ProvinceID
                : inner != null && !inner.IsProvinceidNull() ? inner.Provinceid : (int?)null;
            // Also skipped: a city or inner location that was passed but is not in the map, and
            // blank text.
            if (provinceId == null || l != null && local == null || i != null && inner == null || string.IsNullOrWhiteSpace(lineText))
            {
                return;
            }
            // A missing place is matched with is null, so a province-wide line and a city line of
            // the same report stay in separate rows.
            DataRow[] rows = DatabaseObjects.ProvinceActivity.Select("ProvinceID = " + provinceId + " and LocalID " + (local == null ? "is null" : "= " + local.LocalID)
                + " and InnerLocalID " + (inner == null ? "is null" : "= " + inner.Innerlocalid) + " and TurnID = " + turnId + " and ReporterFactionNumber = '"
                + esc(reporterFaction) + "' and activityType = '" + esc(activityType) + "' and ReportLineID = " + lineId);
            Database.ProvinceActivityRow row = rows.Length > 0 ? (Database.ProvinceActivityRow)rows[0] : DatabaseObjects.ProvinceActivity.NewProvinceActivityRow();
            row.ProvinceID = provinceId.Value;
            if (local != null)
            {
                row.LocalID = local.LocalID;
            }
            if (inner != null)
            {
                row.InnerLocalID = inner.Innerlocalid;
            }
            row.TurnID = turnId;
            row.ReporterFactionNumber = (reporterFaction ?? "").Trim();
            row.activityType = (activityType ?? "").Trim();
            row.ReportLineID = lineId;
            // A repeated line keeps its row and takes the text of this call.
            row.ReportLineText = lineText;
            if (rows.Length == 0)
            {
                DatabaseObjects.ProvinceActivity.AddProvinceActivityRow(row);
            }
        }

        // a connection is one whichever end reports it
        public void saveProvinceSpecialConnection(string itemFrom, string itemTo, bool hidden, string connectionName, int timeToCross, int turnId)
        {
            if (!known(itemFrom) || !known(itemTo) || !known(connectionName))
            {
                return;
            }
            string from = esc(itemFrom), to = esc(itemTo);
            // Matched in either direction, so A to B and B to A are the same row.
            DataRow[] rows = DatabaseObjects.ProvSpecialConnection.Select("((itemFrom = '" + from + "' and itemTo = '" + to + "') or (itemFrom = '" + to
                + "' and itemTo = '" + from + "')) and connectionName = '" + esc(connectionName) + "'");
            Database.ProvSpecialConnectionRow row = rows.Length > 0 ? (Database.ProvSpecialConnectionRow)rows[0] : DatabaseObjects.ProvSpecialConnection.NewProvSpecialConnectionRow();
            // Example: stored A to B at turn 5; a turn 4 report of B to A finds that row and
            // changes nothing. A new row always takes the values.
            if (rows.Length == 0 || turnId >= turnOf(row))
            {
                if (rows.Length == 0)
                {
                    // The ends and the name are set only when the row is created, so the first
                    // direction seen is kept.
                    row.itemFrom = itemFrom.Trim();
                    row.itemTo = itemTo.Trim();
                    row.connectionName = connectionName.Trim();
                }
                row.hidden = hidden;
                row.timeToCross = timeToCross;
                row.TurnIDUpdate = turnId;
            }
            if (rows.Length == 0)
            {
                DatabaseObjects.ProvSpecialConnection.AddProvSpecialConnectionRow(row);
            }
        }

        // one vision per turn, noble, target and day; a new parse of it starts its text again
        public Database.VisionResultsRow saveVisionAtempt(string turn, string target, string nobleNumber, string factionId, string day, string text, bool append)
        {
            // All four keys are compared as trimmed, quote-escaped text.
            DataRow[] rows = DatabaseObjects.VisionResults.Select("VisionTurn = '" + esc(turn) + "' and VisionNoble = '" + esc(nobleNumber) + "' and VisionTarget = '"
                + esc(target) + "' and VisionDay = '" + esc(day) + "'");
            Database.VisionResultsRow row;
            if (rows.Length > 0)
            {
                row = (Database.VisionResultsRow)rows[0];
            }
            else
            {
                // A turn not yet in the Turn table is added before its first vision.
                if (DatabaseObjects.Turn.Select("TurnNumber = '" + esc(turn) + "'").Length == 0)
                {
                    DatabaseObjects.Turn.AddTurnRow((turn ?? "").Trim());
                }
                row = DatabaseObjects.VisionResults.NewVisionResultsRow();
                row.VisionTurn = (turn ?? "").Trim();
                row.VisionTarget = (target ?? "").Trim();
                row.VisionNoble = (nobleNumber ?? "").Trim();
                row.VisionDay = (day ?? "").Trim();
                row.VisionText = "";
                DatabaseObjects.VisionResults.AddVisionResultsRow(row);
            }
            // The faction is overwritten by each call.
            row.VisionFaction = (factionId ?? "").Trim();
            saveVisionAtempt(row, text, append);
            return row;
        }

        public void saveVisionAtempt(Database.VisionResultsRow row, string text, bool append)
        {
            if (row != null && text != null)
            {
                // Example: stored line1 with append and line2 gives line1, a line break, then
                // line2. Appending to an empty or null text, or not appending, stores the text
                // alone; null text leaves the row unchanged.
                row.VisionText = append && !row.IsVisionTextNull() && row.VisionText != "" ? row.VisionText + Environment.NewLine + text : text;
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // report bookkeeping

        // true when that faction's report of that turn was parsed before
        public bool validateDBReport(string factionId, int turnNo)
        {
            // Matched on faction and turn only; the report number plays no part.
            return DatabaseObjects.ReportLog.Select("FactionID = '" + esc(factionId) + "' and TurnNo = " + turnNo).Length > 0;
        }

        public void saveReportLog(string factionId, int turnNo, string reportText, int reportNumber)
        {
            if (!validateDBReport(factionId, turnNo))
            {
                // A second report of the same faction and turn is not logged, so the first text
                // stays.
                DatabaseObjects.ReportLog.AddReportLogRow((factionId ?? "").Trim(), turnNo, reportText ?? "", reportNumber);
            }
        }

        // the places a report listed in full this turn (read back by endOfReportCleanUp)
        public void addFactionTurnLogEntry(int turnNo, string factionId, string provinceNumber, string locationNumber, string innerNumber)
        {
            // Null numbers are compared and stored as empty text, so a province entry has empty
            // location and inner numbers, which is what endOfReportCleanUp selects on.
            if (DatabaseObjects.FactionTurnParserLog.Select("TurnNo = " + turnNo + " and FactionID = '" + esc(factionId) + "' and ProvinceNumber = '" + esc(provinceNumber)
                + "' and LocationNumber = '" + esc(locationNumber) + "' and InnerLocationNumber = '" + esc(innerNumber) + "'").Length == 0)
            {
                DatabaseObjects.FactionTurnParserLog.AddFactionTurnParserLogRow(turnNo, esc(factionId), (provinceNumber ?? "").Trim(), (locationNumber ?? "").Trim(), (innerNumber ?? "").Trim());
            }
        }

        // the entries of that turn and faction, and those logged with no faction
        public void deleteFactionTurnLog(int turnNo, string factionId)
        {
            // Select returns an array, so rows can be deleted inside the loop. A deleted row that
            // was only added leaves the table; other rows stay marked deleted until changes are
            // accepted.
            foreach (DataRow row in DatabaseObjects.FactionTurnParserLog.Select("TurnNo = " + turnNo + " and (FactionID = '" + esc(factionId) + "' or FactionID = '')"))
            {
                row.Delete();
            }
        }

        // a province whose inner locations the report listed in full loses those it did not list again
        // (ships, gates and hidden places excepted: a list need not show them)
        public void endOfReportCleanUp(clsReportStructure rep)
        {
            if (rep == null)
            {
                return;
            }
            // This must run after the report's inner locations were saved, since those carry this
            // turn and so are kept.
            int turn = turnOf(rep);
            // Only province entries are read, those that have no location number.
            foreach (DataRow log in DatabaseObjects.FactionTurnParserLog.Select("TurnNo = " + turn + " and FactionID = '" + esc(rep.currentReportFaction.factionID)
                + "' and LocationNumber = ''"))
            {
                Database.ProvinciasRow prov = getProvince(log["ProvinceNumber"] as string);
                foreach (Database.InnerLocationsRow inner in prov == null ? new Database.InnerLocationsRow[0] : prov.GetInnerLocationsRows())
                {
                    // Example at turn 12: an inner location last updated at turn 10 is deleted if
                    // it is inside no city and no other inner location and is not hidden, a boat
                    // or a gate. One saved again this turn carries turn 12 and stays.
                    if (turnOf(inner) < turn && inner.IsLocalLocationIDNull() && (inner.IsInneridNull() || inner.Innerid == -1) && !(inner["Hidden"] as bool? ?? false)
                        && !isBoat(inner) && !"gate".Equals(inner.InnerTypesRow?["TerrainDescription"] as string, StringComparison.OrdinalIgnoreCase))
                    {
                        // Its Rullers rows are deleted first, so none is left for the removed
                        // place.
                        foreach (Database.RullersRow ruler in inner.GetRullersRows())
                        {
                            ruler.Delete();
                        }
                        inner.Delete();
                    }
                }
            }
        }

        // a noble's log line, stored once per character, turn, day and text; true when it was known already
        public bool isKnownEvent(string eventLine, string previousEventLine, csNobleStructure noble, int turnNo, string factionId)
        {
            // The day comes from this line when its colon is at position 1 or 2, as in "12: ...",
            // and otherwise from the previous line.
            string line = (eventLine ?? "").Trim(), dayLine = line.IndexOf(':') > 0 && line.IndexOf(':') <= 2 ? line : (previousEventLine ?? "").Trim();
            int day;
            // Without a day number, the line is neither stored nor counted as known.
            if (line == "" || noble == null || dayLine.IndexOf(':') < 1 || !int.TryParse(dayLine.Substring(0, dayLine.IndexOf(':')), out day))
            {
                return false;
            }
            // A noble not yet in the map is saved first.
            Database.CharactersRow ch = getCharByNumber(noble.nobleNumber) ?? saveCharacter(noble);
            if (ch == null)
            {
                return false;
            }
            // A line that took its day from the previous line is stored with that day in front,
            // e.g. 12: Arrival at bf33.
            line = dayLine == line ? line : day + ": " + line;
            if (DatabaseObjects.CharacterKnownEvent.Select("CharacterID = " + ch.CharacterId + " and EventTurn = " + turnNo + " and EventDay = " + day
                + " and EventLineText = '" + esc(line) + "'").Length > 0)
            {
                return true;
            }
            string type = "Events";
            // The loop runs from the last entry to the first and each match overwrites, so the
            // first matching entry in eventTypes wins. E.g. a line holding both studied and vision
            // is Character; a line with no match stays Events.
            for (int i = eventTypes.GetLength(0) - 1; i >= 0; i--)
            {
                type = line.ToLower().IndexOf(eventTypes[i, 0]) >= 0 ? eventTypes[i, 1] : type;
            }
            Database.CharacterKnownEventRow row = DatabaseObjects.CharacterKnownEvent.NewCharacterKnownEventRow();
            row.CharacterID = ch.CharacterId;
            row.EventTurn = turnNo;
            row.EventDay = day;
            row.EventType = type;
            row.EventLineText = line;
            DatabaseObjects.CharacterKnownEvent.AddCharacterKnownEventRow(row);
            // A newly stored event returns false, as an unreadable line does.
            return false;
        }
    }
}
