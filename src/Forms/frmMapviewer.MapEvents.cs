/*
 * Event handlers for the main map viewer form. Menu items and icon clicks set the map type on the
 * shared myMapFlags object. switchMapIcons then updates the icons and menu ticks and calls
 * reloadMap, which rebuilds the map managers and drawing objects from the loaded database and
 * keeps the previous zoom and start cell. Mouse handlers on the main map resolve the point under
 * the cursor into retMessage on move and into currentCoord on click. Later menu actions
 * (centering, default province, province editor, user notes) read those fields. Most handlers do
 * nothing until dbFunc reports loadedCompleted, and after each redraw they assign the backing
 * bitmaps to the picture boxes again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MapViewerV2.Forms.Generic;
using MapViewerV2.Forms;
using MapViewerV2.MapFunctions;
using MapViewerV2.Forms.MapTools;
using System.IO.Compression;
using System.Linq;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Forms
{
  public partial class frmMapviewer : Form
  {
    /// <summary>
    /// Sets the map type, then switchMapIcons reloads the map. switchMenuTick ticks the sender only
    /// when it is a menu item; for a picture-box sender it returns without changing anything.
    /// </summary>
    private void changeMapCartoon(Object sender, EventArgs e)
    {
      myMapFlags.mapType = Game_Entities.clsMapTypes.cartoonTexture;
      switchMapIcons(myMapFlags.mapType, true);
      switchMenuTick(sender);
    }

    /// <summary>
    /// Toggles the alliance overlay only once a map manager exists, so a click before any map is
    /// loaded leaves the flag unchanged. The display options refresh runs either way.
    /// </summary>
    private void changeMapAlliance(Object sender, EventArgs e)
    {
      if (mpM != null)
      {
        myMapFlags.allianceMap = !myMapFlags.allianceMap;
        switchMapOptionIcons(false, false);
      }
      changeDisplayOptions(sender, e);
    }

    private void changeMapSea(Object sender, EventArgs e)
    {
      myMapFlags.mapType = Game_Entities.clsMapTypes.seaMap;
      switchMapIcons(myMapFlags.mapType, true);
      switchMenuTick(sender);
    }

    private void changeMapContinet(Object sender, EventArgs e)
    {
      myMapFlags.mapType = Game_Entities.clsMapTypes.continentMap;
      switchMapIcons(myMapFlags.mapType, true);
      switchMenuTick(sender);
    }

    private void changeMapRpg(Object sender, EventArgs e)
    {
      myMapFlags.mapType = Game_Entities.clsMapTypes.mapRPG;
      switchMapIcons(myMapFlags.mapType, true);
      switchMenuTick(sender);
    }

    /// <summary>
    /// Shows a tick by setting the item's Image rather than its Checked state. The type check is
    /// exact, so a subclass of ToolStripMenuItem is ignored.
    /// </summary>
    private void switchMenuTick(Object sender)
    {
      if (!sender.GetType().Equals(typeof(ToolStripMenuItem)))
        return;

      // Clears the tick on every sibling in the same owner first, so only one item ever shows a
      // tick. Separators and other item types are skipped by the name check.
      foreach (object curItem in ((ToolStripMenuItem)sender).Owner.Items)
      {
        if (curItem.GetType().Name.Equals("ToolStripMenuItem"))
        {
          ((ToolStripMenuItem)curItem).Image = null;
        }
      }
      ((ToolStripMenuItem)sender).Image = imageList1.Images["tick-icon.png"];
    }

    private void changeMapColors(Object sender, EventArgs e)
    {
      myMapFlags.mapType = Game_Entities.clsMapTypes.ColorMap;
      switchMapIcons(myMapFlags.mapType, true);
      switchMenuTick(sender);
    }

    private void changeMapLandscape(Object sender, EventArgs e)
    {
      myMapFlags.mapType = Game_Entities.clsMapTypes.geographicMap;
      switchMapIcons(Game_Entities.clsMapTypes.geographicMap, true);
      switchMenuTick(sender);
    }

    /// <summary>
    /// Rebuilds MapManager, MiniMapManager and both drawers from dbFunc. The old manager's zoom and
    /// start cell are read first so the view survives the rebuild. Does nothing unless the database
    /// has finished loading. reCenterMap resets the zoom to the configured default and centres on
    /// the saved province. clearInfo empties every info panel and returns the tabs to their first
    /// pages.
    /// </summary>
    private void reloadMap(bool clearInfo, bool reCenterMap, bool reloadDataTree)
    {
      // Zero means no previous manager; setMapZoom below turns a zero zoom into 4.
      int MapZoomLevelx = 0;
      int MapZoomLevely = 0;
      int XStart = 0;
      int YStart = 0;

      // Make sure dbf unc has a valid database
      if (dbFunc == null)
        dbFunc = new DatabaseFunctions();

      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        // Temp store of mpM vars if exists
        if (mpM != null)
        {
          MapZoomLevelx = mpM.getMapZoomLevelx();
          MapZoomLevely = mpM.getMapZoomLevely();
          XStart = mpM.getXStart();
          YStart = mpM.getYStart();
        }

        // Set Disablements
        this.picDown.Enabled = false;
        this.picDown.Cursor = Cursors.No;
        this.picDown.Image = this.imageList1.Images["cave_disabled.png"];
        this.picUp.Enabled = false;
        this.picUp.Cursor = Cursors.No;
        this.picUp.Image = this.imageList1.Images["explored_disabled.png"];
        this.picFaery.Enabled = false;
        this.picFaery.Cursor = Cursors.No;
        this.picFaery.Image = this.imageList1.Images["Faery_disabled.png"];
        this.picCloudland.Enabled = false;
        this.picCloudland.Cursor = Cursors.No;
        this.picCloudland.Image = this.imageList1.Images["magic_Stones_transp.png"];

        // Verify visibility of special continents
        // ---------------------------------------
        // ==> Hades
        if (dbFunc.getContinent("Hades") != null)
        {
          if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Hades").Continenteid) != null)
          {
            if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Hades").Continenteid).GetProvinciasRows().Length > 0)
            {
              this.picDown.Enabled = true;
              this.picDown.Cursor = Cursors.Hand;
              this.picDown.Image = this.imageList1.Images["cave_entrance.png"];
            }
          }
        }
        // ==> Undercity
        if (dbFunc.getContinent("Undercity") != null)
        {
          if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Undercity").Continenteid) != null)
          {
            if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Undercity").Continenteid).GetProvinciasRows().Length > 0)
            {
              this.picUp.Enabled = true;
              this.picUp.Cursor = Cursors.Hand;
              this.picUp.Image = this.imageList1.Images["explored.png"];
            }
          }
        }
        // ==> Faery
        if (dbFunc.getContinent("Faery") != null)
        {
          if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Faery").Continenteid) != null)
          {
            if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Faery").Continenteid).GetProvinciasRows().Length > 0)
            {
              this.picFaery.Enabled = true;
              this.picFaery.Cursor = Cursors.Hand;
              this.picFaery.Image = this.imageList1.Images["FaeryButton.png"];
            }
          }
        }

        // ==> Cloudlands
        if (dbFunc.getContinent("Cloudlands") != null)
        {
          if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Cloudlands").Continenteid) != null)
          {
            if (dbFunc.DatabaseObjects.Continentes.FindByContinenteid(dbFunc.getContinent("Cloudlands").Continenteid).GetProvinciasRows().Length > 0)
            {
              this.picCloudland.Enabled = true;
              this.picCloudland.Cursor = Cursors.Hand;
              this.picCloudland.Image = this.imageList1.Images["magic_Stones.png"];
            }
          }
        }

        this.pic_landscape.Cursor = pic_rps.Cursor = this.pic_cartoon.Cursor = Cursors.Hand;

        this.pic_color.Cursor = this.pic_Border.Cursor = this.pic_civilization.Cursor = Cursors.Hand;
        this.pic_continents.Cursor = this.pic_alliance.Cursor = this.pic_nobles.Cursor = Cursors.Hand;
        this.pic_cities.Cursor = this.pic_quests.Cursor = this.pic_markets.Cursor = Cursors.Hand;
        this.pic_unvisited.Cursor = this.pic_stances.Cursor = this.pic_tooltip.Cursor = Cursors.Hand;
        this.pic_usernote.Cursor = Cursors.Hand;
        this.pic_save.Cursor = this.pic_Storms.Cursor = this.pic_sea.Cursor = Cursors.Hand;

        // Redefine map managers
        mpM = new MapManager(dbFunc, myMapFlags);
        miniMapM = new MiniMapManager(dbFunc);

        // refresh datatree
        refreshDataTree(reloadDataTree);

        // Start Map Manager
        mpM.setMapZoom(MapZoomLevelx == 0 ? 4 : MapZoomLevelx, MapZoomLevely == 0 ? 4 : MapZoomLevely, XStart, YStart);

        // Verify current combo selection is valid at new map size
        cboZoom.SelectedIndex = cboZoom.FindString((mpM.getMapZoomLevelx() < 1 ? 1 : mpM.getMapZoomLevelx()).ToString());

        if (dbFunc != null && dbFunc.loadedCompleted)
        {
          // re-center map if required
          if (reCenterMap)
          {
            // The saved code is stored as yDesc + xDesc, so its first two characters are the row
            // and the next two the column. The Substring calls below take them in that order.
            String defaultCenterProcince = configHelperHd.getDefaultCenterProcince(dbFunc.databaseName);
            
            // The zoom is set before centering so setCenterCoords works at the default zoom.
            mpM.setNewZoom(configHelperHd.defaultZoomLevel);
            cboZoom.SelectedIndex = cboZoom.FindString(mpM.getMapZoomLevelx().ToString());

            // Case when they havent saved a default province
            if (!defaultCenterProcince.Equals(""))
            {
              mpM.setCenterCoords(dbFunc.getCellXID(null, defaultCenterProcince.Substring(2, 2)), dbFunc.getCellYID(null, defaultCenterProcince.Substring(0, 2)));
            }
            else
            {
              // With no saved province the view starts at the top-left cell.
              mpM.setXStart(0);
              mpM.setYStart(0);
            }

          }
        }

        // Start Drawing Algorithm
        dmG = new DrawMap(objGraphics, objTopGraphics, objLeftGraphics, mpM, picMainMap.Width, picMainMap.Height,
          imageList1, imageListTextures, configHelperHd,true);
        dmGMini = new DrawMiniMap(objSmallMap, mpM, miniMapM, picMiniMap.Width, picMiniMap.Height);

        // Special check in Load Button
        if (clearInfo)
        {
          txtProvInfo.Clear();
          txtLocInfo.Clear();
          richDataBox.Clear();
          richDataBox.Clear();
          txtActionLocal.Clear();
          txtActionProvince.Clear();
          txtLocHistory.Clear();
          this.txtMarket.Clear();
          this.marketTrans.Rows.Clear();
          this.treeMarket.Nodes.Clear();

          paintUserNote();

          mainTabControl.SelectedTab = mainTabControl.TabPages["TabProv"];

          tabControl2.SelectedTab = tabControl2.TabPages["tabPage7"];
          TabControl1.SelectedTab = TabControl1.TabPages["tblActivity"];
          tabControl3.SelectedTab = tabControl3.TabPages["tblActivityLoc"];
          tabControl2.TabPages["tabPage6"].Text = "";
          tabControl2.TabPages["tabPage7"].Text = "";
          tabControl2.TabPages["tabPage4"].Text = "";
        }

        picMainMap.Image = this.objMainBMP;
        picMiniMap.Image = this.objMiniBMP;
        topBox.Image = this.objTopBarBMP;
        leftBox.Image = this.objLeftBarBMP;

        picMainMap.Cursor = Cursors.Hand;
        picMiniMap.Cursor = Cursors.Hand;
        PicFindMap.Cursor = Cursors.Hand;
        picMagnify.Cursor = Cursors.Hand;
        cboZoom.Cursor = Cursors.Hand;

        // Resets the clicked point used by user notes and province details.
        currentCoord = new locationCoord();
        lblOwner.Text = "Owner: " + (configHelperHd.applicationOwnerFaction.Equals("")?"(...)":configHelperHd.applicationOwnerFaction);
      }
    }

    private void btnReloadMap_Click(object sender, EventArgs e)
    {
      // Reloads the current database by name through the recent-database loader; without a loaded
      // manager the click is ignored.
      if (mpM != null && mpM.mainDB != null)
      { loadRecentDbByName(mpM.mainDB.databaseName, sender, e); }
    }

    // Define MouseMove Event
    private void picMainMap_MouseMove(object sender, MouseEventArgs e)
    {
      // user must be within map boundaries
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        if (dmG != null && dmG.mpM != null)
        {
          // retMessage is overwritten on every move. The centre, default-province and edit menu
          // actions use whatever point was last under the mouse.
          retMessage = mpM.getPointLocation(objGraphics, objTopGraphics, objLeftGraphics, dmG.mpM, e.X, e.Y, picMainMap.Width, picMainMap.Height, true,toolTipMainMap,picMainMap);
          if (!retMessage.Equals(null))
          {
            if (!retMessage.provTerrain.Equals(""))
            {
              // Shows for example "Name [YX], terrain". Without terrain but with coordinates it
              // shows "[YX] ", and off the grid it clears the label.
              label1.Text = (retMessage.provName + " [" + retMessage.yDesc + retMessage.xDesc + "], " + retMessage.provTerrain).Trim();
            }
            else if (!(retMessage.yDesc + retMessage.xDesc).Equals(""))
              label1.Text = "[" + retMessage.yDesc + retMessage.xDesc + "] ";
            else
              label1.Text = "";

            // Appends the first location row of the province on a second line, if the province has
            // any.
            if (retMessage.provinceRow != null)
              if (retMessage.provinceRow.GetLocalsRows().Length > 0)
                label1.Text = label1.Text + Environment.NewLine + retMessage.provinceRow.GetLocalsRows()[0].LocalName + " [" + retMessage.provinceRow.GetLocalsRows()[0].LocalNumber.ToString() + "]";

            if (!(retMessage.yDesc + retMessage.xDesc).Equals(""))
            {
              lblUserNote.Text = userNotes.getStringUserNote(configHelperHd, dbFunc.databaseName, retMessage.yDesc + retMessage.xDesc, configHelperHd.applicationOwnerFaction);
            }
          }
        }
      }
      
      // Magnifier: copies a region around the cursor into picZoom and stretches it. At zoom level
      // 1 the region is a quarter of picZoom's size (4x), otherwise half (2x). Example: a
      // 200-pixel-wide picZoom at level 1 samples a 50-pixel-wide block centred on the cursor.
      if (picZoonEnable)
      {
        int tempDiff;

        if (dmG.mpM.getMapZoomLevelx() == 1)
        {
          tempDiff = 4;
        }
        else
        {
          tempDiff = 2;
        }

        picZoom.Visible = true;
        picZoom.SizeMode = PictureBoxSizeMode.StretchImage;

        // The lens sits right of the cursor unless it would pass the map's right edge, in which
        // case it flips to the left.
        if ((picMainMap.Left + e.X + picZoom.Width + 1) > (picMainMap.Left + picMainMap.Width))
        {
          picZoom.Left = picMainMap.Left + e.X - picZoom.Width + 1;
        }
        else
        {
          picZoom.Left = picMainMap.Left + e.X + 1;
        }

        // The lens sits above the cursor but is clamped so it never rises above the map's top.
        if ((picMainMap.Top + e.Y - picZoom.Height) < picMainMap.Top)
        {
          picZoom.Top = picMainMap.Top;
        }
        else
        {
          picZoom.Top = picMainMap.Top + e.Y - picZoom.Height;
        }

        int Width = picZoom.Width / tempDiff;
        int Height = picZoom.Height / tempDiff;

        Bitmap bitmap = new Bitmap(Width, Height,System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        Graphics g = Graphics.FromImage(bitmap);

        g.Clear(Color.White);
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

        g.DrawImage(picMainMap.Image, new Rectangle(0, 0, Width, Height), new Rectangle(e.X - Width / 2, e.Y - Height / 2, Width, Height), GraphicsUnit.Pixel);

        picZoom.Image = bitmap;
        // The crosshair is drawn on the bitmap after it is assigned; picZoom.Refresh below makes
        // the lines show.
        g.DrawLine(Pens.Black, Width / 2, Height / 2 - 5, Width / 2, Height / 2 - 2);
        g.DrawLine(Pens.Black, Width / 2, Height / 2 + 5, Width / 2, Height / 2 + 2);
        g.DrawLine(Pens.Black, Width / 2 - 5, Height / 2, Width / 2 - 2, Height / 2);
        g.DrawLine(Pens.Black, Width / 2 + 5, Height / 2, Width / 2 + 2, Height / 2);
        g.Dispose();
        picZoom.Refresh();
      }

      // The bitmaps are assigned again and the map refreshed after each move so the point lookup's
      // drawing shows on screen.
      picMainMap.Image = this.objMainBMP;
      picMiniMap.Image = this.objMiniBMP;
      topBox.Image = this.objTopBarBMP;
      leftBox.Image = this.objLeftBarBMP;
      picMainMap.Refresh();
      
    }

    private void picMainMap_MouseClick(object sender, MouseEventArgs e)
    {
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        // A click always switches to the first main tab and the first details tab before loading
        // the province.
        mainTabControl.SelectedIndex = 0;
        tabControl2.SelectedIndex = 0;
        if (dmG != null && dmG.mpM != null)
        {
          currentCoord = mpM.getPointLocation(objGraphics, objTopGraphics, objLeftGraphics, dmG.mpM, e.X, e.Y, picMainMap.Width, picMainMap.Height, true, toolTipMainMap, picMainMap);
          if (!currentCoord.Equals(null))
          {
            // The panels are hidden while showProvinceDetails and the colouring fill them.
            // paintRichTextInfo sets its box visible again at the end, which restores txtLocInfo
            // and txtProvInfo.
            this.TabControl1.Visible = false;
            this.txtLocHistory.Visible = false;
            this.txtActionLocal.Visible = false;
            this.txtActionProvince.Visible = false;
            this.txtProvInfo.Visible = false;
            this.txtLocInfo.Visible = false;
            this.txtMarket.Visible = false;
            this.treeMarket.Visible = false;
            this.richDataBox.Visible = false;

            this.txtMarket.Clear();
            this.treeMarket.Nodes.Clear();
            this.marketTrans.Rows.Clear();

            mpM.showProvinceDetails(currentCoord, txtProvInfo, txtLocInfo, tabControl2, txtActionProvince, txtActionLocal, txtActionProvinceHist, txtLocHistory, richDataBox);
            // If the selected tab is the location, market or data tab and it got no text, the view
            // falls back to tabPage7.
            if ((txtLocInfo.Text == "" && tabControl2.SelectedTab == tabPage6) || txtMarket.Text == "" && tabControl2.SelectedTab == tabPage1 || richDataBox.Text == "" && tabControl2.SelectedTab == tabPage2)
              tabControl2.SelectedTab = tabPage7;


            paintUserNote();
            paintRichTextInfo(txtLocInfo);
            paintRichTextInfo(txtProvInfo);
            
            this.txtActionLocal.Visible = true;
            this.txtActionProvince.Visible = true;

            // Restablish content
            this.TabControl1.Visible = true;
            this.txtLocHistory.Visible = true;
            

          }
        }
      }
      picMainMap.Image = objMainBMP;
      picMiniMap.Image = objMiniBMP;
      topBox.Image = objTopBarBMP;
      leftBox.Image = objLeftBarBMP;
    }

    private void button1_Click(object sender, EventArgs e)
    {
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        // The database is saved and the map fully reloaded after the dialog closes, whatever the
        // dialog result.
        using (frmProvincePlaceHolderBuilder frmCalc = new frmProvincePlaceHolderBuilder(mpM, dbFunc, isTemplateDB))
        {
          frmCalc.ShowDialog(this);
        }
        mpM.mainDB.saveDatabase(isTemplateDB);
        reloadMap(true, false, true);
      }
      else { ClassMessages.showWarning("Please open a database containing map information first."); }
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      // Copies only nodes that have children. The node's own text heads the output, and its
      // subtree follows.
      if (treeMainData.SelectedNode != null && treeMainData.SelectedNode.Nodes.Count > 0)
      {
        Clipboard.SetText(treeMainData.SelectedNode.Text + Environment.NewLine + frmMapviewer.copyNodesToText(treeMainData.SelectedNode, ""));
      }
    }

    /// <summary>
    /// Recursive indent: each level adds one more leading space. Example: a node with child B whose
    /// child is C returns " B" and "  C" on separate lines. A node with no children returns "".
    /// </summary>
    public static String copyNodesToText(TreeNode nodeCol, String prefixSpace)
    {
      String originalString = "";

      prefixSpace = prefixSpace + " ";
      foreach (TreeNode curNode in nodeCol.Nodes)
      {
        originalString = originalString + prefixSpace + curNode.Text + Environment.NewLine;
        originalString = originalString + copyNodesToText(curNode, prefixSpace);
      }

      return originalString;
    }

    private void pictureBox2_Click(object sender, EventArgs e)
    {
      alternateCloudland(sender, e);
    }

    /// <summary>
    /// Redraws at the current position without rebuilding managers. If the pin form has any
    /// selection, pins are applied again because the redraw wipes them.
    /// </summary>
    private void repaintMainMap()
    {
      // UPDATE IMAGE - by calling reset
      dmG.initializeVars();
      dmG.drawMapGrid(this.objGraphics, picMainMap.Width, picMainMap.Height, true, configHelperHd, imageListTextures);
      picMainMap.Image = objMainBMP;
      picMiniMap.Image = objMiniBMP;
      topBox.Image = objTopBarBMP;
      leftBox.Image = objLeftBarBMP;
      if (newPinForm != null)
        if (newPinForm.lstInnerTypes.SelectedItems.Count > 0 || newPinForm.lstCitySkills.SelectedItems.Count > 0)
          newPinForm.applyPins();

    }

    private void picMiniMap_MouseClick(object sender, MouseEventArgs e)
    {
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        if (dmG != null && dmGMini != null && dmG.mpM != null)
        {
          // Moves the main view to the clicked minimap point, then redraws the main map.
          dmGMini.MoveMinimap(objSmallMap, dmG.mpM, picMiniMap.Width, picMiniMap.Height, e.X, e.Y);
          repaintMainMap();
        }
      }
      else
      {
        ClassMessages.showError("Please open a database.");
      }
    }

    private void moveMapToProvince(locationCoord provinceCenter)
    {
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        if (dmG != null && dmGMini != null && dmG.mpM != null)
        {
          // Moves to given cell coordinates instead of a mouse point, then redraws. This path
          // redraws directly and does not apply pins again.
          dmGMini.MoveMinimapRemote(objSmallMap, dmG.mpM, picMiniMap.Width, picMiniMap.Height, provinceCenter.xPos, provinceCenter.yPos);
          dmG.initializeVars();
          dmG.drawMapGrid(this.objGraphics, picMainMap.Width, picMainMap.Height, true, configHelperHd, imageListTextures);
        }
        picMainMap.Image = objMainBMP;
        picMiniMap.Image = objMiniBMP;
        topBox.Image = objTopBarBMP;
        leftBox.Image = objLeftBarBMP;
      }
      else
      {
        ClassMessages.showError("Please open a database.");
      }
    }

    private void centerProvinceInMinimapToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        // retMessage is the last point hovered on the main map, normally the one under the context
        // menu.
        moveMapToProvince(retMessage);
      }
    }

    private void frmMapviewer_SizeChanged(object sender, EventArgs e)
    {
      // Resizing or moving the splitter rebuilds the picture buffers and reloads without clearing
      // info or recentering; while minimized nothing is rebuilt.
      if (this.WindowState != FormWindowState.Minimized)
      {
        initializePics();
        reloadMap(false, false, false);
      }
    }

    private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
    {
      if (this.WindowState != FormWindowState.Minimized)
      {
        initializePics();
        reloadMap(false, false, false);
      }
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {
      // Find specific location or guild
      findProvOrLocal(new locationCoord(),true,"");

    }

    /// <summary>
    /// Colours every bracketed token by looking it up in the database, then highlights transaction
    /// headers. The box is hidden during the many selection changes and shown at the end.
    /// </summary>
    private void paintRichTextInfo(RichTextBox targetBox)
    {
      targetBox.Visible = false;
      // First open square bracket
      int openSquareBracketPos = targetBox.Find("[");
      int closeSquareBracketPos = 0;
      Color curColor = RandomHelper.RandomColor();
      String curFaction = "";

      // Find returns -1 when no bracket is left, which ends the loop.
      while (openSquareBracketPos > 0)
      {
        closeSquareBracketPos = targetBox.Find("]", openSquareBracketPos, RichTextBoxFinds.None);
        targetBox.SelectionStart = openSquareBracketPos;
        targetBox.SelectionLength = closeSquareBracketPos - openSquareBracketPos + 1;

        // Location, 
        if (!targetBox.Text.Substring(openSquareBracketPos + 1, 4).ToLower().Equals("turn") &&
          targetBox.Text.Substring(openSquareBracketPos + 1, 4).IndexOf("%") == -1)
        {
          // Verify valid item in order to color
          String curSubstring = targetBox.Text.Substring(openSquareBracketPos + 1, targetBox.SelectionLength - 2);
          if (curSubstring.Length > 0)
          {

            // Order matters: inner locations are red and other locations orange. Then come skill
            // numbers (black), items (dark grey) and factions, and anything else is green.
            if (dbFunc.isInnerLocation(curSubstring))
            {
              targetBox.SelectionColor = Color.Red;
            }
            else if (dbFunc.isLocation(curSubstring))
            {
              targetBox.SelectionColor = Color.Orange;
            }
            else
            {
              int stackTrialId = 0;
              int.TryParse(curSubstring, out stackTrialId);

              // Only a positive integer is checked as a skill number; failed parses stay 0 and
              // fall through.
              if (stackTrialId > 0 && dbFunc.DatabaseObjects.Skills.Select("skillno = " + stackTrialId).Length > 0)
              {
                targetBox.SelectionColor = Color.Black;
              }
              else if (dbFunc.DatabaseObjects.Items.Select("itemno = '" + curSubstring.Replace("'", "''") + "'").Length > 0)
              {
                targetBox.SelectionColor = Color.DarkGray;
              }
              else if (dbFunc.DatabaseObjects.Factions.Select("factionid = '" + curSubstring.Replace("'", "''") + "'").Length > 0)
              {
                // Integrate randomization of faction colors
                if (curFaction != curSubstring)
                {
                  curFaction = curSubstring;
                  curColor = RandomHelper.RandomColor();
                }

                targetBox.SelectionColor = curColor;
              }
              else
              {
                targetBox.SelectionColor = Color.Green;
              }
            }

          }
        }

        openSquareBracketPos = targetBox.Find("[", openSquareBracketPos + 1, RichTextBoxFinds.None);
      }

      // Transactions
      openSquareBracketPos = 0;
      openSquareBracketPos = targetBox.Find("Transaction : ", openSquareBracketPos, RichTextBoxFinds.None);
      while (openSquareBracketPos > 0)
      {
        targetBox.SelectionStart = openSquareBracketPos;
        // Highlights 18 characters: the 14-character "Transaction : " label plus the next 4.
        targetBox.SelectionLength = 18;
        targetBox.SelectionColor = Color.Orange;
        targetBox.SelectionBackColor = Color.WhiteSmoke;
        openSquareBracketPos = targetBox.Find("Transaction : ", openSquareBracketPos + 1, RichTextBoxFinds.None);
      }


      targetBox.Visible = true;
    }
    private void setDefaultCentreProvinceToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The current point is saved as the default centre only if a province exists at its
      // coordinates. The saved code is yDesc + xDesc, the format reloadMap splits again.
      if (dbFunc != null && dbFunc.loadedCompleted)
        if (dmG != null && dmG.mpM != null)
          if (!retMessage.Equals(null))
            if (dbFunc.DatabaseObjects.Provincias.FindByXOrdYOrd(retMessage.xPos, retMessage.yPos) != null)
            {
              configHelperHd.saveDefaultCenterProcince(dbFunc.databaseName, retMessage.yDesc + retMessage.xDesc);
              moveMapToProvince(retMessage);
            }
    }

    /// <summary>
    /// First resets the continent and sea icons to unchecked. Then it ticks a menu item by position
    /// in the first submenu of the second top-level menu: 1→0, 2→1, 12→2, 8→4, 11→5, 9→6. Type 2
    /// also checks the continent icon, and 12 the sea icon. Other values tick nothing.
    /// </summary>
    private void switchMapIcons(int mapto, bool _DoReload)
    {
      pic_continents.Image = imageListTextures.Images["sign_post.png"];
      pic_sea.Image = imageListTextures.Images["anchor_4.png"];

      if (mapto == 1)
        switchMenuTick(((ToolStripMenuItem)((ToolStripMenuItem)mainMenuStrip.Items[1]).DropDownItems[0]).DropDownItems[0]);
      if (mapto == 2)
      {
        pic_continents.Image = imageListTextures.Images["sign_post_check_1.png"];
        switchMenuTick(((ToolStripMenuItem)((ToolStripMenuItem)mainMenuStrip.Items[1]).DropDownItems[0]).DropDownItems[1]);
      }

      if (mapto == 12)
      {
        pic_sea.Image = imageListTextures.Images["anchor_4_check.png"];
        switchMenuTick(((ToolStripMenuItem)((ToolStripMenuItem)mainMenuStrip.Items[1]).DropDownItems[0]).DropDownItems[2]);
      }

      if (mapto == 8)
        switchMenuTick(((ToolStripMenuItem)((ToolStripMenuItem)mainMenuStrip.Items[1]).DropDownItems[0]).DropDownItems[4]);

      if (mapto == 11)
        switchMenuTick(((ToolStripMenuItem)((ToolStripMenuItem)mainMenuStrip.Items[1]).DropDownItems[0]).DropDownItems[5]);

      if (mapto == 9)
        switchMenuTick(((ToolStripMenuItem)((ToolStripMenuItem)mainMenuStrip.Items[1]).DropDownItems[0]).DropDownItems[6]);

      // The type is stored here as well, so callers that only call this method still update the
      // flags.
      myMapFlags.mapType = mapto;
      if (_DoReload)
        reloadMap(false, false, false);
    }


    private void select_LoadDatabaseFiles(object sender, EventArgs e)
    {
      // The picker opens only when there is at least one recently used file.
      if (configHelperHd.settingsDb.lastFileUsed.Rows.Count > 0)
      {
        frmLoadDB frmLDB = new frmLoadDB(configHelperHd.settingsDb.lastFileUsed);
        DialogResult dr = frmLDB.ShowDialog(this);
        if (dr.Equals(DialogResult.OK))
        {
          if (!frmLDB.selecetdDB.Equals(""))
          {
            loadRecentDbByName(frmLDB.selecetdDB, this, new EventArgs());
          }
        }
      }
    }

    private void manuallyEditProvinceDataToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (dbFunc != null && dbFunc.loadedCompleted)
        if (dmG != null && dmG.mpM != null)
          if (!retMessage.Equals(null))
            if (dbFunc.DatabaseObjects.Provincias.FindByXOrdYOrd(retMessage.xPos, retMessage.yPos) != null)
            {
              // Edits the province at the last hovered point. The database is saved and the map
              // reloaded only when the editor returns OK.
              frmProvinceEditor frmCalc = new frmProvinceEditor(dbFunc,retMessage.xPos, retMessage.yPos);
              if (frmCalc.ShowDialog(this) == DialogResult.OK)
              {
                mpM.mainDB.saveDatabase(isTemplateDB);
                reloadMap(false, false, false);
              }
            }
    }

    private void pictureBox2_Click_2(object sender, EventArgs e)
    {
      // Toggles the side panel. When it is expanded (distance at or beyond the stored width), the
      // current width is remembered, the panel collapses to the button's width and the menu is
      // hidden. Otherwise the remembered width is restored. Example: from 300 it collapses and
      // stores 300; the next click restores 300.
      if (splitContainer1.SplitterDistance >= splitContainerWidth)
      {
        splittedrShortMode = true;
        splitContainerWidth = splitContainer1.SplitterDistance;
        splitContainer1.SplitterDistance = pictureBox2.Width - 3;
        pictureBox2.Image = imageListTextures.Images["arrowright2.png"];
        pictureBox2.Left = 3;
        MainMenuStrip.Visible = false;
      }
      else
      {
        splittedrShortMode = false;
        splitContainer1.SplitterDistance = splitContainerWidth;
        pictureBox2.Image = imageListTextures.Images["arrowleft2.png"];
        pictureBox2.Left = splitContainerWidth - pictureBox2.Width - 6;
        MainMenuStrip.Visible = true;
      }
    }

    private void findInMapToolStripMenuItem_Click(object sender, EventArgs e)
    {
      locationCoord curLocation = new locationCoord();
      // Find specific location or guild
      if (dbFunc != null && dbFunc.loadedCompleted)
      {
        // Searches the text selected in the province box when tabPage7 is showing, otherwise the
        // text selected in the location box; with no selection nothing happens.
        if (tabControl2.SelectedTab.Equals(tabPage7))
        {
          if (!string.IsNullOrEmpty(txtProvInfo.SelectedText))
          {
            findProvOrLocal(curLocation, false, txtProvInfo.SelectedText);
          }
        }
        else
        {
          if (!string.IsNullOrEmpty(txtLocInfo.SelectedText))
          {
            findProvOrLocal(curLocation, false, txtLocInfo.SelectedText);
          }
        }
      }
      else
      {
        ClassMessages.showError("Please open a database.");
      }
    }

    private void txtUserNotes_TextChanged(object sender, EventArgs e)
    {
      // Pale green marks unsaved note changes; saving sets the colour back to PeachPuff.
      menuConfig.BackColor = System.Drawing.Color.PaleGreen;
    }

    private void chckReminder_CheckedChanged(object sender, EventArgs e)
    {
      menuConfig.BackColor = System.Drawing.Color.PaleGreen;
    }

    private void menuConfig_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      if (dbFunc != null && dbFunc.loadedCompleted && dmG != null && dmG.mpM != null)
      {
        // Notes are keyed by database name, cell code (yDesc + xDesc) and owner faction, so a
        // click on a province must come first.
        if (currentCoord.yDesc != null && currentCoord.xDesc != null)
        {
          userNotes.saveUserNote(configHelperHd, dbFunc.databaseName, currentCoord.yDesc + currentCoord.xDesc, configHelperHd.applicationOwnerFaction,
            chckReminder.Checked, txtUserNotes.Text, txtUseRNoteTag.Text);
          // An empty note also clears the reminder and tag on screen. The map is then redrawn so
          // note markers update.
          if (String.IsNullOrEmpty( txtUserNotes.Text))
          {
            chckReminder.Checked = false;
            txtUseRNoteTag.Text = "";
          }
          menuConfig.BackColor = System.Drawing.Color.PeachPuff;
          repaintMainMap();
        }
        else
          ClassMessages.showWarning("User notes must be added to provinces.");
      }
    }

    /// <summary>
    /// Owner-draws each tab header on light grey, with bold text for the selected tab and the text
    /// moved down 3 pixels and centred.
    /// </summary>
    private void tabControl2_DrawItem(object sender, DrawItemEventArgs e)
    {
      Font curFont;
      Brush bgBrush = new SolidBrush(Color.LightGray);
      Brush textBrush = new SolidBrush(Color.Black);

      if (e.Index == this.tabControl2.SelectedIndex)
      {
        curFont = new Font(e.Font, FontStyle.Bold);
      }
      else
      {
        curFont = e.Font;
      }

      Rectangle test = e.Bounds;
      string textTab = this.tabControl2.TabPages[e.Index].Text;
      StringFormat sftTab = new StringFormat();
      sftTab.Alignment = StringAlignment.Center;

      e.Graphics.FillRectangle(bgBrush, e.Bounds);
      test = e.Bounds;
      test = new Rectangle(test.X, test.Y + 3, test.Width, test.Height - 3);
      e.Graphics.DrawString(textTab, curFont, textBrush, test, sftTab);

      sftTab.Dispose();

      // Only the bold font created here is disposed; e.Font belongs to the event arguments.
      if (e.Index == this.tabControl2.SelectedIndex)
      {
        curFont.Dispose();
        bgBrush.Dispose();
      }
      else
      {
        bgBrush.Dispose();
        textBrush.Dispose();
      }
    }
  }
}
