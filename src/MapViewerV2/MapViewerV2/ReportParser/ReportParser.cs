using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using MapViewerV2.Game_Entities;
using VisionResultsRow = MapViewerV2.DatabaseCommon.Database.VisionResultsRow;
using CharactersRow = MapViewerV2.DatabaseCommon.Database.CharactersRow;
using ProvinciasRow = MapViewerV2.DatabaseCommon.Database.ProvinciasRow;
using InnerLocationsRow = MapViewerV2.DatabaseCommon.Database.InnerLocationsRow;
using SkillsRow = MapViewerV2.DatabaseCommon.Database.SkillsRow;
using CellsYRow = MapViewerV2.DatabaseCommon.Database.CellsYRow;
using CellsXRow = MapViewerV2.DatabaseCommon.Database.CellsXRow;

namespace MapViewerV2.ReportParser
{
    class ReportParser : IDisposable
    {
        public enum reportStatus
        {
            reportOpen = 0,
            factionIdentified = 1,
            reportVerified = 2,
            provinceStarted = 6,
            reportDone = 8
        }
        private bool isTemplateDataBase = false;
        private int rowCounter = 0;
        private bool considerextraLines = false;
        private bool ignoreExtraLines = false;
        private int reportParsingStatus = 0;
        private clsReportStructure reportStruct = new clsReportStructure();
        private RichTextBox txBox;
        private MapViewerV2.MapFunctions.DrawMap mapDrawer;
        private MapViewerV2.Forms.Generic.frmProgress generalProgress = new MapViewerV2.Forms.Generic.frmProgress();
        private bool TerrainStarted = false;
        private parserErrorDealer newErrorDealer = new parserErrorDealer();


