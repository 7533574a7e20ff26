/*
 * Writes a self-contained HTML page for a rectangular part of the game map and then opens it.
 * generateHTMLMap streams the page in a fixed order: head with a toggle script and styles, a
 * legend built from the Terrain table, a column header row, then one table row per Y ordinal
 * holding one cell per X ordinal. Each cell is chosen from the Provincias, ProvincePlacer and
 * Terrain rows of the passed Database. For provinces that have locals or inner locations, the cell
 * links to an anchor and carries a tooltip text that describeLink builds from the same Database,
 * covering inner locations, locals, their skills and special connections to other cells.
 */
using System;
using System.IO;
using System.Text;
using MapViewerV2.DatabaseCommon;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Data;
using System.Net;

namespace MapViewerV2.MapFunctions
{
    /// <summary>
    /// Holds no state of its own; every value used comes from the arguments of generateHTMLMap, so
    /// one instance can export any number of maps.
    /// </summary>
    class htmlMapGenerator
    {
        /// <summary>
        /// Ranges are half-open: with _startX = 3 and _endX = 6 the columns for X ids 3, 4 and 5
        /// are written, and the same applies to Y. Every id in both ranges must have a row in
        /// CellsX and CellsY, because their labels are read without a null check. fileName is
        /// overwritten if it already exists.
        /// </summary>
        public void generateHTMLMap(string fileName, Database _currDatabase, int _startX, int _startY, int _endX, int _endY, DatabaseFunctions _myFunc)
        {
            //Creates a StreamWriter to write the html document e creates the html document within the FileStream
            using (FileStream fs = File.Create(fileName))
            {
                // A StreamWriter built with Encoding.UTF8 writes a byte order mark first, which
                // lets browsers detect the encoding of the page.
                using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                {
                    // Both strings are reused for every legend row and grid cell and are
                    // overwritten before each use, so no value carries over between cells.
                    string htmlString = "";
                    string cellColor = "";

                    sw.Write("<html>" + Environment.NewLine);
                    sw.Write(" <head>" + Environment.NewLine);
                    sw.Write(Environment.NewLine);
                    // The emitted setTable function flips an element's inline display between
                    // "none" and the empty string, which hides it or restores its default layout;
                    // the legend link further down depends on it.
                    sw.Write("  <script type=\"text/javascript\">" + Environment.NewLine);
                    sw.Write("      function setTable(what)" + Environment.NewLine);
                    sw.Write("      {" + Environment.NewLine);
                    sw.Write("          if(document.getElementById(what).style.display==\"none\")" + Environment.NewLine);
                    sw.Write("          {" + Environment.NewLine);
                    sw.Write("              document.getElementById(what).style.display=\"\";" + Environment.NewLine);
                    sw.Write("          }" + Environment.NewLine);
                    sw.Write("          else " + Environment.NewLine);
                    sw.Write("          {" + Environment.NewLine);
                    sw.Write("              document.getElementById(what).style.display=\"none\";" + Environment.NewLine);
                    sw.Write("          }" + Environment.NewLine);
                    sw.Write("      }" + Environment.NewLine);
                    sw.Write("  </script>" + Environment.NewLine);
                    sw.Write("  <style>" + Environment.NewLine);
                    sw.Write("  <!--" + Environment.NewLine);
                    // These rules use bare tag names such as provhead, prov and ruler as
                    // selectors, so they style custom elements of those names; provhead is the one
                    // used for the column header labels below.
                    sw.Write("    p         {font-size:8.0pt   ; color:red   ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    provhead  {font-size:8.0pt   ; color:white   ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    heading   {font-size:14.0pt   ; color:blue  ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    legend    {font-size:14.0pt   ; color:blue  ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    prov      {font-size:10.0pt ; color:blue  ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    innercity {font-size:8.0pt   ; color:blue  ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    inner     {font-size:8.0pt   ; color:blue  ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    ruler     {font-size:8.0pt   ; color:blue  ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    h3        {font-size:8.0pt   ; color:red   ; font-family:\"Times New Roman\"}" + Environment.NewLine);
                    sw.Write("    a:link, span.MsoHyperlink" + Environment.NewLine);
                    sw.Write("      {color:lime;" + Environment.NewLine);
                    sw.Write("        font-size:8.0pt;" + Environment.NewLine);
                    sw.Write("       text-decoration:underline;}" + Environment.NewLine);
                    sw.Write("    a:visited, span.MsoHyperlinkFollowed" + Environment.NewLine);
                    sw.Write("      {color:lime;" + Environment.NewLine);
                    sw.Write("        font-size:8.0pt;" + Environment.NewLine);
                    sw.Write("       text-decoration:underline;}" + Environment.NewLine);
                    sw.Write("  -->" + Environment.NewLine);
                    sw.Write("  </style>" + Environment.NewLine);
                    // The page title carries the version of the running assembly, so an exported
                    // file shows which build produced it.
                    sw.Write("   <title>EXPORT GAME MAPVIEWER V." + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</title>" + Environment.NewLine);
                    sw.Write(" </head>" + Environment.NewLine);
                    sw.Write(Environment.NewLine);
                    sw.Write(" <body>" + Environment.NewLine);

                    #region Legend
                    // The link calls setTable with the id given to the legend cell below, and
                    // return false keeps the browser from following the "#" href.
                    sw.Write(" <a href=\"#\" onclick=\"setTable('legenda');return false\"><font size=+1>Show/Hide Legend</a>" + Environment.NewLine);
                    sw.Write(" <table cellspacing=0 border=\"2\" cellpadding=\"2\" width=\"100%\" >" + Environment.NewLine);
                    sw.Write(" <TD id=\"legenda\" valign=\"top\" width = \"15%\">" + Environment.NewLine);
                    sw.Write("   <table cellspacing=0 border=0 cellpadding=2><tr>" + Environment.NewLine);
                    sw.Write("     <td width=\"10%\" valign=\"top\"><p>    </p></td>" + Environment.NewLine);
                    sw.Write("     <td width=\"1%\" valign=\"top\">Legend<p> </p></td>" + Environment.NewLine);
                    sw.Write("     <td width=\"89%\" valign=\"top\"><p> </p></td>" + Environment.NewLine);
                    sw.Write("   </table>" + Environment.NewLine);

                    // One small table is written per Terrain row, in table order. Its swatch uses
                    // the same TerrainColor value that province cells use, so each legend entry
                    // matches the cells of that terrain.
                    foreach (Database.TerrainRow terrainToAdd in _currDatabase.Terrain)
                    {
                        cellColor = terrainToAdd.TerrainColor;
                        sw.Write("   <table cellspacing=0 border=0 cellpadding=2><tr>" + Environment.NewLine);
                        sw.Write("     <td width=\"10%\" valign=\"top\"><p>    </p></td>" + Environment.NewLine);
                        // The colour and description are HTML-encoded so that quotes or angle
                        // brackets in database text cannot break out of the attribute or the cell.
                        sw.Write("     <td width=\"1%\" valign=\"top\" bgcolor=\"" + WebUtility.HtmlEncode(cellColor) + "\"><p></p></td>" + Environment.NewLine);
                        sw.Write("     <td width=\"89%\" valign=\"top\">" + WebUtility.HtmlEncode(terrainToAdd.TerrainDescription) + "</td>" + Environment.NewLine);
                        sw.Write("   </table>" + Environment.NewLine);
                    }

                    sw.Write(" </TD>" + Environment.NewLine);
                    #endregion

                    #region Map table
                    // The legend cell takes 15% and the map cell 85% of the outer table's width,
                    // which together fill the full row.
                    sw.Write(" <TD width = \"85%\">" + Environment.NewLine);
                    sw.Write(Environment.NewLine);
                    sw.Write("<p></p>" + Environment.NewLine);
                    sw.Write("<p></p>" + Environment.NewLine);
                    sw.Write(Environment.NewLine);
                    sw.Write("<map>" + Environment.NewLine);
                    sw.Write("   <table cellspacing=0 border=1 cellpadding=2 height=100% width=100%>" + Environment.NewLine);

                    sw.Write("   <tr>" + Environment.NewLine);

                    // Add column header
                    sw.Write("    <td width=\"1%\" valign=\"top\"><p></p></td>" + Environment.NewLine);

                    // The first header cell is left empty to sit above the column of row labels,
                    // and each following header cell shows the Cellorderx label of its X id.
                    for (int iX = _startX; iX < _endX; iX++)
                    {
                        sw.Write("    <td width=\"1%\" valign=\"top\"><provhead>" + _currDatabase.CellsX.FindByCellid(iX).Cellorderx + "</provhead></td>" + Environment.NewLine);
                    }

                    sw.Write("   </tr>" + Environment.NewLine);
                    Database.ProvinciasRow currData;
                    Database.ProvincePlacerRow placeHolder;

                    // Rows are written in the outer loop and columns in the inner loop. Each row
                    // begins with the Cellordery label of its Y id, so each cell lines up under
                    // its column header.
                    for (int iY = _startY; iY < _endY; iY++)
                    {
                        sw.Write("   <tr>" + Environment.NewLine);
                        //Adds numbering header
                        sw.Write("    <td width=\"1%\" valign=" + Convert.ToChar(34) + "top" + Convert.ToChar(34) + ">" +
                            _currDatabase.CellsY.FindByCellid(iY).Cellordery + "</td>" + Environment.NewLine);

                        //Starts generating grid cells
                        for (int iX = _startX; iX < _endX; iX++)
                        {
                            // Each grid position gets one of three looks: a lavender cell when no
                            // province exists but a province placer does, a gray cell when neither
                            // exists, or a cell coloured by the province's terrain.
                            currData = _currDatabase.Provincias.FindByXOrdYOrd(iX, iY);

                            //If the grid is left empty, we check if there is a province
                            //placer, otherwise it is a gray cell.
                            if (currData == null)
                            {
                                //Check Province Placer
                                placeHolder = _currDatabase.ProvincePlacer.FindByXOrdYOrd(iX, iY);

                                if (placeHolder != null)
                                {
                                    // Placer cells use a fixed named colour and, like gray cells,
                                    // have no content or link.
                                    cellColor = "Lavender";
                                    htmlString = "    <td width=\"1%" + Convert.ToChar(34);
                                    htmlString += " valign=\"top" + Convert.ToChar(34);
                                    htmlString += " bgcolor=" + Convert.ToChar(34) +
                                        cellColor + Convert.ToChar(34) + "></td>";

                                    sw.Write(htmlString + Environment.NewLine);
                                }
                                else
                                {
                                    sw.Write("    <td width=\"1%" + Convert.ToChar(34) + " valign=\"top" + Convert.ToChar(34) +
                                        " bgcolor=\"#CCCCCC\"></td>" + Environment.NewLine);
                                }
                            }
                            else
                            {
                                // The cell background comes from the province's linked TerrainRow,
                                // the same colour shown for that terrain in the legend.
                                cellColor = currData.TerrainRow.TerrainColor;
                                htmlString = "    <td width=\"1%\"";
                                htmlString += " valign=\"top\"";
                                htmlString += " bgcolor=\"" + WebUtility.HtmlEncode(cellColor) + "\">";

                                // Locals take precedence: a province with locals gets a link in a
                                // larger font, one with only inner locations gets a link in the
                                // default size, and the cell text is the row label followed by the
                                // column label.
                                if (currData.GetLocalsRows().Length > 0)
                                {
                                    // The href points to "#_" followed by the Y label and then the
                                    // X label, the same order used for the visible text and for
                                    // the codes describeLink matches against special connections.
                                    htmlString += "<h3><a href =\"#_" + _currDatabase.CellsY.FindByCellid(iY).Cellordery +
                                        _currDatabase.CellsX.FindByCellid(iX).Cellorderx + Convert.ToChar(34);
                                    // The title attribute becomes the browser tooltip;
                                    // describeLink's multi-line text is encoded so its quotes and
                                    // brackets stay inside the attribute.
                                    htmlString += " title=\"" + WebUtility.HtmlEncode(describeLink(_currDatabase, _myFunc, iY, iX));
                                    htmlString += "\"><font size=+1>" +
                                        _currDatabase.CellsY.FindByCellid(iY).Cellordery + _currDatabase.CellsX.FindByCellid(iX).Cellorderx + "</a>";
                                }
                                else
                                {
                                    if (currData.GetInnerLocationsRows().Length > 0)
                                    {
                                        htmlString += "<h3><a href = \"#_" + _currDatabase.CellsY.FindByCellid(iY).Cellordery +
                                            _currDatabase.CellsX.FindByCellid(iX).Cellorderx + Convert.ToChar(34);
                                        htmlString += " title=\"" + WebUtility.HtmlEncode(describeLink(_currDatabase, _myFunc, iY, iX));
                                        htmlString += "\">" +
                                            _currDatabase.CellsY.FindByCellid(iY).Cellordery +
                                            _currDatabase.CellsX.FindByCellid(iX).Cellorderx + "</a>";
                                    }
                                    else
                                    {
                                        // A province with neither locals nor inner locations gets
                                        // an empty cell in its terrain colour, with no link or
                                        // tooltip.
                                        htmlString += "</td>";
                                    }
                                }

                                sw.Write(htmlString + Environment.NewLine);
                            }
                        }

                        sw.Write("</tr>" + Environment.NewLine);
                    }

                    // Closing tags for the grid table, the map element and the outer layout table
                    // follow, in the reverse of the order they were opened.
                    sw.Write("</tr>" + Environment.NewLine);

                    sw.Write("</table>" + Environment.NewLine);
                    sw.Write("</map>" + Environment.NewLine);
                    sw.Write("<p></p>" + Environment.NewLine);

                    sw.Write("   </td></table>" + Environment.NewLine);
                    #endregion

                    sw.Write("</body></html>");
                }
            }

            // This runs after both using blocks have disposed the writer and the stream, so the
            // file is fully flushed and closed before Process.Start opens it.
            Process.Start(fileName);
        }

        /// <summary>
        /// Builds the plain-text tooltip for the province at (_x, _y). It returns an empty string
        /// when no province is there or when it has neither locals nor inner locations. Otherwise
        /// the text has a header line, then inner locations not tied to a local, then each local
        /// with its skills and inner locations, then one line per special connection.
        /// </summary>
        private string describeLink(Database _currDb, DatabaseFunctions _myFunc, int _y, int _x)
        {
            string returnDescription = "";
            string targetDestination = "";
            int targetX; int targetY;
            DataRow[] browseResults;
            Database.ProvSpecialConnectionDataTable locateProvt;

            Database.ProvinciasRow currData = _currDb.Provincias.FindByXOrdYOrd(_x, _y);

            if (currData != null)
            {
                if (currData.GetLocalsRows().Length > 0 || currData.GetInnerLocationsRows().Length > 0)
                {
                    // The header line reads name[YX], terrain, in continent, where YX is the row
                    // label followed by the column label.
                    returnDescription = currData.ProvinciaName + "[" + currData.CellsYRow.Cellordery + currData.CellsXRow.Cellorderx +
                        "], " + currData.TerrainRow.TerrainDescription +
                        ", in " + currData.ContinentesRow.ContDescription;
                    returnDescription += Environment.NewLine;

                    if (currData.GetInnerLocationsRows().Length > 0)
                    {
                        foreach (Database.InnerLocationsRow ilr in currData.GetInnerLocationsRows())
                        {
                            // Boats are shown only when recently updated: if the province was
                            // updated on turn 20, a boat updated on turn 17 or later is listed,
                            // while one last updated on turn 16 is left out. Other inner locations
                            // are always listed.
                            if (!DatabaseFunctions.isBoat(ilr) || (DatabaseFunctions.isBoat(ilr) && ilr.TurnIDUpdate >= (currData.TurnIDUpdate - 3)))
                            {
                                // Only inner locations with no owning local are listed at this
                                // level; those tied to a local appear under that local in the loop
                                // below.
                                if (ilr.IsLocalLocationIDNull())
                                {
                                    if (DatabaseFunctions.isBoat(ilr))
                                    {
                                        // For a boat, the turn of its last update is appended so
                                        // the reader can judge how current the position is.
                                        returnDescription = returnDescription + ilr.LocalName + " [" + ilr.LocalNumber +
                                            "] " + ilr.InnerTypesRow.TerrainDescription + " [Turn: " + ilr.TurnIDUpdate + "]";
                                    }
                                    else
                                    {
                                        returnDescription = returnDescription + ilr.LocalName + " [" + ilr.LocalNumber +
                                            "] " + ilr.InnerTypesRow.TerrainDescription;
                                    }
                                    returnDescription += Environment.NewLine;
                                }
                            }
                        }
                    }

                    if (currData.GetLocalsRows().Length > 0)
                    {
                        foreach (Database.LocalsRow lr in currData.GetLocalsRows())
                        {
                            returnDescription = returnDescription + " => " + lr.LocationTypeRow.LocalTypeDescription + " : " +
                                lr.LocalName + " [" + lr.LocalNumber + "]";
                            returnDescription += Environment.NewLine;

                            if (lr.GetSkillsByLocalRows().Length > 0)
                            {
                                // The skills heading is written only when the local teaches at
                                // least one skill, so locals without skills produce no empty
                                // section.
                                returnDescription = returnDescription + Environment.NewLine + " (s) Skills taught here:" + Environment.NewLine;
                            }

                            foreach (Database.SkillsByLocalRow sbr in lr.GetSkillsByLocalRows())
                            {
                                returnDescription = returnDescription + "    (s) " + sbr.SkillsRow.SkillName + " [" +
                                    sbr.SkillsRow.SkillNo + "]" + Environment.NewLine;
                            }

                            if (lr.GetInnerLocationsRows().Length > 0)
                            {
                                returnDescription = returnDescription + Environment.NewLine + " (i) Inner locations:" + Environment.NewLine;
                            }

                            // The same boat recency rule applies here, and an inner location is
                            // listed under a local only when its LocalLocationID equals that
                            // local's LocalID.
                            foreach (Database.InnerLocationsRow ilr in lr.GetInnerLocationsRows())
                            {
                                if (!DatabaseFunctions.isBoat(ilr) || (DatabaseFunctions.isBoat(ilr) && ilr.TurnIDUpdate >= (currData.TurnIDUpdate - 3)))
                                {
                                    if (ilr.LocalLocationID == lr.LocalID)
                                    {
                                        if (DatabaseFunctions.isBoat(ilr))
                                        {
                                            returnDescription = returnDescription + "    (i) " + ilr.LocalName + " [" +
                                                ilr.LocalNumber + "] " + ilr.InnerTypesRow.TerrainDescription +
                                                " [Turn: " + ilr.TurnIDUpdate + "]";
                                        }
                                        else
                                        {
                                            returnDescription = returnDescription + ilr.LocalName + " [" + ilr.LocalNumber +
                                            "] " + ilr.InnerTypesRow.TerrainDescription;
                                        }
                                        returnDescription += Environment.NewLine;                                        
                                    }
                                }
                            }
                        }
                    }

                    // These are reset once before the connection loop; each iteration then
                    // overwrites targetDestination and, where used, browseResults and the target
                    // ids.
                    browseResults = null;
                    targetDestination = "";
                    targetX = 0; targetY = 0;
                    locateProvt = _currDb.ProvSpecialConnection;
                    // A connection matches when this cell's code, the Y label then the X label, is
                    // at either end. Single quotes are doubled because that is how DataTable
                    // filter expressions escape a quote inside a string literal.
                    foreach (DataRow row in locateProvt.Select("itemFrom = '" + (currData.CellsYRow.Cellordery + currData.CellsXRow.Cellorderx).Replace("'", "''") +
                        "' or itemTo = '" + (currData.CellsYRow.Cellordery + currData.CellsXRow.Cellorderx).Replace("'", "''") +"'"))
                    {
                        Database.ProvSpecialConnectionRow provSpcRow = (Database.ProvSpecialConnectionRow)row;

                        // The far end of the connection is whichever end is not this cell. The
                        // comparison ignores case, so "ab12" in itemFrom still counts as this cell
                        // and the target becomes itemTo.
                        if (provSpcRow.itemFrom.ToLower() == (currData.CellsYRow.Cellordery + currData.CellsXRow.Cellorderx).ToLower())
                        {
                            targetDestination = provSpcRow.itemTo;
                        }
                        else
                        {
                            targetDestination = provSpcRow.itemFrom;
                        }

                        // The connection name is written before the destination is resolved, so
                        // every branch below only appends the destination part to the same line.
                        returnDescription = returnDescription + "    " + provSpcRow.connectionName + ", to ";

                        if (_myFunc.isInnerLocation(targetDestination))
                        {
                            // The lookup relies on a row with this LocalNumber existing whenever
                            // isInnerLocation accepts the code, since element 0 is read directly.
                            // The travel time for an inner-location target is always written as 1
                            // Day, and the hidden flag comes from the inner location itself.
                            browseResults = _currDb.InnerLocations.Select(" LocalNumber = '" + targetDestination.Trim().ToLower().Replace("'", "''") + "'");
                            returnDescription += ((Database.InnerLocationsRow)browseResults[0]).InnerTypesRow.TerrainDescription;
                            returnDescription = returnDescription + " [" + ((Database.InnerLocationsRow)browseResults[0]).LocalNumber + "]";
                            returnDescription = returnDescription + (((Database.InnerLocationsRow)browseResults[0]).Hidden ? ", hidden" : "") + ", 1 Day";
                            returnDescription += Environment.NewLine;
                        }
                        else
                        {
                            // A code shorter than four characters cannot be split into labels, so
                            // it is written as it stands and the loop moves on to the next
                            // connection.
                            if (targetDestination.Trim().Length < 4) { returnDescription += targetDestination + Environment.NewLine; continue; }
                            // The code is read as two two-character labels, Y first: for "AB12"
                            // the Y label is "AB" and the X label is "12", which are turned into
                            // cell ids before the province lookup.
                            targetX = _myFunc.getCellXID(null, targetDestination.Trim().Trim().Substring(2, 2));
                            targetY = _myFunc.getCellYID(null, targetDestination.Trim().Trim().Substring(0, 2));
                            browseResults = _currDb.Provincias.Select("XOrd = " + targetX + " and YOrd = " + targetY);
                            // When no province exists at the resolved ids, the raw code is written
                            // instead of a terrain description.
                            if (browseResults.Length == 0) { returnDescription += targetDestination + Environment.NewLine; continue; }
                            returnDescription += ((Database.ProvinciasRow)browseResults[0]).TerrainRow.TerrainDescription;
                            returnDescription = returnDescription + " [" + ((Database.ProvinciasRow)browseResults[0]).CellsYRow.Cellordery +
                                ((Database.ProvinciasRow)browseResults[0]).CellsXRow.Cellorderx + "]";
                            // For province targets, the hidden flag and the crossing time come
                            // from the connection row, not from the target province.
                            returnDescription = returnDescription + (provSpcRow.hidden ? ", hidden" : "") + ", " + provSpcRow.timeToCross + " Day";
                            returnDescription += Environment.NewLine;
                        }
                    }
                }
            }

            return returnDescription;
        }
    }
}
