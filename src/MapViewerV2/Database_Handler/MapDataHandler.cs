/*
 * Moves map data between the live typed Database held by DatabaseFunctions and files picked
 * through Windows file dialogs. The text export walks placeholder cells and provinces, asks
 * MapManager for descriptions and writes tagged blocks. The XML export copies selected tables into
 * a fresh Database, optionally only recent turns, and serialises it with WriteXml. The import
 * reads such an XML file into a separate Database, then replays it table by table into the live
 * data, matching rows by names, cell ids and numbers. The progressScreen field is set by both
 * export methods before the private copy helpers report percentages through it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Game_Entities;
using MapViewerV2.MapFunctions;

namespace MapViewerV2.DatabaseHandler
{
	internal class MapDataHandler
	{
		/// <summary>
		/// Read by copyTableContents and copyTableContentsLastTurn to report progress. Both export
		/// methods assign it before calling them. importaData uses its own parameter instead.
		/// </summary>
		private frmProgress progressScreen;

		/// <summary>
		/// Writes a plain-text dump with one [PHOLDER] block per ProvincePlacer row holding its X
		/// and Y cell ids, then one [PROV] block per province. Nothing is written if the dialog is
		/// cancelled or no stream opens. The progress screen passed in is stored, but this method
		/// reports no progress itself.
		/// </summary>
		public void exportEXCELdata(frmProgress _progressScreen, DatabaseFunctions _database)
		{
			Stream stream = null;
			string provinceText = "";
			Database.ProvinciasRow neighbourRow = null;
			MapManager mapManager = new MapManager(_database, null);
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				progressScreen = _progressScreen;
				saveFileDialog.Title = "Select export file name";
				saveFileDialog.Filter = "txt Files|*.txt";
				saveFileDialog.DefaultExt = "txt";
				saveFileDialog.InitialDirectory = Application.ExecutablePath;
				saveFileDialog.RestoreDirectory = true;
				saveFileDialog.CheckFileExists = false;
				saveFileDialog.CheckPathExists = true;
				saveFileDialog.AddExtension = true;
				// The assignment inside the condition opens the file only after OK is pressed.
				// Because CheckFileExists is false, OpenFile creates the chosen file or overwrites
				// an existing one.
				if (saveFileDialog.ShowDialog() == DialogResult.OK && (stream = saveFileDialog.OpenFile()) != null)
				{
					// Disposing the writer flushes the text and closes the dialog's stream, so the
					// completion message further down appears only after the file is fully
					// written.
					using (StreamWriter streamWriter = new StreamWriter(stream))
					{
						foreach (Database.ProvincePlacerRow placerRow in _database.DatabaseObjects.ProvincePlacer.Rows)
						{
							// Each placeholder becomes three lines: the opening tag,
							// "xCellId,yCellId", and the closing tag.
							streamWriter.WriteLine(string.Concat(new object[7]
							{
								"[PHOLDER]",
								Environment.NewLine,
								placerRow.CellsXRow.Cellid,
								",",
								placerRow.CellsYRow.Cellid,
								Environment.NewLine,
								"[/PHOLDER]"
							}));
						}
						// Every province gets a [PROV] block, whether or not it has descriptive
						// text.
						foreach (Database.ProvinciasRow provinceRow in _database.DatabaseObjects.Provincias.Rows)
						{
							// Reset for each province, so a province with nothing to describe
							// writes an empty text section rather than the previous province's
							// text.
							provinceText = "";
							// Detailed text is built only when the province has locals, has inner
							// locations, or describePassage with a null neighbour returns
							// non-empty text. Otherwise the block carries just the numeric fields.
							if (provinceRow.GetLocalsRows().Length > 0 || provinceRow.GetInnerLocationsRows().Length > 0 || !mapManager.describePassage(provinceRow, null).Equals(""))
							{
								provinceText = mapManager.formatProvinceOutput(_database, provinceRow);
								// The header names the province's terrain description and is
								// followed by one describePassage result for each neighbour that
								// exists.
								provinceText = provinceText + Environment.NewLine + "  Routes Leaving " + provinceRow.TerrainRow.TerrainDescription + ":" + Environment.NewLine;
								// The four checks look up the cells at Y-1, X-1, Y+1 and X+1, in
								// that order. The 0 and 100 bounds keep lookups inside that
								// coordinate range; for example, a province at YOrd 0 skips the
								// Y-1 lookup. A neighbour coordinate with no province row adds
								// nothing.
								if (provinceRow.YOrd > 0)
								{
									neighbourRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(provinceRow.XOrd, provinceRow.YOrd - 1);
									if (neighbourRow != null)
									{
										provinceText += mapManager.describePassage(provinceRow, neighbourRow);
									}
								}
								if (provinceRow.XOrd > 0)
								{
									neighbourRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(provinceRow.XOrd - 1, provinceRow.YOrd);
									if (neighbourRow != null)
									{
										provinceText += mapManager.describePassage(provinceRow, neighbourRow);
									}
								}
								if (provinceRow.YOrd < 100)
								{
									neighbourRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(provinceRow.XOrd, provinceRow.YOrd + 1);
									if (neighbourRow != null)
									{
										provinceText += mapManager.describePassage(provinceRow, neighbourRow);
									}
								}
								if (provinceRow.XOrd < 100)
								{
									neighbourRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(provinceRow.XOrd + 1, provinceRow.YOrd);
									if (neighbourRow != null)
									{
										provinceText += mapManager.describePassage(provinceRow, neighbourRow);
									}
								}
								// After the neighbour routes, the passage text with no neighbour
								// is appended; this is the same value that was tested in the
								// condition above.
								provinceText += mapManager.describePassage(provinceRow, null);
								// This step is skipped when the block was entered only because of
								// passage text.
								if (provinceRow.GetInnerLocationsRows().Length > 0 || provinceRow.GetLocalsRows().Length > 0)
								{
									provinceText += mapManager.describeProvInnerLoc(provinceRow, true);
								}
								// Only the first Locals row of the province gets a detailed
								// section. Any further locals are counted in the [PROV] line but
								// get no section of their own.
								if (provinceRow.GetLocalsRows().Length > 0)
								{
									provinceText = provinceText + Environment.NewLine + "  Data for Inner Location, " + provinceRow.GetLocalsRows()[0].LocationTypeRow.LocalTypeDescription + ", " + provinceRow.GetLocalsRows()[0].LocalName + " [" + provinceRow.GetLocalsRows()[0].LocalNumber + "] " + Environment.NewLine;
									provinceText += "  ----------------------------------------------------------------------" + Environment.NewLine;
									// describeLocations receives the province's own X and Y
									// coordinates as a locationCoord, together with the row.
									locationCoord locationCoord = new locationCoord
									{
										xPos = provinceRow.XOrd,
										yPos = provinceRow.YOrd
									};
									provinceText += mapManager.describeLocations(locationCoord, provinceRow);
									provinceText += mapManager.describeSkillsTaught(provinceRow);
									provinceText += mapManager.describeLocalMarket(provinceRow);
									provinceText += mapManager.describeLocInnerLoc(provinceRow);
								}
							}
							// Color.FromName maps the terrain's stored colour name to RGB; a name
							// that is not a known colour gives components 0,0,0.
							Color color = Color.FromName(provinceRow.TerrainRow.TerrainColor);
							// The data line is "xCell,yCell,R,G,B,localsCount,innerCount," and
							// ends with a trailing comma. When the description is non-empty, it is
							// wrapped between lines holding @@. A province with no description
							// writes only the numeric line before [/PROV].
							streamWriter.WriteLine(string.Concat(new object[22]
							{
								"[PROV]",
								Environment.NewLine,
								provinceRow.CellsXRow.Cellid,
								",",
								provinceRow.CellsYRow.Cellid,
								",",
								color.R,
								",",
								color.G,
								",",
								color.B,
								",",
								provinceRow.GetLocalsRows().Length,
								",",
								provinceRow.GetInnerLocationsRows().Length,
								",",
								Environment.NewLine,
								provinceText.Equals("") ? "" : ("@@" + Environment.NewLine),
								provinceText,
								provinceText.Equals("") ? "" : (Environment.NewLine + "@@"),
								Environment.NewLine,
								"[/PROV]"
							}));
						}
					}
					// Shown only when a file was written; cancelling the dialog ends the method
					// without any message.
					ClassMessages.showInfo("Export data process completed", "Data Export");
				}
			}
		}

		/// <summary>
		/// Builds an XML export by copying tables from the live data into a new, empty Database,
		/// then serialises that dataset with WriteXml. _exportType decides which optional tables go
		/// in, and whether activity and market rows are copied in full or limited to recent turns.
		/// </summary>
		public void exportdata(frmProgress _progressScreen, DatabaseFunctions _database, clsExportTypeOptions _exportType)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				using (Database database = new Database())
				{
					bool tablesCopied = false;
					int num = 1;
					progressScreen = _progressScreen;
					saveFileDialog.Title = "Select export file name";
					saveFileDialog.Filter = "XML Files|*.xml";
					saveFileDialog.DefaultExt = "xml";
					saveFileDialog.InitialDirectory = Application.ExecutablePath;
					saveFileDialog.RestoreDirectory = true;
					saveFileDialog.CheckFileExists = false;
					saveFileDialog.CheckPathExists = true;
					saveFileDialog.AddExtension = true;
					// Cancel leaves the method with no file and no message. A null stream from
					// OpenFile shows an error instead.
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						Stream stream = saveFileDialog.OpenFile();
						if (stream != null)
						{
							using (new XmlTextWriter(stream, null))
							{
								// Lookup tables (continents, regions, terrain, types, items) are
								// copied first, and Provincias comes before Locals and
								// InnerLocations. That way each child row's parent is already in
								// the target when the child is imported.
								copyTableContents(_database.DatabaseObjects.Continentes, database.Continentes);
								copyTableContents(_database.DatabaseObjects.ContinentRegion, database.ContinentRegion);
								copyTableContents(_database.DatabaseObjects.Region, database.Region);
								copyTableContents(_database.DatabaseObjects.Terrain, database.Terrain);
								copyTableContents(_database.DatabaseObjects.Skills, database.Skills);
								copyTableContents(_database.DatabaseObjects.LocationType, database.LocationType);
								copyTableContents(_database.DatabaseObjects.InnerTypes, database.InnerTypes);
								copyTableContents(_database.DatabaseObjects.Items, database.Items);
								copyTableContents(_database.DatabaseObjects.SpecialConnectors, database.SpecialConnectors);
								copyTableContents(_database.DatabaseObjects.Provincias, database.Provincias);
								copyTableContents(_database.DatabaseObjects.ProvSpecialConnection, database.ProvSpecialConnection);
								copyTableContents(_database.DatabaseObjects.Locals, database.Locals);
								copyTableContents(_database.DatabaseObjects.InnerLocations, database.InnerLocations);
								copyTableContents(_database.DatabaseObjects.SkillsByLocal, database.SkillsByLocal);
								copyTableContents(_database.DatabaseObjects.Turn, database.Turn);
								copyTableContents(_database.DatabaseObjects.VisionResults, database.VisionResults);
								// With CharFullData set, factions, characters, character skills
								// and known events are copied whole; otherwise only a stripped
								// Characters table is built.
								if (_exportType.CharFullData)
								{
									copyTableContents(_database.DatabaseObjects.Factions, database.Factions);
									copyTableContents(_database.DatabaseObjects.Characters, database.Characters);
									copyTableContents(_database.DatabaseObjects.CharacterSkill, database.CharacterSkill);
									copyTableContents(_database.DatabaseObjects.CharacterKnownEvent, database.CharacterKnownEvent);
								}
								else
								{
									num = 1;
									foreach (Database.CharactersRow characterRow in _database.DatabaseObjects.Characters.Rows)
									{
										// Only name, number and TurnIDUpdate survive; every other
										// column is written as null, empty text or 0. In this
										// branch factions and character skills are not exported.
										database.Characters.AddCharactersRow(characterRow.CharacterName, characterRow.CharacterNumber, null, "", "", "", characterRow.TurnIDUpdate, 0, "", "", "", "", "", "", "", "", "", "", "");
										// The percentage uses integer arithmetic on the 1-based
										// counter: with 4 characters the screen gets 25, 50, 75
										// and 100.
										_progressScreen.increaseProgress(num++ * 100 / _database.DatabaseObjects.Characters.Rows.Count, "");
									}
								}
								// GarrisonLog is exported only when includeGarrison is also set,
								// because its check is nested inside this one.
								if (_exportType.includeGarrison)
								{
									copyTableContents(_database.DatabaseObjects.Rullers, database.Rullers);
									copyTableContents(_database.DatabaseObjects.Garrison, database.Garrison);
									if (_exportType.garrisonLog)
									{
										copyTableContents(_database.DatabaseObjects.GarrisonLog, database.GarrisonLog);
									}
								}
								tablesCopied = true;
								// activityFullData takes precedence over activityLatTurnData when
								// both are set, and the two market flags work the same way. With
								// neither flag set, those tables stay empty in the export.
								if (_exportType.continentPlaceHolders)
								{
									copyTableContents(_database.DatabaseObjects.ProvincePlacer, database.ProvincePlacer);
								}
								if (_exportType.activityFullData)
								{
									copyTableContents(_database.DatabaseObjects.ProvinceActivity, database.ProvinceActivity);
								}
								else if (_exportType.activityLatTurnData)
								{
									copyTableContentsLastTurn(_database.DatabaseObjects.ProvinceActivity, database.ProvinceActivity);
								}
								if (_exportType.marketFullData)
								{
									copyTableContents(_database.DatabaseObjects.MarketTransactions, database.MarketTransactions);
								}
								else if (_exportType.marketLastTurnData)
								{
									copyTableContentsLastTurn(_database.DatabaseObjects.MarketTransactions, database.MarketTransactions);
								}
								if (tablesCopied)
								{
									// Writes the rows of every copied table in the new dataset to
									// the dialog's stream.
									database.WriteXml(stream);
								}
							}
							// Forces the bar to 100 in case the last copied table was empty and
							// never reported progress.
							_progressScreen.increaseProgress(100, "");
							ClassMessages.showInfo("Export data process completed", "Data Export");
						}
						else
						{
							ClassMessages.showError("Unable to create export file on the specified path");
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies every row of _tableFrom into _tableTo with DataTable.ImportRow, which keeps the
		/// row's values and RowState. A row whose import throws, for example on a key or constraint
		/// clash in the target, is skipped and copying continues. Progress is reported per row with
		/// a label such as "[ Terrain 3 of 12]".
		/// </summary>
		private void copyTableContents(System.Data.DataTable _tableFrom, System.Data.DataTable _tableTo)
		{
			int num = 1;
			foreach (System.Data.DataRow row in _tableFrom.Rows)
			{
				try
				{
					_tableTo.ImportRow(row);
				}
				catch
				{
				}
				// By this point num has already been incremented, so num - 1 is the count just
				// handled. With 12 rows, the third call reports 3*100/12 = 25 and "3 of 12".
				progressScreen.increaseProgress(num++ * 100 / _tableFrom.Rows.Count, "[ " + _tableTo.TableName + " " + (num - 1) + " of " + _tableFrom.Rows.Count + "]");
			}
		}

		/// <summary>
		/// Copies only recent rows, in two passes. The first pass finds the highest turn number
		/// among rows that are not deleted; the second imports the rows that qualify. Market
		/// transactions are keyed on TurnIDUpdate and keep the last three turns, while any other
		/// table is keyed on TurnID and keeps only the highest turn.
		/// </summary>
		private void copyTableContentsLastTurn(System.Data.DataTable _tableFrom, System.Data.DataTable _tableTo)
		{
			int num = 1;
			int lastTurn = 0;
			foreach (System.Data.DataRow row in _tableFrom.Rows)
			{
				// Deleted rows are skipped because ADO.NET does not allow their current values to
				// be read.
				if (row.RowState.Equals(System.Data.DataRowState.Deleted))
				{
					continue;
				}
				// The table is recognised by its generated type name, so only the typed
				// MarketTransactions table takes the TurnIDUpdate branch.
				if (_tableFrom.GetType().Name.Equals("MarketTransactionsDataTable"))
				{
					// Null turn values are ignored; if every row's value is null, lastTurn stays
					// 0.
					if (!row.IsNull("TurnIDUpdate") && lastTurn < (int)row["TurnIDUpdate"])
					{
						lastTurn = (int)row["TurnIDUpdate"];
					}
				}
				else if (!row.IsNull("TurnID") && lastTurn < (int)row["TurnID"])
				{
					lastTurn = (int)row["TurnID"];
				}
			}
			foreach (System.Data.DataRow row in _tableFrom.Rows)
			{
				try
				{
					if (!row.RowState.Equals(System.Data.DataRowState.Deleted))
					{
						if (_tableFrom.GetType().Name.Equals("MarketTransactionsDataTable"))
						{
							// Keeps rows within two turns of the newest: if lastTurn is 12, rows
							// with TurnIDUpdate 10, 11 or 12 are imported. A null TurnIDUpdate
							// converts to an empty string, int.Parse throws, and the catch skips
							// that row.
							if (int.Parse(row["TurnIDUpdate"].ToString()) >= lastTurn - 2)
							{
								_tableTo.ImportRow(row);
							}
						}
						else if (row["TurnID"].Equals(lastTurn))
						{
							_tableTo.ImportRow(row);
						}
					}
				}
				catch
				{
				}
				// Progress counts every row, deleted or not, so the bar still reaches 100 after
				// the last row.
				progressScreen.increaseProgress(num++ * 100 / _tableFrom.Rows.Count, "");
			}
		}

		/// <summary>
		/// Prepares text for a single-quoted literal inside a DataTable.Select filter by doubling
		/// each quote, so King's Road becomes King''s Road. A null value becomes the empty string.
		/// </summary>
		private static string escapeFilterValue(string _value)
		{
			return (_value == null) ? "" : _value.Replace("'", "''");
		}

		/// <summary>
		/// Reads an XML export into a temporary Database and merges it into the live data, one
		/// table at a time. Lookup rows are added only when no row with the same description or
		/// name exists yet. Provinces, locations, characters and the rest go through the
		/// DatabaseFunctions save methods, using structures filled from the imported rows. Imported
		/// ids are not reused: links are rebuilt through descriptions, cell ids and numbers.
		/// </summary>
		public void importaData(frmProgress _progressScreen, DatabaseFunctions _database)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				// These holders are replaced with fresh instances inside the loops that use them.
				ProvinceStructure provinceStructure = new ProvinceStructure();
				LocationStructure locationStructure = new LocationStructure();
				InnerLocationStructure innerLocationStructure = new InnerLocationStructure();
				skillsTaughtHere skillsTaughtHere = new skillsTaughtHere();
				clsMarketTransaction marketTransaction = new clsMarketTransaction();
				int num = 1;
				openFileDialog.Title = "Select file to import";
				openFileDialog.Filter = "XML Files|*.xml";
				openFileDialog.DefaultExt = "xml";
				openFileDialog.InitialDirectory = Application.ExecutablePath;
				openFileDialog.RestoreDirectory = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				openFileDialog.AddExtension = true;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					Stream stream = openFileDialog.OpenFile();
					if (stream != null)
					{
						using (Database database = new Database())
						{
							try
							{
								// IgnoreSchema loads the data into the typed Database's own
								// tables. Any read error shows a message and ends the import
								// before the live data is touched.
								database.ReadXml(stream, XmlReadMode.IgnoreSchema);
							}
							catch
							{
								ClassMessages.showError("There is a problem with this file and can not be used.");
								return;
							}
							// Location types and inner types are saved before the later steps that
							// refer to them by description.
							if (database.InnerTypes.Rows.Count > 0 || database.LocationType.Rows.Count > 0)
							{
								using (clsLocalType clsLocalType = new clsLocalType())
								{
									num = 1;
									foreach (Database.LocationTypeRow importedLocationType in database.LocationType.Rows)
									{
										// saveLocTypes receives exactly one of its first two
										// arguments, with the other null, depending on which kind
										// of type is being saved.
										clsLocalType.saveLocTypes(importedLocationType, null, _database.DatabaseObjects);
										_progressScreen.increaseProgress(num++ * 100 / database.LocationType.Rows.Count, "(Config [" + num + "/" + database.LocationType.Rows.Count + "])");
									}
									num = 1;
									foreach (Database.InnerTypesRow importedInnerType in database.InnerTypes.Rows)
									{
										clsLocalType.saveLocTypes(null, importedInnerType, _database.DatabaseObjects);
										_progressScreen.increaseProgress(num++ * 100 / database.InnerTypes.Rows.Count, "(Config [" + num + "/" + database.InnerTypes.Rows.Count + "])");
									}
								}
							}
							if (database.Items.Rows.Count > 0)
							{
								using (clsItem clsItem = new clsItem())
								{
									num = 1;
									foreach (Database.ItemsRow importedItem in database.Items.Rows)
									{
										clsItem.saveItem(importedItem, _database.DatabaseObjects);
										_progressScreen.increaseProgress(num++ * 100 / database.Items.Rows.Count, "(Config [" + num + "/" + database.Items.Rows.Count + "])");
									}
								}
							}
							num = 1;
							foreach (Database.SkillsRow importedSkill in database.Skills.Rows)
							{
								_database.saveSkill(importedSkill);
								_progressScreen.increaseProgress(num++ * 100 / database.Skills.Rows.Count, "(Config [" + num + "/" + database.Skills.Rows.Count + "])");
							}
							num = 1;
							// Continents and regions are matched by description and by name
							// respectively; an existing match is left unchanged, so only new ones
							// are added.
							foreach (Database.ContinentesRow importedContinent in database.Continentes.Rows)
							{
								if (_database.DatabaseObjects.Continentes.Select("ContDescription = '" + escapeFilterValue(importedContinent.ContDescription) + "'").Length == 0)
								{
									_database.DatabaseObjects.Continentes.AddContinentesRow(importedContinent.ContDescription, importedContinent.ContColor, importedContinent.GAME);
								}
							}
							num = 1;
							foreach (Database.RegionRow importedRegion in database.Region.Rows)
							{
								if (_database.DatabaseObjects.Region.Select("RegionName = '" + escapeFilterValue(importedRegion.RegionName) + "'").Length == 0)
								{
									_database.DatabaseObjects.Region.AddRegionRow(importedRegion.RegionName, importedRegion.RegionID, importedRegion.CoordsXCount, importedRegion.CoordsYCount);
								}
							}
							num = 1;
							// Each imported link is translated to live rows through the continent
							// description and region name, which the two loops above guarantee to
							// exist; Select(...)[0] takes the first match. The link is added only
							// if that continent and region pair is not already present.
							foreach (Database.ContinentRegionRow importedContinentRegion in database.ContinentRegion.Rows)
							{
								Database.ContinentesRow continentesRow = (Database.ContinentesRow)_database.DatabaseObjects.Continentes.Select("ContDescription = '" + escapeFilterValue(importedContinentRegion.ContinentesRow.ContDescription) + "'")[0];
								Database.RegionRow regionRow = (Database.RegionRow)_database.DatabaseObjects.Region.Select("RegionName = '" + escapeFilterValue(importedContinentRegion.RegionRow.RegionName) + "'")[0];
								if (_database.DatabaseObjects.ContinentRegion.FindByContinentIDRegionID(continentesRow.Continenteid, regionRow.RegionID) == null)
								{
									_database.DatabaseObjects.ContinentRegion.AddContinentRegionRow(continentesRow, regionRow);
								}
							}
							num = 1;
							foreach (Database.TerrainRow importedTerrain in database.Terrain.Rows)
							{
								// Terrains named hades, cloudland, faery or subworld, in any
								// letter case, are not imported here, and neither is a terrain
								// whose description already exists.
								if (!importedTerrain.TerrainDescription.ToLower().Equals("hades") && !importedTerrain.TerrainDescription.ToLower().Equals("cloudland") && !importedTerrain.TerrainDescription.ToLower().Equals("faery") && !importedTerrain.TerrainDescription.ToLower().Equals("subworld") && _database.DatabaseObjects.Terrain.Select("TerrainDescription = '" + escapeFilterValue(importedTerrain.TerrainDescription) + "'").Length == 0)
								{
									_database.DatabaseObjects.Terrain.AddTerrainRow(importedTerrain.TerrainDescription, importedTerrain.TerrCode, importedTerrain.TerrainMovement, importedTerrain.TerrainColor);
								}
							}
							num = 1;
							// When the file carries placeholders, the live ProvincePlacer table is
							// cleared and rebuilt, so the file's set replaces the existing one. A
							// cell pair already added earlier in this loop has its continent
							// overwritten instead of getting a second row.
							if (database.ProvincePlacer.Rows.Count > 0)
							{
								_database.DatabaseObjects.ProvincePlacer.Clear();
								foreach (Database.ProvincePlacerRow importedPlacer in database.ProvincePlacer.Rows)
								{
									// The imported XOrd and YOrd are cell ids looked up in the
									// live CellsX and CellsY tables; the continent is resolved by
									// its description through getContinent.
									if (_database.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(_database.DatabaseObjects.CellsX.FindByCellid(importedPlacer.XOrd).Cellid, _database.DatabaseObjects.CellsY.FindByCellid(importedPlacer.YOrd).Cellid) == null)
									{
										_database.DatabaseObjects.ProvincePlacer.AddProvincePlacerRow(_database.DatabaseObjects.CellsX.FindByCellid(importedPlacer.XOrd), _database.DatabaseObjects.CellsY.FindByCellid(importedPlacer.YOrd), _database.getContinent(importedPlacer.ContinentesRow.ContDescription));
									}
									else
									{
										_database.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(_database.DatabaseObjects.CellsX.FindByCellid(importedPlacer.XOrd).Cellid, _database.DatabaseObjects.CellsY.FindByCellid(importedPlacer.YOrd).Cellid).ContinentID = _database.getContinent(importedPlacer.ContinentesRow.ContDescription).Continenteid;
									}
								}
							}
							num = 1;
							foreach (Database.ProvinciasRow importedProvince in database.Provincias.Rows)
							{
								// A fresh structure for each province, so no field carries over
								// from the previous row.
								provinceStructure = new ProvinceStructure();
								provinceStructure.provinceCivLevel = importedProvince.Civilization;
								// When the relation to the imported parent row resolves, the
								// continent is taken from it and added to the live table if its
								// description is new. Otherwise the raw ContinentID is looked up
								// in the live table.
								if (importedProvince.ContinentesRow != null)
								{
									if (_database.DatabaseObjects.Continentes.Select("ContDescription = '" + escapeFilterValue(importedProvince.ContinentesRow.ContDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.Continentes.AddContinentesRow(importedProvince.ContinentesRow.ContDescription, importedProvince.ContinentesRow.ContColor, importedProvince.ContinentesRow.GAME);
									}
									provinceStructure.provinceContinent = importedProvince.ContinentesRow.ContDescription;
								}
								else if (!importedProvince.IsContinentIDNull())
								{
									provinceStructure.provinceContinent = _database.DatabaseObjects.Continentes.FindByContinenteid(importedProvince.ContinentID).ContDescription;
								}
								provinceStructure.provinceName = importedProvince.ProvinciaName;
								// The province number combines the live CellsY row's Cellordery
								// with the CellsX row's Cellorderx for the imported cell ids. The
								// same pattern rebuilds province references for locations, inner
								// locations, rulers and garrisons below.
								provinceStructure.provinceNumber = _database.DatabaseObjects.CellsY.FindByCellid(importedProvince.YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(importedProvince.XOrd).Cellorderx;
								// As with continents, a terrain unknown to the live table is added
								// first; a terrain relation that does not resolve falls back to
								// looking up the raw TerrainID.
								if (importedProvince.TerrainRow != null)
								{
									if (_database.DatabaseObjects.Terrain.Select("TerrainDescription = '" + escapeFilterValue(importedProvince.TerrainRow.TerrainDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.Terrain.AddTerrainRow(importedProvince.TerrainRow.TerrainDescription, importedProvince.TerrainRow.TerrCode, importedProvince.TerrainRow.TerrainMovement, importedProvince.TerrainRow.TerrainColor);
									}
									provinceStructure.provinceTerrain = importedProvince.TerrainRow.TerrainDescription;
								}
								else
								{
									provinceStructure.provinceTerrain = _database.DatabaseObjects.Terrain.FindByTerrainID(importedProvince.TerrainID).TerrainDescription;
								}
								// Each passage field is passed on only when it holds text other
								// than "true" or "false"; an empty or plain boolean value leaves
								// the structure's field unset.
								if (!string.IsNullOrEmpty(importedProvince.Down) && !importedProvince.Down.Equals("false") && !importedProvince.Down.Equals("true"))
								{
									provinceStructure.provinceDown = importedProvince.Down;
								}
								if (!string.IsNullOrEmpty(importedProvince.Up) && !importedProvince.Up.Equals("false") && !importedProvince.Up.Equals("true"))
								{
									provinceStructure.provinceUp = importedProvince.Up;
								}
								if (!string.IsNullOrEmpty(importedProvince.WestOpen) && !importedProvince.WestOpen.Equals("false") && !importedProvince.WestOpen.Equals("true"))
								{
									provinceStructure.provinceWest = importedProvince.WestOpen;
								}
								if (!string.IsNullOrEmpty(importedProvince.EastOpen) && !importedProvince.EastOpen.Equals("false") && !importedProvince.EastOpen.Equals("true"))
								{
									provinceStructure.provinceEast = importedProvince.EastOpen;
								}
								if (!string.IsNullOrEmpty(importedProvince.NorthOpen) && !importedProvince.NorthOpen.Equals("false") && !importedProvince.NorthOpen.Equals("true"))
								{
									provinceStructure.provinceNorth = importedProvince.NorthOpen;
								}
								if (!string.IsNullOrEmpty(importedProvince.SouthOpen) && !importedProvince.SouthOpen.Equals("false") && !importedProvince.SouthOpen.Equals("true"))
								{
									provinceStructure.provinceSouth = importedProvince.SouthOpen;
								}
								// Nullable booleans become "Y" or "N", or "" when null; for
								// example, a false NorthImpassable gives "N".
								provinceStructure.NorthImpassable = (importedProvince.IsNorthImpassableNull() ? "" : (importedProvince.NorthImpassable ? "Y" : "N"));
								provinceStructure.SouthImpassable = (importedProvince.IsSouthImpassableNull() ? "" : (importedProvince.SouthImpassable ? "Y" : "N"));
								provinceStructure.EastImpassable = (importedProvince.IsEastImpassableNull() ? "" : (importedProvince.EastImpassable ? "Y" : "N"));
								provinceStructure.WestImpassable = (importedProvince.IsWestImpassableNull() ? "" : (importedProvince.WestImpassable ? "Y" : "N"));
								provinceStructure.DownImpassable = (importedProvince.IsdownImpassableNull() ? "" : (importedProvince.downImpassable ? "Y" : "N"));
								provinceStructure.UpImpassable = (importedProvince.IsUpImpassableNull() ? "" : (importedProvince.UpImpassable ? "Y" : "N"));
								provinceStructure.provinceTurnId = importedProvince.TurnIDUpdate;
								_database.saveProvince(null, provinceStructure);
								_progressScreen.increaseProgress(num++ * 100 / database.Provincias.Rows.Count, "(Provinces [" + num + "/" + database.Provincias.Rows.Count + "])");
							}
							num = 1;
							foreach (Database.ProvSpecialConnectionRow importedConnection in database.ProvSpecialConnection.Rows)
							{
								_database.saveProvinceSpecialConnection(importedConnection.itemFrom, importedConnection.itemTo, importedConnection.hidden, importedConnection.connectionName, importedConnection.timeToCross, importedConnection.TurnIDUpdate);
							}
							num = 1;
							// Each location's province is found in the imported Provincias by
							// ProvinceID, then mapped to a live province number through its cell
							// ids.
							foreach (Database.LocalsRow importedLocation in database.Locals.Rows)
							{
								locationStructure = new LocationStructure();
								locationStructure.locationName = importedLocation.LocalName;
								locationStructure.locationNumber = importedLocation.LocalNumber;
								// ProvinciaSafe is passed on as the text "true" or "false".
								locationStructure.locationSafe = (importedLocation.ProvinciaSafe ? "true" : "false");
								// A location type unknown to the live table is added before use.
								// When the relation to the imported type row does not resolve, the
								// live table is searched by the raw LocationTypeID.
								if (importedLocation.LocationTypeRow != null)
								{
									if (_database.DatabaseObjects.LocationType.Select("LocalTypeDescription = '" + escapeFilterValue(importedLocation.LocationTypeRow.LocalTypeDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.LocationType.AddLocationTypeRow(importedLocation.LocationTypeRow.LocalTypeDescription, importedLocation.LocationTypeRow.LocalTypeCode);
									}
									locationStructure.locationType = importedLocation.LocationTypeRow.LocalTypeDescription;
								}
								else
								{
									locationStructure.locationType = _database.DatabaseObjects.LocationType.FindByLocalTypeID(importedLocation.LocationTypeID).LocalTypeDescription;
								}
								locationStructure.provinceCoords = _database.DatabaseObjects.CellsY.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + importedLocation.ProvinceID)[0]).YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + importedLocation.ProvinceID)[0]).XOrd).Cellorderx;
								locationStructure.locationTurnId = importedLocation.TurnIDUpdate;
								_database.saveLocation(null, locationStructure);
								_progressScreen.increaseProgress(num++ * 100 / database.Locals.Rows.Count, "(Locals [" + num + "/" + database.Locals.Rows.Count + "])");
							}
							num = 1;
							foreach (Database.InnerLocationsRow importedInnerLocation in database.InnerLocations.Rows)
							{
								innerLocationStructure = new InnerLocationStructure();
								innerLocationStructure.innrLocationName = importedInnerLocation.LocalName;
								innerLocationStructure.innrLocationNumber = importedInnerLocation.LocalNumber;
								innerLocationStructure.TravelTime = importedInnerLocation.TravelTime;
								innerLocationStructure.factionsKnow = (importedInnerLocation.IsFactionsKnowNull() ? "" : importedInnerLocation.FactionsKnow);
								// Inner types are matched through their TerrainDescription column,
								// using the same add-if-new and raw-id fallback as location types.
								if (importedInnerLocation.InnerTypesRow != null)
								{
									if (_database.DatabaseObjects.InnerTypes.Select("TerrainDescription = '" + escapeFilterValue(importedInnerLocation.InnerTypesRow.TerrainDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.InnerTypes.AddInnerTypesRow(importedInnerLocation.InnerTypesRow.TerrainDescription, importedInnerLocation.InnerTypesRow.AcceptInner, importedInnerLocation.InnerTypesRow.TypeStandardDeff);
									}
									innerLocationStructure.innrLocationType = importedInnerLocation.InnerTypesRow.TerrainDescription;
								}
								else
								{
									innerLocationStructure.innrLocationType = _database.DatabaseObjects.InnerTypes.FindByInnertypeid(importedInnerLocation.Innertypeid).TerrainDescription;
								}
								// A null or -1 LocalLocationID means there is no owning location
								// and is stored as empty text. Otherwise the owner is identified
								// by that location's LocalNumber from the imported file.
								if (!importedInnerLocation.IsLocalLocationIDNull() && !importedInnerLocation.LocalLocationID.Equals(-1))
								{
									innerLocationStructure.localLocationOwner = database.Locals.FindByLocalID(importedInnerLocation.LocalLocationID).LocalNumber;
								}
								else
								{
									innerLocationStructure.localLocationOwner = "";
								}
								// An owning inner location is likewise identified by its
								// LocalNumber, or by empty text if the id is not found. A null or
								// -1 Innerid leaves the field unset.
								if (!importedInnerLocation.IsInneridNull() && !importedInnerLocation.Innerid.Equals(-1))
								{
									innerLocationStructure.innerLocalLocationOwner = ((database.InnerLocations.FindByInnerlocalid(importedInnerLocation.Innerid) != null) ? database.InnerLocations.FindByInnerlocalid(importedInnerLocation.Innerid).LocalNumber : "");
								}
								if (!importedInnerLocation.IsProvinceidNull())
								{
									innerLocationStructure.provinceCoords = _database.DatabaseObjects.CellsY.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + importedInnerLocation.Provinceid)[0]).YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + importedInnerLocation.Provinceid)[0]).XOrd).Cellorderx;
								}
								// An empty AlternateProvinceid leaves the structure's field unset.
								if (!importedInnerLocation.AlternateProvinceid.Equals(""))
								{
									innerLocationStructure.alternateProvinceID = importedInnerLocation.AlternateProvinceid;
								}
								innerLocationStructure.TurnNo = importedInnerLocation.TurnIDUpdate;
								_database.saveInnerLocation(innerLocationStructure, null);
								_progressScreen.increaseProgress(num++ * 100 / database.InnerLocations.Rows.Count, "(Inner Locals [" + num + "/" + database.InnerLocations.Rows.Count + "])");
							}
							num = 1;
							// Factions keep their imported Factionid, unlike the lookup tables,
							// which are matched by description.
							foreach (Database.FactionsRow importedFaction in database.Factions.Rows)
							{
								using (factionStruct factionStructure = new factionStruct())
								{
									factionStructure.factionContact = importedFaction.FactionContact;
									factionStructure.factionEmail = importedFaction.FactionEmail;
									factionStructure.factionName = importedFaction.FactionName;
									factionStructure.factionID = importedFaction.Factionid;
									factionStructure.FactionFastStudyDays = importedFaction.FactionFastStudyDays;
									factionStructure.FactionNextFormNobles = importedFaction.FactionNextFormNobles;
									factionStructure.FactionNoblePoints = importedFaction.FactionNoblePoints;
									factionStructure.turnNo = importedFaction.TurnIDUpdate;
									_database.saveFaction(factionStructure);
								}
							}
							num = 1;
							// A missing loyalty or faction becomes empty text, and a null
							// TurnIDUpdate becomes 0.
							foreach (Database.CharactersRow importedCharacter in database.Characters.Rows)
							{
								using (csNobleStructure csNobleStructure = new csNobleStructure())
								{
									csNobleStructure.nobleName = importedCharacter.CharacterName;
									csNobleStructure.nobleNumber = importedCharacter.CharacterNumber;
									csNobleStructure.nobleLoyal = (importedCharacter.IsCharacterLoyaltyNull() ? "" : importedCharacter.CharacterLoyalty);
									csNobleStructure.nobleFactionId = (importedCharacter.IsFactionidNull() ? "" : importedCharacter.Factionid);
									csNobleStructure.CharacterMaximumAura = importedCharacter.CharacterMaximumAura;
									csNobleStructure.CharacterBanner = importedCharacter.CharacterBanner;
									csNobleStructure.CharacterBreakPoint = importedCharacter.CharacterBreakPoint;
									csNobleStructure.CharacterCombat = importedCharacter.CharacterCombat;
									csNobleStructure.CharacterConcealSelf = importedCharacter.CharacterConcealSelf;
									csNobleStructure.CharacterCurrentAura = importedCharacter.CharacterCurrentAura;
									csNobleStructure.CharacterHealth = importedCharacter.CharacterHealth;
									csNobleStructure.CharacterLastLocationKnown = importedCharacter.CharacterLastLocationKnown;
									csNobleStructure.CharacterPledgedBy = importedCharacter.CharacterPledgedBy;
									csNobleStructure.CharacterPledgedTo = importedCharacter.CharacterPledgedTo;
									csNobleStructure.CharacterVisionImunity = importedCharacter.CharacterVisionImunity;
									csNobleStructure.turnInfo = (importedCharacter.IsTurnIDUpdateNull() ? 0 : importedCharacter.TurnIDUpdate);
									_database.saveCharacter(csNobleStructure);
								}
								_progressScreen.increaseProgress(num++ * 100 / database.Characters.Rows.Count, "(Characters [" + num + "/" + database.Characters.Rows.Count + "])");
							}
							num = 1;
							// Character skills whose skill relation does not resolve are skipped,
							// but they still advance the progress bar.
							foreach (Database.CharacterSkillRow importedCharacterSkill in database.CharacterSkill.Rows)
							{
								if (importedCharacterSkill.SkillsRow != null)
								{
									_database.saveCharSkill(importedCharacterSkill.CharactersRow, importedCharacterSkill.SkillsRow);
								}
								_progressScreen.increaseProgress(num++ * 100 / database.CharacterSkill.Rows.Count, "(Char Skills [" + num + "/" + database.CharacterSkill.Rows.Count + "])");
							}
							num = 1;
							new ProvinceStructure();
							// A ruler row is applied once for each province that refers to it.
							// Provinces whose cells are not in the live CellsX and CellsY tables
							// are passed over.
							foreach (Database.RullersRow importedRuler in database.Rullers.Rows)
							{
								foreach (Database.ProvinciasRow ruledProvince in importedRuler.GetProvinciasRows())
								{
									using (clsRuler clsRuler = new clsRuler())
									{
										if (_database.DatabaseObjects.CellsX.FindByCellid(ruledProvince.XOrd) != null && _database.DatabaseObjects.CellsY.FindByCellid(ruledProvince.YOrd) != null)
										{
											// The character is found in the live data by number,
											// and the ruling inner location is identified by its
											// LocalNumber.
											clsRuler.saveRuller(_database.getCharByNumber(importedRuler.CharactersRow.CharacterNumber).CharacterNumber, importedRuler.InnerLocationsRow.LocalNumber, 0, importedRuler.RullerColour, importedRuler.TurnIDUpdate, importedRuler.RullerTitle, _database.getProvince(_database.DatabaseObjects.CellsY.FindByCellid(ruledProvince.YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(ruledProvince.XOrd).Cellorderx), _database, false);
										}
									}
									_progressScreen.increaseProgress(num++ * 100 / database.Rullers.Rows.Count, "(Rulers [" + num + "/" + database.Rullers.Rows.Count + "])");
								}
							}
							num = 1;
							foreach (Database.SkillsByLocalRow importedSkillTaught in database.SkillsByLocal.Rows)
							{
								// Each skill-taught entry is tied to its location by the imported
								// location's LocalNumber. When the skill relation does not
								// resolve, only that number is set before saving.
								skillsTaughtHere = new skillsTaughtHere();
								skillsTaughtHere.localNumber = database.Locals.FindByLocalID(importedSkillTaught.LocalID).LocalNumber;
								if (importedSkillTaught.SkillsRow != null)
								{
									skillsTaughtHere.skillNumber = importedSkillTaught.SkillsRow.SkillNo;
									skillsTaughtHere.SkillName = importedSkillTaught.SkillsRow.SkillName;
								}
								_database.saveLocationSkill(skillsTaughtHere);
								_progressScreen.increaseProgress(num++ * 100 / database.SkillsByLocal.Rows.Count, "(Skills taught [" + num + "/" + database.SkillsByLocal.Rows.Count + "])");
							}
							num = 1;
							foreach (Database.MarketTransactionsRow importedTransaction in database.MarketTransactions.Rows)
							{
								marketTransaction = new clsMarketTransaction();
								// Transactions without a resolvable character are skipped and do
								// not move the progress bar. A TransactionType of "B" becomes a
								// buy; any other value becomes a sell.
								if (importedTransaction.CharactersRow != null)
								{
									marketTransaction.CharID = importedTransaction.CharactersRow.CharacterNumber;
									marketTransaction.itemID = importedTransaction.ItemsRow.ItemNo;
									marketTransaction.itemName = importedTransaction.ItemsRow.ItemName;
									marketTransaction.itemWeight = importedTransaction.ItemsRow.ItemWeight;
									marketTransaction.LocalID = importedTransaction.LocalsRow.LocalNumber;
									marketTransaction.transactionType = ((!importedTransaction.TransactionType.Equals("B")) ? clsTransactionTypes.enumTransactionTypes.transactionTypeSell : clsTransactionTypes.enumTransactionTypes.transactionTypeBuy);
									marketTransaction.transCost = importedTransaction.TransactionCost;
									marketTransaction.transQuantity = importedTransaction.TransactionQuantity;
									marketTransaction.turnNo = (importedTransaction.IsTurnIDUpdateNull() ? 0 : importedTransaction.TurnIDUpdate);
									_database.saveMarketTransactions(marketTransaction);
									_progressScreen.increaseProgress(num++ * 100 / database.MarketTransactions.Rows.Count, "(Markets [" + num + "/" + database.MarketTransactions.Rows.Count + "])");
								}
							}
							num = 1;
							foreach (Database.ProvinceActivityRow importedActivity in database.ProvinceActivity.Rows)
							{
								provinceStructure = null;
								locationStructure = null;
								innerLocationStructure = null;
								provinceStructure = new ProvinceStructure();
								// The live province is found by the imported X and Y through
								// FindByXOrdYOrd, which relies on the provinces saved above. The
								// location and inner location stay null unless the imported row
								// links to them.
								provinceStructure.provinceNumber = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(importedActivity.ProvinciasRow.XOrd, importedActivity.ProvinciasRow.YOrd).CellsYRow.Cellordery + _database.DatabaseObjects.Provincias.FindByXOrdYOrd(importedActivity.ProvinciasRow.XOrd, importedActivity.ProvinciasRow.YOrd).CellsXRow.Cellorderx;
								if (importedActivity.LocalsRow != null)
								{
									locationStructure = new LocationStructure();
									locationStructure.locationNumber = importedActivity.LocalsRow.LocalNumber;
								}
								if (importedActivity.InnerLocationsRow != null)
								{
									innerLocationStructure = new InnerLocationStructure();
									innerLocationStructure.innrLocationNumber = importedActivity.InnerLocationsRow.LocalNumber;
								}
								// A null or empty activityType is saved as "activity".
								_database.saveLocalActivity(importedActivity.TurnID, importedActivity.ReporterFactionNumber, provinceStructure, locationStructure, innerLocationStructure, importedActivity.ReportLineText, importedActivity.ReportLineID, importedActivity.IsactivityTypeNull() ? "activity" : (importedActivity.activityType.Equals("") ? "activity" : importedActivity.activityType));
								_progressScreen.increaseProgress(num++ * 100 / database.ProvinceActivity.Rows.Count, "(Activity [" + num + "/" + database.ProvinceActivity.Rows.Count + "])");
							}
							if (database.Garrison.Rows.Count > 0)
							{
								num = 1;
								foreach (Database.GarrisonRow importedGarrison in database.Garrison.Rows)
								{
									using (clsGarrison garrison = new clsGarrison())
									{
										garrison.garrisonCastle = importedGarrison.garrisonCastle;
										garrison.garrisonCode = importedGarrison.garrisonCode;
										// Each numeric garrison field is set only when the
										// imported value is non-null, and is converted with
										// Convert.ToInt32.
										if (!importedGarrison.IsgarrisonCostNull())
										{
											garrison.garrisonCost = Convert.ToInt32(importedGarrison.garrisonCost);
										}
										if (!importedGarrison.IsgarrisonForwardNull())
										{
											garrison.garrisonForward = Convert.ToInt32(importedGarrison.garrisonForward);
										}
										if (!importedGarrison.IsgarrisonMenNull())
										{
											garrison.garrisonMen = Convert.ToInt32(importedGarrison.garrisonMen);
										}
										if (!importedGarrison.IsgarrisonTaxNull())
										{
											garrison.garrisonTax = Convert.ToInt32(importedGarrison.garrisonTax);
										}
										garrison.ProvinceNumber = _database.DatabaseObjects.CellsY.FindByCellid(importedGarrison.ProvinciasRow.YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(importedGarrison.ProvinciasRow.XOrd).Cellorderx;
										garrison.TurnIDUpdate = importedGarrison.TurnIDUpdate;
										garrison.saveGarrison(null, _database.DatabaseObjects, _database);
									}
									_progressScreen.increaseProgress(num++ * 100 / database.Garrison.Rows.Count, "(Garrisons [" + num + "/" + database.Garrison.Rows.Count + "])");
								}
							}
							num = 1;
							foreach (Database.GarrisonLogRow importedGarrisonLog in database.GarrisonLog.Rows)
							{
								using (clsGarrisonLog garrisonLog = new clsGarrisonLog())
								{
									// Each log entry refers to its garrison through garrisonCode
									// rather than an imported id.
									garrisonLog.saveGarrisonLogTurn(importedGarrisonLog.garrisonLogFaction, importedGarrisonLog.GarrisonRow.garrisonCode, importedGarrisonLog.garrisonLogText, importedGarrisonLog.garrisonLogDay, importedGarrisonLog.turnIDUpdate, _database.DatabaseObjects);
								}
								_progressScreen.increaseProgress(num++ * 100 / database.GarrisonLog.Rows.Count, "(Garrison Log [" + num + "/" + database.GarrisonLog.Rows.Count + "])");
							}
							num = 1;
							foreach (Database.TurnRow importedTurn in database.Turn.Rows)
							{
								// A turn is added only when no row with that TurnNumber exists
								// yet.
								if (_database.DatabaseObjects.Turn.Select("TurnNumber = '" + importedTurn.TurnNumber + "'").Length == 0)
								{
									_database.DatabaseObjects.Turn.AddTurnRow(importedTurn.TurnNumber);
								}
							}
							num = 1;
							foreach (Database.VisionResultsRow importedVision in database.VisionResults.Rows)
							{
								_database.saveVisionAtempt(importedVision.VisionTurn, importedVision.VisionTarget, importedVision.VisionNoble, importedVision.VisionFaction, importedVision.VisionDay, importedVision.VisionText, false);
							}
							num = 1;
							foreach (Database.SpecialConnectorsRow importedConnector in database.SpecialConnectors.Rows)
							{
								// A special connector is added by name only when that name is new.
								if (_database.DatabaseObjects.SpecialConnectors.Select("ConnectionName = '" + escapeFilterValue(importedConnector.ConnectionName) + "'").Length == 0)
								{
									_database.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow(importedConnector.ConnectionName);
								}
							}
							num = 1;
							foreach (Database.ProvSpecialConnectionRow importedConnection in database.ProvSpecialConnection.Rows)
							{
								_database.saveProvinceSpecialConnection(importedConnection.itemFrom, importedConnection.itemTo, importedConnection.hidden, importedConnection.connectionName, importedConnection.timeToCross, importedConnection.TurnIDUpdate);
							}
							// The bar is forced to 100, then endOfReportCleanUp runs over the
							// merged data before the stream is closed and completion is shown.
							_progressScreen.increaseProgress(100, "");
							_database.endOfReportCleanUp(null);
							stream.Dispose();
							ClassMessages.showInfo("Import data process completed", "Data Import");
						}
						return;
					}
					// Reached only when OK was pressed but OpenFile returned null; the return
					// above skips this line once a file has been handled.
					ClassMessages.showError("Unable to import file on the specified path");
				}
			}
		}
	}
}