        public ReportParser(RichTextBox _txBox, MapViewerV2.MapFunctions.DrawMap _mapDrawer, bool _isTemplateDataBase)
        {
            isTemplateDataBase = _isTemplateDataBase;
            txBox = _txBox;
            mapDrawer = _mapDrawer;
        }
        public void openAndParse(MapViewerV2.Forms.Generic.frmProgress _generalProgress, ProgressBar _objFilesProgBar, MapViewerV2.General.configHelper cfgHelper, CheckBox _extraLines, bool promptAtEndReport)
        {
            using (OpenFileDialog _objDlg = new OpenFileDialog())
            {
                generalProgress = _generalProgress;
                ignoreExtraLines = _extraLines.Checked;
                Int32 lineNumber = 0;
                String strLine = "";
                String strReadLine = "";
                String strReadLineChk = "";
                csNobleStructure[] nobles = new csNobleStructure[100];
                skillsTaughtHere skillsTaughtHere = new skillsTaughtHere();

                _objDlg.Title = "Select report to parse";

                //Restrict to only text files (readable format)
                _objDlg.Filter = "TXT Files|*.txt";

                //Get initial directory from external sources
                if (Directory.Exists(cfgHelper.defaultReportFolder))
                {
                    _objDlg.InitialDirectory = cfgHelper.defaultReportFolder;
                }
                else
                {
                    _objDlg.InitialDirectory = Application.ExecutablePath;
                }
                _objDlg.CheckFileExists = _objDlg.Multiselect = _objDlg.CheckPathExists = _objDlg.AddExtension = true;
                strReadLineChk = "";
                if (_objDlg.ShowDialog() == DialogResult.OK)
                {
                    //Update the progress bar
                    _objFilesProgBar.Visible = true;
                    _objFilesProgBar.Maximum = _objDlg.FileNames.Length;
                    _objFilesProgBar.Value = 0;
                    //(from each imported file
                    foreach (String fileNameToOpen in _objDlg.FileNames)
                    {
                        Int32 nobleLinesRead = 0;
                        Boolean parserTerrainLocationDetected = false;
                        Boolean parserInnerLocationDetected = false;
                        Boolean provinceOpened = false;
                        Int32 activeLocalNumber = 0;
                        ProvinceStructure newProvince = new ProvinceStructure();
                        LocationStructure newLocation = new LocationStructure();
                        InnerLocationStructure newInnerLocation = new InnerLocationStructure();
                        InnerLocationStructure prevInnerLocation = new InnerLocationStructure();
                        //Clear out any existing report
                        txBox.Clear();

                        //Update progress bar with file read
                        _objFilesProgBar.Value += 1;

                        rowCounter = 0;

                        using (StreamReader strRead = new StreamReader(fileNameToOpen))
                        {
#if !DEBUG
                            try
                            {
#endif
                                //Reset status
                                reportParsingStatus = (int)reportStatus.reportOpen;
                                reportStruct = new clsReportStructure();
                                nobles = new csNobleStructure[100];
                                TerrainStarted = false;
                                newErrorDealer.resetBlockOfOrders();

                                generalProgress.setFileName(fileNameToOpen);

                                while (!strRead.EndOfStream)
                                {
                                    if (strReadLineChk.Trim().Equals(""))
                                    {
                                        strReadLine = readNewLine(strRead);

                                    }
                                    else
                                    {
                                        strReadLine = strReadLineChk;
                                        strReadLineChk = "";
                                    }

                                    //get faction and turn number
                                    if (reportParsingStatus == (int)reportStatus.reportOpen && !(String.IsNullOrEmpty(strReadLine)))
                                    {
                                        lineNumber = strReadLine.LastIndexOf("Initial Position Report for");
                                        reportStruct.isReportFirstTurn = false;
                                        if (lineNumber > -1)
                                        {
                                            if (strReadLine.LastIndexOf("[") > 0 &&
                                                strReadLine.LastIndexOf("]") > 0)
                                            {
                                                reportStruct.currentReportFaction.factionID =
                                                    strReadLine.Substring(strReadLine.LastIndexOf("[") + 1, strReadLine.LastIndexOf("]") -
                                                    strReadLine.LastIndexOf("[") - 1);
                                                reportStruct.currentReportFaction.factionName =
                                                    strReadLine.Substring(27, strReadLine.LastIndexOf("[") - 27).Trim();

                                                reportStruct.isReportFirstTurn = true;

                                                mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                                if (ignoreExtraLines)
                                                    considerextraLines = true;

                                                reportParsingStatus = (int)reportStatus.factionIdentified;
                                            }
                                        }
                                        //get the general details
                                        if (strReadLine.Trim().Length > 10 && strReadLine.Trim().Substring(0, "Report for".Length).Equals("Report for"))
                                        {
                                            reportStruct.currentReportFaction.factionID = strReadLine.Substring(strReadLine.IndexOf("[") + 1, strReadLine.Length - strReadLine.IndexOf("[") - 1);
                                            reportStruct.currentReportFaction.factionID = reportStruct.currentReportFaction.factionID.Substring(0, reportStruct.currentReportFaction.factionID.IndexOf("]"));
                                            reportStruct.currentReportFaction.factionName = strReadLine.Substring(10, strReadLine.LastIndexOf("[") - 10).Trim();
                                            mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                            reportParsingStatus = (int)reportStatus.factionIdentified;
                                            if (ignoreExtraLines)
                                                considerextraLines = true;
                                        }
                                        if (strReadLine.Trim().ToLower().IndexOf("olympia") == 0)
                                        {
                                            lineNumber = strReadLine.LastIndexOf("TAG game");
                                            if (lineNumber >= 0)
                                                reportStruct.gameName = "TAG";
                                            else
                                                reportStruct.gameName = strReadLine.Trim().Split(' ').Skip(1).FirstOrDefault() ?? string.Empty;

                                        }
                                        if (reportStruct.gameName == "TAG")
                                        {
                                            lineNumber = strReadLine.LastIndexOf("Welcome to Olympia!");
                                            if (lineNumber >= 0)
                                            {
                                                strReadLine = readNewLine(strRead);
                                                strReadLine = readNewLine(strRead);
                                                strReadLine = readNewLine(strRead);
                                                reportStruct.currentReportFaction.factionID = strReadLine.Substring(strReadLine.IndexOf("player ") + 7, strReadLine.Length - strReadLine.IndexOf("player") - 7).Split(',')[0];
                                                reportStruct.currentReportFaction.factionName = strReadLine.Split(',')[1].Trim().Replace("\"", "").Replace(".", "");
                                            }
                                            else
                                            {
                                                int startFrom = strReadLine.IndexOf("turn") + 4;
                                                reportStruct.currentReportFaction.turnNo =
                                                    int.Parse(strReadLine.Trim().Substring(startFrom, strReadLine.Length - startFrom).Trim().Split(' ')[0]);
                                                lineNumber = strReadLine.LastIndexOf("report for") + 11;
                                                reportStruct.currentReportFaction.factionID = strReadLine.Substring(strReadLine.IndexOf("[") + 1, strReadLine.Length - strReadLine.IndexOf("[") - 1);
                                                reportStruct.currentReportFaction.factionID = reportStruct.currentReportFaction.factionID.Substring(0, reportStruct.currentReportFaction.factionID.IndexOf("]"));
                                                reportStruct.currentReportFaction.factionName = strReadLine.Substring(lineNumber, strReadLine.LastIndexOf("[") - lineNumber).Trim();
                                            }
                                            mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                            if (ignoreExtraLines)
                                                considerextraLines = true;

                                            reportParsingStatus = (int)reportStatus.factionIdentified;
                                        }
                                        else if (!string.IsNullOrEmpty(reportStruct.gameName))
                                        {
                                            lineNumber = strReadLine.LastIndexOf("turn");
                                            if (lineNumber > 0)
                                            {
                                                strReadLine = strReadLine.Trim();
                                                int startFrom = strReadLine.Trim().IndexOf("turn") + 4;
                                                reportStruct.currentReportFaction.turnNo =
                                                    int.Parse(strReadLine.Trim().Substring(startFrom, strReadLine.Length - startFrom).Trim().Split(' ')[0]);
                                            }
                                        }
                                    }
                                    //If report was already parsed
                                    if (reportParsingStatus >= (int)reportStatus.factionIdentified &&
                                        reportStruct.currentReportFaction.turnNo > 0 &&
                                        reportParsingStatus < (int)reportStatus.reportVerified)
                                    {
                                        //Check faction

                                        if (mapDrawer.mpM.mainDB.validateDBReport(
                                            reportStruct.currentReportFaction.factionID,
                                            reportStruct.currentReportFaction.turnNo))
                                        {
                                            DialogResult objReparse = ClassMessages.showYesNoCancel(
                                                fileNameToOpen + Environment.NewLine +
                                                " has already been processed, please select \n YES to parse again, NO to ignore this report.", "Report Parser");

                                            if (objReparse == DialogResult.No)
                                            {
                                                break;
                                            }
                                            else if (objReparse == DialogResult.Cancel)
                                            {
                                                if (ClassMessages.showYesNo("Are you sure you want to cancel and discard parsed information?", "Abort parsing operation") == DialogResult.Yes)
                                                    return;
                                            }
                                        }
                                        reportParsingStatus = (int)reportStatus.reportVerified;
                                        mapDrawer.mpM.mainDB.deleteFactionTurnLog(reportStruct.currentReportFaction.turnNo, reportStruct.currentReportFaction.factionID);



                                    }
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified)
                                    {
                                        //noble points
                                        if (reportParsingStatus >= (int)reportStatus.factionIdentified &&
                                            strReadLine.Trim().Length > ("Noble points:").Length &&
                                            strReadLine.Trim().Substring(0, ("Noble points:").Length).Equals("Noble points:"))
                                        {
                                            strReadLine = replaceDoubleSpaces(strReadLine).Trim();
                                            reportStruct.currentReportFaction.FactionNoblePoints = int.Parse(strReadLine.Trim().Split(' ')[2].ToString().Trim());
                                            mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                        }
                                        //next new nobles
                                        if (reportParsingStatus >= (int)reportStatus.factionIdentified &&
                                            strReadLine.Trim().Length > ("The next five nobles formed will be:").Length &&
                                            strReadLine.Trim().Substring(0, ("The next five nobles formed will be:").Length).Equals("The next five nobles formed will be:"))
                                        {
                                            reportStruct.currentReportFaction.FactionNextFormNobles = strReadLine.Trim().Substring(("The next five nobles formed will be:").Length, strReadLine.Trim().Length - ("The next five nobles formed will be:").Length).Trim();
                                            mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                        }
                                        //fast study
                                        if (reportStruct.gameName == "TAG")
                                        {
                                            if (reportParsingStatus >= (int)reportStatus.factionIdentified &&
                                                strReadLine.Trim().Length > ("Study points:").Length &&
                                                strReadLine.Trim().Substring(0, ("Study points:").Length).Equals("Study points:"))
                                            {
                                                reportStruct.currentReportFaction.FactionFastStudyDays = int.Parse(strReadLine.Trim().Split(' ')[3].ToString().Trim());
                                                mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                            }
                                        }
                                        else
                                        {
                                            if (reportParsingStatus >= (int)reportStatus.factionIdentified &&
                                                strReadLine.Trim().Length > ("fast study days are left.").Length &&
                                                strReadLine.Trim().IndexOf("fast study days are left.") > 0)
                                            {
                                                reportStruct.currentReportFaction.FactionFastStudyDays = int.Parse(strReadLine.Trim().Split(' ')[0].ToString().Trim());
                                                mapDrawer.mpM.mainDB.saveFaction(reportStruct.currentReportFaction);
                                            }
                                        }
                                    }
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified)
                                    {
                                        lineNumber =
                                            replaceDoubleSpaces(strReadLine).IndexOf("unit where loyal heal");
                                        if (lineNumber == 0)
                                        {
                                            nobleLinesRead = 0;
                                            strReadLine = readNewLine(strRead);
                                            while (!strRead.EndOfStream)
                                            {
                                                strReadLine = readNewLineTrim(strRead);
                                                if (nobleLinesRead >= 50 || strReadLine.Equals(""))
                                                {
                                                    break;
                                                }

                                                //some reports are failing due to numbers together witouth spaces
                                                strReadLine = strReadLine.Replace("  ", " ").Replace("  ", " ");
                                                while (!strReadLine.Trim().Equals("") &&
                                                    (strReadLine.Split(new char[] { ' ' }, 10).Length < 3 ||
                                                    strReadLine.IndexOf("====") > -1))
                                                {
                                                    strReadLine = readNewLineTrim(strRead);
                                                    strReadLine = strReadLine.Replace("  ", " ").Replace("  ", " ");
                                                }
                                                if (strReadLine.Equals(""))
                                                    break;
                                                //Store all available nobles and determine new ones 
                                                nobles[nobleLinesRead] = new csNobleStructure();
                                                nobles[nobleLinesRead].nobleNumber = strReadLine.Split(new char[] { ' ' }, 10)[0];
                                                nobles[nobleLinesRead].nobleLoyal = strReadLine.Split(new char[] { ' ' }, 10)[2];
                                                //store the nobles faction
                                                nobles[nobleLinesRead].nobleFactionId = reportStruct.currentReportFaction.factionID;
                                                nobleLinesRead++;
                                            }
                                        }

                                    }
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified)
                                    {
                                        //storage
                                        lineNumber =
                                            replaceDoubleSpaces(strReadLine).IndexOf("garr where border men");
                                        if (lineNumber == -1)
                                            lineNumber =
                                                replaceDoubleSpaces(strReadLine).IndexOf("garr where men cost");
                                        if (lineNumber > -1)
                                        {
                                            strReadLine =
                                                replaceDoubleSpaces(readNewLineTrim(strRead));
                                            if (strReadLine.IndexOf("---- ----- ") >= 0)
                                            {
                                                strReadLine =
                                                    replaceDoubleSpaces(readNewLineTrim(strRead));
                                                while (!strReadLine.Equals(""))
                                                {
                                                    if (strReadLine.Trim().IndexOf(" ") > 0)
                                                    {
                                                        using (clsGarrison newGarr = new clsGarrison())
                                                        {
                                                            using (ProvinceStructure newProv = new ProvinceStructure())
                                                            {
                                                                if (reportStruct.gameName == "TAG")
                                                                {
                                                                    newGarr.garrisonCastle = strReadLine.Split(' ')[7].Trim();
                                                                    newGarr.garrisonCost = int.Parse(strReadLine.Split(' ')[4].Trim());
                                                                    newGarr.garrisonForward = int.Parse(strReadLine.Split(' ')[6].Trim());
                                                                    newGarr.garrisonMen = int.Parse(strReadLine.Split(' ')[3].Trim());
                                                                    newGarr.garrisonTax = int.Parse(strReadLine.Split(' ')[5].Trim());

                                                                }
                                                                else
                                                                {
                                                                    newGarr.garrisonCastle = strReadLine.Split(' ')[6].Trim();
                                                                    newGarr.garrisonCost = int.Parse(strReadLine.Split(' ')[3].Trim());
                                                                    newGarr.garrisonForward = strReadLine.Split(' ')[5].Equals("-") ? 0 : int.Parse(strReadLine.Split(' ')[5].Trim());
                                                                    newGarr.garrisonMen = int.Parse(strReadLine.Split(' ')[2].Trim());
                                                                    newGarr.garrisonTax = int.Parse(strReadLine.Split(' ')[4].Trim());
                                                                }
                                                                newGarr.ProvinceNumber = strReadLine.Split(' ')[1].Trim();
                                                                newGarr.garrisonCode = strReadLine.Split(' ')[0].Trim();
                                                                newGarr.TurnIDUpdate = reportStruct.currentReportFaction.turnNo;
                                                                newProv.provinceName = "";
                                                                newProv.provinceNumber = newGarr.ProvinceNumber;
                                                                newProv.provinceTerrain = "unknown";
                                                                newProv.provinceContinent = "";
                                                                newProv.provinceTurnId = reportStruct.currentReportFaction.turnNo;
                                                                mapDrawer.mpM.mainDB.saveProvince(reportStruct, newProv);

                                                                using (clsRuler newRuller = new clsRuler())
                                                                {
                                                                    newRuller.saveRuller(strReadLine.Split(' ')[7].Trim(), newGarr.garrisonCastle, 0, RandomHelper.RandomColor().ToArgb().ToString(),
                                                                        reportStruct.currentReportFaction.turnNo, "", newProv, mapDrawer.mpM.mainDB, false);
                                                                }
                                                                newGarr.saveGarrison(reportStruct, mapDrawer.mpM.mainDB.DatabaseObjects, mapDrawer.mpM.mainDB);
                                                            }
                                                        }

                                                    }
                                                    strReadLine = replaceDoubleSpaces(readNewLineTrim(strRead));
                                                }
                                            }
                                        }
                                        //Garrison log
                                        lineNumber =
                                            replaceDoubleSpaces(strReadLine).IndexOf("Garrison log");
                                        if (lineNumber > -1)
                                        {
                                            strReadLine = replaceDoubleSpaces(readNewLineTrim(strRead));
                                            if (strReadLine.IndexOf("--------------") >= 0 ||
                                                strReadLine.Equals(""))
                                            {
                                                strReadLine = replaceDoubleSpaces(readNewLineTrim(strRead));
                                                using (clsGarrisonLog gLogHelper = new clsGarrisonLog())
                                                {
                                                    gLogHelper.deleteGarrisonLogTurn(reportStruct.currentReportFaction.factionID,
                                                    reportStruct.currentReportFaction.turnNo, mapDrawer.mpM.mainDB.DatabaseObjects);
                                                }
                                                while (!strReadLine.Equals(""))
                                                {
                                                    if (strReadLine.IndexOf(":") > -1)
                                                    {
                                                        using (clsGarrisonLog gLogHelper = new clsGarrisonLog())
                                                        {
                                                            gLogHelper.saveGarrisonLogTurn(reportStruct.currentReportFaction.factionID,
                                                                strReadLine.Split(':')[1].Trim(), strReadLine.Split(':')[2], int.Parse(strReadLine.Split(':')[0]), reportStruct.currentReportFaction.turnNo, mapDrawer.mpM.mainDB.DatabaseObjects);
                                                        }
                                                    }
                                                    strReadLine = readNewLineTrim(strRead);
                                                }
                                            }
                                        }
                                    }
                                    //Faction Seen
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified &&
                                        strReadLine.Trim().Length > 1 &&
                                        strReadLine.Trim().Substring(strReadLine.Trim().Length - 1, 1) == "]" &&
                                        isCharacter(nobles, strReadLine.Trim(), nobleLinesRead))
                                    {
                                        //Double check valid nobles
                                        if (!strReadLine.Substring(0, 2).Equals("  ") && !strReadLine.Substring(1, 1).Equals("*") && strReadLine.Trim().Split('[').Length == 2)
                                        {
                                            String tmpString = "000";
                                            string lastRouteFrom = "";
                                            string knonEvent = "";
                                            VisionResultsRow visionRow = null;
                                            CharactersRow outCharacter = null;
                                            //Find out what nonble it is
                                            for (int i = 0; i < nobleLinesRead; i++)
                                            {
                                                if (strReadLine.Substring(strReadLine.Length -
                                                    (nobles[i].nobleNumber.Length + 2), nobles[i].nobleNumber.Length + 2)
                                                    ==
                                                    "[" + nobles[i].nobleNumber + "]")
                                                {
                                                    nobles[i].nobleName = strReadLine.Split('[')[0].ToString();

                                                    if (mapDrawer.mpM.mainDB.getCharByNumber(nobles[i].nobleNumber) == null)
                                                    {
                                                        outCharacter = mapDrawer.mpM.mainDB.saveCharacter(nobles[i]);
                                                    }

                                                    strReadLine = readNewLineTrim(strRead);
                                                    //get location
                                                    strReadLine = readNewLineTrim(strRead);
                                                    //see if any event as known in recent past
                                                    mapDrawer.mpM.mainDB.isKnownEvent(strReadLine, lastRouteFrom, nobles[i],
                                                        reportStruct.currentReportFaction.turnNo, reportStruct.currentReportFaction.factionID);
                                                    string routeFromNumber = "";

                                                    //get details
                                                    while (!String.IsNullOrEmpty(strReadLine))
                                                    {
                                                        if (strReadLine.Equals("") ||
                                                            strReadLine.IndexOf("is being held prisoner.") >= 0)
                                                            break;
                                                        if (strReadLine.IndexOf(':') <= 2)
                                                        {
                                                            knonEvent = strReadLine;
                                                            strReadLine = strReadLine.Substring(strReadLine.IndexOf(":") + 1, strReadLine.Length - strReadLine.IndexOf(":") - 1);
                                                        }
                                                        if (strReadLine.ToLower().IndexOf("successful jump to") >= 0 ||
                                                            strReadLine.ToLower().IndexOf("arrival at") >= 0)
                                                        {
                                                            if (strReadLine.IndexOf('[') > 0)
                                                            {
                                                                string routeFrom = "";
                                                                if (strReadLine.ToLower().IndexOf("successful jump to") >= 0)
                                                                {
                                                                    routeFrom = strReadLine.Substring(strReadLine.ToLower().IndexOf("successful jump to") + 19,
                                                                        strReadLine.Length - strReadLine.ToLower().IndexOf("successful jump to") - 19);
                                                                }
                                                                else
                                                                {
                                                                    routeFrom = strReadLine.Substring(strReadLine.ToLower().IndexOf("arrival at") + 11,
                                                                        strReadLine.Length - strReadLine.ToLower().IndexOf("arrival at") - 11);
                                                                }
                                                                routeFromNumber =
                                                                    routeFrom.Split('[')[1].Split(']')[0];
                                                                //Make sure its unknow, other wise no point in saving

                                                                if (mapDrawer.mpM.mainDB.getProvince(routeFromNumber) == null &&
                                                                    mapDrawer.mpM.mainDB.getCellYIDRow(null, routeFromNumber.Substring(0, 2)) != null &&
                                                                    mapDrawer.mpM.mainDB.getCellXIDRow(null, routeFromNumber.Substring(2, 2)) != null)
                                                                {
                                                                    ProvinceStructure newProv = new ProvinceStructure();

                                                                    newProv.provinceNumber =
                                                                        routeFrom.Split('[')[1].Split(']')[0].Trim();
                                                                    newProv.provinceName = routeFrom.Split('[')[0].Trim();
                                                                    if (mapDrawer.mpM.mainDB.isTerrain(newProv.provinceName))
                                                                    {
                                                                        newProv.provinceTerrain = newProv.provinceName;
                                                                    }
                                                                    mapDrawer.mpM.mainDB.saveProvince(reportStruct, newProv);
                                                                    routeFromNumber = newProv.provinceNumber;
                                                                }
                                                                else
                                                                {
                                                                    if (mapDrawer.mpM.mainDB.isInnerLocationType(routeFrom.Split('[')[0].Trim()))
                                                                    {
                                                                        if (mapDrawer.mpM.mainDB.getInnerLocation(routeFrom.Split('[')[1].Split(']')[0]) == null)
                                                                        {
                                                                            InnerLocationStructure innerLoc = new InnerLocationStructure();
                                                                            innerLoc.innrLocationNumber = routeFrom.Split('[')[1].Split(']')[0].Trim();
                                                                            innerLoc.innrLocationName = routeFrom.Split('[')[0].Trim();
                                                                            innerLoc.innrLocationType = mapDrawer.mpM.mainDB.getInnerLocationType(routeFrom.Split('[')[0].Trim()).TerrainDescription;
                                                                            mapDrawer.mpM.mainDB.saveInnerLocation(innerLoc, reportStruct);
                                                                            routeFromNumber = innerLoc.innrLocationNumber;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        //local gate
                                                        if (strReadLine.IndexOf("Gate [") >= 0)
                                                        {
                                                            if (strReadLine.IndexOf(", to ") > 0)
                                                            {
                                                                string innerRouteTo = strReadLine.Substring(strReadLine.IndexOf(", to ") + 5, strReadLine.Length - (strReadLine.IndexOf(", to ") + 5)).Split('[')[0].Trim();
                                                                if (mapDrawer.mpM.mainDB.isInnerLocationType(innerRouteTo))
                                                                {
                                                                    InnerLocationStructure localLoc = new InnerLocationStructure();
                                                                    localLoc.innrLocationNumber = strReadLine.Split('[')[2].Split(']')[0].Trim();
                                                                    localLoc.innrLocationType = innerRouteTo;
                                                                    localLoc.localLocationOwner = "[unknown]";
                                                                    localLoc.TravelTime = clsSplitInnerInfo.getTimeToTravel(strReadLine);
                                                                    localLoc.TurnNo = reportStruct.currentReportFaction.turnNo;
                                                                    localLoc.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(strReadLine);
                                                                    localLoc.dept = clsSplitInnerInfo.getInnerDept(strReadLine);
                                                                    localLoc.innerLevel = clsSplitInnerInfo.getInnerLevel(strReadLine);
                                                                    localLoc.innerDefense = clsSplitInnerInfo.getInnerDefense(strReadLine);
                                                                    localLoc.innrLocationName = localLoc.innrLocationName + clsSplitInnerInfo.getCompletionStatus(strReadLine);

                                                                    mapDrawer.mpM.mainDB.saveInnerLocation(localLoc, reportStruct);
                                                                    ProvinciasRow fromRow = null;
                                                                    if (!string.IsNullOrEmpty(routeFromNumber))
                                                                    {
                                                                        if (mapDrawer.mpM.mainDB.isInnerLocation(routeFromNumber))
                                                                        {
                                                                            fromRow = mapDrawer.mpM.mainDB.getInnerLocation(routeFromNumber).ProvinciasRow;
                                                                        }
                                                                        else
                                                                        {
                                                                            fromRow = mapDrawer.mpM.mainDB.getProvince(routeFromNumber);
                                                                        }
                                                                    }
                                                                    InnerLocationsRow _innerRow = mapDrawer.mpM.mainDB.getInnerLocation(strReadLine.Split('[')[1].Split(']')[0].Trim());
                                                                    if (_innerRow != null)
                                                                    {
                                                                        if (fromRow != null)
                                                                            _innerRow.ProvinciasRow = fromRow;
                                                                        _innerRow.AlternateProvinceid = localLoc.innrLocationNumber;
                                                                        _innerRow.TurnIDUpdate = reportStruct.currentReportFaction.turnNo;
                                                                        _innerRow.Innerid = string.IsNullOrEmpty(routeFromNumber) ? -1 : mapDrawer.mpM.mainDB.isInnerLocation(routeFromNumber) ? mapDrawer.mpM.mainDB.getInnerLocation(routeFromNumber).Innerlocalid : -1;
                                                                        _innerRow.Hidden = strReadLine.ToLower().IndexOf("sealed") >= 0;
                                                                        _innerRow.InnerTypesRow = mapDrawer.mpM.mainDB.getInnerLocationType("gate");
                                                                        _innerRow.LocalName = "gate";
                                                                        _innerRow.LocalNumber = strReadLine.Split('[')[1].Split(']')[0].Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        mapDrawer.mpM.mainDB.DatabaseObjects.InnerLocations.AddInnerLocationsRow(
                                                                            strReadLine.Split('[')[1].Split(']')[0].Trim(),
                                                                            mapDrawer.mpM.mainDB.getInnerLocationType("gate"),
                                                                            "gate",
                                                                            fromRow, null,
                                                                            string.IsNullOrEmpty(routeFromNumber) ? -1 : mapDrawer.mpM.mainDB.isInnerLocation(routeFromNumber) ? mapDrawer.mpM.mainDB.getInnerLocation(routeFromNumber).Innerlocalid : -1,
                                                                            strReadLine.ToLower().IndexOf("sealed") >= 0, true, 0, 0, "",
                                                                            reportStruct.currentReportFaction.turnNo, "", "",
                                                                            localLoc.innrLocationNumber, "", "", "", "");
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    string Routeto = strReadLine.Split('[')[2].Split(']')[0].Trim();
                                                                    ProvinciasRow _routeTo = mapDrawer.mpM.mainDB.getProvince(Routeto);
                                                                    if (_routeTo == null)
                                                                    {
                                                                        //create it
                                                                        ProvinceStructure tmpNewProv = new ProvinceStructure();
                                                                        tmpNewProv.provinceNumber = strReadLine.Split('[')[2].Split(']')[0].Trim();
                                                                        tmpNewProv.provinceName = strReadLine.Split('[')[1].Split(',')[1].Trim();
                                                                        tmpNewProv.provinceName = tmpNewProv.provinceName.Substring(tmpNewProv.provinceName.IndexOf("to ") + 3, tmpNewProv.provinceName.Length - tmpNewProv.provinceName.IndexOf("to ") - 3).Trim();
                                                                        if (mapDrawer.mpM.mainDB.isTerrain(tmpNewProv.provinceName))
                                                                        {
                                                                            tmpNewProv.provinceTerrain = tmpNewProv.provinceName;
                                                                        }
                                                                        else
                                                                        {
                                                                            tmpNewProv.provinceTerrain = mapDrawer.mpM.mainDB.getTerrain("unknown").TerrainDescription;
                                                                        }
                                                                        mapDrawer.mpM.mainDB.saveProvince(reportStruct, tmpNewProv);
                                                                        _routeTo = mapDrawer.mpM.mainDB.getProvince(Routeto);
                                                                    }
                                                                    ProvinciasRow fromRow = null;
                                                                    if (!string.IsNullOrEmpty(routeFromNumber))
                                                                    {
                                                                        if (mapDrawer.mpM.mainDB.isInnerLocation(routeFromNumber))
                                                                        {
                                                                            fromRow = mapDrawer.mpM.mainDB.getInnerLocation(routeFromNumber).ProvinciasRow;
                                                                        }
                                                                        else
                                                                        {
                                                                            fromRow = mapDrawer.mpM.mainDB.getProvince(routeFromNumber);
                                                                        }
                                                                    }


                                                                    InnerLocationsRow _innerRow = mapDrawer.mpM.mainDB.getInnerLocation(strReadLine.Split('[')[1].Split(']')[0].Trim());
                                                                    if (_innerRow != null)
                                                                    {

                                                                        if (fromRow != null)
                                                                            _innerRow.ProvinciasRow = fromRow;
                                                                        _innerRow.AlternateProvinceid = _routeTo != null ? _routeTo.CellsYRow.Cellordery + _routeTo.CellsXRow.Cellorderx : null;
                                                                        _innerRow.TurnIDUpdate = reportStruct.currentReportFaction.turnNo;
                                                                        _innerRow.Innerid = string.IsNullOrEmpty(routeFromNumber) ? -1 : mapDrawer.mpM.mainDB.isInnerLocation(routeFromNumber) ? mapDrawer.mpM.mainDB.getInnerLocation(routeFromNumber).Innerlocalid : -1;
                                                                        _innerRow.Hidden = strReadLine.ToLower().IndexOf("sealed") >= 0;
                                                                        _innerRow.InnerTypesRow = mapDrawer.mpM.mainDB.getInnerLocationType("gate");
                                                                        _innerRow.LocalName = "gate";
                                                                        _innerRow.LocalNumber = strReadLine.Split('[')[1].Split(']')[0].Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        mapDrawer.mpM.mainDB.DatabaseObjects.InnerLocations.AddInnerLocationsRow(
                                                                            strReadLine.Split('[')[1].Split(']')[0].Trim(),
                                                                            mapDrawer.mpM.mainDB.getInnerLocationType("gate"),
                                                                            "gate",
                                                                            fromRow, null,
                                                                            string.IsNullOrEmpty(routeFromNumber) ? -1 : mapDrawer.mpM.mainDB.isInnerLocation(routeFromNumber) ? mapDrawer.mpM.mainDB.getInnerLocation(routeFromNumber).Innerlocalid : -1,
                                                                            strReadLine.ToLower().IndexOf("sealed") >= 0, true, 0, 0, "",
                                                                            reportStruct.currentReportFaction.turnNo, "", "",
                                                                            _routeTo != null ? _routeTo.CellsYRow.Cellordery + _routeTo.CellsXRow.Cellorderx : null, "", "",
                                                                            "", "");
                                                                    }
                                                                }
                                                            }

                                                        }

                                                        //hidden
                                                        if (strReadLine.IndexOf("A hidden route has been found in") >= 0)
                                                        {
                                                            string routeToProvinceNo = strReadLine.Split('[')[1].Split(']')[0];
                                                            strReadLine = readNewLineTrim(strRead);
                                                            while (strReadLine.IndexOf(":") >= 0 && strReadLine.Split(':')[1].Length.Equals(0))
                                                            {
                                                                strReadLine = readNewLineTrim(strRead);
                                                            }
                                                            if (strReadLine.Split(':').Length > 1)
                                                            {
                                                                strReadLine = strReadLine.Split(':')[1];
                                                            }
                                                            if (!strReadLine.Split(',')[0].Trim().ToLower().Equals("east") &&
                                                                !strReadLine.Split(',')[0].Trim().ToLower().Equals("west") &&
                                                                !strReadLine.Split(',')[0].Trim().ToLower().Equals("north") &&
                                                                !strReadLine.Split(',')[0].Trim().ToLower().Equals("south") &&
                                                                !strReadLine.Split(',')[0].Trim().ToLower().Equals("up") &&
                                                                !strReadLine.Split(',')[0].Trim().ToLower().Equals("down"))
                                                            {
                                                                mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(routeToProvinceNo,
                                                                strReadLine.Split('[')[1].Split(']')[0],
                                                                strReadLine.ToLower().IndexOf("hidden") >= 0,
                                                                strReadLine.Split(',')[0].Trim(),
                                                                    (strReadLine.ToLower().IndexOf("day") < 0 ? 0 : int.Parse(strReadLine.Split(',')[strReadLine.Split(',').Length - 1].Trim().Split(' ')[0])),
                                                                    reportStruct.currentReportFaction.turnNo);
                                                            }
                                                            strReadLine = readNewLineTrim(strRead);
                                                        }

                                                        if (replaceDoubleSpaces(strReadLine).IndexOf("A vision of ") > -1)
                                                        {
                                                            //get num nonble
                                                            bool readVision = true;
                                                            visionRow = mapDrawer.mpM.mainDB.saveVisionAtempt(reportStruct.currentReportFaction.turnNo.ToString(),
                                                            strReadLine.Split('[')[1].Split(']')[0],
                                                            nobles[i].nobleNumber, reportStruct.currentReportFaction.factionID, (knonEvent.IndexOf(':') > -1 ? knonEvent.Substring(0, knonEvent.IndexOf(':')) : "0").Trim(), strReadLine, false);
                                                            while (readVision)
                                                            {
                                                                strReadLine = readNewLine(strRead);

                                                                if (strReadLine.Trim().Length == 0 ||
                                                                   strReadLine.IndexOf(": Received") > -1 ||
                                                                   strReadLine.IndexOf(": >") > -1 || strReadLine.Trim().IndexOf(">") == 0)
                                                                    break;
                                                                strReadLine = strReadLine.Substring(strReadLine.IndexOf(":") + 1, strReadLine.Length - strReadLine.IndexOf(":") - 1);

                                                                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, strReadLine, true);

                                                                if (strReadLine.Trim().IndexOf("Province controlled by") == 0)
                                                                {
                                                                    csNobleStructure newRulerNoble = new csNobleStructure();
                                                                    InnerLocationStructure controlledProvince = new InnerLocationStructure();
                                                                    string tmpString2 = "";
                                                                    if (strReadLine.Split('[').Length < 3)
                                                                    {
                                                                        tmpString2 = readNewLine(strRead);
                                                                        if (tmpString2.IndexOf(':') > 0)
                                                                            tmpString2 = tmpString2.Substring(tmpString2.IndexOf(":") + 1, tmpString2.Length - tmpString2.IndexOf(":") - 1).Trim();

                                                                        if (!tmpString2.Equals("") &&
                                                                            tmpString2.IndexOf("Ruled by ") < 0)
                                                                        {
                                                                            strReadLine = strReadLine + " " +
                                                                                tmpString2;
                                                                        }
                                                                    }
                                                                    if (strReadLine.Split('[').Length < 3)
                                                                    {
                                                                        tmpString2 = readNewLine(strRead);
                                                                        if (tmpString2.IndexOf(':') > 0)
                                                                            tmpString2 = tmpString2.Substring(tmpString2.IndexOf(":") + 1, tmpString2.Length - tmpString2.IndexOf(":") - 1).Trim();
                                                                        if (!tmpString2.Equals("") &&
                                                                            tmpString2.IndexOf("Ruled by ") < 0)
                                                                        {
                                                                            strReadLine = strReadLine + " " +
                                                                                tmpString2;
                                                                        }
                                                                    }
                                                                    controlledProvince.innrLocationName = strReadLine.Split('[')[0].Replace("Province controlled by", "").Trim();
                                                                    controlledProvince.innrLocationNumber = strReadLine.Split('[')[1].Split(']')[0].Trim();
                                                                    controlledProvince.innrLocationType = strReadLine.Split(',')[1].Trim();
                                                                    controlledProvince.provinceCoords = strReadLine.Split('[')[2].Split(']')[0].Trim();
                                                                    controlledProvince.localLocationOwner = "[unknown]";
                                                                    controlledProvince.TurnNo = reportStruct.currentReportFaction.turnNo;
                                                                    controlledProvince.TravelTime = clsSplitInnerInfo.getTimeToTravel(strReadLine);
                                                                    controlledProvince.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(strReadLine);
                                                                    controlledProvince.dept = clsSplitInnerInfo.getInnerDept(strReadLine);
                                                                    controlledProvince.innerLevel = clsSplitInnerInfo.getInnerLevel(strReadLine);
                                                                    controlledProvince.innerDefense = clsSplitInnerInfo.getInnerDefense(strReadLine);
                                                                    controlledProvince.innrLocationName = controlledProvince.innrLocationName + clsSplitInnerInfo.getCompletionStatus(strReadLine);
                                                                    
                                                                    mapDrawer.mpM.mainDB.saveInnerLocation(controlledProvince, reportStruct);

                                                                    if (strReadLine.IndexOf("Ruled by ") < 0)
                                                                    {
                                                                        strReadLine = readNewLineTrim(strRead);
                                                                        if (strReadLine.IndexOf(':') > 0)
                                                                            strReadLine = strReadLine.Substring(strReadLine.IndexOf(":") + 1, strReadLine.Length - strReadLine.IndexOf(":") - 1).Trim();
                                                                    }

                                                                    if (!strReadLine.Equals("") &&
                                                                        strReadLine.IndexOf("Ruled by ") == 0)
                                                                    {

                                                                        newRulerNoble.nobleName = strReadLine.Substring(strReadLine.IndexOf("Ruled by ") + 9).Split('[')[0].Trim();
                                                                        if (newRulerNoble.nobleName.Equals(""))
                                                                        {
                                                                            newRulerNoble.nobleName = "no name";
                                                                        }
                                                                        newRulerNoble.nobleNumber = strReadLine.Substring(strReadLine.IndexOf("Ruled by ") + 9).Split('[')[1].Split(']')[0].Trim();
                                                                        mapDrawer.mpM.mainDB.saveCharacter(newRulerNoble);
                                                                        using (clsRuler newRulerInfo = new clsRuler())
                                                                        {
                                                                            newRulerInfo.saveRuller(newRulerNoble.nobleNumber,
                                                                                controlledProvince.innrLocationNumber,
                                                                                0,
                                                                                RandomHelper.RandomColor().ToArgb().ToString(),
                                                                                reportStruct.currentReportFaction.turnNo,
                                                                                strReadLine.IndexOf(',') > 0 ? strReadLine.Split(',')[strReadLine.Split(',').Length - 1].Trim() : "",
                                                                                newProvince, mapDrawer.mpM.mainDB, false);
                                                                        }
                                                                        strReadLine = readNewLine(strRead);
                                                                    }
                                                                    newRulerNoble.Dispose();
                                                                }
                                                                else
                                                                {
                                                                    if ((strReadLine.Split('[').Length >= 3 &&
                                                                        strReadLine.Split(',').Length >= 2 &&
                                                                        (mapDrawer.mpM.mainDB.isLocationType(strReadLine.Trim().Split(',')[1]) ||
                                                                        mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))) ||
                                                                        (strReadLine.Split('[').Length >= 1 && strReadLine.Split(',').Length >= 2 && mapDrawer.mpM.mainDB.isTerrain(strReadLine.Trim().Split(',')[1])))
                                                                    {
                                                                        if (mapDrawer.mpM.mainDB.isLocationType(strReadLine.Split(',')[1].Trim()))
                                                                        {
                                                                            tmpString = "010";
                                                                            newLocation = new LocationStructure();
                                                                            newLocation.locationName = strReadLine.Split('[')[0].Trim();
                                                                            newLocation.locationNumber = strReadLine.Split('[')[1].Trim();
                                                                            newLocation.locationNumber = newLocation.locationNumber.Split(']')[0].Trim();
                                                                            newLocation.locationType = strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim();
                                                                            newLocation.provinceCoords = strReadLine.Split('[')[2].Trim();
                                                                            newLocation.provinceCoords = newLocation.provinceCoords.Split(']')[0].Trim();
                                                                            newLocation.locationSafe = (strReadLine.IndexOf("safe haven") > 0) ?
                                                                                "true" : "false";
                                                                            newLocation.locationTurnId = reportStruct.currentReportFaction.turnNo;
                                                                            mapDrawer.mpM.mainDB.saveLocation(reportStruct, newLocation);
                                                                            strLine = "";
                                                                        }
                                                                        //terrain
                                                                        else if (mapDrawer.mpM.mainDB.isTerrain(strReadLine.Split(',')[1].Trim()))
                                                                        {
                                                                            tmpString = "001";
                                                                            newProvince = new ProvinceStructure();
                                                                            newProvince.provinceName = strReadLine.Split('[')[0].Trim();
                                                                            newProvince.provinceNumber = strReadLine.Split('[')[1].Trim();
                                                                            newProvince.provinceNumber = newProvince.provinceNumber.Split(']')[0].Trim();
                                                                            if (strReadLine.Split(',')[2].Substring(0, 4) == " in ")
                                                                            {
                                                                                newProvince.provinceContinent = strReadLine.Split(',')[2].Substring(4,
                                                                                    strReadLine.Split(',')[2].Length - 4);
                                                                            }

                                                                            newProvince.provinceTerrain = strReadLine.Split(',')[1].Trim();
                                                                            if (strReadLine.Split(',').Length > 3)
                                                                            {
                                                                                if (strReadLine.IndexOf("safe haven") > 0)
                                                                                {
                                                                                    newProvince.provinceCivLevel = strReadLine.Split(',')[4].Trim();
                                                                                }
                                                                                else
                                                                                {
                                                                                    newProvince.provinceCivLevel = strReadLine.Split(',')[3].Trim();
                                                                                }
                                                                                if (newProvince.provinceCivLevel.IndexOf("peasants:") >= 0)
                                                                                {
                                                                                    newProvince.provinceCivLevel = newProvince.provinceCivLevel.Split(':')[1].Trim();
                                                                                }
                                                                            }

                                                                            newProvince.provinceTurnId = reportStruct.currentReportFaction.turnNo;

                                                                            mapDrawer.mpM.mainDB.saveProvince(reportStruct, newProvince);
                                                                            strLine = "";
                                                                        }

                                                                    } //locations sets
                                                                    //Just a little local verify
                                                                    if (strReadLine.IndexOf("Routes leaving ") > -1)
                                                                        strReadLine = processRoutesLeaving(strRead, (tmpString == "010"), (tmpString == "001"), parserTerrainLocationDetected,
                                                                        newProvince, newLocation, newInnerLocation, visionRow);
                                                                    if (strReadLine.Trim().IndexOf("Cities rumored to be nearby") > -1)
                                                                        strReadLine = processRumoredLocation(strRead, visionRow);
                                                                    if (strReadLine.Trim().IndexOf("Seen here:") > -1)
                                                                    {
                                                                        strReadLine = readNewLine(strRead);
                                                                        int lCounter = 0;
                                                                        while (strReadLine.Trim().Length > 0 && strReadLine.IndexOf(": Received") < 0 && strReadLine.IndexOf(": >") < 0 && strReadLine.Trim().IndexOf(">") != 0)
                                                                        {
                                                                            strReadLine = strReadLine.Substring(strReadLine.IndexOf(":") + 1, strReadLine.Length - strReadLine.IndexOf(":") - 1);
                                                                            if (tmpString == "010")
                                                                                mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                                                    reportStruct.currentReportFaction.factionID,
                                                                                    null, newLocation, null, strReadLine, lCounter, "seen here");
                                                                            else if (tmpString == "001")
                                                                                mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                                                    reportStruct.currentReportFaction.factionID,
                                                                                    newProvince, null,
                                                                                    null, strReadLine, lCounter, "seen here");

                                                                            mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, strReadLine, true);
                                                                            lCounter++;
                                                                            strReadLine = readNewLine(strRead);
                                                                        }
                                                                        if (strReadLine.Trim().Length == 0 ||
                                                                        strReadLine.IndexOf(": Received") > -1 ||
                                                                        strReadLine.IndexOf(": >") > -1 || strReadLine.Trim().IndexOf(">") == 0)
                                                                            break;
                                                                    }
                                                                    if (strReadLine.IndexOf("Skills taught here") > -1)
                                                                        strReadLine = processSkillsTaughtHere(strRead, newLocation, visionRow);
                                                                    if (replaceDoubleSpaces(strReadLine).IndexOf("Market report:") > -1)
                                                                    {
                                                                        strReadLine = readNewLineTrim(strRead);
                                                                        strReadLine = strReadLine.Substring(strReadLine.IndexOf(":") + 1, strReadLine.Length - strReadLine.IndexOf(":") - 1);
                                                                        strReadLine = processMarketReport(strRead, newLocation, visionRow);
                                                                        if (!strReadLine.Trim().Equals(""))
                                                                        {
                                                                            mapDrawer.mpM.mainDB.isKnownEvent(
                                                                                strReadLine, lastRouteFrom, nobles[i],
                                                                                reportStruct.currentReportFaction.turnNo, reportStruct.currentReportFaction.factionID);
                                                                        }
                                                                    }
                                                                    if (strReadLine.IndexOf("Inner locations:") > -1 ||
                                                                        strReadLine.IndexOf("Ships docked at port:") > -1 ||
                                                                        strReadLine.IndexOf("Ships sighted:") > -1)
                                                                    {
                                                                        strReadLine = readNewLine(strRead);
                                                                        if (strReadLine.IndexOf(':') <= 2)
                                                                        {
                                                                            strReadLine = strReadLine.Substring(strReadLine.IndexOf(":") + 1, strReadLine.Length - strReadLine.IndexOf(":") - 1);
                                                                        }
                                                                        if (!strReadLine.Equals(""))
                                                                        {
                                                                            if (tmpString == "001")
                                                                            {
                                                                                strReadLine = processInnerLocs(strReadLine,
                                                                                strRead, newProvince, null, null, visionRow);
                                                                            }
                                                                            else if (tmpString == "010")
                                                                            {
                                                                                strReadLine = processInnerLocs(strReadLine,
                                                                                    strRead, null, newLocation, null, visionRow);
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                            }
                                                        }//are events
                                                        lastRouteFrom = knonEvent;
                                                        strReadLine = readNewLineTrim(strRead);

                                                        mapDrawer.mpM.mainDB.isKnownEvent(
                                                            strReadLine, lastRouteFrom, nobles[i],
                                                            reportStruct.currentReportFaction.turnNo, reportStruct.currentReportFaction.factionID);
                                                    }
                                                    if (string.IsNullOrEmpty(strReadLine.Trim()) && strReadLine.IndexOf("is being held prisoner.") == -1)
                                                    {
                                                        strReadLine = readNewLineTrim(strRead);
                                                    }
                                                    if (reportStruct.gameName == "TAG")
                                                    {
                                                        strReadLine = readNewLineTrim(strRead);
                                                        strReadLine = readNewLineTrim(strRead);
                                                    }
                                                    while (!strReadLine.Trim().Equals(""))
                                                    {
                                                        if (strReadLine.IndexOf("is being held prisoner.") >= 0)
                                                        {
                                                            nobles[i].CharacterLastLocationKnown = "is being held prisoner.";

                                                            strReadLine = "";
                                                        }
                                                        //get details
                                                        if (strReadLine.Trim().IndexOf("Location:") == 0)
                                                        {
                                                            nobles[i].CharacterLastLocationKnown = strReadLine.Split(':')[1].Trim();

                                                            strReadLine = readNewLine(strRead);
                                                            if (strReadLine.Trim().IndexOf(":") < 0)
                                                            {
                                                                nobles[i].CharacterLastLocationKnown =
                                                                    nobles[i].CharacterLastLocationKnown + " " + strReadLine.Trim();
                                                            }
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Loyalty:") == 0)
                                                        {
                                                            nobles[i].nobleLoyal = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Health:") == 0)
                                                        {
                                                            nobles[i].CharacterHealth = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Combat:") == 0)
                                                        {
                                                            nobles[i].CharacterCombat = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("behind ") == 0)
                                                        {
                                                            nobles[i].CharacterCombat = nobles[i].CharacterCombat + ", " + strReadLine.Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Break point:") == 0)
                                                        {
                                                            nobles[i].CharacterBreakPoint = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("use\t641") == 0)
                                                        {
                                                            nobles[i].CharacterBreakPoint = strReadLine.Split(' ')[2].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Banner:") == 0)
                                                        {
                                                            nobles[i].CharacterBanner = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Pledged to:") == 0)
                                                        {
                                                            nobles[i].CharacterPledgedTo = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Pledged to us:") == 0)
                                                        {
                                                            nobles[i].CharacterPledgedBy = "";
                                                            while (!strReadLine.Trim().Equals(""))
                                                            {
                                                                if (strReadLine.IndexOf(':') > 0)
                                                                {
                                                                    nobles[i].CharacterPledgedBy = nobles[i].CharacterPledgedBy +
                                                                        "\n" + strReadLine.Split(':')[1].Trim();
                                                                }
                                                                else
                                                                {
                                                                    nobles[i].CharacterPledgedBy = nobles[i].CharacterPledgedBy +
                                                                        "\n" + strReadLine.Trim();
                                                                }
                                                                strReadLine = readNewLine(strRead);
                                                            }
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Receive Vision:") == 0)
                                                        {
                                                            nobles[i].CharacterVisionImunity = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        if (strReadLine.Trim().IndexOf("Stacked under:") == 0)
                                                        {
                                                            nobles[i].CharacterStackedUnder = strReadLine.Split(':')[1].Trim();
                                                        }
                                                        strReadLine = readNewLine(strRead);
                                                    }
                                                    if (strReadLine.Trim() == "")
                                                    {
                                                        strReadLine = readNewLine(strRead);
                                                    }
                                                    if (strReadLine.Trim().IndexOf("Current aura:") == 0)
                                                    {
                                                        nobles[i].CharacterCurrentAura = strReadLine.Split(':')[1].Trim();
                                                        strReadLine = readNewLine(strRead);
                                                    }

                                                    if (strReadLine.Trim().IndexOf("Maximum aura:") == 0)
                                                    {
                                                        nobles[i].CharacterMaximumAura = strReadLine.Split(':')[1].Trim();
                                                        strReadLine = readNewLine(strRead);
                                                    }
                                                    nobles[i].turnInfo = reportStruct.currentReportFaction.turnNo;
                                                    //save character info
                                                    outCharacter = mapDrawer.mpM.mainDB.saveCharacter(nobles[i]);
                                                    if (strReadLine.Trim() == "" && nobles[i].CharacterLastLocationKnown !=
                                                        "is being held prisoner.")
                                                    {
                                                        strReadLine = readNewLine(strRead);
                                                    }
                                                    if (strReadLine.Trim().IndexOf("Skills known:") == 0)
                                                    {
                                                        strReadLine = readNewLineTrim(strRead);
                                                        while (strReadLine.ToLower().IndexOf("none") < 0 && strReadLine.Trim().Length > 0)
                                                        {
                                                            if (strReadLine.Length > 0)
                                                            {
                                                                if (strReadLine.Split('[').Length > 1)
                                                                {
                                                                    int skillID = 0;
                                                                    skillsStruct nSkill = new skillsStruct();
                                                                    skillID = int.Parse(strReadLine.Split(']')[0].Split('[')[1]);
                                                                    if (mapDrawer.mpM.mainDB.DatabaseObjects.Skills.Select("SkillNO = " + skillID).Length == 0)
                                                                    {
                                                                        nSkill.skillNumber = skillID;
                                                                        nSkill.SkillName = strReadLine.Split('[')[0];
                                                                        mapDrawer.mpM.mainDB.saveSkill(nSkill);
                                                                    }
                                                                    SkillsRow skillRow = (SkillsRow)mapDrawer.mpM.mainDB.DatabaseObjects.Skills.Select("SkillNO = " + skillID)[0];
                                                                    mapDrawer.mpM.mainDB.saveCharSkill(outCharacter, skillRow);
                                                                }
                                                            }

                                                            strReadLine = readNewLineTrim(strRead);

                                                        }
                                                    }
                                                    if (strReadLine.Equals(""))
                                                    {
                                                        strReadLine = readNewLineTrim(strRead);
                                                    }
                                                    if (strReadLine.Trim().IndexOf("Partially known skills:") == 0)
                                                    {
                                                        while (strReadLine.Trim().Length > 0)
                                                        {
                                                            strReadLine = readNewLine(strRead);
                                                        }
                                                        strReadLineChk = "";
                                                    }
                                                    else
                                                    {
                                                        strReadLineChk = strReadLine;
                                                    }
                                                    if (strReadLine.Equals(""))
                                                    {
                                                        strReadLine = readNewLineTrim(strRead);
                                                    }
                                                    if (strReadLine.Trim().IndexOf("Inventory:") == 0)
                                                    {
                                                        while (strReadLine.Trim().Length > 0)
                                                        {
                                                            strReadLine = readNewLine(strRead);
                                                        }
                                                        strReadLineChk = "";
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        strReadLineChk = strReadLine;
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    //more locales
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified &&
                                        !strReadLine.Trim().Equals(""))
                                    {
                                        if ((strReadLine.Trim().IndexOf("Seen here:") == 0 &&
                                            strReadLine.Trim().Length == ("Seen here:").Length) || ((strReadLine.Trim().IndexOf("Ships sighted:") == 0 &&
                                            strReadLine.Trim().Length == ("Ships sighted:").Length)))
                                        {
                                            //get seen here faction
                                            Int32 numberSeen = 0;
                                            strReadLine = readNewLine(strRead);
                                            while (strReadLine.Trim().Length > 0)
                                            {
                                                if (parserInnerLocationDetected)
                                                {
                                                    mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                    reportStruct.currentReportFaction.factionID,
                                                    null, null, newInnerLocation, strReadLine, numberSeen, "seen here");
                                                }
                                                else if (parserTerrainLocationDetected)
                                                {
                                                    mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                    reportStruct.currentReportFaction.factionID,
                                                    null, newLocation, null, strReadLine, numberSeen, "seen here");
                                                }
                                                else if (provinceOpened)
                                                {
                                                    mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                    reportStruct.currentReportFaction.factionID,
                                                    newProvince, null, null, strReadLine, numberSeen, "seen here");
                                                }
                                                numberSeen++;
                                                strReadLine = readNewLine(strRead);
                                            }
                                        }
                                        //Kingdom name
                                        if (strReadLine.Trim().IndexOf("Province controlled by") == 0)
                                        {
                                            csNobleStructure newRulerNoble = new csNobleStructure();
                                            InnerLocationStructure controlledProvince = new InnerLocationStructure();
                                            string tmpString2 = "";
                                            if (strReadLine.Split('[').Length < 3)
                                            {
                                                tmpString2 = readNewLine(strRead);

                                                if (!tmpString2.Equals("") &&
                                                    tmpString2.IndexOf("Ruled by ") < 0)
                                                {
                                                    strReadLine = strReadLine + " " +
                                                        tmpString2;
                                                }
                                            }
                                            if (strReadLine.Split('[').Length < 3)
                                            {
                                                tmpString2 = readNewLine(strRead);

                                                if (!tmpString2.Equals("") &&
                                                    tmpString2.IndexOf("Ruled by ") < 0)
                                                {
                                                    strReadLine = strReadLine + " " +
                                                        tmpString2;
                                                }
                                            }
                                            controlledProvince.innrLocationName = strReadLine.Replace("Province controlled by", "").Split('[')[0].Trim();
                                            controlledProvince.innrLocationNumber = strReadLine.Split('[')[1].Split(']')[0].Trim();
                                            controlledProvince.innrLocationType = strReadLine.Split(',')[1].Trim();
                                            controlledProvince.provinceCoords = strReadLine.Split('[')[2].Split(']')[0].Trim();
                                            controlledProvince.localLocationOwner = "[unknown]";
                                            controlledProvince.TurnNo = reportStruct.currentReportFaction.turnNo;
                                            controlledProvince.TravelTime = clsSplitInnerInfo.getTimeToTravel(strReadLine);
                                            controlledProvince.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(strReadLine);
                                            controlledProvince.dept = clsSplitInnerInfo.getInnerDept(strReadLine);
                                            controlledProvince.innerLevel = clsSplitInnerInfo.getInnerLevel(strReadLine);
                                            controlledProvince.innerDefense = clsSplitInnerInfo.getInnerDefense(strReadLine);
                                            controlledProvince.innrLocationName = controlledProvince.innrLocationName + clsSplitInnerInfo.getCompletionStatus(strReadLine);
                                            mapDrawer.mpM.mainDB.saveInnerLocation(controlledProvince, reportStruct);
                                            if (strReadLine.IndexOf("Ruled by ") < 0)
                                                strReadLine = readNewLineTrim(strRead);
                                            if (!strReadLine.Equals("") &&
                                                strReadLine.IndexOf("Ruled by ") >= 0)
                                            {

                                                newRulerNoble.nobleName = strReadLine.Substring(strReadLine.IndexOf("Ruled by ") + 9).Split('[')[0].Trim();
                                                if (newRulerNoble.nobleName.Equals(""))
                                                {
                                                    newRulerNoble.nobleName = "unknown";
                                                }
                                                newRulerNoble.nobleNumber = strReadLine.Substring(strReadLine.IndexOf("Ruled by ") + 9).Split('[')[1].Split(']')[0].Trim();
                                                mapDrawer.mpM.mainDB.saveCharacter(newRulerNoble);
                                                using (clsRuler newRulerInfo = new clsRuler())
                                                {
                                                    newRulerInfo.saveRuller(newRulerNoble.nobleNumber,
                                                        controlledProvince.innrLocationNumber,
                                                        0,
                                                        RandomHelper.RandomColor().ToArgb().ToString(),
                                                        reportStruct.currentReportFaction.turnNo,
                                                        strReadLine.IndexOf(',') > 0 ? strReadLine.Split(',')[strReadLine.Split(',').Length - 1].Trim() : "",
                                                        newProvince, mapDrawer.mpM.mainDB, false);
                                                }
                                                strReadLine = readNewLine(strRead);
                                            }
                                            newRulerNoble.Dispose();
                                        }
                                        if (strReadLine.Split(',').Length >= 2 &&
                                            strReadLine.IndexOf(", in ") > 0 &&
                                            !strReadLine.Substring(0, 1).Equals(" ") &&
                                            strReadLine.IndexOf("Province controlled") == -1 &&
                                            strReadLine.IndexOf(", in the year") == -1)
                                        {
                                            //Province seen
                                            if (mapDrawer.mpM.mainDB.isTerrain(strReadLine.Split(',')[1]) &&
                                                strReadLine.Split('[').Length == 2 && (strReadLine.IndexOf(':') == -1 ||
                                                strReadLine.IndexOf("peasants:") > 0)) //new provinces
                                            {
                                                newProvince = new ProvinceStructure();
                                                newProvince.provinceName = strReadLine.Split('[')[0].Trim();
                                                newProvince.provinceNumber = strReadLine.Split('[')[1].Trim();
                                                newProvince.provinceNumber = newProvince.provinceNumber.Split(']')[0].Trim();
                                                if (strReadLine.Split(',')[2].Substring(0, 4) == " in ")
                                                {
                                                    newProvince.provinceContinent = strReadLine.Split(',')[2].Substring(4,
                                                        strReadLine.Split(',')[2].Length - 4);
                                                }
                                                newProvince.provinceTerrain = strReadLine.Split(',')[1].Trim();
                                                if (strReadLine.Split(',').Length > 3)
                                                {
                                                    if (strReadLine.IndexOf("safe haven") > 0)
                                                    {
                                                        newProvince.provinceCivLevel = strReadLine.Split(',')[4].Trim();
                                                    }
                                                    else
                                                    {
                                                        newProvince.provinceCivLevel = strReadLine.Split(',')[3].Trim();
                                                    }
                                                    if (newProvince.provinceCivLevel.IndexOf("peasants:") >= 0)
                                                    {
                                                        newProvince.provinceCivLevel = newProvince.provinceCivLevel.Split(':')[1].Trim();
                                                    }

                                                }
                                                newProvince.provinceTurnId = reportStruct.currentReportFaction.turnNo;
                                                mapDrawer.mpM.mainDB.saveProvince(reportStruct, newProvince);
                                                strLine = "";
                                                provinceOpened = true;
                                                parserTerrainLocationDetected = false;
                                                parserInnerLocationDetected = false;
                                            }
                                            //Locations
                                            else if (strReadLine.Split('[').Length >= 3 &&
                                                    (mapDrawer.mpM.mainDB.isLocationType(strReadLine.Trim().Split(',')[1]) ||
                                                    mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim())) &&
                                                    (strReadLine.IndexOf(":") == -1 || strReadLine.IndexOf("peasants:") > 0))
                                            {
                                                if (mapDrawer.mpM.mainDB.isLocationType(strReadLine.Split(',')[1].Trim()))
                                                {
                                                    parserTerrainLocationDetected = true;
                                                    parserInnerLocationDetected = false;
                                                    strLine = "";
                                                    newLocation = new LocationStructure();
                                                    newLocation.locationName = strReadLine.Split('[')[0].Trim();
                                                    newLocation.locationNumber = strReadLine.Split('[')[1].Trim();
                                                    newLocation.locationNumber = newLocation.locationNumber.Split(']')[0].Trim();
                                                    newLocation.locationType = strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim();
                                                    newLocation.provinceCoords = strReadLine.Split('[')[2].Trim();
                                                    newLocation.provinceCoords = newLocation.provinceCoords.Split(']')[0].Trim();
                                                    newLocation.locationSafe = (strReadLine.IndexOf("safe haven") > 0) ?
                                                        "true" : "false";
                                                    newLocation.locationTurnId = reportStruct.currentReportFaction.turnNo;
                                                    mapDrawer.mpM.mainDB.saveLocation(reportStruct, newLocation);
                                                    provinceOpened = false;
                                                }
                                                else if (mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()) &&
                                                    (strReadLine.IndexOf(":") == -1 || strReadLine.IndexOf("peasants:") > 0))
                                                {
                                                    newInnerLocation = new InnerLocationStructure();
                                                    newInnerLocation.innrLocationName = strReadLine.Split('[')[0].Trim();
                                                    newInnerLocation.innrLocationNumber = strReadLine.Split('[')[1].Trim();
                                                    newInnerLocation.innrLocationNumber = newInnerLocation.innrLocationNumber.Split(']')[0].Trim();
                                                    newInnerLocation.innrLocationType = strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim();
                                                    if (strReadLine.Split('[').Length == 4)
                                                    {
                                                        newInnerLocation.provinceCoords = strReadLine.Split('[')[3].Trim();
                                                        newInnerLocation.provinceCoords = newInnerLocation.provinceCoords.Split(']')[0].Trim();
                                                    }
                                                    else
                                                    {
                                                        newInnerLocation.provinceCoords = strReadLine.Split('[')[2].Trim();
                                                        newInnerLocation.provinceCoords = newInnerLocation.provinceCoords.Split(']')[0].Trim();
                                                    }
                                                    //try and set owner
                                                    if (strReadLine.Split('[').Length > 2 &&
                                                        mapDrawer.mpM.mainDB.isLocation(strReadLine.Split('[')[2].Split(']')[0]))
                                                    {
                                                        newInnerLocation.localLocationOwner = newLocation.locationNumber;
                                                    }
                                                    else
                                                    {
                                                        newInnerLocation.localLocationOwner = "";
                                                    }
                                                    if (parserInnerLocationDetected && strLine.Length > 0)
                                                    {
                                                        newInnerLocation.innerLocalLocationOwner = strLine;
                                                    }
                                                    strLine = newInnerLocation.innrLocationNumber;
                                                    newInnerLocation.TurnNo = reportStruct.currentReportFaction.turnNo;
                                                    newInnerLocation.TravelTime = clsSplitInnerInfo.getTimeToTravel(strReadLine);
                                                    newInnerLocation.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(strReadLine);
                                                    newInnerLocation.dept = clsSplitInnerInfo.getInnerDept(strReadLine);
                                                    newInnerLocation.innerLevel = clsSplitInnerInfo.getInnerLevel(strReadLine);
                                                    newInnerLocation.innerDefense = clsSplitInnerInfo.getInnerDefense(strReadLine);
                                                    newInnerLocation.innrLocationName = newInnerLocation.innrLocationName + clsSplitInnerInfo.getCompletionStatus(strReadLine);
                                                    mapDrawer.mpM.mainDB.saveInnerLocation(newInnerLocation, reportStruct);
                                                    provinceOpened = false;
                                                    parserTerrainLocationDetected = false;
                                                    parserInnerLocationDetected = true;
                                                }
                                            }
                                            else if (strReadLine.Split('[').Length == 2 &&
                                                !mapDrawer.mpM.mainDB.isLocationType(strReadLine.Trim().Split(',')[1]) &&
                                                mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()) &&
                                                (strReadLine.IndexOf(":") == -1 || strReadLine.IndexOf("peasants:") > 0))
                                            {
                                                //replace this with inner id, lowering DB acesses on CVS reports
                                                string tmpInnerLocNumber = "";
                                                tmpInnerLocNumber = strReadLine.Split('[')[1].Trim();
                                                tmpInnerLocNumber = tmpInnerLocNumber.Split(']')[0].Trim();
                                                InnerLocationsRow innerRow = mapDrawer.mpM.mainDB.getInnerLocation(tmpInnerLocNumber);
                                                newInnerLocation = new InnerLocationStructure();
                                                newInnerLocation.innrLocationName = strReadLine.Split('[')[0].Trim();
                                                newInnerLocation.innrLocationNumber = strReadLine.Split('[')[1].Trim();
                                                newInnerLocation.innrLocationNumber = newInnerLocation.innrLocationNumber.Split(']')[0];
                                                newInnerLocation.innrLocationType = strReadLine.Split(',')[1].Trim();
                                                newInnerLocation.localLocationOwner = "[unknown]";
                                                //hour glass knows province
                                                if (strReadLine.Split('[').Length > 2 &&
                                                    mapDrawer.mpM.mainDB.isLocation(strReadLine.Split('[')[2].Split(']')[0]))
                                                {
                                                    //get from normal
                                                    newInnerLocation.localLocationOwner = strReadLine.Split('[')[2].Split(']')[0];
                                                }
                                                if (innerRow != null)
                                                {
                                                    if (innerRow.LocalsRow != null)
                                                    {
                                                        newLocation.locationNumber = innerRow.LocalsRow.LocalNumber;
                                                        newLocation.locationName = innerRow.LocalsRow.LocalName;
                                                        newLocation.provinceCoords = innerRow.ProvinciasRow.CellsYRow.Cellordery + innerRow.ProvinciasRow.CellsXRow.Cellorderx;
                                                        newLocation.locationType = innerRow.LocalsRow.LocationTypeRow.LocalTypeDescription;
                                                    }
                                                    newInnerLocation.provinceCoords = innerRow.ProvinciasRow.CellsYRow.Cellordery + innerRow.ProvinciasRow.CellsXRow.Cellorderx;
                                                    strLine = newInnerLocation.innrLocationNumber;
                                                    newInnerLocation.TravelTime = clsSplitInnerInfo.getTimeToTravel(strReadLine);
                                                    newInnerLocation.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(strReadLine);
                                                    newInnerLocation.dept = clsSplitInnerInfo.getInnerDept(strReadLine);
                                                    newInnerLocation.innerLevel = clsSplitInnerInfo.getInnerLevel(strReadLine);
                                                    newInnerLocation.innerDefense = clsSplitInnerInfo.getInnerDefense(strReadLine);
                                                    newInnerLocation.innrLocationName = newInnerLocation.innrLocationName + clsSplitInnerInfo.getCompletionStatus(strReadLine);
                                                    mapDrawer.mpM.mainDB.saveInnerLocation(newInnerLocation, reportStruct);

                                                }
                                                provinceOpened = false;
                                                parserTerrainLocationDetected = false;
                                                parserInnerLocationDetected = true;
                                            }
                                            strReadLine = readNewLineTrim(strRead);
                                            strReadLine = readNewLine(strRead);
                                            int numberOfInnerLocSearched = 0;
                                            while (strReadLine.Length > 2 &&
                                            ((strReadLine.Substring(2, 1).Equals(":") ||
                                            strReadLine.Substring(1, 1).Equals(":"))))
                                            {
                                                if (parserInnerLocationDetected)
                                                {

                                                    mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                        reportStruct.currentReportFaction.factionID,
                                                        null, null, newInnerLocation, strReadLine, numberOfInnerLocSearched, "activity");
                                                }
                                                else if (parserTerrainLocationDetected)
                                                {
                                                    mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                        reportStruct.currentReportFaction.factionID,
                                                        null, newLocation, null, strReadLine, numberOfInnerLocSearched, "activity");
                                                }
                                                else if (provinceOpened)
                                                {
                                                    mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                        reportStruct.currentReportFaction.factionID,
                                                        newProvince, null, null, strReadLine, numberOfInnerLocSearched, "activity");
                                                }
                                                numberOfInnerLocSearched++;
                                                strReadLine = readNewLine(strRead);
                                            }
                                        }
                                    }
                                    //back to irregular activity
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified &&
                                        newProvince != null && !strReadLine.Trim().Equals(""))
                                    {
                                        if (replaceDoubleSpaces(strReadLine).IndexOf("trade who price") > -1)
                                            strReadLine = processMarketReport(strRead, newLocation, null);
                                        if (strReadLine.IndexOf("Routes leaving ") > -1)
                                            strReadLine = processRoutesLeaving(strRead, parserInnerLocationDetected, provinceOpened, parserTerrainLocationDetected,
                                               newProvince, newLocation, newInnerLocation, null);
                                        if (strReadLine.IndexOf("Cities rumored to be nearby:") > -1)
                                        {
                                            strReadLine = processRumoredLocation(strRead, null);
                                            strReadLineChk = "";
                                        }
                                        //Skills Taught
                                        if (strReadLine.IndexOf("Skills taught here:") > -1)
                                        {
                                            strReadLine = processSkillsTaughtHere(strRead, newLocation, null);
                                            strReadLineChk = "";
                                        }
                                        if (strReadLine.IndexOf("Inner locations:") > -1 ||
                                            strReadLine.IndexOf("Ships docked at port:") > -1 ||
                                            strReadLine.IndexOf("Ships sighted:") > -1)
                                        {
                                            strReadLine = readNewLineTrim(strRead);
                                            while (!(strReadLine.Trim() == "") &&
                                                !strReadLine.Trim().Equals("owner:") && strReadLine.IndexOf(",") > -1 &&
                                                (mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()) ||
                                                mapDrawer.mpM.mainDB.isLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim())))
                                            {
                                                if (parserTerrainLocationDetected && !strReadLine.Trim().Equals("owner:") && strReadLine.IndexOf("[") > -1 &&
                                                            strReadLine.IndexOf(",") > -1 && mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))
                                                {
                                                    strReadLine = processInnerLocs(strReadLine,
                                                        strRead, null, newLocation, null, null);
                                                }
                                                if (provinceOpened && !strReadLine.Trim().Equals("owner:") && strReadLine.IndexOf("[") > -1)
                                                {
                                                    strReadLine = processInnerLocs(strReadLine,
                                                        strRead, newProvince, null, null, null);
                                                }
                                                if (parserInnerLocationDetected && !strReadLine.Trim().Equals("owner:") && strReadLine.IndexOf("[") > -1)
                                                {
                                                    strReadLine = processInnerLocs(strReadLine,
                                                        strRead, null, null, newInnerLocation, null);
                                                }
                                                //not parsed yet no inner loc
                                                while (strReadLine.Length > 6 && strReadLine.Replace("*", " ").Substring(0, 6).Trim().Equals("")
                                                && strReadLine.Split(',').Length > 1 && !mapDrawer.mpM.mainDB.isInnerLocationType(strReadLine.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))
                                                {
                                                    strReadLine = readNewLine(strRead);
                                                }
                                            }
                                        }
                                        if (strReadLine.IndexOf(", storm,") > -1)
                                        {
                                            mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                                    reportStruct.currentReportFaction.factionID,
                                                    newProvince, null, null, strReadLine.Trim(), activeLocalNumber, "storm");
                                            activeLocalNumber++;
                                        }

                                    }
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified &&
                                        !strReadLine.Trim().Equals(""))
                                    {
                                        //Used for TAG exceptions
                                        lineNumber = strReadLine.LastIndexOf("Lore sheets");
                                        if (lineNumber > -1)
                                        {
                                            TerrainStarted = false;
                                            while (!strRead.EndOfStream &&
                                            strReadLine.LastIndexOf("New players") < 0 &&
                                            strReadLine.LastIndexOf("Current player list") < 0)
                                            {
                                                strReadLine = readNewLine(strRead);
                                            }
                                        }
                                        lineNumber = strReadLine.LastIndexOf("New players");
                                        if (lineNumber == -1)
                                            lineNumber = strReadLine.LastIndexOf("Current player list");
                                        if (lineNumber > -1)
                                        {
                                            TerrainStarted = false;
                                            while (!strRead.EndOfStream)
                                            {
                                                strReadLine = readNewLine(strRead);
                                                while (replaceDoubleSpaces(strReadLine).Trim().IndexOf("num faction") > -1
                                                    || replaceDoubleSpaces(strReadLine).Trim().IndexOf("--- -----") > -1 ||
                                                replaceDoubleSpaces(strReadLine).Trim().IndexOf("---------------------") > -1 ||
                                                (string.IsNullOrEmpty(replaceDoubleSpaces(strReadLine).Trim()) && !strRead.EndOfStream))
                                                {
                                                    strReadLine = readNewLine(strRead);
                                                }
                                                //break on null or no more factions
                                                if (strReadLine.Trim().Equals("") ||
                                                    replaceDoubleSpaces(strReadLine).Trim().ToLower().IndexOf("order template") >= 0)
                                                    break;
                                                using (factionStruct newFaction = new factionStruct())
                                                {
                                                    strReadLine = strReadLine.Trim();
                                                    newFaction.factionID = strReadLine.Trim().Substring(0, strReadLine.IndexOf(" ")).Trim();
                                                    newFaction.factionName = strReadLine.Substring(strReadLine.IndexOf(" "), strReadLine.Length - strReadLine.IndexOf(" ")).Trim();
                                                    strReadLine = readNewLineTrim(strRead);
                                                    newFaction.factionContact = strReadLine.Substring(0, strReadLine.IndexOf("<")).Trim();
                                                    newFaction.factionEmail = strReadLine.Substring(strReadLine.IndexOf("<"), strReadLine.Length - strReadLine.IndexOf("<")).Trim().Replace("<", "").Replace(">", "");
                                                    newFaction.turnNo = reportStruct.currentReportFaction.turnNo;
                                                    mapDrawer.mpM.mainDB.saveFaction(newFaction);
                                                }
                                            }
                                        }
                                    }
                                    if (reportParsingStatus >= (int)reportStatus.reportVerified &&
                                        !strReadLine.Trim().Equals("") && strReadLine.LastIndexOf("Order template") > -1)
                                    {
                                        TerrainStarted = false;
                                        while (!strRead.EndOfStream)
                                        {
                                            readNewLine(strRead);
                                        }
                                    }
                                }
                                if (reportStruct.currentReportFaction == null ||
                                    reportStruct.currentReportFaction.Equals("") ||
                                    reportStruct.currentReportFaction.turnNo == 0)
                                {
                                    ClassMessages.showError("Unable to parse this report, please verify file!");
                                }
                                else
                                {
                                    if (!mapDrawer.mpM.mainDB.validateDBReport(
                                    reportStruct.currentReportFaction.factionID,
                                    reportStruct.currentReportFaction.turnNo))
                                    {
                                        mapDrawer.mpM.mainDB.saveReportLog(
                                        reportStruct.currentReportFaction.factionID,
                                        reportStruct.currentReportFaction.turnNo, "", 0);
                                    }
                                }

                                //process logs
                                mapDrawer.mpM.mainDB.endOfReportCleanUp(reportStruct);

                                mapDrawer.mpM.mainDB.deleteFactionTurnLog(reportStruct.currentReportFaction.turnNo,
                                    reportStruct.currentReportFaction.factionID);

                                //finished
                                generalProgress.increaseProgress(100, "");
                                DialogResult objResult = DialogResult.OK;
                                if (promptAtEndReport && rowCounter > 2)
                                {
                                    objResult = ClassMessages.showInfoCancel("Olympia report parser: \n File Processed: " + fileNameToOpen +
                                        "\n Result : success parsing of " + (rowCounter - 1) + " rows of data.", "Mapviewer Report Parser");
                                }
                                if (objResult == DialogResult.Cancel)
                                {
                                    if (ClassMessages.showYesNo("Are you sure you want to cancel and discard parsed information?", "Abort parsing operation") == DialogResult.Yes)
                                    {
                                        generalProgress.increaseProgress(100, "");
                                        _objFilesProgBar.Value = _objDlg.FileNames.Length;
                                        return;
                                    }
                                }

                                Application.DoEvents();

                                Console.Write(fileNameToOpen.ToString() + Environment.NewLine);
#if !DEBUG
                            }
                            catch (Exception MyErrorMessage)
                            {
                                string orderFormated = newErrorDealer.formatedOrderList();
                                ClassMessages.showError("An unhandled error was found (please report this information for an atempt to fix the root causes) : " + Environment.
                                    NewLine + orderFormated + Environment.NewLine + MyErrorMessage.Message + Environment.NewLine + "Last line read : " +
                                    strReadLine
                                    );
                                return;
                            }
#endif
                        }
                    }
                }
                mapDrawer.mpM.mainDB.saveDatabase(isTemplateDataBase);
            }
        }
        private string readNewLineTrim(StreamReader _strRead)
        {
            return readNewLine(_strRead).Trim();
        }
        public string readNewLine(StreamReader _strRead)
        {
            if (!_strRead.EndOfStream)
            {
                string newStr = _strRead.ReadLine();
                if (considerextraLines && newStr.Equals(""))
                {
                    //we still want white spaces if something goes wrong and all the other blank lines are blank because its a new line or report type
                    newStr = _strRead.ReadLine() ?? "";
                }
                newErrorDealer.loadLinesRead("(" + rowCounter + ")" + newStr); 
                if (newStr.Split(',').Length > 1 && newStr.IndexOf(":") < 0 && (
                     (mapDrawer.mpM.mainDB.isInnerLocationType(newStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Replace("'", "").Trim()) ||
                     mapDrawer.mpM.mainDB.isLocationType(newStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Replace("'", "").Trim()) ||
                     mapDrawer.mpM.mainDB.isTerrain(newStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Replace("'", "").Trim()))
                     ))
                {
                    TerrainStarted = true;
                }
                if (newStr.LastIndexOf("Order template") >= 0 || newStr.LastIndexOf("New players") >= 0 || newStr.LastIndexOf("Lore sheets") >= 0)
                {
                    TerrainStarted = false;
                }
                if (TerrainStarted)
                    txBox.AppendText(newStr + Environment.NewLine);

                generalProgress.increaseProgress();
                rowCounter++;
                return newStr.Replace("\t", "        ");
            }
            else
                return "";
        }
        private static Boolean isCharacter(csNobleStructure[] _nobles, String nobleToCheck, Int32 numberNobles)
        {
            for (int i = 0; i < numberNobles; i++)
            {
                //[253]
                if (nobleToCheck.Length > _nobles[i].nobleNumber.Length + 2 && nobleToCheck.Substring(nobleToCheck.Length -
                    (_nobles[i].nobleNumber.Length + 2), _nobles[i].nobleNumber.Length + 2)
                    ==
                    "[" + _nobles[i].nobleNumber + "]")
                {
                    return true;
                }
            }
            return false;
        }
        private static String replaceDoubleSpaces(String _inStr)
        {
            _inStr = _inStr.Replace("\t", " ");
            while (_inStr.IndexOf("  ") > -1 || _inStr.IndexOf('\t') > -1)
            {
                _inStr = _inStr.Replace("  ", " ").Replace("\t", " ");
            }
            return _inStr;
        }
        //1120[GIB]    0 30 eq ui,13,8,4,1,us,0,6 ,k junk toy magik vroomba sneakerspg pim nn
        //buy dragonash 3 @ 37,500
        //List of transactions
        private string processMarketReport(StreamReader _readStreamer, LocationStructure newLocation, VisionResultsRow visionRow)
        {
            string newStr = "";
            string itemId = "";
            string selCharNr;
            Boolean result = false;
            clsMarketTransaction cmt = new clsMarketTransaction();

            newStr = readNewLine(_readStreamer);
            if (newStr.IndexOf(':') <= 2)
                newStr = newStr.Substring(newStr.IndexOf(":") + 1, newStr.Length - newStr.IndexOf(":") - 1);
            if (visionRow != null)
            {
                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, newStr, true);
            }
            while (newStr.Trim() != "")
            {
                //line over toung may happen
                if (newStr.Split('[').Length <= 1)
                {
                    selCharNr = readNewLine(_readStreamer);
                    if (selCharNr.IndexOf(':') <= 2)
                        selCharNr = selCharNr.Substring(selCharNr.IndexOf(":") + 1, selCharNr.Length - selCharNr.IndexOf(":") - 1);
                    if (newStr.IndexOf(':') <= 2)
                        newStr = newStr.Substring(newStr.IndexOf(":") + 1, newStr.Length - newStr.IndexOf(":") - 1);
                    if (selCharNr.Split('[').Length > 1 && selCharNr.Split(' ').Length < 3)
                    {
                        //read continum
                        newStr = newStr + " " + selCharNr;
                    }
                    else
                    {
                        if (visionRow != null)
                        {
                            mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, selCharNr, true);
                        }
                        newStr = selCharNr;
                        //No more market info
                    }
                }
                newStr = newStr.Trim();
                //replace double spans
                newStr = replaceDoubleSpaces(newStr);
                //process it
                if (!result)
                {
                    if (newStr.Trim().IndexOf("buy") == 0 || newStr.Trim().IndexOf("sell") == 0)
                    {
                        cmt.transactionType = (newStr.IndexOf("buy") >= 0) ? MapViewerV2.Game_Entities.clsTransactionTypes.enumTransactionTypes.transactionTypeBuy :
                            MapViewerV2.Game_Entities.clsTransactionTypes.enumTransactionTypes.transactionTypeSell;
                        itemId = newStr.Split('[')[1].Trim();
                        itemId = itemId.Split(']')[0].Trim();
                        cmt.itemID = itemId;
                        cmt.CharID = newStr.Split(' ')[1].Trim();
                        cmt.LocalID = newLocation.locationNumber;
                        cmt.transCost = int.Parse(newStr.Split(' ')[2].Trim().Replace(",", ""));
                        cmt.transQuantity = int.Parse(newStr.Split(' ')[3].Trim().Replace(",", ""));
                        cmt.itemWeight = int.Parse(newStr.Split(' ')[4].Split('[')[0].Trim().Replace(",", ""));
                        cmt.itemName = newStr.Split(' ')[5].Trim();
                        if (newStr.Split(' ')[6].Trim().IndexOf('[') < 0)
                            cmt.itemName = cmt.itemName + " " + newStr.Split(' ')[6].Trim();
                        if (newStr.Split(' ').Length > 7)
                            if (newStr.Split(' ')[7].Trim().IndexOf('[') < 0)
                                cmt.itemName = cmt.itemName + " " + newStr.Split(' ')[7].Trim();
                        if (newStr.Split(' ').Length > 8)
                            if (newStr.Split(' ')[8].Trim().IndexOf('[') < 0)
                                cmt.itemName = cmt.itemName + " " + newStr.Split(' ')[8].Trim();
                        if (newStr.Split(' ').Length > 9)
                            if (newStr.Split(' ')[9].Trim().IndexOf('[') < 0)
                                cmt.itemName = cmt.itemName + " " + newStr.Split(' ')[9].Trim();
                        cmt.turnNo = reportStruct.currentReportFaction.turnNo;
                        mapDrawer.mpM.mainDB.saveMarketTransactions(cmt);
                    }
                }

