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
		private frmProgress progressScreen;

		public void exportEXCELdata(frmProgress _progressScreen, DatabaseFunctions _database)
		{
			Stream stream = null;
			string text = "";
			Database.ProvinciasRow provinciasRow = null;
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
				if (saveFileDialog.ShowDialog() == DialogResult.OK && (stream = saveFileDialog.OpenFile()) != null)
				{
					using (StreamWriter streamWriter = new StreamWriter(stream))
					{
						foreach (Database.ProvincePlacerRow row in _database.DatabaseObjects.ProvincePlacer.Rows)
						{
							streamWriter.WriteLine(string.Concat(new object[7]
							{
								"[PHOLDER]",
								Environment.NewLine,
								row.CellsXRow.Cellid,
								",",
								row.CellsYRow.Cellid,
								Environment.NewLine,
								"[/PHOLDER]"
							}));
						}
						foreach (Database.ProvinciasRow row2 in _database.DatabaseObjects.Provincias.Rows)
						{
							text = "";
							if (row2.GetLocalsRows().Length > 0 || row2.GetInnerLocationsRows().Length > 0 || !mapManager.describePassage(row2, null).Equals(""))
							{
								text = mapManager.formatProvinceOutput(_database, row2);
								text = text + Environment.NewLine + "  Routes Leaving " + row2.TerrainRow.TerrainDescription + ":" + Environment.NewLine;
								if (row2.YOrd > 0)
								{
									provinciasRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(row2.XOrd, row2.YOrd - 1);
									if (provinciasRow != null)
									{
										text += mapManager.describePassage(row2, provinciasRow);
									}
								}
								if (row2.XOrd > 0)
								{
									provinciasRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(row2.XOrd - 1, row2.YOrd);
									if (provinciasRow != null)
									{
										text += mapManager.describePassage(row2, provinciasRow);
									}
								}
								if (row2.YOrd < 100)
								{
									provinciasRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(row2.XOrd, row2.YOrd + 1);
									if (provinciasRow != null)
									{
										text += mapManager.describePassage(row2, provinciasRow);
									}
								}
								if (row2.XOrd < 100)
								{
									provinciasRow = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(row2.XOrd + 1, row2.YOrd);
									if (provinciasRow != null)
									{
										text += mapManager.describePassage(row2, provinciasRow);
									}
								}
								text += mapManager.describePassage(row2, null);
								if (row2.GetInnerLocationsRows().Length > 0 || row2.GetLocalsRows().Length > 0)
								{
									text += mapManager.describeProvInnerLoc(row2, true);
								}
								if (row2.GetLocalsRows().Length > 0)
								{
									text = text + Environment.NewLine + "  Data for Inner Location, " + row2.GetLocalsRows()[0].LocationTypeRow.LocalTypeDescription + ", " + row2.GetLocalsRows()[0].LocalName + " [" + row2.GetLocalsRows()[0].LocalNumber + "] " + Environment.NewLine;
									text += "  ----------------------------------------------------------------------" + Environment.NewLine;
									locationCoord locationCoord = new locationCoord
									{
										xPos = row2.XOrd,
										yPos = row2.YOrd
									};
									text += mapManager.describeLocations(locationCoord, row2);
									text += mapManager.describeSkillsTaught(row2);
									text += mapManager.describeLocalMarket(row2);
									text += mapManager.describeLocInnerLoc(row2);
								}
							}
							Color color = Color.FromName(row2.TerrainRow.TerrainColor);
							streamWriter.WriteLine(string.Concat(new object[22]
							{
								"[PROV]",
								Environment.NewLine,
								row2.CellsXRow.Cellid,
								",",
								row2.CellsYRow.Cellid,
								",",
								color.R,
								",",
								color.G,
								",",
								color.B,
								",",
								row2.GetLocalsRows().Length,
								",",
								row2.GetInnerLocationsRows().Length,
								",",
								Environment.NewLine,
								text.Equals("") ? "" : ("@@" + Environment.NewLine),
								text,
								text.Equals("") ? "" : (Environment.NewLine + "@@"),
								Environment.NewLine,
								"[/PROV]"
							}));
						}
					}
					ClassMessages.showInfo("Export data process completed", "Data Export");
				}
			}
		}

		public void exportdata(frmProgress _progressScreen, DatabaseFunctions _database, clsExportTypeOptions _exportType)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				using (Database database = new Database())
				{
					bool flag = false;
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
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						Stream stream = saveFileDialog.OpenFile();
						if (stream != null)
						{
							using (new XmlTextWriter(stream, null))
							{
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
									foreach (Database.CharactersRow row in _database.DatabaseObjects.Characters.Rows)
									{
										database.Characters.AddCharactersRow(row.CharacterName, row.CharacterNumber, (Database.FactionsRow)null, "", "", "", row.TurnIDUpdate, 0, "", "", "", "", "", "", "", "", "", "", "");
										_progressScreen.increaseProgress(num++ * 100 / _database.DatabaseObjects.Characters.Rows.Count, "");
									}
								}
								if (_exportType.includeGarrison)
								{
									copyTableContents(_database.DatabaseObjects.Rullers, database.Rullers);
									copyTableContents(_database.DatabaseObjects.Garrison, database.Garrison);
									if (_exportType.garrisonLog)
									{
										copyTableContents(_database.DatabaseObjects.GarrisonLog, database.GarrisonLog);
									}
								}
								flag = true;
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
								if (flag)
								{
									database.WriteXml(stream);
								}
							}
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
				frmProgress frmProgress = progressScreen;
				int percent = num++ * 100 / _tableFrom.Rows.Count;
				object[] array = new object[7];
				array[0] = "[ ";
				array[1] = _tableTo.TableName;
				array[2] = " ";
				array[3] = num - 1;
				array[4] = " of ";
				array[5] = _tableFrom.Rows.Count;
				array[6] = "]";
				frmProgress.increaseProgress(percent, string.Concat(array));
			}
		}

		private void copyTableContentsLastTurn(System.Data.DataTable _tableFrom, System.Data.DataTable _tableTo)
		{
			int num = 1;
			int num2 = 0;
			foreach (System.Data.DataRow row in _tableFrom.Rows)
			{
				if (row.RowState.Equals(System.Data.DataRowState.Deleted))
				{
					continue;
				}
				if (_tableFrom.GetType().Name.Equals("MarketTransactionsDataTable"))
				{
					if (!row.IsNull("TurnIDUpdate") && num2 < (int)row["TurnIDUpdate"])
					{
						num2 = (int)row["TurnIDUpdate"];
					}
				}
				else if (!row.IsNull("TurnID") && num2 < (int)row["TurnID"])
				{
					num2 = (int)row["TurnID"];
				}
			}
			foreach (System.Data.DataRow row2 in _tableFrom.Rows)
			{
				try
				{
					if (!row2.RowState.Equals(System.Data.DataRowState.Deleted))
					{
						if (_tableFrom.GetType().Name.Equals("MarketTransactionsDataTable"))
						{
							if (int.Parse(row2["TurnIDUpdate"].ToString()) >= num2 - 2)
							{
								_tableTo.ImportRow(row2);
							}
						}
						else if (row2["TurnID"].Equals(num2))
						{
							_tableTo.ImportRow(row2);
						}
					}
				}
				catch
				{
				}
				progressScreen.increaseProgress(num++ * 100 / _tableFrom.Rows.Count, "");
			}
		}

		private static string escapeFilterValue(string _value)
		{
			return (_value == null) ? "" : _value.Replace("'", "''");
		}

		public void importaData(frmProgress _progressScreen, DatabaseFunctions _database)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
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
								database.ReadXml(stream, XmlReadMode.IgnoreSchema);
							}
							catch
							{
								ClassMessages.showError("There is a problem with this file and can not be used.");
								return;
							}
							if (database.InnerTypes.Rows.Count > 0 || database.LocationType.Rows.Count > 0)
							{
								using (clsLocalType clsLocalType = new clsLocalType())
								{
									num = 1;
									foreach (Database.LocationTypeRow row2 in database.LocationType.Rows)
									{
										clsLocalType.saveLocTypes(row2, null, _database.DatabaseObjects);
										frmProgress frmProgress = _progressScreen;
										int num2 = num++ * 100 / database.LocationType.Rows.Count;
										object[] array = new object[5];
										array[0] = "(Config [";
										array[1] = num;
										array[2] = "/";
										array[3] = database.LocationType.Rows.Count;
										array[4] = "])";
										frmProgress.increaseProgress(num2, string.Concat(array));
									}
									num = 1;
									foreach (Database.InnerTypesRow row3 in database.InnerTypes.Rows)
									{
										clsLocalType.saveLocTypes(null, row3, _database.DatabaseObjects);
										frmProgress frmProgress2 = _progressScreen;
										int num3 = num++ * 100 / database.InnerTypes.Rows.Count;
										object[] array = new object[5];
										array[0] = "(Config [";
										array[1] = num;
										array[2] = "/";
										array[3] = database.InnerTypes.Rows.Count;
										array[4] = "])";
										frmProgress2.increaseProgress(num3, string.Concat(array));
									}
								}
							}
							if (database.Items.Rows.Count > 0)
							{
								using (clsItem clsItem = new clsItem())
								{
									num = 1;
									foreach (Database.ItemsRow row4 in database.Items.Rows)
									{
										clsItem.saveItem(row4, _database.DatabaseObjects);
										frmProgress frmProgress3 = _progressScreen;
										int num4 = num++ * 100 / database.Items.Rows.Count;
										object[] array = new object[5];
										array[0] = "(Config [";
										array[1] = num;
										array[2] = "/";
										array[3] = database.Items.Rows.Count;
										array[4] = "])";
										frmProgress3.increaseProgress(num4, string.Concat(array));
									}
								}
							}
							num = 1;
							foreach (Database.SkillsRow row5 in database.Skills.Rows)
							{
								_database.saveSkill(row5);
								frmProgress frmProgress4 = _progressScreen;
								int num5 = num++ * 100 / database.Skills.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Config [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.Skills.Rows.Count;
								array[4] = "])";
								frmProgress4.increaseProgress(num5, string.Concat(array));
							}
							num = 1;
							foreach (Database.ContinentesRow row6 in database.Continentes.Rows)
							{
								if (_database.DatabaseObjects.Continentes.Select("ContDescription = '" + escapeFilterValue(row6.ContDescription) + "'").Length == 0)
								{
									_database.DatabaseObjects.Continentes.AddContinentesRow(row6.ContDescription, row6.ContColor, row6.GAME);
								}
							}
							num = 1;
							foreach (Database.RegionRow row7 in database.Region.Rows)
							{
								if (_database.DatabaseObjects.Region.Select("RegionName = '" + escapeFilterValue(row7.RegionName) + "'").Length == 0)
								{
									_database.DatabaseObjects.Region.AddRegionRow(row7.RegionName, row7.RegionID, row7.CoordsXCount, row7.CoordsYCount);
								}
							}
							num = 1;
							foreach (Database.ContinentRegionRow row8 in database.ContinentRegion.Rows)
							{
								Database.ContinentesRow continentesRow = (Database.ContinentesRow)_database.DatabaseObjects.Continentes.Select("ContDescription = '" + escapeFilterValue(row8.ContinentesRow.ContDescription) + "'")[0];
								Database.RegionRow regionRow = (Database.RegionRow)_database.DatabaseObjects.Region.Select("RegionName = '" + escapeFilterValue(row8.RegionRow.RegionName) + "'")[0];
								if (_database.DatabaseObjects.ContinentRegion.FindByContinentIDRegionID(continentesRow.Continenteid, regionRow.RegionID) == null)
								{
									_database.DatabaseObjects.ContinentRegion.AddContinentRegionRow(continentesRow, regionRow);
								}
							}
							num = 1;
							foreach (Database.TerrainRow row9 in database.Terrain.Rows)
							{
								if (!row9.TerrainDescription.ToLower().Equals("hades") && !row9.TerrainDescription.ToLower().Equals("cloudland") && !row9.TerrainDescription.ToLower().Equals("faery") && !row9.TerrainDescription.ToLower().Equals("subworld") && _database.DatabaseObjects.Terrain.Select("TerrainDescription = '" + escapeFilterValue(row9.TerrainDescription) + "'").Length == 0)
								{
									_database.DatabaseObjects.Terrain.AddTerrainRow(row9.TerrainDescription, row9.TerrCode, row9.TerrainMovement, row9.TerrainColor);
								}
							}
							num = 1;
							if (database.ProvincePlacer.Rows.Count > 0)
							{
								_database.DatabaseObjects.ProvincePlacer.Clear();
								foreach (Database.ProvincePlacerRow row10 in database.ProvincePlacer.Rows)
								{
									if (_database.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(_database.DatabaseObjects.CellsX.FindByCellid(row10.XOrd).Cellid, _database.DatabaseObjects.CellsY.FindByCellid(row10.YOrd).Cellid) == null)
									{
										_database.DatabaseObjects.ProvincePlacer.AddProvincePlacerRow(_database.DatabaseObjects.CellsX.FindByCellid(row10.XOrd), _database.DatabaseObjects.CellsY.FindByCellid(row10.YOrd), _database.getContinent(row10.ContinentesRow.ContDescription));
									}
									else
									{
										_database.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(_database.DatabaseObjects.CellsX.FindByCellid(row10.XOrd).Cellid, _database.DatabaseObjects.CellsY.FindByCellid(row10.YOrd).Cellid).ContinentID = _database.getContinent(row10.ContinentesRow.ContDescription).Continenteid;
									}
								}
							}
							num = 1;
							foreach (Database.ProvinciasRow row11 in database.Provincias.Rows)
							{
								provinceStructure = new ProvinceStructure();
								provinceStructure.provinceCivLevel = row11.Civilization;
								if (row11.ContinentesRow != null)
								{
									if (_database.DatabaseObjects.Continentes.Select("ContDescription = '" + escapeFilterValue(row11.ContinentesRow.ContDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.Continentes.AddContinentesRow(row11.ContinentesRow.ContDescription, row11.ContinentesRow.ContColor, row11.ContinentesRow.GAME);
									}
									provinceStructure.provinceContinent = row11.ContinentesRow.ContDescription;
								}
								else if (!row11.IsContinentIDNull())
								{
									provinceStructure.provinceContinent = _database.DatabaseObjects.Continentes.FindByContinenteid(row11.ContinentID).ContDescription;
								}
								provinceStructure.provinceName = row11.ProvinciaName;
								provinceStructure.provinceNumber = _database.DatabaseObjects.CellsY.FindByCellid(row11.YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(row11.XOrd).Cellorderx;
								if (row11.TerrainRow != null)
								{
									if (_database.DatabaseObjects.Terrain.Select("TerrainDescription = '" + escapeFilterValue(row11.TerrainRow.TerrainDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.Terrain.AddTerrainRow(row11.TerrainRow.TerrainDescription, row11.TerrainRow.TerrCode, row11.TerrainRow.TerrainMovement, row11.TerrainRow.TerrainColor);
									}
									provinceStructure.provinceTerrain = row11.TerrainRow.TerrainDescription;
								}
								else
								{
									provinceStructure.provinceTerrain = _database.DatabaseObjects.Terrain.FindByTerrainID(row11.TerrainID).TerrainDescription;
								}
								if (!string.IsNullOrEmpty(row11.Down) && !row11.Down.Equals("false") && !row11.Down.Equals("true"))
								{
									provinceStructure.provinceDown = row11.Down;
								}
								if (!string.IsNullOrEmpty(row11.Up) && !row11.Up.Equals("false") && !row11.Up.Equals("true"))
								{
									provinceStructure.provinceUp = row11.Up;
								}
								if (!string.IsNullOrEmpty(row11.WestOpen) && !row11.WestOpen.Equals("false") && !row11.WestOpen.Equals("true"))
								{
									provinceStructure.provinceWest = row11.WestOpen;
								}
								if (!string.IsNullOrEmpty(row11.EastOpen) && !row11.EastOpen.Equals("false") && !row11.EastOpen.Equals("true"))
								{
									provinceStructure.provinceEast = row11.EastOpen;
								}
								if (!string.IsNullOrEmpty(row11.NorthOpen) && !row11.NorthOpen.Equals("false") && !row11.NorthOpen.Equals("true"))
								{
									provinceStructure.provinceNorth = row11.NorthOpen;
								}
								if (!string.IsNullOrEmpty(row11.SouthOpen) && !row11.SouthOpen.Equals("false") && !row11.SouthOpen.Equals("true"))
								{
									provinceStructure.provinceSouth = row11.SouthOpen;
								}
								provinceStructure.NorthImpassable = (row11.IsNorthImpassableNull() ? "" : (row11.NorthImpassable ? "Y" : "N"));
								provinceStructure.SouthImpassable = (row11.IsSouthImpassableNull() ? "" : (row11.SouthImpassable ? "Y" : "N"));
								provinceStructure.EastImpassable = (row11.IsEastImpassableNull() ? "" : (row11.EastImpassable ? "Y" : "N"));
								provinceStructure.WestImpassable = (row11.IsWestImpassableNull() ? "" : (row11.WestImpassable ? "Y" : "N"));
								provinceStructure.DownImpassable = (row11.IsdownImpassableNull() ? "" : (row11.downImpassable ? "Y" : "N"));
								provinceStructure.UpImpassable = (row11.IsUpImpassableNull() ? "" : (row11.UpImpassable ? "Y" : "N"));
								provinceStructure.provinceTurnId = row11.TurnIDUpdate;
								_database.saveProvince(null, provinceStructure);
								frmProgress frmProgress5 = _progressScreen;
								int num6 = num++ * 100 / database.Provincias.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Provinces [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.Provincias.Rows.Count;
								array[4] = "])";
								frmProgress5.increaseProgress(num6, string.Concat(array));
							}
							num = 1;
							foreach (Database.ProvSpecialConnectionRow row12 in database.ProvSpecialConnection.Rows)
							{
								_database.saveProvinceSpecialConnection(row12.itemFrom, row12.itemTo, row12.hidden, row12.connectionName, row12.timeToCross, row12.TurnIDUpdate);
							}
							num = 1;
							foreach (Database.LocalsRow row13 in database.Locals.Rows)
							{
								locationStructure = new LocationStructure();
								locationStructure.locationName = row13.LocalName;
								locationStructure.locationNumber = row13.LocalNumber;
								locationStructure.locationSafe = (row13.ProvinciaSafe ? "true" : "false");
								if (row13.LocationTypeRow != null)
								{
									if (_database.DatabaseObjects.LocationType.Select("LocalTypeDescription = '" + escapeFilterValue(row13.LocationTypeRow.LocalTypeDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.LocationType.AddLocationTypeRow(row13.LocationTypeRow.LocalTypeDescription, row13.LocationTypeRow.LocalTypeCode);
									}
									locationStructure.locationType = row13.LocationTypeRow.LocalTypeDescription;
								}
								else
								{
									locationStructure.locationType = _database.DatabaseObjects.LocationType.FindByLocalTypeID(row13.LocationTypeID).LocalTypeDescription;
								}
								locationStructure.provinceCoords = _database.DatabaseObjects.CellsY.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + row13.ProvinceID)[0]).YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + row13.ProvinceID)[0]).XOrd).Cellorderx;
								locationStructure.locationTurnId = row13.TurnIDUpdate;
								_database.saveLocation(null, locationStructure);
								frmProgress frmProgress6 = _progressScreen;
								int num7 = num++ * 100 / database.Locals.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Locals [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.Locals.Rows.Count;
								array[4] = "])";
								frmProgress6.increaseProgress(num7, string.Concat(array));
							}
							num = 1;
							foreach (Database.InnerLocationsRow row14 in database.InnerLocations.Rows)
							{
								innerLocationStructure = new InnerLocationStructure();
								innerLocationStructure.innrLocationName = row14.LocalName;
								innerLocationStructure.innrLocationNumber = row14.LocalNumber;
								innerLocationStructure.TravelTime = row14.TravelTime;
								innerLocationStructure.factionsKnow = (row14.IsFactionsKnowNull() ? "" : row14.FactionsKnow);
								if (row14.InnerTypesRow != null)
								{
									if (_database.DatabaseObjects.InnerTypes.Select("TerrainDescription = '" + escapeFilterValue(row14.InnerTypesRow.TerrainDescription) + "'").Length == 0)
									{
										_database.DatabaseObjects.InnerTypes.AddInnerTypesRow(row14.InnerTypesRow.TerrainDescription, row14.InnerTypesRow.AcceptInner, row14.InnerTypesRow.TypeStandardDeff);
									}
									innerLocationStructure.innrLocationType = row14.InnerTypesRow.TerrainDescription;
								}
								else
								{
									innerLocationStructure.innrLocationType = _database.DatabaseObjects.InnerTypes.FindByInnertypeid(row14.Innertypeid).TerrainDescription;
								}
								if (!row14.IsLocalLocationIDNull() && !row14.LocalLocationID.Equals(-1))
								{
									innerLocationStructure.localLocationOwner = database.Locals.FindByLocalID(row14.LocalLocationID).LocalNumber;
								}
								else
								{
									innerLocationStructure.localLocationOwner = "";
								}
								if (!row14.IsInneridNull() && !row14.Innerid.Equals(-1))
								{
									innerLocationStructure.innerLocalLocationOwner = ((database.InnerLocations.FindByInnerlocalid(row14.Innerid) != null) ? database.InnerLocations.FindByInnerlocalid(row14.Innerid).LocalNumber : "");
								}
								if (!row14.IsProvinceidNull())
								{
									innerLocationStructure.provinceCoords = _database.DatabaseObjects.CellsY.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + row14.Provinceid)[0]).YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(((Database.ProvinciasRow)database.Provincias.Select("ProvinciaId = " + row14.Provinceid)[0]).XOrd).Cellorderx;
								}
								if (!row14.AlternateProvinceid.Equals(""))
								{
									innerLocationStructure.alternateProvinceID = row14.AlternateProvinceid;
								}
								innerLocationStructure.TurnNo = row14.TurnIDUpdate;
								_database.saveInnerLocation(innerLocationStructure, null);
								frmProgress frmProgress7 = _progressScreen;
								int num8 = num++ * 100 / database.InnerLocations.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Inner Locals [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.InnerLocations.Rows.Count;
								array[4] = "])";
								frmProgress7.increaseProgress(num8, string.Concat(array));
							}
							num = 1;
							foreach (Database.FactionsRow row15 in database.Factions.Rows)
							{
								using (factionStruct factionStructure = new factionStruct())
								{
									factionStructure.factionContact = row15.FactionContact;
									factionStructure.factionEmail = row15.FactionEmail;
									factionStructure.factionName = row15.FactionName;
									factionStructure.factionID = row15.Factionid;
									factionStructure.FactionFastStudyDays = row15.FactionFastStudyDays;
									factionStructure.FactionNextFormNobles = row15.FactionNextFormNobles;
									factionStructure.FactionNoblePoints = row15.FactionNoblePoints;
									factionStructure.turnNo = row15.TurnIDUpdate;
									_database.saveFaction(factionStructure);
								}
							}
							num = 1;
							foreach (Database.CharactersRow row16 in database.Characters.Rows)
							{
								using (csNobleStructure csNobleStructure = new csNobleStructure())
								{
									csNobleStructure.nobleName = row16.CharacterName;
									csNobleStructure.nobleNumber = row16.CharacterNumber;
									csNobleStructure.nobleLoyal = (row16.IsCharacterLoyaltyNull() ? "" : row16.CharacterLoyalty);
									csNobleStructure.nobleFactionId = (row16.IsFactionidNull() ? "" : row16.Factionid);
									csNobleStructure.CharacterMaximumAura = row16.CharacterMaximumAura;
									csNobleStructure.CharacterBanner = row16.CharacterBanner;
									csNobleStructure.CharacterBreakPoint = row16.CharacterBreakPoint;
									csNobleStructure.CharacterCombat = row16.CharacterCombat;
									csNobleStructure.CharacterConcealSelf = row16.CharacterConcealSelf;
									csNobleStructure.CharacterCurrentAura = row16.CharacterCurrentAura;
									csNobleStructure.CharacterHealth = row16.CharacterHealth;
									csNobleStructure.CharacterLastLocationKnown = row16.CharacterLastLocationKnown;
									csNobleStructure.CharacterPledgedBy = row16.CharacterPledgedBy;
									csNobleStructure.CharacterPledgedTo = row16.CharacterPledgedTo;
									csNobleStructure.CharacterVisionImunity = row16.CharacterVisionImunity;
									csNobleStructure.turnInfo = (row16.IsTurnIDUpdateNull() ? 0 : row16.TurnIDUpdate);
									_database.saveCharacter(csNobleStructure);
								}
								frmProgress frmProgress8 = _progressScreen;
								int num9 = num++ * 100 / database.Characters.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Characters [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.Characters.Rows.Count;
								array[4] = "])";
								frmProgress8.increaseProgress(num9, string.Concat(array));
							}
							num = 1;
							foreach (Database.CharacterSkillRow row17 in database.CharacterSkill.Rows)
							{
								if (row17.SkillsRow != null)
								{
									_database.saveCharSkill(row17.CharactersRow, row17.SkillsRow);
								}
								frmProgress frmProgress9 = _progressScreen;
								int num10 = num++ * 100 / database.CharacterSkill.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Char Skills [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.CharacterSkill.Rows.Count;
								array[4] = "])";
								frmProgress9.increaseProgress(num10, string.Concat(array));
							}
							num = 1;
							new ProvinceStructure();
							foreach (Database.RullersRow row18 in database.Rullers.Rows)
							{
								foreach (Database.ProvinciasRow row19 in row18.GetProvinciasRows())
								{
									using (clsRuler clsRuler = new clsRuler())
									{
										if (_database.DatabaseObjects.CellsX.FindByCellid(row19.XOrd) != null && _database.DatabaseObjects.CellsY.FindByCellid(row19.YOrd) != null)
										{
											clsRuler.saveRuller(_database.getCharByNumber(row18.CharactersRow.CharacterNumber).CharacterNumber, row18.InnerLocationsRow.LocalNumber, 0, row18.RullerColour, row18.TurnIDUpdate, row18.RullerTitle, _database.getProvince(_database.DatabaseObjects.CellsY.FindByCellid(row19.YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(row19.XOrd).Cellorderx), _database, false);
										}
									}
									frmProgress frmProgress10 = _progressScreen;
									int num11 = num++ * 100 / database.Rullers.Rows.Count;
									object[] array = new object[5];
									array[0] = "(Rulers [";
									array[1] = num;
									array[2] = "/";
									array[3] = database.Rullers.Rows.Count;
									array[4] = "])";
									frmProgress10.increaseProgress(num11, string.Concat(array));
								}
							}
							num = 1;
							foreach (Database.SkillsByLocalRow row20 in database.SkillsByLocal.Rows)
							{
								skillsTaughtHere = new skillsTaughtHere();
								skillsTaughtHere.localNumber = database.Locals.FindByLocalID(row20.LocalID).LocalNumber;
								if (row20.SkillsRow != null)
								{
									skillsTaughtHere.skillNumber = row20.SkillsRow.SkillNo;
									skillsTaughtHere.SkillName = row20.SkillsRow.SkillName;
								}
								_database.saveLocationSkill(skillsTaughtHere);
								frmProgress frmProgress11 = _progressScreen;
								int num12 = num++ * 100 / database.SkillsByLocal.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Skills taught [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.SkillsByLocal.Rows.Count;
								array[4] = "])";
								frmProgress11.increaseProgress(num12, string.Concat(array));
							}
							num = 1;
							foreach (Database.MarketTransactionsRow row21 in database.MarketTransactions.Rows)
							{
								marketTransaction = new clsMarketTransaction();
								if (row21.CharactersRow != null)
								{
									marketTransaction.CharID = row21.CharactersRow.CharacterNumber;
									marketTransaction.itemID = row21.ItemsRow.ItemNo;
									marketTransaction.itemName = row21.ItemsRow.ItemName;
									marketTransaction.itemWeight = row21.ItemsRow.ItemWeight;
									marketTransaction.LocalID = row21.LocalsRow.LocalNumber;
									marketTransaction.transactionType = ((!row21.TransactionType.Equals("B")) ? clsTransactionTypes.enumTransactionTypes.transactionTypeSell : clsTransactionTypes.enumTransactionTypes.transactionTypeBuy);
									marketTransaction.transCost = row21.TransactionCost;
									marketTransaction.transQuantity = row21.TransactionQuantity;
									marketTransaction.turnNo = (row21.IsTurnIDUpdateNull() ? 0 : row21.TurnIDUpdate);
									_database.saveMarketTransactions(marketTransaction);
									frmProgress frmProgress12 = _progressScreen;
									int num13 = num++ * 100 / database.MarketTransactions.Rows.Count;
									object[] array = new object[5];
									array[0] = "(Markets [";
									array[1] = num;
									array[2] = "/";
									array[3] = database.MarketTransactions.Rows.Count;
									array[4] = "])";
									frmProgress12.increaseProgress(num13, string.Concat(array));
								}
							}
							num = 1;
							foreach (Database.ProvinceActivityRow row22 in database.ProvinceActivity.Rows)
							{
								provinceStructure = null;
								locationStructure = null;
								innerLocationStructure = null;
								provinceStructure = new ProvinceStructure();
								provinceStructure.provinceNumber = _database.DatabaseObjects.Provincias.FindByXOrdYOrd(row22.ProvinciasRow.XOrd, row22.ProvinciasRow.YOrd).CellsYRow.Cellordery + _database.DatabaseObjects.Provincias.FindByXOrdYOrd(row22.ProvinciasRow.XOrd, row22.ProvinciasRow.YOrd).CellsXRow.Cellorderx;
								if (row22.LocalsRow != null)
								{
									locationStructure = new LocationStructure();
									locationStructure.locationNumber = row22.LocalsRow.LocalNumber;
								}
								if (row22.InnerLocationsRow != null)
								{
									innerLocationStructure = new InnerLocationStructure();
									innerLocationStructure.innrLocationNumber = row22.InnerLocationsRow.LocalNumber;
								}
								_database.saveLocalActivity(row22.TurnID, row22.ReporterFactionNumber, provinceStructure, locationStructure, innerLocationStructure, row22.ReportLineText, row22.ReportLineID, row22.IsactivityTypeNull() ? "activity" : (row22.activityType.Equals("") ? "activity" : row22.activityType));
								frmProgress frmProgress13 = _progressScreen;
								int num14 = num++ * 100 / database.ProvinceActivity.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Activity [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.ProvinceActivity.Rows.Count;
								array[4] = "])";
								frmProgress13.increaseProgress(num14, string.Concat(array));
							}
							if (database.Garrison.Rows.Count > 0)
							{
								num = 1;
								foreach (Database.GarrisonRow row23 in database.Garrison.Rows)
								{
									using (clsGarrison garrison = new clsGarrison())
									{
										garrison.garrisonCastle = row23.garrisonCastle;
										garrison.garrisonCode = row23.garrisonCode;
										if (!row23.IsgarrisonCostNull())
										{
											garrison.garrisonCost = Convert.ToInt32(row23.garrisonCost);
										}
										if (!row23.IsgarrisonForwardNull())
										{
											garrison.garrisonForward = Convert.ToInt32(row23.garrisonForward);
										}
										if (!row23.IsgarrisonMenNull())
										{
											garrison.garrisonMen = Convert.ToInt32(row23.garrisonMen);
										}
										if (!row23.IsgarrisonTaxNull())
										{
											garrison.garrisonTax = Convert.ToInt32(row23.garrisonTax);
										}
										garrison.ProvinceNumber = _database.DatabaseObjects.CellsY.FindByCellid(row23.ProvinciasRow.YOrd).Cellordery + _database.DatabaseObjects.CellsX.FindByCellid(row23.ProvinciasRow.XOrd).Cellorderx;
										garrison.TurnIDUpdate = row23.TurnIDUpdate;
										garrison.saveGarrison(null, _database.DatabaseObjects, _database);
									}
									frmProgress frmProgress14 = _progressScreen;
									int num15 = num++ * 100 / database.Garrison.Rows.Count;
									object[] array = new object[5];
									array[0] = "(Garrisons [";
									array[1] = num;
									array[2] = "/";
									array[3] = database.Garrison.Rows.Count;
									array[4] = "])";
									frmProgress14.increaseProgress(num15, string.Concat(array));
								}
							}
							num = 1;
							foreach (Database.GarrisonLogRow row24 in database.GarrisonLog.Rows)
							{
								using (clsGarrisonLog garrisonLog = new clsGarrisonLog())
								{
									garrisonLog.saveGarrisonLogTurn(row24.garrisonLogFaction, row24.GarrisonRow.garrisonCode, row24.garrisonLogText, row24.garrisonLogDay, row24.turnIDUpdate, _database.DatabaseObjects);
								}
								frmProgress frmProgress15 = _progressScreen;
								int num16 = num++ * 100 / database.GarrisonLog.Rows.Count;
								object[] array = new object[5];
								array[0] = "(Garrison Log [";
								array[1] = num;
								array[2] = "/";
								array[3] = database.GarrisonLog.Rows.Count;
								array[4] = "])";
								frmProgress15.increaseProgress(num16, string.Concat(array));
							}
							num = 1;
							foreach (Database.TurnRow row25 in database.Turn.Rows)
							{
								if (_database.DatabaseObjects.Turn.Select("TurnNumber = '" + row25.TurnNumber + "'").Length == 0)
								{
									_database.DatabaseObjects.Turn.AddTurnRow(row25.TurnNumber);
								}
							}
							num = 1;
							foreach (Database.VisionResultsRow row26 in database.VisionResults.Rows)
							{
								_database.saveVisionAtempt(row26.VisionTurn, row26.VisionTarget, row26.VisionNoble, row26.VisionFaction, row26.VisionDay, row26.VisionText, false);
							}
							num = 1;
							foreach (Database.SpecialConnectorsRow row27 in database.SpecialConnectors.Rows)
							{
								if (_database.DatabaseObjects.SpecialConnectors.Select("ConnectionName = '" + escapeFilterValue(row27.ConnectionName) + "'").Length == 0)
								{
									_database.DatabaseObjects.SpecialConnectors.AddSpecialConnectorsRow(row27.ConnectionName);
								}
							}
							num = 1;
							foreach (Database.ProvSpecialConnectionRow row28 in database.ProvSpecialConnection.Rows)
							{
								_database.saveProvinceSpecialConnection(row28.itemFrom, row28.itemTo, row28.hidden, row28.connectionName, row28.timeToCross, row28.TurnIDUpdate);
							}
							_progressScreen.increaseProgress(100, "");
							_database.endOfReportCleanUp(null);
							stream.Dispose();
							ClassMessages.showInfo("Import data process completed", "Data Import");
						}
						return;
					}
					ClassMessages.showError("Unable to import file on the specified path");
				}
			}
		}
	}
}
