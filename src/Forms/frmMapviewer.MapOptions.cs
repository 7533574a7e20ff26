/*
 * Map-option controls and province reports for the main map form. Picture-box toggles flip flags
 * in myMapFlags and call switchMapOptionIcons, which syncs each picture-box image and menu tick
 * with its flag and then reloads the map through reloadMap. Map-type icons go through
 * switchMapIcons instead. Other handlers build text reports for the province at currentCoord
 * (stances seen there recently, market data), pin or unpin inner locations, open a noble's detail
 * from selected text, or search for a location and recenter both maps. Most handlers do nothing
 * until mpM is set or dbFunc reports loadedCompleted.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using MapViewerV2.MapFunctions;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.General;
using MapViewerV2.Forms.MapTools;
using MapViewerV2.Game_Entities;
using MapViewerV2.DialogBoxes;
using MapViewerV2.Forms.Misc;
using MapViewerV2.Forms.CharTools;
using System.Drawing.Drawing2D;

namespace MapViewerV2.Forms {
  public partial class frmMapviewer : Form {

    /// <summary>
    /// Lists stances of characters seen in the current province over its latest six turns of
    /// activity. The window runs from the newest TurnID down to five turns before it. Each
    /// character ID appears once, on the newest sighting, tagged H, N, F or S. Does nothing when no
    /// province sits at currentCoord.
    /// </summary>
    private void btnLoadStances_Click(object sender, EventArgs e) {
      /*Find the Province and the TurnID */
      DatabaseCommon.Database.ProvinciasRow pRow = mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(currentCoord.xPos, currentCoord.yPos);
      // With no province row there is no ProvinciaID to filter on, so the whole report is skipped.
      if (pRow != null) {
        int lastTurn = 0;
        // Compute returns DBNull.Value when no activity row matches the province, so the cast runs
        // only when a real maximum exists. Otherwise lastTurn stays 0, and the later "TurnID >=
        // -5" filter admits every turn.
        if (pRow != null && mpM.mainDB.DatabaseObjects.ProvinceActivity.Compute("max(TurnID)", "Provinceid = " + pRow.ProvinciaID) != DBNull.Value) {
          lastTurn = (int)mpM.mainDB.DatabaseObjects.ProvinceActivity.Compute("max(TurnID)", "Provinceid = " + pRow.ProvinciaID);
        }

        // Used only as a flag, so the legend is written once, just before the first matching row.
        int intCounter = 0;
        if (richDataBox != null) {
          richDataBox.Clear();
          // The filter matches rows for the province, or for its first Locals row when one exists,
          // in turns lastTurn-5 and up, with activityType 'seen here' and no Garrison text. For
          // example, lastTurn 40 gives "TurnID >= 35". Sorting by TurnID desc puts the newest
          // sighting of each character first.
          foreach (DataRow csRow in mpM.mainDB.DatabaseObjects.ProvinceActivity.Select("(Provinceid = " + pRow.ProvinciaID + (pRow.GetLocalsRows().Length > 0 ? " or LocalId = " + pRow.GetLocalsRows()[0].LocalID + ")" : ")") + " and TurnID >= " + (lastTurn - 5) + " and activityType = 'seen here' and ReportLineText not like '%Garrison%'", "TurnID desc")) {
            // If no row matches, the box stays empty apart from what paintRichTextInfo does with
            // it.
            if (intCounter == 0) {
              richDataBox.AppendText(" Stance information:");
              richDataBox.AppendText(System.Environment.NewLine);
              richDataBox.AppendText("     H : Hostile");
              richDataBox.AppendText(System.Environment.NewLine);
              richDataBox.AppendText("     F : Friend");
              richDataBox.AppendText(System.Environment.NewLine);
              richDataBox.AppendText("     N : Neutral");
              richDataBox.AppendText(System.Environment.NewLine);
              richDataBox.AppendText("     S : no Stance");
              richDataBox.AppendText(System.Environment.NewLine);
              richDataBox.AppendText(System.Environment.NewLine);
              intCounter = 1;
            }

            // The Select result holds untyped DataRows, so each is cast back to the typed row to
            // reach ReportLineText, TurnID and ReporterFactionNumber.
            DatabaseCommon.Database.ProvinceActivityRow casRow = (DatabaseCommon.Database.ProvinceActivityRow)csRow;
            // Only lines with a '[' can yield a character ID, so lines without one are skipped.
            if (casRow.ReportLineText.IndexOf("Garrison") < 0 && casRow.ReportLineText.IndexOf("[") >= 0) {
              // Takes the text between the first '[' and the next ']'. For example, "Lord X [ab12]
              // seen" gives "ab12".
              string aID = (casRow.ReportLineText.Split('[')[1]).Split(']')[0];
              // Find returns -1 when the ID is not yet in the box, so an ID already printed from a
              // newer row is skipped. The stance table is looked up by that ID. A character with
              // no stance row falls to the (S) branch.
              if (mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(aID) != null && richDataBox.Find(aID) <= 0) {
                // The stance is compared in lower case. Any value other than hostile, neutral or
                // friend writes no line for that row.
                if (mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(aID).characterStance.ToLower().Equals("hostile")) {
                  // Each entry has the form "(H)(T:turn)[reporter faction]  report line".
                  richDataBox.AppendText("(H)(T:" + casRow.TurnID + ")[" + casRow.ReporterFactionNumber + "]  " + casRow.ReportLineText.Trim());
                  richDataBox.AppendText(System.Environment.NewLine);
                } else if (mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(aID).characterStance.ToLower().Equals("neutral")) {
                  richDataBox.AppendText("(N)(T:" + casRow.TurnID + ")[" + casRow.ReporterFactionNumber + "]  " + casRow.ReportLineText.Trim());
                  richDataBox.AppendText(System.Environment.NewLine);
                } else if (mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(aID).characterStance.ToLower().Equals("friend")) {
                  richDataBox.AppendText("(F)(T:" + casRow.TurnID + ")[" + casRow.ReporterFactionNumber + "]  " + casRow.ReportLineText.Trim());
                  richDataBox.AppendText(System.Environment.NewLine);
                }
              } else if (richDataBox.Find(aID) <= 0) {
                richDataBox.AppendText("(S)(T:" + casRow.TurnID + ")[" + casRow.ReporterFactionNumber + "]  " + casRow.ReportLineText.Trim());
                richDataBox.AppendText(System.Environment.NewLine);
              }
            }
          }
        }
        // Formatting runs after all text is appended, so it covers the legend and every entry.
        paintRichTextInfo(richDataBox);
      }
    }

    /// <summary>
    /// Opens the pin dialog only once a database is loaded and the main grid exists. The dialog is
    /// created on first use and kept in newPinForm, so its list selections carry over between
    /// openings.
    /// </summary>
    private void pinInnerLocationsOnMapToolStripMenuItem_Click(object sender, EventArgs e) {
      if (dbFunc != null && dbFunc.loadedCompleted) {
        if (dmG != null && dmG.mpM != null) {
          if (newPinForm == null) {
            newPinForm = new frmPinInnerLocation(mpM, picMainMap, objGraphics, imageListTextures);
          }

          // The map is repainted only when the dialog closes with OK, so Cancel leaves the drawing
          // as it was.
          if (newPinForm.ShowDialog(this).Equals(DialogResult.OK)) {
            repaintMainMap();
          }
        }
      }
    }

    /// <summary>
    /// Clears the selections in both lists of the kept pin dialog, then repaints. Before the dialog
    /// has ever been created, it only repaints.
    /// </summary>
    private void unpinInnerLocationsOnMapToolStripMenuItem_Click(object sender, EventArgs e) {
      if (newPinForm != null) {
        newPinForm.lstInnerTypes.SelectedIndices.Clear();
        newPinForm.lstCitySkills.SelectedIndices.Clear();
      }

      repaintMainMap();
    }

    /// <summary>
    /// Builds the market report for the province at currentCoord. All three displays are cleared
    /// first, so a province without Locals rows leaves them empty rather than showing the previous
    /// province's data.
    /// </summary>
    private void button2_Click(object sender, EventArgs e) {
      /*Find the Province */
      DatabaseCommon.Database.ProvinciasRow pRow = mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(currentCoord.xPos, currentCoord.yPos);
      if (pRow != null) {
        txtMarket.Clear();
        treeMarket.Nodes.Clear();
        marketTrans.Rows.Clear();

        // Market data is described only when the province has at least one Locals row.
        if (pRow.GetLocalsRows().Length > 0) {
          // The transaction text comes first. describeLocalMarket's text is appended after the
          // tree is filled, and that call is also given the marketTrans table.
          txtMarket.AppendText(mpM.describeMarketTrans(pRow));
          treeMarket.Nodes.Add(mpM.describeMarketInfo(pRow));
          treeMarket.ExpandAll();

          txtMarket.AppendText(mpM.describeLocalMarket(pRow, marketTrans));
          paintRichTextInfo(txtMarket);
          treeMarket.Visible = true;
        }
      }
    }

    /// <summary>
    /// Turns the config menu green to flag that the user-note tag text has changed.
    /// </summary>
    private void txtUseRNoteTag_TextChanged(object sender, EventArgs e) {
      menuConfig.BackColor = System.Drawing.Color.PaleGreen;
    }

    /// <summary>
    /// Finds a location and recenters both maps on it. With promptForLoc, the user picks through
    /// the find dialog, and Cancel returns without moving anything. A non-empty textToFind runs a
    /// search on the same dialog, and its result replaces any prompted pick. The map moves only
    /// when a non-negative coordinate results and the map objects exist.
    /// </summary>
    public void findProvOrLocal(locationCoord newCoords, bool promptForLoc, string textToFind) {
      if (dbFunc == null || !dbFunc.loadedCompleted) {
        ClassMessages.showError("Please open a database.");
      }
      else {
        // The dialog is disposed at the end of the using block, so ProvinceSelected is read inside
        // it.
        using (frmFindProvince newCoord = new frmFindProvince(dbFunc, true)) {
          if (promptForLoc) {
            if (newCoord.ShowDialog(this).Equals(DialogResult.OK)) {
              // The menu handler is called directly, so the selection is resolved into
              // ProvinceSelected before it is read.
              newCoord.toolStripMenuItem1_Click(this, new EventArgs());
              newCoords = newCoord.ProvinceSelected;
            }
            else {
              return;
            }
          }

          // Only an empty string skips the search. Any other value runs setTextTofind and the
          // search, even after a prompted pick.
          if (textToFind != "") {
            newCoord.setTextTofind(textToFind);
            newCoord.toolStripMenuItem1_Click(this, new EventArgs());
            newCoords = newCoord.ProvinceSelected;
          }
        }

        /*Center the map in the x,y position and re-load the map*/
        if (dmG != null && dmGMini != null && dmG.mpM != null && newCoords.xPos >= 0 && newCoords.yPos >= 0) {
          // The minimap moves to the new center first. The main grid's variables are then reset
          // and redrawn into objGraphics at the main picture box's size.
          dmGMini.MoveMinimapRemote(objSmallMap, dmG.mpM, picMiniMap.Width, picMiniMap.Height, newCoords.xPos, newCoords.yPos);
          dmG.initializeVars();
          dmG.drawMapGrid(objGraphics, picMainMap.Width, picMainMap.Height, true, configHelperHd, imageListTextures);

          // The shared bitmaps are assigned again to all four picture boxes, so they show the
          // freshly drawn content.
          picMainMap.Image = objMainBMP;
          picMiniMap.Image = objMiniBMP;
          topBox.Image = objTopBarBMP;
          leftBox.Image = objLeftBarBMP;
        }
      }
    }

    #region map icon options

    /// <summary>
    /// Syncs every option icon and menu tick with myMapFlags, then reloads the map. Ticks live in
    /// the submenu at mainMenuStrip.Items[1].DropDownItems[1], at fixed indices: 0 all off, 2
    /// nobles, 3 cities, 4 quests, 5 markets, 6 unvisited, 7 tooltip, 8 user note, 10 to 15 stance
    /// options, 17 alliance, 18 storms, 19 borders, 20 civilization. Reordering that submenu breaks
    /// this mapping. Both arguments are passed on to reloadMap unchanged.
    /// </summary>
    private void switchMapOptionIcons(bool reloadDefaults, bool orderTree) {
      /*****************************************************************************/

      if (myMapFlags.displayCiv) {
        pic_civilization.Image = imageListTextures.Images["village_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[20].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_civilization.Image = imageListTextures.Images["village.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[20].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayBorders) {
        pic_Border.Image = imageListTextures.Images["castle_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[19].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_Border.Image = imageListTextures.Images["castle.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[19].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayNobles) {
        pic_nobles.Image = imageListTextures.Images["statue_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[2].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_nobles.Image = imageListTextures.Images["statue.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[2].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayCities) {
        pic_cities.Image = imageListTextures.Images["cities_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[3].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_cities.Image = imageListTextures.Images["cities.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[3].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayQuests) {
        pic_quests.Image = imageListTextures.Images["quests_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[4].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_quests.Image = imageListTextures.Images["quests.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[4].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayMarketrans) {
        pic_markets.Image = imageListTextures.Images["caravan_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[5].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_markets.Image = imageListTextures.Images["caravan.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[5].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayUnexploreDProvs) {
        pic_unvisited.Image = imageListTextures.Images["maze_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[6].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_unvisited.Image = imageListTextures.Images["maze.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[6].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayTooltip) {
        pic_tooltip.Image = imageListTextures.Images["tooltip_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[7].Image = imageList1.Images["tick-icon.png"];
      }
      else  {
        pic_tooltip.Image = imageListTextures.Images["tooltip.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[7].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayUserNote) {
        pic_usernote.Image = imageListTextures.Images["userNote_check.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[8].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_usernote.Image = imageListTextures.Images["userNote.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[8].Image = null;
      }

      /*****************************************************************************/

      pic_stances.Image = imageListTextures.Images["tower_round_flag.png"];
      // pic_stances is reset to its plain image just above. Each of the five stance flags below
      // that is set switches it to the checked image, so the icon shows checked when any one of
      // them is on.
      if (myMapFlags.displayStanceLastTurn) {
        pic_stances.Image = imageListTextures.Images["tower_round_flag_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[10].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[10].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayNobleSeenHereHostile) {
        // The hostile, friendly, neutral and plain seen-here flags all share pic_stances, and each
        // keeps its own menu tick at indices 11 to 14.
        pic_stances.Image = imageListTextures.Images["tower_round_flag_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[11].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[11].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayNobleSeenHereFriendly) {
        pic_stances.Image = imageListTextures.Images["tower_round_flag_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[12].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[12].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayNobleSeenHereNeutral) {
        pic_stances.Image = imageListTextures.Images["tower_round_flag_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[13].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[13].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayNobleSeenHere) {
        pic_stances.Image = imageListTextures.Images["tower_round_flag_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[14].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[14].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayAllStances) {
        // displayAllStances is the only stance flag that pic_stances_Click toggles. The other four
        // change the shared icon here but are not toggled in this part of the form.
        pic_stances.Image = imageListTextures.Images["tower_round_flag_check_1.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[15].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[15].Image = null;
      }
      
      /*****************************************************************************/

      if (myMapFlags.allianceMap) {
        // The alliance map has both its own icon and the tick at index 17.
        pic_alliance.Image = imageListTextures.Images["arch_check2.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[17].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_alliance.Image = imageListTextures.Images["arch.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[17].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.displayStorms) {
        pic_Storms.Image = imageListTextures.Images["storm_check.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[18].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        pic_Storms.Image = imageListTextures.Images["storm.png"];
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[18].Image = null;
      }

      /*****************************************************************************/

      if (myMapFlags.isAllDisabled()) {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[0].Image = imageList1.Images["tick-icon.png"];
      }
      else {
        ((ToolStripMenuItem)(((ToolStripMenuItem)(mainMenuStrip.Items[1])).DropDownItems[1])).DropDownItems[0].Image = null;
      }

      /*****************************************************************************/

      reloadMap(false, reloadDefaults, orderTree);
    }

    /// <summary>
    /// Each flag toggle follows the same pattern: it does nothing before mpM is set, flips one
    /// flag, then calls switchMapOptionIcons(false, false) to refresh the icons and reload the map.
    /// </summary>
    private void pic_alliance_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.allianceMap = !myMapFlags.allianceMap;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_Border_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayBorders = !myMapFlags.displayBorders;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_civilization_Click(object sender, EventArgs e) {
      if (mpM != null) {
        myMapFlags.displayCiv = !myMapFlags.displayCiv;
        this.switchMapOptionIcons(false, false);
      }
    }

    /// <summary>
    /// Switches between Island and Land, so a second click returns to Land. Any other current type
    /// changes to Island.
    /// </summary>
    private void pic_continents_Click(object sender, EventArgs e) {
      if(mpM != null){
        if (myMapFlags.mapType == (int)MapType.MapTypes.Island) {
          this.switchMapIcons((int)MapType.MapTypes.Land, true);
        }
        else{
          this.switchMapIcons((int)MapType.MapTypes.Island, true);
        }
      }
    }

    /// <summary>
    /// Switches between Sea and Land. Any other current type changes to Sea.
    /// </summary>
    private void pic_sea_Click(object sender, EventArgs e) {
      if (mpM != null) {
        if (myMapFlags.mapType == (int)MapType.MapTypes.Sea) {
          this.switchMapIcons((int)MapType.MapTypes.Land, true);
        }
        else {
          this.switchMapIcons((int)MapType.MapTypes.Sea, true);
        }
      }
    }

    /// <summary>
    /// Land, Terrain, CleanCartoon and Plain are set directly rather than toggled, so clicking the
    /// current type again keeps it.
    /// </summary>
    private void pic_landscape_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        this.switchMapIcons((int)MapType.MapTypes.Land, true);
      }
    }

    private void pic_rps_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        this.switchMapIcons((int)MapType.MapTypes.Terrain, true);
      }
    }

    private void pic_cartoon_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        this.switchMapIcons((int)MapType.MapTypes.CleanCartoon, true);
      }
    }

    private void pic_color_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        this.switchMapIcons((int)MapType.MapTypes.Plain, true);
      }
    }

    private void pic_nobles_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayNobles = !myMapFlags.displayNobles;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_cities_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayCities = !myMapFlags.displayCities;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_quests_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayQuests = !myMapFlags.displayQuests;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_markets_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayMarketrans = !myMapFlags.displayMarketrans;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_unvisited_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayUnexploreDProvs = !myMapFlags.displayUnexploreDProvs;
        this.switchMapOptionIcons(false, false);
      }
    }

    /// <summary>
    /// Toggles only displayAllStances, although switchMapOptionIcons may still show this icon
    /// checked while any other stance flag is on.
    /// </summary>
    private void pic_stances_Click(object sender, EventArgs e) {
      if (mpM != null) {
        myMapFlags.displayAllStances = !myMapFlags.displayAllStances;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_usernote_Click(object sender, EventArgs e) {
      if (mpM != null) {
        myMapFlags.displayUserNote = !myMapFlags.displayUserNote;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_tooltip_Click(object sender, EventArgs e) {
      if (mpM != null) {
        myMapFlags.displayTooltip = !myMapFlags.displayTooltip;
        this.switchMapOptionIcons(false, false);
      }
    }

    private void pic_Storms_Click(object sender, EventArgs e) {
      if (mpM != null) { 
        myMapFlags.displayStorms = !myMapFlags.displayStorms;
        this.switchMapOptionIcons(false, false);
      }
    }

    /// <summary>
    /// Saving screen defaults needs mpM to be set first, and the click's sender and arguments are
    /// passed through unchanged.
    /// </summary>
    private void pictureBox2_Click_1(object sender, EventArgs e) {
      if (mpM != null) {
        this.saveScreenDefaults(sender, e);
      }
    }

    /// <summary>
    /// Uses the text selected in the province info box when tabPage7 is active, otherwise in the
    /// location info box, as the noble to open. An empty or absent selection opens nothing.
    /// </summary>
    private void openNobleDetailToolStripMenuItem_Click(object sender, EventArgs e) {
      String selTxt = "";
      if (dbFunc != null && dbFunc.loadedCompleted) {
        if (tabControl2.SelectedTab.Equals(tabPage7)) {
          selTxt = this.txtProvInfo.SelectedText;
        }
        else {
          selTxt = this.txtLocInfo.SelectedText;
        }

        if (!String.IsNullOrEmpty(selTxt) && !selTxt.Equals("")) {
          using (frmCharSingleInfo nobInfo = new frmCharSingleInfo(selTxt, dbFunc, true)) {
            // The detail form can already be disposed when its constructor returns, so it is shown
            // only if it is not, and the using block disposes it afterwards.
            if (!nobInfo.IsDisposed) {
              nobInfo.ShowDialog(this);
            }
          }
        }
      }
    }

    #endregion
  }

}