                newStr = readNewLine(_readStreamer);
                if (newStr.IndexOf(':') <= 2)
                    newStr = newStr.Substring(newStr.IndexOf(":") + 1, newStr.Length - newStr.IndexOf(":") - 1);


                if (visionRow != null)
                {
                    mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, newStr, true);
                }
                newStr = newStr.Trim();

                if (newStr.IndexOf("buy") < 0 && newStr.IndexOf("sell") < 0 && !(newStr.Trim() == ""))
                {
                    return newStr;
                }
            }
            return newStr;
        }

        //Flaming Sword (mage) [3350], Heat magic
        private string processSkillsTaughtHere(StreamReader _readStreamer, LocationStructure newLocation, VisionResultsRow visionRow)
        {
            string nStr = "";
            string readLineStr = "";
            skillsTaughtHere skillsTaughtHere = new skillsTaughtHere();
            readLineStr = readNewLineTrim(_readStreamer);
            if (readLineStr.IndexOf(':') <= 2)
                readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
            if (visionRow != null)
            {
                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
            }
            readLineStr = readLineStr.Trim();
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < readLineStr.Split(']').Length; j++)
                {
                    nStr = readLineStr.Split(']')[j];
                    if (nStr.Length > 5 && nStr.IndexOf("[") >= 0)
                    {
                        skillsTaughtHere.localNumber = newLocation.locationNumber;
                        skillsTaughtHere.skillNumber = int.Parse(nStr.Substring(nStr.IndexOf("[") + 1, nStr.Length - nStr.IndexOf("[") - 1));
                        skillsTaughtHere.SkillName = nStr.Substring(0, nStr.IndexOf("[")).Replace(",", "").Trim();
                        mapDrawer.mpM.mainDB.saveLocationSkill(skillsTaughtHere);
                    }
                }
                if (!readLineStr.Trim().Equals(""))
                {
                    readLineStr = readNewLineTrim(_readStreamer);
                    if (readLineStr.IndexOf(':') <= 2)
                        readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                    if (visionRow != null)
                    {
                        mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                    }
                    readLineStr = readLineStr.Trim();
                }
            }
            return readLineStr;

        }
        //Park Lane - Sunset, leads to[476] by road
        //Park Lane - Streets[437], to[476]
        //Market Place, limbo, Elite Light Cavalry Mercs[2487]
        //Marketplace[663], token[[671 {in-progress}]], Guardian statue[400]
        //Marketplace [663][player starter], Mystic shop[646] (h), Weapon Shed[680]
        //Downtown, Inn at the End of the World[634 {collapsed}](h), Honor casino[697]
        private string processInnerLocs(
            string readLineStr,
            StreamReader _readStreamer, ProvinceStructure provStruct, LocationStructure locStruct, InnerLocationStructure innerStruct, VisionResultsRow visionRow)
        {

            LocationStructure newLocation = new LocationStructure();
            InnerLocationStructure newInnerLocation = new InnerLocationStructure();
            if (reportStruct != null)
            {
                if (provStruct != null && locStruct == null)
                {
                    mapDrawer.mpM.mainDB.addFactionTurnLogEntry(reportStruct.currentReportFaction.turnNo, reportStruct.currentReportFaction.factionID
                    , provStruct.provinceNumber, "", "");
                }
                else if (provStruct != null && locStruct != null)
                {
                    mapDrawer.mpM.mainDB.addFactionTurnLogEntry(reportStruct.currentReportFaction.turnNo, reportStruct.currentReportFaction.factionID
                    , provStruct.provinceNumber, locStruct.locationNumber, "");
                }
            }
            while (!readLineStr.Equals("") ||
                readLineStr.IndexOf(": Received") > -1 ||
                readLineStr.IndexOf(": >") > -1)
            {
                if (!readLineStr.Trim().Equals("owner:") && readLineStr.IndexOf("[") > -1 &&
                    readLineStr.IndexOf(",") > -1 && mapDrawer.mpM.mainDB.isLocationType(readLineStr.Split(',')[1]) &&
                    provStruct != null)
                {
                    if (visionRow != null)
                    {
                        mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                    }
                    newLocation = new LocationStructure();
                    newLocation.locationName = readLineStr.Split(',')[0].Trim();
                    newLocation.locationName = newLocation.locationName.Substring(0, newLocation.locationName.IndexOf("[")).Trim();
                    newLocation.locationNumber = readLineStr.Split('[')[1].Trim();
                    newLocation.locationNumber = newLocation.locationNumber.Split(']')[0].Trim();
                    newLocation.locationType = readLineStr.Split(',')[1].Trim();
                    newLocation.provinceCoords = provStruct.provinceNumber;
                    newLocation.locationSafe = (readLineStr.IndexOf("safe haven") > 0) ?
                        "true" : "false";
                    newLocation.locationTurnId = reportStruct.currentReportFaction.turnNo;
                    mapDrawer.mpM.mainDB.saveLocation(reportStruct, newLocation);


                    readLineStr = readNewLine(_readStreamer);
                    if (readLineStr.IndexOf(':') <= 2)
                        readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                }
                else if (!readLineStr.Trim().Equals("owner:") && readLineStr.IndexOf("[") > -1 &&
                    readLineStr.IndexOf(",") > -1 &&
                    mapDrawer.mpM.mainDB.isInnerLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))
                {
                    if (visionRow != null)
                    {
                        mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                    }
                    newInnerLocation = new InnerLocationStructure();
                    newInnerLocation.innrLocationName = readLineStr.Split('[')[0].Trim();
                    newInnerLocation.innrLocationNumber = readLineStr.Split('[')[1].Trim();
                    newInnerLocation.innrLocationNumber = newInnerLocation.innrLocationNumber.Split(']')[0].Trim();
                    //for "unknowns"
                    if (provStruct == null && locStruct == null &&
                        mapDrawer.mpM.mainDB.getInnerLocation(newInnerLocation.innrLocationNumber) == null)
                    {
                        readLineStr = "Ignore location - unaware of its location";
                    }
                    else
                    {
                        newInnerLocation.innrLocationType = readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim();
                        //for detailed locations
                        if (innerStruct != null)
                        {
                            newInnerLocation.innerLocalLocationOwner = innerStruct.innrLocationNumber;
                        }
                        else if (locStruct != null)
                        {
                            newInnerLocation.localLocationOwner = locStruct.locationNumber;
                        }

                        if (locStruct != null)
                        {
                            newInnerLocation.provinceCoords = locStruct.provinceCoords;
                        }
                        else if (provStruct != null)
                        {
                            newInnerLocation.provinceCoords = provStruct.provinceNumber;
                        }
                        else
                        {
                            newInnerLocation.provinceCoords = mapDrawer.mpM.mainDB.getInnerLocation(newInnerLocation.innrLocationNumber).ProvinciasRow.CellsYRow.Cellordery +
                                mapDrawer.mpM.mainDB.getInnerLocation(newInnerLocation.innrLocationNumber).ProvinciasRow.CellsXRow.Cellorderx;
                        }
                        newInnerLocation.TurnNo = reportStruct.currentReportFaction.turnNo;
                        newInnerLocation.TravelTime = clsSplitInnerInfo.getTimeToTravel(readLineStr);
                        newInnerLocation.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(readLineStr);
                        newInnerLocation.dept = clsSplitInnerInfo.getInnerDept(readLineStr);
                        newInnerLocation.innerLevel = clsSplitInnerInfo.getInnerLevel(readLineStr);
                        newInnerLocation.innerDefense = clsSplitInnerInfo.getInnerDefense(readLineStr);
                        newInnerLocation.innrLocationName = newInnerLocation.innrLocationName + clsSplitInnerInfo.getCompletionStatus(readLineStr);
                        mapDrawer.mpM.mainDB.saveInnerLocation(newInnerLocation, reportStruct);
                        readLineStr = readNewLine(_readStreamer);
                        if (readLineStr.Trim().Length == 0 || readLineStr.IndexOf(": Received ") > -1 ||
                            readLineStr.IndexOf(": >") > -1)
                            return readLineStr;

                        if (readLineStr.IndexOf(':') <= 2)
                            readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);

                        int activityCounter = 0;
                        while (!readLineStr.Trim().Equals("") &&
                            !(readLineStr.Split(',').Length > 1 &&
                            (mapDrawer.mpM.mainDB.isInnerLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()) ||
                            mapDrawer.mpM.mainDB.isLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))))
                        {
                            if (readLineStr.IndexOf(':') <= 2)
                                readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                            if (visionRow != null)
                            {
                                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                            }
                            mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                            reportStruct.currentReportFaction.factionID,
                            null, null, newInnerLocation, readLineStr, activityCounter, "seen here");
                            activityCounter++;
                            readLineStr = readNewLine(_readStreamer);
                            if (readLineStr.Trim().Length == 0 ||
                            readLineStr.IndexOf(": Received ") > -1 ||
                            readLineStr.IndexOf(": >") > -1)
                            {
                                mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                reportStruct.currentReportFaction.factionID,
                                null, null, newInnerLocation, "", activityCounter, "seen here");
                                return readLineStr;
                            }
                            if (readLineStr.IndexOf(':') <= 2)
                                readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                        }
                        //inner locations placed inside this one
                        while (readLineStr.Length > 6 && readLineStr.Replace("*", "").Substring(0, 5).Trim().Equals("") &&
                            readLineStr.Split(',').Length > 1 &&
                            mapDrawer.mpM.mainDB.isInnerLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))
                        {
                            InnerLocationStructure subInnerLocation = new InnerLocationStructure();
                            subInnerLocation.localLocationOwner = newInnerLocation.localLocationOwner;
                            subInnerLocation.innerLocalLocationOwner = newInnerLocation.innrLocationNumber;
                            subInnerLocation.provinceCoords = newInnerLocation.provinceCoords;
                            subInnerLocation.innrLocationName = readLineStr.Split('[')[0].Trim();
                            subInnerLocation.innrLocationNumber = readLineStr.Split('[')[1].Trim();
                            subInnerLocation.innrLocationNumber = subInnerLocation.innrLocationNumber.Split(']')[0].Trim();
                            subInnerLocation.innrLocationType = readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim();
                            subInnerLocation.TurnNo = reportStruct.currentReportFaction.turnNo;
                            subInnerLocation.TravelTime = clsSplitInnerInfo.getTimeToTravel(readLineStr);
                            subInnerLocation.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(readLineStr);
                            subInnerLocation.dept = clsSplitInnerInfo.getInnerDept(readLineStr);
                            subInnerLocation.innerLevel = clsSplitInnerInfo.getInnerLevel(readLineStr);
                            subInnerLocation.innerDefense = clsSplitInnerInfo.getInnerDefense(readLineStr);
                            subInnerLocation.innrLocationName = subInnerLocation.innrLocationName + clsSplitInnerInfo.getCompletionStatus(readLineStr);
                            mapDrawer.mpM.mainDB.saveInnerLocation(subInnerLocation, reportStruct);
                            readLineStr = readNewLine(_readStreamer);
                            if (readLineStr.IndexOf(':') <= 2)
                                readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                            if (visionRow != null)
                            {
                                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                            }
                            activityCounter = 0;
                            while (!readLineStr.Equals("") &&
                                !(readLineStr.Split(',').Length > 1 &&
                                (mapDrawer.mpM.mainDB.isInnerLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()) ||
                                mapDrawer.mpM.mainDB.isLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))))
                            {
                                mapDrawer.mpM.mainDB.saveLocalActivity(reportStruct.currentReportFaction.turnNo,
                                    reportStruct.currentReportFaction.factionID,
                                    null, null, subInnerLocation, readLineStr, activityCounter, "seen here");
                                activityCounter++;
                                readLineStr = readNewLine(_readStreamer);
                                if (readLineStr.IndexOf(':') <= 2)
                                    readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                                if (visionRow != null)
                                {
                                    mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                                }
                            }
                        }
                    }
                    if (!readLineStr.Equals("") &&
                        !readLineStr.Trim().Equals("owner:") && readLineStr.IndexOf(",") > -1)
                    {
                        if (!mapDrawer.mpM.mainDB.isInnerLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()) &&
                        !mapDrawer.mpM.mainDB.isLocationType(readLineStr.Split(',')[1].Replace("-in-progress", "").Replace("collapsed", "").Trim()))
                        {
                            readLineStr = readNewLine(_readStreamer);
                            if (readLineStr.IndexOf(':') <= 2)
                                readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                            if (visionRow != null)
                            {
                                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, readLineStr, true);
                            }
                        }
                    }
                }//end inner locs
                else
                {
                    readLineStr = readNewLine(_readStreamer);
                    if (readLineStr.IndexOf(':') <= 2)
                        readLineStr = readLineStr.Substring(readLineStr.IndexOf(":") + 1, readLineStr.Length - readLineStr.IndexOf(":") - 1);
                }
                if (readLineStr.Trim().Equals(""))
                    break;
            }//end location

            if (visionRow != null)
            {
                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, "", true);
            }
            return readLineStr;
        }
        //A test[0002], plains, 342, (peasants: Times (e/w)350/10,000) (h)
        //country[2225]*, plains, 423 (unknown)
        //Kanagawa[3326*], province, 135 (unknown)
        private string processRumoredLocation(StreamReader _readStreamer, VisionResultsRow visionRow)
        {
            string newStr = "";
            string tmpStr = "";
            LocationStructure newLocation = new LocationStructure();
            ProvinceStructure newProvince = new ProvinceStructure();
            tmpStr = readNewLineTrim(_readStreamer);
            if (tmpStr.IndexOf(':') <= 2)
                tmpStr = tmpStr.Substring(tmpStr.IndexOf(":") + 1, tmpStr.Length - tmpStr.IndexOf(":") - 1);
            if (visionRow != null)
            {
                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, tmpStr, true);
            }
            tmpStr = tmpStr.Trim();
            while (!tmpStr.Trim().Equals(""))
            {
                newProvince = new ProvinceStructure();
                newProvince.provinceTerrain = "unknown";
                newStr = tmpStr.Split('[')[1].Split(',')[1];
                newProvince.provinceName = newStr.Substring(3, newStr.Length - 3).Trim();
                newProvince.provinceContinent = "Unknown";

                newStr = tmpStr.Split(']')[1];
                newProvince.provinceNumber = newStr.Split('[')[1];
                mapDrawer.mpM.mainDB.saveProvince(reportStruct, newProvince);


                newLocation.locationName = tmpStr.Split('[')[0].Trim();
                newStr = tmpStr.Split(']')[0];
                newLocation.locationNumber = newStr.Split('[')[1];
                newLocation.locationType = "unknown";
                newLocation.locationSafe = (tmpStr.IndexOf("safe haven") > 0) ?
                        "true" : "unknown";
                newStr = tmpStr.Split(']')[1];
                newLocation.provinceCoords = newStr.Split('[')[1];
                newLocation.locationTurnId = reportStruct.currentReportFaction.turnNo;
                mapDrawer.mpM.mainDB.saveLocation(reportStruct, newLocation);

                tmpStr = readNewLineTrim(_readStreamer);
                if (tmpStr.IndexOf(':') <= 2)
                    tmpStr = tmpStr.Substring(tmpStr.IndexOf(":") + 1, tmpStr.Length - tmpStr.IndexOf(":") - 1);
                if (visionRow != null)
                {
                    mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, tmpStr, true);
                }
                tmpStr = tmpStr.Trim();
            }
            return tmpStr;
        }
        //Routes leaving [Newbie Galor][4332]
        //south, [Northern flats (south)[1025], Province, 102] hour 
        //east, rocky channel, 1 day, 47 mph, [Outward Passage (west)[1103], Waters, 36] hour 
        //to city [The Warning[3035*], 492 {burnt}], kur sev arg, +027
        //down, to Underground[16], , road over the great river Isyllian, , kur uk kag rie, +161 {ICU]
        //hidden south, a road over the great river Isyllian,To [Valley of Woe[268 {collapsed}] 5 days,ash rie ebares
        private string processRoutesLeaving(StreamReader _readStreamer, Boolean lastIsInner, Boolean lastIsProvince, Boolean lastIsLocation, ProvinceStructure _ProvPassed,
            LocationStructure _LocPassed, InnerLocationStructure _InnerPassed, VisionResultsRow visionRow)
        {
            string newStr = "";
            LocationStructure newLocation = new LocationStructure();
            mapDrawer.mpM.mainDB.addFactionTurnLogEntry(reportStruct.currentReportFaction.turnNo, "", _ProvPassed.provinceNumber, "", "");
            newStr = readNewLineTrim(_readStreamer);
            if (newStr.IndexOf(':') <= 2)
                newStr = newStr.Substring(newStr.IndexOf(":") + 1, newStr.Length - newStr.IndexOf(":") - 1);
            while (!newStr.Trim().Equals(""))
            {
                //is a route
                if (newStr.IndexOf(",") > 0)
                {
                    //East or west
                    if (newStr.Trim().ToLower().IndexOf("south,") == 0 || newStr.Trim().ToLower().IndexOf("north,") == 0 ||
                        newStr.Trim().ToLower().IndexOf("west,") == 0 || newStr.Trim().ToLower().IndexOf("east,") == 0 ||
                        newStr.Trim().ToLower().IndexOf("down,") == 0 || newStr.Trim().ToLower().IndexOf("underground,") == 0 || newStr.Trim().ToLower().IndexOf("up,") == 0 ||
                        newStr.Trim().ToLower().IndexOf("old road,") == 0 || newStr.Trim().ToLower().IndexOf("secret pass,") == 0 || newStr.Trim().ToLower().IndexOf("secret route,") == 0 || newStr.Trim().ToLower().IndexOf("secret sea route,") == 0 ||
                        newStr.Trim().ToLower().IndexOf("rocky channel,") == 0 ||
                        newStr.Trim().ToLower().IndexOf("narrow channel,") == 0 ||
                        newStr.Trim().ToLower().IndexOf("out,") == 0
                        )
                    {
                        if (newStr.Trim().ToLower().IndexOf(", to city [") == -1
                            && newStr.Trim().ToLower().IndexOf(", to port city [") == -1
                            && newStr.Trim().ToLower().IndexOf(", city,") == -1
                            && newStr.Trim().ToLower().IndexOf(", port city,") == -1
                            && newStr.Trim().IndexOf("[") >= 0)
                        {
                            if (visionRow != null)
                            {
                                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, newStr, true);
                            }
                            newStr = newStr.Trim();
                            Boolean impassable = newStr.ToLower().IndexOf("impassable") > 0;
                            ProvinceStructure tmpProv = new ProvinceStructure();
                            InnerLocationStructure tmpInner = new InnerLocationStructure();
                            if (newStr.ToLower().Split(',')[1].IndexOf(" to ") >= 0)
                            {
                                tmpProv.provinceName = "";
                                tmpProv.provinceTerrain = newStr.Split(',')[1].Trim();
                            }
                            else
                            {
                                tmpProv.provinceName = newStr.Split(',')[2].Trim();
                                tmpProv.provinceTerrain = newStr.Split(',')[1].Trim();
                            }
                            if (!tmpProv.provinceName.Equals(""))
                            {
                                tmpProv.provinceName = tmpProv.provinceName.Split('[')[0].Trim();
                                tmpProv.provinceName = tmpProv.provinceName.Substring(3, tmpProv.provinceName.Length - 3);
                            }
                            if (tmpProv.provinceTerrain.IndexOf("to ") >= 0)
                            {
                                tmpProv.provinceTerrain = tmpProv.provinceTerrain.Trim().Substring(2, tmpProv.provinceTerrain.IndexOf("[") - 3).Trim().ToLower();
                            }
                            tmpProv.provinceNumber = newStr.Split('[')[1].Trim();
                            tmpProv.provinceNumber = tmpProv.provinceNumber.Substring(0, tmpProv.provinceNumber.IndexOf("]"));
                            tmpProv.provinceCivLevel = "";
                            if (newStr.Split(',').Length == 4 && newStr.ToLower().IndexOf("old road") < 0 &&
                                newStr.ToLower().IndexOf("secret pass") < 0 &&
                                newStr.ToLower().IndexOf("secret route") < 0 &&
                                newStr.ToLower().IndexOf("secret sea route,") < 0 &&
                                newStr.ToLower().IndexOf("rocky channel,") < 0 &&
                                newStr.ToLower().IndexOf("narrow channel,") < 0 &&
                                newStr.ToLower().IndexOf("underground,") < 0
                                )
                            {
                                if (newStr.Split(',')[2].IndexOf("[") > 0)
                                {
                                    if (newStr.Split(',')[3].IndexOf(" days") > 0 || newStr.Split(',')[3].IndexOf(" day") > 0 || newStr.Split(',')[3].IndexOf("impassable") > 0)
                                    {
                                        tmpProv.provinceContinent = "Unknown";
                                    }
                                    else
                                    {
                                        tmpProv.provinceContinent = newStr.Split(',')[2].Trim();
                                    }
                                }
                                else
                                {
                                    if (newStr.Split(',')[2].Trim().Equals("hidden"))
                                    {
                                        tmpProv.provinceContinent = "Unknown";
                                    }
                                    else
                                    {
                                        tmpProv.provinceContinent = newStr.Split(',')[2].Trim();
                                    }
                                }
                            }
                            else
                            {
                                if (newStr.Split(',').Length == 5 && !newStr.Split(',')[3].Trim().Equals("hidden"))
                                {
                                    tmpProv.provinceContinent = newStr.Split(',')[3].Trim();
                                }
                                else if (newStr.Trim().ToLower().IndexOf("underground,") == 0)
                                {
                                    tmpProv.provinceContinent = "hades";
                                }
                                else
                                {
                                    tmpProv.provinceContinent = "unknown";
                                }
                            }
                            //Make sure its not a "fantasy" town disguised
                            if (mapDrawer.mpM.mainDB.isInnerLocationType(tmpProv.provinceTerrain))
                            {
                                tmpInner.innrLocationName = tmpProv.provinceName;
                                tmpInner.innrLocationNumber = tmpProv.provinceNumber;
                                tmpInner.innrLocationType = tmpProv.provinceTerrain;
                                //not a recorded inner castle or town road
                                if (mapDrawer.mpM.mainDB.isInnerLocation(tmpInner.innrLocationNumber))
                                {
                                    if (mapDrawer.mpM.mainDB.getInnerLocation(tmpInner.innrLocationNumber).ProvinciasRow != null)
                                        tmpInner.provinceCoords = mapDrawer.mpM.mainDB.getInnerLocation(tmpInner.innrLocationNumber).ProvinciasRow.CellsYRow.Cellordery + mapDrawer.mpM.mainDB.getInnerLocation(tmpInner.innrLocationNumber).ProvinciasRow.CellsXRow.Cellorderx;
                                }
                                tmpInner.TurnNo = reportStruct.currentReportFaction.turnNo;
                                tmpInner.innrLocationName = tmpInner.innrLocationName + clsSplitInnerInfo.getCompletionStatus(newStr);
                                tmpInner.TravelTime = clsSplitInnerInfo.getTimeToTravel(newStr);
                                tmpInner.Hidden = clsSplitInnerInfo.getInnerHiddenSealed(newStr);
                                tmpInner.dept = clsSplitInnerInfo.getInnerDept(newStr);
                                tmpInner.innerLevel = clsSplitInnerInfo.getInnerLevel(newStr);
                                tmpInner.innerDefense = clsSplitInnerInfo.getInnerDefense(newStr);
                                tmpInner.innrLocationName = tmpInner.innrLocationName + clsSplitInnerInfo.getCompletionStatus(newStr);
                                tmpInner.localLocationOwner = "[unknown]";
                                if (lastIsInner)
                                {
                                    tmpInner.localLocationOwner = "";
                                }
                                if (lastIsLocation)
                                {
                                    tmpInner.localLocationOwner = _LocPassed.locationNumber;
                                }
                                if (lastIsProvince)
                                {
                                    tmpInner.localLocationOwner = "";
                                }
                                if (newStr.ToLower().IndexOf("up,") >= 0)
                                {
                                    _ProvPassed.UpImpassable = (impassable) ? "Y" : "N";
                                    if (lastIsInner)
                                    {
                                        tmpInner.downTo = _InnerPassed.innrLocationNumber;
                                        _InnerPassed.innerLocalLocationOwner = tmpInner.innrLocationNumber;
                                        if (_InnerPassed.provinceCoords.Equals(""))
                                        {
                                            _InnerPassed.provinceCoords = tmpInner.provinceCoords;
                                        }
                                        if (tmpInner.provinceCoords.Equals(""))
                                        {
                                            tmpInner.provinceCoords = _InnerPassed.provinceCoords;
                                        }
                                    }
                                    else
                                    {
                                        tmpInner.downTo = _ProvPassed.provinceNumber;
                                        tmpInner.provinceCoords = _ProvPassed.provinceNumber;
                                        if (lastIsProvince)
                                        {
                                            _ProvPassed.provinceUp = tmpInner.innrLocationNumber;
                                        }
                                        if (_InnerPassed.provinceCoords.Equals("") && _ProvPassed != null)
                                        {
                                            _InnerPassed.provinceCoords = _ProvPassed.provinceNumber;
                                        }
                                    }
                                }
                                if (newStr.ToLower().IndexOf("down,") >= 0)
                                {
                                    _ProvPassed.DownImpassable = (impassable) ? "Y" : "N";
                                    if (lastIsInner)
                                    {
                                        tmpInner.upTo = _InnerPassed.innrLocationNumber;
                                        tmpInner.innerLocalLocationOwner = _InnerPassed.innrLocationNumber;
                                        if (_InnerPassed.provinceCoords.Equals(""))
                                        {
                                            _InnerPassed.provinceCoords = tmpInner.provinceCoords;
                                        }
                                        if (tmpInner.provinceCoords.Equals(""))
                                        {
                                            tmpInner.provinceCoords = _InnerPassed.provinceCoords;
                                        }

                                    }
                                    else
                                    {
                                        tmpInner.upTo = _ProvPassed.provinceNumber;
                                        tmpInner.provinceCoords = _ProvPassed.provinceNumber;
                                        if (lastIsProvince)
                                        {
                                            _ProvPassed.provinceDown = tmpInner.innrLocationNumber;
                                        }
                                        if (_InnerPassed.provinceCoords.Equals("") && _ProvPassed != null)
                                        {
                                            _InnerPassed.provinceCoords = _ProvPassed.provinceNumber;
                                        }

                                    }


                                }
                                if (tmpInner.provinceCoords.Equals("") && _ProvPassed != null)
                                {
                                    tmpInner.provinceCoords = _ProvPassed.provinceNumber;
                                }
                                if (newStr.Trim().ToLower().IndexOf("old road,") == 0)
                                {
                                    int daysToGo = 0;
                                    daysToGo = int.Parse(newStr.Split(',')[3].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber, tmpInner.innrLocationNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "old road", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.Trim().ToLower().IndexOf("secret pass,") == 0)
                                {
                                    int daysToGo = 0;
                                    daysToGo = int.Parse(newStr.Split(',')[3].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber, tmpInner.innrLocationNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "secret pass", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.Trim().ToLower().IndexOf("secret route,") == 0)
                                {
                                    int daysToGo = 0;
                                    daysToGo = int.Parse(newStr.Split(',')[3].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber, tmpInner.innrLocationNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "secret route", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.Trim().ToLower().IndexOf("underground,") == 0)
                                {
                                    int daysToGo = 0;
                                    daysToGo = int.Parse(newStr.Split(',')[4].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber, tmpInner.innrLocationNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "underground", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                _ProvPassed.provinceTurnId = reportStruct.currentReportFaction.turnNo;
                                if (!tmpInner.provinceCoords.Equals(""))
                                    mapDrawer.mpM.mainDB.saveInnerLocation(tmpInner, reportStruct);
                                if (!_InnerPassed.provinceCoords.Equals(""))
                                    mapDrawer.mpM.mainDB.saveInnerLocation(_InnerPassed, reportStruct);
                                mapDrawer.mpM.mainDB.saveProvince(reportStruct, _ProvPassed);
                                //read another one
                            }
                            else
                            {
                                //sea route
                                if (newStr.ToLower().IndexOf("secret sea route,") >= 0)
                                {
                                    int daysToGo = 0;

                                    daysToGo = int.Parse(newStr.Split(',')[3].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber,
                                        tmpProv.provinceNumber, newStr.ToLower().IndexOf("hidden") >= 0,
                                        "secret sea route", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.ToLower().IndexOf("rocky channel,") >= 0)
                                {
                                    int daysToGo = 0;

                                    daysToGo = int.Parse(newStr.Split(',')[3].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber, tmpProv.provinceNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "rocky channel", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.ToLower().IndexOf("narrow channel,") >= 0)
                                {
                                    int daysToGo = 0;

                                    daysToGo = int.Parse(newStr.Split(',')[3].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_ProvPassed.provinceNumber, tmpProv.provinceNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "narrow channel", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.Trim().ToLower().IndexOf("underground,") == 0)
                                {
                                    int daysToGo = 0;

                                    daysToGo = int.Parse(newStr.Split(',')[newStr.Split(',').Length - 1].Trim().Split(' ')[0]);
                                    mapDrawer.mpM.mainDB.saveProvinceSpecialConnection(_InnerPassed.innrLocationNumber, tmpProv.provinceNumber,
                                        newStr.ToLower().IndexOf("hidden") >= 0, "underground", daysToGo, reportStruct.currentReportFaction.turnNo);
                                }
                                if (newStr.ToLower().IndexOf("up,") >= 0)
                                {
                                    if (lastIsInner)
                                    {
                                        _InnerPassed.upTo = tmpProv.provinceNumber;
                                        tmpProv.DownImpassable = (impassable) ? "Y" : "N";
                                        tmpProv.provinceDown = _InnerPassed.innrLocationNumber;
                                    }
                                    else if (lastIsProvince)
                                    {
                                        _ProvPassed.provinceUp = tmpProv.provinceNumber;
                                        tmpProv.DownImpassable = (impassable) ? "Y" : "N";
                                        tmpProv.provinceDown = _ProvPassed.provinceNumber;
                                    }
                                }
                                if (newStr.ToLower().IndexOf("down,") >= 0)
                                {
                                    if (lastIsInner)
                                    {
                                        _InnerPassed.downTo = tmpProv.provinceNumber;
                                        tmpProv.DownImpassable = (impassable) ? "Y" : "N";
                                        tmpProv.provinceUp = _InnerPassed.innrLocationNumber;
                                    }
                                    else if (lastIsProvince)
                                    {
                                        _ProvPassed.provinceDown = tmpProv.provinceNumber;
                                        tmpProv.UpImpassable = (impassable) ? "Y" : "N";
                                        tmpProv.provinceUp = _ProvPassed.provinceNumber;
                                    }
                                }
                                if (lastIsInner)
                                {
                                    if (_InnerPassed.localLocationOwner == "")
                                    {
                                        _InnerPassed.localLocationOwner = "[unknown]";
                                    }
                                    mapDrawer.mpM.mainDB.saveInnerLocation(_InnerPassed, reportStruct);
                                    mapDrawer.mpM.mainDB.saveProvince(reportStruct, tmpProv);
                                }
                                else
                                {
                                    if (newStr.ToLower().IndexOf("south,") >= 0)
                                    {
                                        tmpProv.provinceNorth = _ProvPassed.provinceNumber;
                                        _ProvPassed.SouthImpassable = (impassable) ? "Y" : "N";
                                        _ProvPassed.provinceSouth = tmpProv.provinceNumber;
                                    }
                                    if (newStr.ToLower().IndexOf("north,") >= 0)
                                    {
                                        tmpProv.provinceSouth = _ProvPassed.provinceNumber;
                                        _ProvPassed.NorthImpassable = (impassable) ? "Y" : "N";
                                        _ProvPassed.provinceNorth = tmpProv.provinceNumber;
                                    }
                                    if (newStr.ToLower().IndexOf("east,") >= 0)
                                    {
                                        tmpProv.provinceWest = _ProvPassed.provinceNumber;
                                        _ProvPassed.EastImpassable = (impassable) ? "Y" : "N";
                                        _ProvPassed.provinceEast = tmpProv.provinceNumber;
                                    }
                                    if (newStr.ToLower().IndexOf("west,") >= 0)
                                    {
                                        tmpProv.provinceEast = _ProvPassed.provinceNumber;
                                        _ProvPassed.WestImpassable = (impassable) ? "Y" : "N";
                                        _ProvPassed.provinceWest = tmpProv.provinceNumber;
                                    }
                                    mapDrawer.mpM.mainDB.saveProvince(reportStruct, tmpProv);
                                    mapDrawer.mpM.mainDB.saveProvince(reportStruct, _ProvPassed);
                                }
                                //read another one
                            }
                            newStr = readNewLineTrim(_readStreamer);
                            if (newStr.IndexOf(':') <= 2)
                                newStr = newStr.Substring(newStr.IndexOf(":") + 1, newStr.Length - newStr.IndexOf(":") - 1);
                            continue;
                        }
                    }
                    //Locations
                    if (newStr.IndexOf(",") > 0)
                    {
                        if (newStr.Split(',')[1].IndexOf('[') < 0 ?
                            mapDrawer.mpM.mainDB.isLocationType(newStr.Split(',')[1].ToLower()) :
                            mapDrawer.mpM.mainDB.isLocationType(newStr.Split(',')[1].Replace("to ", "").Split('[')[0].ToLower()))
                        {
                            if (newStr.Trim().ToLower().IndexOf("out, city,") == -1 && newStr.Trim().ToLower().IndexOf("out, port city,") == -1)
                            {
                                if (visionRow != null)
                                {
                                    mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, newStr, true);
                                }
                                newStr = newStr.Trim();
                                newLocation = new LocationStructure();
                                if (newStr.Split(',')[1].IndexOf('[') >= 0)
                                {
                                    newLocation.locationName = newStr.Split(',')[1].Trim();
                                    newLocation.locationName = newLocation.locationName.Split('[')[0].Trim();
                                    if (newLocation.locationName.Substring(0, 3).ToLower().Equals("to "))
                                    {
                                        newLocation.locationName = newLocation.locationName.Substring(3, newLocation.locationName.Length - 3);
                                    }
                                    newLocation.locationType = newStr.Split(',')[1].Split('[')[0].Trim().Replace("to ", "").ToLower();
                                }
                                else
                                {
                                    newLocation.locationName = newStr.Split(',')[2].Trim();
                                    newLocation.locationName = newLocation.locationName.Split('[')[0].Trim();
                                    if (newLocation.locationName.Substring(0, 3).ToLower().Equals("to "))
                                    {
                                        newLocation.locationName = newLocation.locationName.Substring(3, newLocation.locationName.Length - 3);
                                    }
                                    newLocation.locationType = newStr.Split(',')[1].Trim();
                                }
                                newLocation.locationNumber = newStr.Split('[')[1].Trim();
                                newLocation.locationNumber = newLocation.locationNumber.Split(']')[0].Trim();
                                if (newStr.ToLower().IndexOf("north") < 0 && newStr.ToLower().IndexOf("west") < 0 && newStr.ToLower().IndexOf("east") < 0 && newStr.ToLower().IndexOf("south") < 0)
                                {
                                    newLocation.provinceCoords = _ProvPassed.provinceNumber;
                                }
                                else if (newStr.ToLower().IndexOf("north") >= 0)
                                {
                                    int XCell = ((CellsYRow)mapDrawer.mpM.mainDB.DatabaseObjects.CellsY.Select("cellOrderY = '" + _ProvPassed.provinceNumber.Substring(0, 2) + "'")[0]).Cellid;
                                    int YCell = ((CellsXRow)mapDrawer.mpM.mainDB.DatabaseObjects.CellsX.Select("cellOrderX = '" + _ProvPassed.provinceNumber.Substring(2, 2) + "'")[0]).Cellid;
                                    newLocation.provinceCoords =
                                        mapDrawer.mpM.mainDB.DatabaseObjects.CellsY.FindByCellid(XCell - 1).Cellordery +
                                         mapDrawer.mpM.mainDB.DatabaseObjects.CellsX.FindByCellid(YCell).Cellorderx;
                                }
                                else if (newStr.ToLower().IndexOf("east") >= 0)
                                {
                                    newLocation.provinceCoords = _ProvPassed.provinceNumber.Substring(0, 2) +
                                        (int.Parse(_ProvPassed.provinceNumber.Substring(2, 2)) + 1).ToString().PadLeft(2, '0');
                                }
                                else if (newStr.ToLower().IndexOf("west") >= 0)
                                {
                                    newLocation.provinceCoords = _ProvPassed.provinceNumber.Substring(0, 2) +
                                        (int.Parse(_ProvPassed.provinceNumber.Substring(2, 2)) - 1).ToString().PadLeft(2, '0');
                                }
                                else if (newStr.ToLower().IndexOf("south") >= 0)
                                {
                                    int XCell = ((CellsYRow)mapDrawer.mpM.mainDB.DatabaseObjects.CellsY.Select("cellOrderY = '" + _ProvPassed.provinceNumber.Substring(0, 2) + "'")[0]).Cellid;
                                    newLocation.provinceCoords =
                                        mapDrawer.mpM.mainDB.DatabaseObjects.CellsY.FindByCellid(XCell + 1).Cellordery + _ProvPassed.provinceNumber.Substring(2, 2);
                                }

                                newLocation.locationSafe = (newStr.IndexOf("safe haven") > 0) ?
                                    "true" : "unknown";
                                ProvinceStructure tmpProvince = new ProvinceStructure();
                                tmpProvince.provinceContinent = "Unknown";
                                tmpProvince.provinceNumber = newLocation.provinceCoords;
                                tmpProvince.provinceTerrain = "unknown";
                                mapDrawer.mpM.mainDB.saveProvince(reportStruct, tmpProvince);

                                newLocation.locationTurnId = reportStruct.currentReportFaction.turnNo;
                                mapDrawer.mpM.mainDB.saveLocation(reportStruct, newLocation);

                                newStr = readNewLineTrim(_readStreamer);
                                if (newStr.IndexOf(':') <= 2)
                                    newStr = newStr.Substring(newStr.IndexOf(":") + 1, newStr.Length - newStr.IndexOf(":") - 1);
                                continue;
                            }
                        }
                    }
                }
                if (visionRow != null)
                {
                    mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, "", true);
                }
                return newStr;
            }
            if (visionRow != null)
            {
                mapDrawer.mpM.mainDB.saveVisionAtempt(visionRow, "", true);
            }
            return newStr;
        }

        void IDisposable.Dispose()
        {
            reportStruct.Dispose();
            generalProgress.Dispose();
        }
    }
}
