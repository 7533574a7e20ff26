/*
 * Renders a zoomed window of a cell-based province map from the game database onto a Graphics
 * surface, with optional coordinate strips along its edges, and can also change a province's
 * terrain. A full draw first stores the surfaces, bounds and image lists. initializeVars then
 * works out the cell size and the centring offsets. drawMapGrid walks every visible cell twice:
 * once for a background chosen by map mode, then for overlays such as civilization, borders,
 * alliances, nobles, storms, cities and quests. Market links found during the walk are drawn after
 * it. Single-cell redraws and highlights reuse the stored sizes, so initializeVars must have run
 * first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Game_Entities;


namespace MapViewerV2.MapFunctions
{
      /// <summary>
      /// Holds the layout worked out for one viewport. Every pixel position below is (cell - start)
      /// * size + offset / 2, so an instance built with the empty constructor has every size at
      /// zero until a drawing entry point sets the bounds and calls initializeVars.
      /// </summary>
      public class DrawMap
    {
      
      /// <summary>
      /// Supplies the database, the viewport start cells, the zoom counts, the map mode tests and
      /// the display flags. It is read on almost every step and is replaced on each full draw and
      /// each highlight call.
      /// </summary>
      public MapManager mpM;
      /// <summary>
      /// Faction id whose characters the noble overlay lists in fake-faction mode, and also when
      /// the grid is drawn without a config.
      /// </summary>
      private string fakeFactionReport = "";
      /// <summary>
      /// Pixel size of the map surface. initializeVars divides it by the zoom counts, and
      /// changeTerrain uses it to decide which clicks count.
      /// </summary>
      private int widthBounds = 0;
      private int heightBounds=0;

      /// <summary>
      /// Pixel width of one cell, the integer quotient of the bounds by the visible column count.
      /// Most icons are placed in tenths, eighths or thirds of it, so on small cells those parts
      /// round down, and can reach zero.
      /// </summary>
      private int widthSize=0;
      private int heightSize=0;

      /// <summary>
      /// Worked example: 805 pixels over 10 columns gives cells 80 wide with 5 pixels left over,
      /// and drawing starts 5 / 2 = 2 pixels in.
      /// </summary>
      private int xOffset =0; // as the width bounds might not be divided evenly, there will be an offset
      private int yOffset=0; // as the height bounds might not be divided evenly, there will be an offset

      /// <summary>
      /// Exclusive end of the visible column range, equal to the start plus the zoom count. The
      /// outer draw loop stops before it, and the closing separator line on the strip is drawn at
      /// its position.
      /// </summary>
      private int xCycleend=0;
      private int yCycleend=0;

      /// <summary>
      /// Strips that receive the row labels (top) and the column labels (left) along with their
      /// separator lines. Either may be null; the labels and legend marks are then skipped.
      /// </summary>
      private System.Drawing.Graphics topCoordGraphics;
      private System.Drawing.Graphics leftCoordGraphics;

      /// <summary>
      /// Named tile images such as the plain land tile and the random terrain images. textureImages
      /// supplies the terrain textures and the coloured pin images.
      /// </summary>
      private System.Windows.Forms.ImageList formImageList;
      private System.Windows.Forms.ImageList textureImages;
      
      /// <summary>
      /// Top-left corner of the coastal house marker for the current cell. It is set and read
      /// within one cell's overlay step.
      /// </summary>
      int drawStartX=0;
      int drawStartY=0;

      /// <summary>
      /// Leaves every layout field at zero and mpM null. Before any cell is drawn, a method that
      /// sets mpM and calls initializeVars, such as the highlight overload that takes a MapManager,
      /// has to run.
      /// </summary>
      public DrawMap()
      {
      }

      /// <summary>
      /// Draws the whole map at once in the mode that lists the given faction's characters in the
      /// noble overlay. The id is stored before drawing because drawMapGrid reads it from the
      /// field.
      /// </summary>
      public DrawMap(System.Drawing.Graphics objGraphics, System.Drawing.Graphics _topCoordGraphics, System.Drawing.Graphics _leftCoordGraphics, MapManager _mpM, int _widthBounds, int _heightBounds, System.Windows.Forms.ImageList _formImageList, System.Windows.Forms.ImageList _textureImages, General.configHelper _myConfigH, String _fakeReportFacion, bool drawGrids)  
      {

          this.fakeFactionReport = _fakeReportFacion;
          DrawMapF(objGraphics, _topCoordGraphics, _leftCoordGraphics, _mpM, _widthBounds, _heightBounds, _formImageList, _textureImages, _myConfigH, true, drawGrids);
      }

      /// <summary>
      /// Draws the whole map at once. When a config is given, the noble overlay lists the owner
      /// faction's characters.
      /// </summary>
      public DrawMap(System.Drawing.Graphics objGraphics, System.Drawing.Graphics _topCoordGraphics, System.Drawing.Graphics _leftCoordGraphics, MapManager _mpM, int _widthBounds, int _heightBounds, System.Windows.Forms.ImageList _formImageList, System.Windows.Forms.ImageList _textureImages, General.configHelper _myConfigH, bool drawGrids)  
      {

          DrawMapF(objGraphics, _topCoordGraphics, _leftCoordGraphics, _mpM, _widthBounds, _heightBounds, _formImageList, _textureImages, _myConfigH, false, drawGrids);
      }

      /// <summary>
      /// Shared body of both drawing constructors. It copies the surfaces, bounds and image lists
      /// into fields, works out the layout, then paints. The order matters: drawMapGrid reads
      /// widthSize, the offsets and the cycle ends that initializeVars sets, and it takes the
      /// coordinate strips from fields, not from arguments.
      /// </summary>
      private void DrawMapF(System.Drawing.Graphics objGraphics, System.Drawing.Graphics _topCoordGraphics, System.Drawing.Graphics _leftCoordGraphics, MapManager _mpM, int _widthBounds, int _heightBounds, System.Windows.Forms.ImageList _formImageList, System.Windows.Forms.ImageList _textureImages, General.configHelper _myConfigH, bool _boolReportFakeFaction, bool drawGrids)
      {
            mpM = _mpM;
            widthBounds = _widthBounds;
            heightBounds = _heightBounds;
            topCoordGraphics = _topCoordGraphics;
            leftCoordGraphics = _leftCoordGraphics;
            formImageList = _formImageList;
            textureImages = _textureImages;

            //calculate proper variables to draw the map correctly
            this.initializeVars();

            // The last argument is a bool, so this call resolves to the private drawMapGrid
            // overload that does the real work.
            drawMapGrid(objGraphics, widthBounds, heightBounds, drawGrids, _myConfigH, _textureImages,_boolReportFakeFaction);
      }
      /// <summary>
      /// Redraws the full grid in owner-faction mode using the layout already stored. After the
      /// surface is resized, the bounds fields and initializeVars must be updated first.
      /// </summary>
      public void drawMapGrid(System.Drawing.Graphics objGraphics, int _widthBounds, int _heightBounds, bool drawGrids, General.configHelper _myConfigH, System.Windows.Forms.ImageList _textureImages)
      {
          drawMapGrid(objGraphics, _widthBounds, _heightBounds, drawGrids, _myConfigH, _textureImages, false);
      }
      /// <summary>
      /// Redraws the full grid, listing the given faction's characters. The id is stored in the
      /// field first because the noble overlay reads it from there.
      /// </summary>
      public void drawMapGrid(System.Drawing.Graphics objGraphics, int _widthBounds, int _heightBounds, bool drawGrids, General.configHelper _myConfigH, System.Windows.Forms.ImageList _textureImages, String _fakeFactionId)
      {
          this.fakeFactionReport = _fakeFactionId;
          drawMapGrid(objGraphics, _widthBounds, _heightBounds, drawGrids, _myConfigH, _textureImages, true);
      }

      /// <summary>
      /// Repaints the background and location symbols of the single cell under a pixel point. The x
      /// and y arguments arrive as pixels and are replaced by the cell coordinates that
      /// getPointLocation returns. A cell with no province, or a closed database, draws nothing.
      /// </summary>
      public void drawSimpleMapGrid(System.Drawing.Graphics objGraphics, int _widthBounds, int _heightBounds, System.Windows.Forms.ImageList _textureImages, int x, int y, bool drawGrids)
      {
          Database.ProvinciasRow provRow = null;

          locationCoord locCoord = mpM.getPointLocation(objGraphics,null, null, mpM, x, y, _widthBounds, _heightBounds, false,null,null);
          x = locCoord.xPos;
          y = locCoord.yPos;

          if (this.mpM.mainDB != null)
          {
              provRow = this.mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(x, y);
          }

          if (provRow != null )
          {
            // Colour maps fill the cell with the terrain's named colour; every other mode uses the
            // normal texture. With grids on, the fill starts one pixel in and is one pixel
            // smaller, so the grid line stays visible. For 80-pixel cells at offset 2, the cell
            // three columns from the start fills from x 243 with width 79.
            if (mpM.isMapColor())
            {
                using (System.Drawing.Brush tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(mpM.mainDB.DatabaseObjects.Terrain.FindByTerrainID(provRow.TerrainID).TerrainColor)))
                {
                objGraphics.FillRectangle(tBrush, MapManager.getRectangle((x - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (y - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? 1 : 0), heightSize - ((drawGrids) ? 1 : 0)));
                }
            }
            else
            {
                using (System.Drawing.Bitmap bmProvImg = mapImageHelper.terrainTexture(textureImages, provRow,mpM, mapImageHelper.normalTexture))
                {
                    if (bmProvImg != null)
                    {
                    objGraphics.DrawImage(bmProvImg, MapManager.getRectangle((x - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (y - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? 1 : 0), heightSize - ((drawGrids) ? 1 : 0)));
                    }
                }
            }
            // Location symbols are always drawn on top of the background here, whatever the map
            // mode.
            DrawProvinceInnerLocs(objGraphics, provRow, x, y);
          }
      }

     /// <summary>
     /// Paints the whole visible window. Before the walk it makes sure a character numbered DEFAULT
     /// exists and takes its id, then finds the latest activity turn and the latest ruler update
     /// turn. Those values decide which market rows, sightings and border styles apply. The
     /// surfaces are then cleared and each cell is painted. Market links collected along the way
     /// are drawn last.
     /// </summary>
     private void drawMapGrid(System.Drawing.Graphics objGraphics, int _widthBounds, int _heightBounds, bool drawGrids, General.configHelper _myConfigH, System.Windows.Forms.ImageList _textureImages, bool reportFakeFaction)
      {
          // Character id of the DEFAULT trader. Market rows are filtered to this id.
          int innerId = 0;
          MapViewerV2.Game_Entities.marketConnectors tmpM = new marketConnectors();
          // Market links gathered while walking the cells. marketIndex is the last filled slot, so
          // -1 means none. The array doubles when full: the 101st link grows it to 200 slots.
          MapViewerV2.Game_Entities.marketConnectors[] MarketList = new marketConnectors[100]; int marketIndex = -1;

          Point pPoint; Point pPoint2; Point pPoint3;
          Point[] pPoints;

          // Adds the DEFAULT character when it is absent, so the id lookup below finds a row. This
          // writes to the database as a side effect of drawing.
          if (this.mpM.mainDB.getCharByNumber("DEFAULT") == null)
          {
              this.mpM.mainDB.DatabaseObjects.Characters.AddCharactersRow("Default Trader for City", "DEFAULT", null, "", "", "", 0, 0, "", "", "", "", "", "", "", "", "", "Default Trader for City", "");
          }
          innerId = this.mpM.mainDB.getCharByNumber("DEFAULT").CharacterId;

          Database.ProvinciasRow tmpProv = null;
          // maxTurn stays 0 when there is no activity, or when Compute returns DBNull.
          // maxRulerTurn stays 0 when there are no ruler rows.
          int maxTurn = 0;
          int maxRulerTurn = 0;

          if (mpM.mainDB != null)
          {
              if (this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Rows.Count > 0)
              {
                  // Compute is called once to test for DBNull and once to read the value. The int
                  // cast would throw on DBNull, which is why the test comes first.
                  if (this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Compute("max(TurnID)", "") != System.DBNull.Value)
                  {
                      maxTurn = (int)this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Compute("max(TurnID)", "");
                  }
              }

              // Latest turn in which any ruler row was updated. The border overlay matches
              // garrisons against it, and outlines a province in black only when that province was
              // updated in this turn.
              foreach (MapViewerV2.DatabaseCommon.Database.RullersRow rlRow in this.mpM.mainDB.DatabaseObjects.Rullers)
              {
                  if (rlRow.TurnIDUpdate > maxRulerTurn)
                  {
                      maxRulerTurn = rlRow.TurnIDUpdate;
                  }
              }

          }

          // One small font serves the coordinate labels and the civilization numbers. The using
          // block disposes it when the walk ends, before the market links are drawn.
          using (System.Drawing.Font drawFont = new System.Drawing.Font("Verdana", 6))
          {
              // Clears the whole surface before repainting, including the spare offset margins
              // that no cell covers.
              objGraphics.Clear(System.Drawing.Color.Transparent);
              if (topCoordGraphics != null && leftCoordGraphics != null)
              {
                  topCoordGraphics.Clear(System.Drawing.Color.Transparent);
                  leftCoordGraphics.Clear(System.Drawing.Color.Transparent);
              }

              if (mpM.mainDB != null)
              {
                  if (topCoordGraphics != null && leftCoordGraphics != null)
                  {
                      // Separator after the last column on the left strip, and after the last row
                      // on the top strip. The loops below draw only the leading edge of each cell,
                      // so this closes the final one. The top strip's width is taken from the left
                      // strip's clip bounds.
                      leftCoordGraphics.FillRectangle(System.Drawing.Brushes.DarkGray, MapManager.getRectangle((xCycleend - mpM.getXStart()) * widthSize + xOffset / 2, 0, 1, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Height) + 1));
                      topCoordGraphics.FillRectangle(System.Drawing.Brushes.DarkGray, -1, (yCycleend - mpM.getYStart()) * heightSize + yOffset / 2, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Width) + 1, 1);
                  }

              // Columns run from the viewport start up to, but not including, xCycleend.
              for (int xCount = mpM.getXStart(); xCount < xCycleend; xCount++)
              {
                  if (leftCoordGraphics != null)
                  {
                      // Each column label comes from the CellsX row whose id is the column index
                      // and sits a third of a cell in. For 80-pixel cells at offset 2, the first
                      // label is at x 28.
                      leftCoordGraphics.DrawString(this.mpM.mainDB.DatabaseObjects.CellsX.FindByCellid(xCount).Cellorderx, drawFont, System.Drawing.Brushes.Black, new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 3, 2));
                      leftCoordGraphics.FillRectangle(System.Drawing.Brushes.DarkGray, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2, 0, 1, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Height) + 1));
                  }
                  for (int yCount = mpM.getYStart(); yCount < yCycleend; yCount++)
                  {
                      // Row labels and separators are drawn only on the first column's pass, so
                      // each row is labelled once.
                      if (topCoordGraphics != null && xCount == mpM.getXStart())
                      {
                          topCoordGraphics.DrawString(this.mpM.mainDB.DatabaseObjects.CellsY.FindByCellid(yCount).Cellordery, drawFont, System.Drawing.Brushes.Black, new System.Drawing.Point(0, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 3));
                          topCoordGraphics.FillRectangle(System.Drawing.Brushes.DarkGray, -1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2, Convert.ToInt32(topCoordGraphics.VisibleClipBounds.Width) + 1, 1);
                      }

                      // Checked for every cell. The break leaves only this column's row loop; the
                      // outer column loop keeps going.
                      if (mpM.mainDB == null) {
                          break;
                      } //if selected, map was closed, stop painting

                      // Null for a cell with no province. Step 1 still paints such cells; step 2
                      // skips them.
                      tmpProv = mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCount, yCount);
                      

                      // The steps run from 0 to 2, but step 0 matches neither branch. So step 1
                      // paints the background and grid line, and step 2 paints overlays on top of
                      // them within the same cell.
                      for (int drawStep = 0; drawStep < 3; drawStep++) {
                          if (drawStep == 1)
                          {
                              // On a sea map a province cell is drawn here. An empty cell falls
                              // through to the continent branch or the general chain below.
                              if (tmpProv != null && mpM.isMapSea())
                              {
                                  // Land on a sea map is drawn as the uniform plain tile, and
                                  // continue then skips the grid outline for this step. With grids
                                  // the tile starts one pixel in and is widthSize wide. Without
                                  // grids it starts at the corner one pixel wider, so 80-pixel
                                  // cells get an 81-pixel tile.
                                  if ( (!tmpProv.TerrainRow.TerrainDescription.ToLower().Equals("ocean")) && (!tmpProv.TerrainRow.TerrainDescription.ToLower().Equals("sea lane")))
                                  {
                                      String tmpImage = "plain1_rpg.png";
                                      using (System.Drawing.Bitmap bmProvImg = new System.Drawing.Bitmap(formImageList.Images[tmpImage]))
                                      {
                                        if(bmProvImg != null)
                                        {
                                          objGraphics.DrawImage(bmProvImg, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? 0 : -1), heightSize - ((drawGrids) ? 0 : -1)));
                                        }
                                      }
                                      continue;
                                  }
                                    
                                  // Water cells get a random image on each draw. Because this
                                  // branch runs only on sea maps, the size term gives a full-cell
                                  // tile with grids and one pixel larger without.
                                  if ( tmpProv.TerrainRow.TerrainDescription.ToLower().Equals("ocean") || tmpProv.TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
                                  {
                                      using (System.Drawing.Bitmap bmProvImg = mapImageHelper.randomTerrainImages(formImageList, tmpProv, mpM))
                                      {
                                          if (bmProvImg != null)
                                          {
                                         objGraphics.DrawImage(bmProvImg, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? ((mpM.isMapSea() || mpM.isMapPRG()) ? 0 : 1) : ((mpM.isMapSea() || mpM.isMapPRG()) ? -1 : 0)), heightSize - ((drawGrids) ? ((mpM.isMapSea() || mpM.isMapPRG()) ? 0 : 1) : ((mpM.isMapSea() || mpM.isMapPRG()) ? -1 : 0))));
                                          }
                                      }
                                  }
                              }
                              else if (mpM.isMapContinent())
                              {
                                  // The continent colour comes from the first source that applies:
                                  // the placer entry for this cell, then the province's own
                                  // continent when the placer table is empty, then the great sea
                                  // continent, then plain blue. A great sea stored as Gray is
                                  // shown as Blue.
                                  System.Drawing.Brush continentBrush = null;
                                  if (mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(xCount, yCount) != null)
                                  {
                                      continentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(xCount, yCount).ContinentesRow.ContColor));
                                  }
                                  else if (mpM.mainDB.DatabaseObjects.ProvincePlacer.Rows.Count == 0 && mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCount, yCount)!=null)
                                  {
                                      Database.ProvinciasRow continentRow = mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCount, yCount);
                                      if (continentRow.ContinentesRow.ContColor != null)
                                      {
                                          continentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(continentRow.ContinentesRow.ContColor));
                                      }
                                      else
                                      {
                                          continentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                      }
                                  }
                                  else if (mpM.mainDB.getContinent("great sea") != null)
                                  {
                                      if (mpM.mainDB.getContinent("great sea").ContColor.Equals("Gray"))
                                      {
                                          continentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                      }
                                      else
                                      {
                                          continentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(mpM.mainDB.getContinent("great sea").ContColor));
                                      }
                                  }
                                  else
                                  {
                                      continentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                  }
                                  // Continent fills are always inset by one pixel, whatever
                                  // drawGrids says. Location symbols are drawn right away because
                                  // step 2 adds nothing on continent maps.
                                  objGraphics.FillRectangle(continentBrush, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1));
                                  DrawProvinceInnerLocs(objGraphics, tmpProv, xCount, yCount);
                              }
                              else
                              {
                                  // General chain, tried in order: PRG maps draw random terrain
                                  // images, colour maps the terrain colour, geography and cartoon
                                  // maps a texture, any other province or placed cell a light gray
                                  // fill, empty cells in the listed modes an off-white fill, and
                                  // anything left the continent-colour fallback.
                                  if (tmpProv != null && mpM.isMapPRG()){
                                      using (System.Drawing.Bitmap bmProvImg = mapImageHelper.randomTerrainImages(formImageList, tmpProv, mpM))
                                      {
                                          if (bmProvImg != null)
                                          {
                                      objGraphics.DrawImage(bmProvImg, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? ((mpM.isMapSea() || mpM.isMapPRG()) ? 0 : 1) : ((mpM.isMapSea() || mpM.isMapPRG()) ? -1 : 0)), heightSize - ((drawGrids) ? ((mpM.isMapSea() || mpM.isMapPRG()) ? 0 : 1) : ((mpM.isMapSea() || mpM.isMapPRG()) ? -1 : 0))));
                                          }
                                      }
                                  }
                                  else if (tmpProv != null && mpM.isMapColor())
                                  {
                                      using (System.Drawing.Brush tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(mpM.mainDB.DatabaseObjects.Terrain.FindByTerrainID(tmpProv.TerrainID).TerrainColor)))
                                      {
                                      objGraphics.FillRectangle(tBrush, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? 1 : 0), heightSize - ((drawGrids) ? 1 : 0)));
                                      }
                                  }
                                  else if (tmpProv != null && (mpM.isMapGeography() || mpM.isMapCartoonTexture()))
                                  {
                                      // Cartoon maps use the cartoon texture set; geography maps
                                      // use the normal one.
                                      using (System.Drawing.Bitmap bmProvImg = mapImageHelper.terrainTexture(textureImages, tmpProv, mpM, ((mpM.isMapCartoonTexture())? clsMapTypes.cartoonTexture:mapImageHelper.normalTexture)))
                                      {
                                          if (bmProvImg != null)
                                          {
                                      objGraphics.DrawImage(bmProvImg, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + ((drawGrids) ? 1 : 0), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + ((drawGrids) ? 1 : 0), widthSize - ((drawGrids) ? 1 : 0), heightSize - ((drawGrids) ? 1 : 0)));
                                          }
                                      }
                                  }
                                  else if (mpM.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(xCount, yCount) != null || tmpProv != null)
                                  {
                                      using (System.Drawing.Brush tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName("Gainsboro")))
                                      {
                                      objGraphics.FillRectangle(tBrush, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1));
                                      }
                                  }
                                  else if (mpM.isMapGeography() || mpM.isMapColor() ||  mpM.isMapCiv() || mpM.isMapCartoonTexture() || mpM.isMapSea() || (mpM.isMapPRG() && tmpProv==null))
                                  {
                                      System.Drawing.Brush tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName("WhiteSmoke"));
                                      objGraphics.FillRectangle(tBrush, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1));
                                      tBrush.Dispose();
                                  }
                                  else
                                  {
                                      // Uses the same colour sources as the continent map, except
                                      // that the great sea is found by an exact description select
                                      // and the province's continent colour is read again by
                                      // description.
                                      System.Drawing.Brush tBrush;
                                      if (mpM.mainDB.DatabaseObjects.ProvincePlacer.Rows.Count == 0 && mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCount, yCount) != null)
                                      {
                                          Database.ProvinciasRow continentRow = mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCount, yCount);
                                          if (continentRow.ContinentesRow.ContColor != null)
                                          {
                                              // Takes the first continent whose description equals
                                              // this province's continent description.
                                              Database.ContinentesRow cRow = (Database.ContinentesRow)mpM.mainDB.DatabaseObjects.Continentes.Select("ContDescription = '" + continentRow.ContinentesRow.ContDescription + "'")[0];
                                              tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(cRow.ContColor));
                                          }
                                          else
                                          {
                                              tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                          }
                                      }
                                      else if (mpM.mainDB.DatabaseObjects.Continentes.Select("ContDescription = 'Great sea'").Length > 0)
                                      {
                                          if (((Database.ContinentesRow)mpM.mainDB.DatabaseObjects.Continentes.Select("ContDescription = 'Great sea'")[0]).ContColor.Equals("Gray"))
                                          {
                                              tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                          }
                                          else
                                          {

                                              tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(((Database.ContinentesRow)mpM.mainDB.DatabaseObjects.Continentes.Select("ContDescription = 'Great sea'")[0]).ContColor));
                                          }

                                      }
                                      else
                                      {
                                          tBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                                      }
                                      objGraphics.FillRectangle(tBrush, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1));
                                      tBrush.Dispose();
                                  }
                              }

                              // Grid outlines are drawn only when drawGrids is set and the map is
                              // neither PRG nor sea. The outline spans the full cell, which is why
                              // fills start one pixel in.
                              if (!mpM.isMapPRG() && (!mpM.isMapSea()))
                              {
                                  using (System.Drawing.Pen p1 = new System.Drawing.Pen(System.Drawing.Color.FromName("DarkGray")))
                                  {
                                      if (drawGrids)
                                      {
                                      objGraphics.DrawRectangle(p1, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2, widthSize, heightSize));
                                      }
                                  }
                              }
                          }
                          else if (drawStep == 2)
                          {
                              // Overlays need a province, so empty cells stop after their
                              // background.
                              if (tmpProv == null)
                              {
                                  continue;
                              }

                              // Boat overlay: lists every inner location that isBoat accepts, one
                              // "[number] name" per line, in a diagonal label.
                              if (mpM.isMapSea() && (!mpM.isMapContinent()))
                              {
                                  String boatList = "";
                                  foreach (Database.InnerLocationsRow iRow in tmpProv.GetInnerLocationsRows())
                                  {
                                      if (DatabaseFunctions.isBoat(iRow))
                                      {
                                          if (!String.IsNullOrEmpty(boatList))
                                          {
                                              boatList += "\n";
                                          }
                                          boatList += "[" + iRow.LocalNumber + "] " + iRow.LocalName;
                                      }
                                  }
                                  if (boatList.Length > 0)
                                  {
                                      drawTransparent("boats", objGraphics, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1), boatList);
                                  }
                              }

                              // Civilization overlay: a value starting with "civ" in any case
                              // keeps what follows its first four characters, upper-cased, so
                              // "civ-3" becomes 3. A value starting with "wilder" becomes 0. Other
                              // values are shown as stored.
                              if (mpM.isMapCiv() && (!mpM.isMapContinent()) && tmpProv.Civilization != "")
                              {
                                  String civ = "";

                                  civ = tmpProv.Civilization;


                                  if (tmpProv.Civilization.Length >= 3 && tmpProv.Civilization.ToUpper().Substring(0, 3).Equals("CIV"))
                                  {
                                      civ = tmpProv.Civilization.ToUpper().Substring(4, tmpProv.Civilization.Length - 4);
                                  }
                                  if (tmpProv.Civilization.Length >= 6 && tmpProv.Civilization.ToUpper().Substring(0, 6).Equals("WILDER"))
                                  {
                                      civ = "0";
                                  }

                                  // Levels 0 and 1 are green-yellow, rising through yellow, orange
                                  // and red to brown at 8. Anything else, including text that is
                                  // not a number, is dark red.
                                  System.Drawing.Brush useBrush;
                                  if (civ.Equals("1") || civ.Equals("0"))
                                      useBrush = System.Drawing.Brushes.GreenYellow;
                                  else if (civ.Equals("2"))
                                      useBrush = System.Drawing.Brushes.YellowGreen;
                                  else if (civ.Equals("3"))
                                      useBrush = System.Drawing.Brushes.Yellow;
                                  else if (civ.Equals("4"))
                                      useBrush = System.Drawing.Brushes.Orange;
                                  else if (civ.Equals("5"))
                                      useBrush = System.Drawing.Brushes.OrangeRed;
                                  else if (civ.Equals("6"))
                                      useBrush = System.Drawing.Brushes.Red;
                                  else if (civ.Equals("7"))
                                      useBrush = System.Drawing.Brushes.IndianRed;
                                  else if (civ.Equals("8"))
                                      useBrush = System.Drawing.Brushes.Brown;
                                  else
                                      useBrush = System.Drawing.Brushes.DarkRed;


                                  // Level 0 prints its number without a box. Other levels get a
                                  // coloured box over the middle third of the cell, one pixel
                                  // taller than a third: for 60-pixel cells it starts 20 pixels in
                                  // and is 20 by 21.
                                  if (!civ.Equals(""))
                                  {
                                      if (!civ.Equals("0"))
                                          objGraphics.FillRectangle(useBrush, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 3, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 3, widthSize / 3, (heightSize / 3) + 1));
                                      objGraphics.DrawString(civ, drawFont, System.Drawing.Brushes.Black, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 3, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 3, widthSize / 3, (heightSize / 3) + 1));
                                  }
                              }

                              // Unexplored marker: a province with no civilization whose terrain
                              // is not exactly "ocean" gets a thick translucent yellow frame inset
                              // by two pixels. This test is case-sensitive, unlike the sea tests
                              // in step 1.
                              if (mpM.isDisplayUnexploredProv() && tmpProv.Civilization.Equals("") && (!tmpProv.TerrainRow.TerrainDescription.Equals("ocean")) && (!mpM.isMapContinent())) //unexplored
                              {
                                  using (System.Drawing.Brush unexploredBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(180, System.Drawing.Color.Yellow)))
                                      using (System.Drawing.Pen undiscoveredPen = new System.Drawing.Pen(unexploredBrush, 3.0F))
                                      {
                                  objGraphics.DrawRectangle(undiscoveredPen, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 2, widthSize - 4, heightSize - 4));
                                      }
                              }

                              // Border overlay: the ruler colour is stored as a packed ARGB
                              // integer. A garrison row for this province at the latest ruler turn
                              // gives a black-outlined square. Otherwise the province gets a
                              // triangle, outlined black if it was updated in that turn and white
                              // if not. For 60-pixel cells both shapes start 11 pixels in and span
                              // 29.
                              if (mpM.isMapBorder() && (tmpProv.RullersRow != null) && (!mpM.isMapContinent()))
                              {
                                  using (System.Drawing.Brush tBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(Convert.ToInt32(tmpProv.RullersRow.RullerColour))))
                                  {
                                      if (this.mpM.mainDB.DatabaseObjects.Garrison.Select("ProvinceID =" + tmpProv.ProvinciaID + " and TurnIDUpdate = " + maxRulerTurn).Length > 0)
                                      {
                                              objGraphics.FillRectangle(tBrush1, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6, widthSize - 1 - widthSize / 2, heightSize - 1 - heightSize / 2));
                                              objGraphics.DrawRectangle(System.Drawing.Pens.Black, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6, widthSize - 1 - widthSize / 2, heightSize - 1 - heightSize / 2));

                                      }
                                      else
                                      {
                                              objGraphics.FillPolygon(tBrush1, new Point[] { new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6), new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6 + widthSize - 1 - widthSize / 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6), new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6 + heightSize - 1 - heightSize / 2) });


                                              if (maxRulerTurn == tmpProv.TurnIDUpdate)
                                              {
                                                  objGraphics.DrawPolygon(System.Drawing.Pens.Black, new Point[] { new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6), new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6 + widthSize - 1 - widthSize / 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6), new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6 + heightSize - 1 - heightSize / 2) });
                                              }
                                              else
                                              {
                                                  objGraphics.DrawPolygon(System.Drawing.Pens.White, new Point[] { new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6), new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6 + widthSize - 1 - widthSize / 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6), new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize / 6, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize / 6 + heightSize - 1 - heightSize / 2) });
                                              }
                                      }
                                  }
                              }

                              // Alliance overlay: only the first alliance of the ruler's character
                              // counts. A two-pixel line in the alliance colour marks each edge
                              // whose neighbour fails the test below; the empty then-blocks mean
                              // no line is drawn.
                              if (!mpM.isMapContinent() && (mpM.isMapAlliance()) && (tmpProv != null) && (!tmpProv.TerrainRow.TerrainDescription.Equals("ocean")) && (tmpProv.RullersRow != null) && tmpProv.RullersRow.CharactersRow.GetAllianceCharsRows().Length > 0)
                              {
                                  using (System.Drawing.Brush tBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(tmpProv.RullersRow.CharactersRow.GetAllianceCharsRows()[0].AlliancesRow.AllianceColour)))
                                  using (System.Drawing.Pen p2 = new System.Drawing.Pen(tBrush2, 2))
                                  {
                                      // Neighbour above. The test passes when the neighbour
                                      // exists, has a ruler id, and either has no ruler row or has
                                      // alliances whose first id matches; && binds tighter than ||
                                      // here. Below, left and right repeat the test, each drawing
                                      // along its own edge.
                                      if ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd - 1) != null)
                                          && (!(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd - 1).IsRullerIDNull()))
                                          && ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd - 1).RullersRow == null)
                                              || (mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd - 1).RullersRow.CharactersRow.GetAllianceCharsRows().Length > 0)
                                                  && (tmpProv.RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID.Equals(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd - 1).RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID))
                                              )
                                      )
                                      {
                                      }
                                      else
                                      {
                                  objGraphics.DrawLine(p2, new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 2), new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 2));
                                      }

                                      if ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd + 1) != null)
                                          && (!(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd + 1).IsRullerIDNull()))
                                          && ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd + 1).RullersRow == null)
                                              || (mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd + 1).RullersRow.CharactersRow.GetAllianceCharsRows().Length > 0)
                                                  && (tmpProv.RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID.Equals(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd, tmpProv.YOrd + 1).RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID))
                                              )
                                      )
                                      {
                                      }
                                      else
                                      {
                                  objGraphics.DrawLine(p2, new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize - 2), new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize - 2));
                                      }

                                      if ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd - 1, tmpProv.YOrd) != null)
                                          && (!(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd - 1, tmpProv.YOrd).IsRullerIDNull()))
                                          && ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd - 1, tmpProv.YOrd).RullersRow == null)
                                              || (mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd - 1, tmpProv.YOrd).RullersRow.CharactersRow.GetAllianceCharsRows().Length > 0)
                                                  && (tmpProv.RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID.Equals(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd - 1, tmpProv.YOrd).RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID))
                                              )
                                      )
                                      {
                                      }
                                      else
                                      {
                                  objGraphics.DrawLine(p2, new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1), new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize - 2));
                                      }

                                      if ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd + 1, tmpProv.YOrd) != null)
                                          && (!(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd + 1, tmpProv.YOrd).IsRullerIDNull()))
                                          && ((mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd + 1, tmpProv.YOrd).RullersRow == null)
                                              || (mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd + 1, tmpProv.YOrd).RullersRow.CharactersRow.GetAllianceCharsRows().Length > 0)
                                                  && (tmpProv.RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID.Equals(mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(tmpProv.XOrd + 1, tmpProv.YOrd).RullersRow.CharactersRow.GetAllianceCharsRows()[0].AllianceID))
                                              )
                                      )
                                      {
                                      }
                                      else
                                      {
                                  objGraphics.DrawLine(p2, new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize - 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1), new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1 + widthSize - 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1 + heightSize - 2));
                                      }
                                  }
                              }

                              // Market overlay: only trades by the DEFAULT character, at the
                              // latest turn of the province's first local, for items whose number
                              // does not start with a digit.
                              if (mpM.isDisplayMarkeTrans() && (!mpM.isMapContinent()))
                              {
                                  //marketBuySell
                                  if (mpM.sellsRareGood(tmpProv))
                                  {
                                      // Latest turn of any transaction at this province's first
                                      // local. Both the row select and the partner search below
                                      // use it.
                                      int maxBuy = 0;

                                      maxBuy = (int)this.mpM.mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + tmpProv.GetLocalsRows()[0].LocalID);
                                      int tmpConvert = 0;

                                      foreach (System.Data.DataRow convRow in this.mpM.mainDB.DatabaseObjects.MarketTransactions.Select("localid = " + tmpProv.GetLocalsRows()[0].LocalID + " and TransactionType = 'S' and TurnNo = " + maxBuy + " and CharacterId =" + innerId))
                                      {
                                          Database.MarketTransactionsRow convRow1 = (Database.MarketTransactionsRow)convRow;

                                          // Items whose number starts with a digit are skipped;
                                          // TryParse on the first character tells them apart.
                                          if (!int.TryParse(convRow1.ItemsRow.ItemNo.Substring(0, 1), out tmpConvert))
                                          {
                                              if (convRow1.CharactersRow.CharacterNumber == "DEFAULT")
                                              {
                                                  tmpM = new marketConnectors();                                                    
                                                  // Looks for a DEFAULT buy of the same item at this
                                                  // turn or later. If one is found, the link gets a B
                                                  // target on the buying province's right side.
                                                  // Otherwise it keeps only the S origin, and no line
                                                  // is drawn for it.
                                                  if (this.mpM.mainDB.DatabaseObjects.MarketTransactions.Select("itemid = " + convRow1.ItemID + " and TransactionType = 'B' and TurnNo >= " + maxBuy + " and CharacterId =" + innerId).Length > 0)
                                                  {
                                                      Database.MarketTransactionsRow convRow2 = (Database.MarketTransactionsRow)this.mpM.mainDB.DatabaseObjects.MarketTransactions.Select("itemid = " + convRow1.ItemID + " and TransactionType = 'B' and TurnNo >= " + maxBuy + " and CharacterId =" + innerId)[0];

                                                      if (convRow2.CharactersRow.CharacterNumber == "DEFAULT")
                                                      {
                                                          // Target placement for 70-pixel cells: the line ends
                                                          // 50 pixels in, and the badge starts 40 pixels in
                                                          // and is a third of the cell wide.
                                                          tmpM.targetPoint = new Point((convRow2.LocalsRow.ProvinciasRow.XOrd - mpM.getXStart()) * widthSize + xOffset / 2 + 5 * (widthSize / 7), (convRow2.LocalsRow.ProvinciasRow.YOrd - mpM.getYStart()) * heightSize + yOffset / 2 + 2 * (heightSize / 5));
                                                          tmpM.targetString = "B";
                                                          tmpM.targetRect = MapManager.getRectangle((convRow2.LocalsRow.ProvinciasRow.XOrd - mpM.getXStart()) * widthSize + xOffset / 2 + 4 * (widthSize / 7), (convRow2.LocalsRow.ProvinciasRow.YOrd - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 4, widthSize / 3, heightSize / 3);
                                                      }
                                                  }
                                                  // The origin sits on the left of the selling cell:
                                                  // for 70-pixel cells the line starts 20 pixels in
                                                  // and the badge 10 pixels in. Sells are drawn on the
                                                  // left and buys on the right.
                                                  tmpM.originPoint = new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 2 * (widthSize / 7), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 2 * (heightSize / 5));
                                                  tmpM.originRect = MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 7, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 4, widthSize / 3, heightSize / 3); ;
                                                  tmpM.originString = "S";
                                                  marketIndex++;
                                                  // Doubling keeps appends cheap; slots beyond
                                                  // marketIndex stay null.
                                                  if (marketIndex >= MarketList.Length) { Array.Resize(ref MarketList, MarketList.Length * 2); }
                                                  MarketList[marketIndex] = tmpM;
                                              }
                                          }
                                      }
                                  }

                                  // Mirror of the sell case. DEFAULT buys here are linked to a
                                  // DEFAULT sell of the same item elsewhere, with the origin on
                                  // the right labelled B and the target on the left labelled S.
                                  if (mpM.buysRareGood(tmpProv))
                                  {
                                      int maxBuy = 0;

                                      maxBuy = (int)this.mpM.mainDB.DatabaseObjects.MarketTransactions.Compute("max(turnNo)", "localid = " + tmpProv.GetLocalsRows()[0].LocalID);
                                      int tmpConvert = 0;

                                      foreach (System.Data.DataRow convRow in this.mpM.mainDB.DatabaseObjects.MarketTransactions.Select("localid = " + tmpProv.GetLocalsRows()[0].LocalID + " and TransactionType = 'B' and TurnNo = " + maxBuy + " and CharacterId =" + innerId))
                                      {
                                          Database.MarketTransactionsRow convRow1 = (Database.MarketTransactionsRow)convRow;

                                          if (!int.TryParse(convRow1.ItemsRow.ItemNo.Substring(0, 1), out tmpConvert))
                                          {
                                              if (convRow1.CharactersRow.CharacterNumber == "DEFAULT")
                                              {
                                                  tmpM = new marketConnectors();
                                                  if (this.mpM.mainDB.DatabaseObjects.MarketTransactions.Select("itemid = " + convRow1.ItemID + " and TransactionType = 'S' and TurnNo >= " + maxBuy + " and CharacterId =" + innerId).Length > 0)
                                                  {
                                                      Database.MarketTransactionsRow convRow2 = (Database.MarketTransactionsRow)this.mpM.mainDB.DatabaseObjects.MarketTransactions.Select("itemid = " + convRow1.ItemID + " and TransactionType = 'S' and TurnNo >= " + maxBuy + " and CharacterId =" + innerId)[0];

                                                      if (convRow2.CharactersRow.CharacterNumber == "DEFAULT")
                                                      {
                                                          tmpM.targetPoint = new Point((convRow2.LocalsRow.ProvinciasRow.XOrd - mpM.getXStart()) * widthSize + xOffset / 2 + 2 * (widthSize / 7), (convRow2.LocalsRow.ProvinciasRow.YOrd - mpM.getYStart()) * heightSize + yOffset / 2 + 2 * (heightSize / 5));
                                                          tmpM.targetString = "S";
                                                          tmpM.targetRect = MapManager.getRectangle((convRow2.LocalsRow.ProvinciasRow.XOrd - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 7, (convRow2.LocalsRow.ProvinciasRow.YOrd - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 4, widthSize / 3, heightSize / 3);
                                                      }
                                                  }
                                                  tmpM.originPoint = new Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 5 * (widthSize / 7), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 2 * (heightSize / 5));
                                                  tmpM.originRect = MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 4 * (widthSize / 7), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 4, widthSize / 3, heightSize / 3); ;
                                                  tmpM.originString = "B";
                                                  marketIndex++;
                                                  if (marketIndex >= MarketList.Length) { Array.Resize(ref MarketList, MarketList.Length * 2); }
                                                  MarketList[marketIndex] = tmpM;
                                              }
                                          }
                                      }
                                  }
                              }

                              // Sighting pins use the global latest activity turn when
                              // stance-by-last-turn is set. Otherwise they use this province's own
                              // latest activity turn, which stays 0 if it has none.
                              if (mpM.isDisplayNoblesSeenHere() || mpM.isDisplayNoblesSeenHereHostile() || mpM.isDisplayNoblesSeenHereNeutral() || mpM.isDisplayNoblesSeenHereFriendly() || mpM.isDisplayNoblesAllStances())
                              {
                                  if (!mpM.isMapContinent())
                                  {
                                      int maxProv = 0;

                                      if (mpM.isDisplayStanceLastTurn())
                                      {
                                          maxProv = maxTurn;
                                      }
                                      else
                                      {
                                          // Rows are sorted newest first, so the first row holds
                                          // the latest turn and the loop stops after reading it.
                                          foreach (System.Data.DataRow provRow in this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Select("Provinceid = " + tmpProv.ProvinciaID, "TurnID desc"))
                                          {
                                              Database.ProvinceActivityRow pActRow = (Database.ProvinceActivityRow)provRow;
                                              maxProv = pActRow.TurnID;
                                              break;
                                          }
                                      }

                                      foreach (System.Data.DataRow provRow in this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Select("Provinceid = " + tmpProv.ProvinciaID + " and TurnID = " + maxProv + " and activityType = 'seen here'", ""))
                                      {
                                          Database.ProvinceActivityRow pActRow = (Database.ProvinceActivityRow)provRow;

                                          // Garrison lines and lines without "[" are skipped. The
                                          // character number is the text between the first "[" and
                                          // the next "]", so "seen [1234] here" gives 1234.
                                          if (pActRow.ReportLineText.IndexOf("Garrison") < 0)
                                          {

                                              if (pActRow.ReportLineText.IndexOf("[") < 0) { }
                                              else
                                              {
                                                  string charNumber = pActRow.ReportLineText.Split(new char[] { '[' })[1].Split(new char[] { ']' })[0];

                                                  // A character with a recorded stance gets a pin when
                                                  // its flag or the all-stances flag is on: red on the
                                                  // left for hostile, green in the centre for friend,
                                                  // yellow lower right for neutral. A character with
                                                  // no stance gets a blue pin when plain sightings are
                                                  // on.
                                                  if (this.mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(charNumber) != null)
                                                  {
                                                      if (mpM.isDisplayNoblesSeenHereHostile() || mpM.isDisplayNoblesAllStances())
                                                      {
                                                          if (this.mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(charNumber).characterStance.ToLower().Equals("hostile"))
                                                          {
                                                              objGraphics.DrawImage(new System.Drawing.Bitmap(_textureImages.Images["redPin.png"]), MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 10, (yCount - mpM.getYStart()) * heightSize + yOffset / 2, widthSize / 2, heightSize / 2));
                                                          }
                                                      }
                                                      if (mpM.isDisplayNoblesSeenHereFriendly() || mpM.isDisplayNoblesAllStances())
                                                      {
                                                          if (this.mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(charNumber).characterStance.ToLower().Equals("friend"))
                                                          {
                                                              objGraphics.DrawImage(new System.Drawing.Bitmap(_textureImages.Images["greenPin.png"]), MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 5 * (widthSize / 10), (yCount - mpM.getYStart()) * heightSize + yOffset / 2, widthSize / 2, heightSize / 2));
                                                          }
                                                      }
                                                      if (mpM.isDisplayNoblesSeenHereNeutral() || mpM.isDisplayNoblesAllStances())
                                                      {
                                                          if (this.mpM.mainDB.DatabaseObjects.characterStance.FindBycharacterNumber(charNumber).characterStance.ToLower().Equals("neutral"))
                                                          {
                                                              objGraphics.DrawImage(new System.Drawing.Bitmap(_textureImages.Images["yellowPin.png"]), MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 6 * (widthSize / 10), (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 3, widthSize / 2, heightSize / 2));
                                                          }
                                                      }
                                                  }
                                                  else if (mpM.isDisplayNoblesSeenHere() || mpM.isDisplayNoblesAllStances())
                                                  {
                                                      // The blue pin starts an eighth of a cell to the
                                                      // left of the cell edge, so it overlaps the
                                                      // neighbouring cell.
                                                      objGraphics.DrawImage(new System.Drawing.Bitmap(_textureImages.Images["bluePin.png"]), MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 - widthSize / 8, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 4, widthSize / 2, heightSize / 2));
                                                  }
                                              }
                                          }
                                      }
                                  }
                              }

                              // Noble overlay: characters whose last known location contains the
                              // cell label (row label followed by column label), matched with the
                              // row label in lower and in upper case.
                              if (mpM.isDisplayNobles() && (!mpM.isMapContinent()))
                              {
                                  String nobleList = "";

                                  if (this.mpM.mainDB.DatabaseObjects.Characters.Select("CharacterLastLocationKnown like '*" + tmpProv.CellsYRow.Cellordery.ToLower() + tmpProv.CellsXRow.Cellorderx + "*' or CharacterLastLocationKnown like '*" + tmpProv.CellsYRow.Cellordery.ToUpper() + tmpProv.CellsXRow.Cellorderx + "*'").Length > 0)
                                  {
                                      foreach (System.Data.DataRow cRow in this.mpM.mainDB.DatabaseObjects.Characters.Select("CharacterLastLocationKnown like '*" + tmpProv.CellsYRow.Cellordery.ToLower() + tmpProv.CellsXRow.Cellorderx + "*' or CharacterLastLocationKnown like '*" + tmpProv.CellsYRow.Cellordery.ToUpper() + tmpProv.CellsXRow.Cellorderx + "*'"))
                                      {
                                          Database.CharactersRow characterRow = (Database.CharactersRow)cRow;
                                          // With a config in normal mode, only the owner faction's
                                          // characters are listed. In fake-faction mode, or
                                          // without a config, only characters of the stored fake
                                          // faction are listed.
                                          if (!reportFakeFaction && _myConfigH != null)
                                          {
                                              if (characterRow.FactionsRow.Factionid.Equals(_myConfigH.applicationOwnerFaction))
                                              {
                                                  if (!String.IsNullOrEmpty(nobleList)) { nobleList += "\n"; }
                                                  nobleList += "[" + characterRow.CharacterNumber + "] " + characterRow.CharacterName;
                                              }
                                          }
                                          else if (characterRow.FactionsRow.Factionid.Equals(fakeFactionReport))
                                          {
                                              if (!String.IsNullOrEmpty(nobleList)) { nobleList += "\n"; }
                                              nobleList += "[" + characterRow.CharacterNumber + "] " + characterRow.CharacterName;
                                          }
                                      }

                                      if (!nobleList.Equals(""))
                                      {
                                          drawTransparent("noble", objGraphics, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1), nobleList);
                                      }
                                  }
                              }

                              // Storm overlay: storm reports for this province at its own last
                              // update turn, sorted by reporting faction. Only the first
                              // reporter's lines are kept, each indented by two spaces; asterisks
                              // become spaces in every line after the first.
                              if (mpM.isDisplayStorms() && (!mpM.isMapContinent()))
                              {
                                  String stormStanding = "";
                                  String stormType = "storm";
                                  String stormList = "";

                                  if (this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Select("Provinceid = " + tmpProv.ProvinciaID + " and TurnID = " + tmpProv.TurnIDUpdate + " and activityType = 'storm'").Length > 0)
                                  {
                                      foreach (System.Data.DataRow provRow in this.mpM.mainDB.DatabaseObjects.ProvinceActivity.Select("Provinceid = " + tmpProv.ProvinciaID + " and TurnID = " + tmpProv.TurnIDUpdate + " and activityType = 'storm'", "ReporterFactionNumber"))
                                      {
                                          Database.ProvinceActivityRow pActRow = (Database.ProvinceActivityRow)provRow;

                                          if (stormStanding.Equals(""))
                                          {
                                              stormStanding = pActRow.ReporterFactionNumber;
                                              stormList = "  " + pActRow.ReportLineText;
                                          }
                                          else if (stormStanding.Equals(pActRow.ReporterFactionNumber))
                                          {
                                              if (!String.IsNullOrEmpty(stormList)) { stormList += "\n"; }
                                              stormList += "  " + pActRow.ReportLineText.Replace("*", " ");
                                          }
                                      }

                                       drawTransparent(stormType, objGraphics, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1), stormList);
                                  }
                              }

                              // City overlay: only provinces that have a local. On sea maps a
                              // label appears only on coastal provinces. The label kind is
                              // safehaven first, then coastal city, then city, and drawTransparent
                              // picks the colours for each.
                              if (mpM.isDisplayCities() || mpM.isMapSea())
                              {
                                  if (!mpM.isMapContinent())
                                  {
                                      String cityName = "";
                                      if ((tmpProv.GetLocalsRows().Length > 0))
                                      {
                                          if ((mpM.isDisplayCities() && (!mpM.isMapSea()))
                                              || ((mpM.isDisplayCities() && mpM.isMapSea() && mpM.mainDB.isCoastalProvince(tmpProv))))
                                          {
                                              cityName = "[" + tmpProv.GetLocalsRows()[0].LocalNumber + "] " + tmpProv.GetLocalsRows()[0].LocalName;

                                              String cityType = "";
                                              if (tmpProv.GetLocalsRows()[0].ProvinciaSafe)
                                              {
                                                  cityType = "safehaven";
                                              }
                                              else if (mpM.mainDB.isCoastalProvince(tmpProv))
                                              {
                                                  cityType = "coastal city";
                                              }
                                              else
                                              {
                                                  cityType = "city";
                                              }
                                              drawTransparent(cityType, objGraphics, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1), cityName);
                                          }

                                          // Coastal provinces also get a small white house with a
                                          // dark red roof in the lower left, even on a sea map
                                          // with city labels off. For 80-pixel cells the square
                                          // starts 4 pixels in and 59 down and is 20 by 20.
                                          if (mpM.mainDB.isCoastalProvince(tmpProv))
                                          {
                                              drawStartX = (xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1;
                                              drawStartY = (yCount - mpM.getYStart()) * heightSize + yOffset / 2 - 1;

                                              objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(drawStartX + 4, drawStartY + 3 * (heightSize / 4), widthSize / 4, heightSize / 4));
                                              pPoint = new System.Drawing.Point(drawStartX + 4, drawStartY + 3 * (heightSize / 4));
                                              pPoint2 = new System.Drawing.Point(drawStartX + 4 + widthSize / 8, drawStartY + 2 * heightSize / 4);
                                              pPoint3 = new System.Drawing.Point(drawStartX + 4 + widthSize / 4, drawStartY + 3 * (heightSize / 4));
                                              pPoints = new Point[] { pPoint, pPoint2, pPoint3 };
                                              objGraphics.FillPolygon(System.Drawing.Brushes.DarkRed, pPoints, System.Drawing.Drawing2D.FillMode.Alternate);
                                          }
                                      }
                                  }
                              }


                              // Quest overlay: marks the cell when any inner location has one of
                              // the listed site types. Names are joined without separators, and
                              // drawTransparent's quest branch draws the marker without text.
                              if (mpM.isDisplayQuests() && (!mpM.isMapContinent()))
                              {

                                  Boolean foundQuest = false;
                                  String questList = "";

                                  String showType = "quests";
                                  foreach (Database.InnerLocationsRow iRow in tmpProv.GetInnerLocationsRows())
                                  {
                                      if (iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("battlefield")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("island")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("lair")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("cave")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("ruin")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("pits")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("bog")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("enchanted forest")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("sand pit")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("ring of stones")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("faery hill")
                                              || iRow.InnerTypesRow.TerrainDescription.ToLower().Equals("graveyard"))
                                      {

                                          foundQuest = true;
                                          questList += "[" + iRow.LocalNumber + "] " + iRow.LocalName;
                                      }
                                  }

                                  if (foundQuest)
                                  {
                                      drawTransparent(showType, objGraphics, MapManager.getRectangle((xCount - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1), questList);
                                  }
                              }

                              // User note overlay: looks up a note by database name, cell label
                              // and owner faction. If the note has text, its tag is printed in red
                              // bold near the bottom left, or NOTE when the tag is null or empty.
                              if (mpM.myMapFlags.displayUserNote  && _myConfigH != null && (!mpM.isMapContinent()))
                              {
                                  // Font size is a quarter of the smaller cell side using integer
                                  // division, so 60 by 48 cells give 12.
                                  using (System.Drawing.Font drawFontNote = new System.Drawing.Font("Verdana", (float)((widthSize > heightSize) ? heightSize / 4 : widthSize / 4), System.Drawing.FontStyle.Bold))
                                  {
                                  General.clsUserNote ologUR = new General.clsUserNote();
                                  MapViewerV2.DatabaseCommon.dsConfig.UserNotesRow logUserRow = ologUR.getUserNote(_myConfigH, this.mpM.mainDB.databaseName, this.mpM.mainDB.DatabaseObjects.CellsY.FindByCellid(yCount).Cellordery + this.mpM.mainDB.DatabaseObjects.CellsX.FindByCellid(xCount).Cellorderx, _myConfigH.applicationOwnerFaction);
                                  if (logUserRow != null)
                                  {
                                      if (!String.IsNullOrEmpty(logUserRow.UserNote))
                                      {
                                          String shortNote = "";
                                          if (logUserRow.IsUserNoteTagNull())
                                          {
                                              shortNote = "";
                                          }
                                          else
                                          {
                                              shortNote = logUserRow.UserNoteTag;
                                          }
                                          objGraphics.DrawString(((String.IsNullOrEmpty(shortNote)) ? "NOTE" : shortNote), drawFontNote, System.Drawing.Brushes.Red, new System.Drawing.Point((xCount - mpM.getXStart()) * widthSize + xOffset / 2, (yCount - mpM.getYStart()) * heightSize + yOffset / 2 + (heightSize - 2 * (heightSize / 5))));
                                      }
                                  }
                                  }
                              }

                              // Location symbols come last so they sit on top of the overlays.
                              // Continent maps drew them in step 1, and sea maps leave them out.
                              if (!mpM.isMapSea() && !mpM.isMapContinent())
                              {
                                  DrawProvinceInnerLocs(objGraphics, tmpProv, xCount, yCount);
                              }

                          }
                      }
                  }
              }
              }
          }


          //draw market connections
          if (MarketList.Length > 0)
          {
              // Links are drawn after every cell so lines and badges sit above all cell content.
              // Empty slots are skipped. A link whose origin or target point has a zero coordinate
              // gets no line, which covers links without a matched partner. Badges are drawn only
              // for rectangles of non-zero size.
              foreach(MapViewerV2.Game_Entities.marketConnectors mRow in MarketList)
             {
                if(mRow!=null){
                    if (mRow.originPoint.X != 0 && mRow.originPoint.Y != 0 && mRow.targetPoint.X != 0 && mRow.targetPoint.Y != 0)
                        {                              
                          drawMarketConnection(objGraphics,mRow.originPoint, mRow.targetPoint, mRow.originString);
                        }

                    if(mRow.originRect.Height!=0 && mRow.originRect.Width!=0)
                    {
                      drawTransparent((mRow.originString=="S")?"MarketSell":"MarketBuy", objGraphics, mRow.originRect, mRow.originString);
                    }

                    if(mRow.targetRect.Height!=0 && mRow.targetRect.Width!=0)
                    {
                       drawTransparent((mRow.targetString=="S")?"MarketSell":"MarketBuy", objGraphics, mRow.targetRect, mRow.targetString);
                    }
            }	
             }
          }
      }

      /// <summary>
      /// Sets the terrain of the province under a pixel point. When the change turns land into
      /// water or water into land, the province's first local is deleted first, along with its
      /// skills, its market rows and its inner locations. Water then joins the great sea with no
      /// civilization; land left on the great sea moves to the unknown continent as wilderness. The
      /// point must fall on a province.
      /// </summary>
      public void changeTerrain(System.Drawing.Graphics objGraphics, int _widthBounds, int _heightBounds, System.Drawing.Graphics _topCoordGraphics, System.Drawing.Graphics _leftCoordGraphics, int newX, int newY, String newTerrain)
      { 
        // Holds up to 20 inner location ids. The delete loop stops at the first zero, which marks
        // the end of the list.
        int[] innerLocalID = new int[20];
        int[] localId = new int[1];

        int locCount = 0;


        // Clicks inside the offset margin or near the far edges are ignored. For an 805 by 604
        // surface with offsets 5 and 4, only x from 3 to 800 and y from 3 to 599 pass.
        if (newX > xOffset / 2 && newY > yOffset / 2 && newX < widthBounds - xOffset / 2 - 2 && newY < heightBounds - yOffset / 2 - 2)
        {
            locationCoord locCoord = mpM.getPointLocation(objGraphics, _topCoordGraphics, _leftCoordGraphics, mpM, newX, newY, _widthBounds, _heightBounds, false, null, null);
            Database.ProvinciasRow provRow = locCoord.provinceRow;


            // True only when exactly one of the old and new terrains is ocean or sea lane,
            // ignoring case. Land-to-land and water-to-water edits keep all locations.
            if (
                      ((newTerrain.ToLower().Equals("ocean") || newTerrain.ToLower().Equals("sea lane"))
                          && ((!provRow.TerrainRow.TerrainDescription.ToLower().Equals("ocean")) && (!provRow.TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))))
                      || (!newTerrain.ToLower().Equals("ocean") && !newTerrain.ToLower().Equals("sea lane") && (provRow.TerrainRow.TerrainDescription.ToLower().Equals("ocean") || provRow.TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))))
            {
                if (provRow.GetLocalsRows().Length > 0)
                {
                    localId[0] = provRow.GetLocalsRows()[0].LocalID;
                }

                locCount = 0;

                foreach (Database.InnerLocationsRow iRow in provRow.GetInnerLocationsRows())
                {
                    innerLocalID[locCount++] = iRow.Innerlocalid;
                }
            }

            // localId[0] stays 0 when nothing was collected, so these deletes run only after a
            // land-water switch on a province that has a local. Child rows are deleted before the
            // local itself.
            if (!localId[0].Equals(0))
            {
                foreach (Database.SkillsByLocalRow skRow in mpM.mainDB.DatabaseObjects.Locals.FindByLocalID(localId[0]).GetSkillsByLocalRows())
                {
                    skRow.Delete();
                }
                foreach (Database.MarketTransactionsRow maRow in mpM.mainDB.DatabaseObjects.Locals.FindByLocalID(localId[0]).GetMarketTransactionsRows())
                {
                    maRow.Delete();
                }
                mpM.mainDB.DatabaseObjects.Locals.FindByLocalID(localId[0]).Delete();
            }

            locCount = 0;

            while (!innerLocalID[locCount].Equals(0))
            {
                mpM.mainDB.DatabaseObjects.InnerLocations.FindByInnerlocalid(innerLocalID[locCount++]).Delete();
            }

            // The new terrain row is looked up by name, and the continent fixes below read it back
            // through TerrainRow.
            provRow.TerrainID = mpM.mainDB.getTerrain(newTerrain).TerrainID;
            if (provRow.TerrainRow.TerrainDescription.ToLower().Equals("ocean") || provRow.TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
            {
                provRow.ContinentesRow = mpM.mainDB.getContinent("great sea");
                provRow.Civilization = "";
            }

            //if the terrain while not sea, is on great sea continent, then place it on unknown continent
            if(!provRow.TerrainRow.TerrainDescription.ToLower().Equals("ocean") && !provRow.TerrainRow.TerrainDescription.ToLower().Equals("sea lane") && provRow.ContinentesRow.ContDescription.ToLower().Equals("great sea"))
            {
                provRow.ContinentesRow = mpM.mainDB.getContinent("unknown");
                provRow.Civilization = "wilderness";
            }
        }
      }

       /// <summary>
       /// Draws one market link as a one-pixel solid line, yellow for sells and light blue for
       /// anything else. The pen is disposed even if drawing throws.
       /// </summary>
       public void drawMarketConnection(System.Drawing.Graphics objGraphics, Point origin, Point target, String type)
        {
            System.Drawing.Pen pen = null;
            try
            {
                if (type.Equals("S"))
                {
                    pen = new System.Drawing.Pen(System.Drawing.Color.Yellow, 1);
                }
                else
                {
                    pen = new System.Drawing.Pen(System.Drawing.Color.LightBlue, 1);
                }

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // Draw line to screen.
            objGraphics.DrawLine(pen, origin, target);
            }
            finally
            {
                if (pen != null)
                {
                    pen.Dispose();
                }
            }
        }

       /// <summary>
       /// Draws a labelled marker for a cell rectangle. Each type picks an outline brush and a fill
       /// brush with its own alpha; unknown types get green. Noble and city-like types draw their
       /// text on a diagonal ribbon over the upper left of the cell. Quests fill an ellipse with no
       /// text. Market badges are outlined, filled circles with the letter centred. Brushes and the
       /// font are disposed in finally blocks.
       /// </summary>
       public void drawTransparent(String displayType, System.Drawing.Graphics objGraphics, Rectangle rectPlacer, String nameToPrint)
        {
           System.Drawing.SolidBrush myBrush = null; 
           System.Drawing.SolidBrush myBrush1 = null;

            try
            {
                if(displayType.Equals("noble")){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Red));
            }else if(displayType.Equals("boats")){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.White));
            }else if(displayType.Equals("coastal city")){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Blue));
            }else if(displayType.Equals("city")){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, System.Drawing.Color.White));
            }else if(displayType.Equals("safehaven") || displayType.Equals("quests")){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, System.Drawing.Color.Yellow));
            }else if(displayType == "MarketSell"){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Yellow));
            }else if(displayType == "MarketBuy"){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.LightBlue));
            }else if(displayType == "storm"){
                  myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.DarkGray);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, System.Drawing.Color.DarkGray));
            }else
            {
                myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Green);
                myBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Green));
            }


            System.Drawing.Bitmap drawImageTmp;

            System.Drawing.Graphics tmpGraphics;
            System.Drawing.Font testFont = new System.Drawing.Font("Verdana", 8);
            try
            {


                using (System.Drawing.Pen myPen = new System.Drawing.Pen(myBrush))
                {
                objGraphics.DrawPie(myPen, rectPlacer, 365, 0);
                }

            // Label width adds 20 pixels for each extra line: a two-line text measuring 50 pixels
            // wide gives 70. The label bitmap is a square with that side.
            System.Drawing.SizeF v = objGraphics.MeasureString(nameToPrint, testFont);

            int imgWidth = (int)v.Width;
            String areaName = nameToPrint;
            int nameWidth = imgWidth + ((areaName.Split(new char[] { '\n' }).Length - 1) * 20);

            int imgHeight = (int)objGraphics.MeasureString(nameToPrint, testFont).Height;

            if (displayType == "noble")
            {
                drawImageTmp = new System.Drawing.Bitmap(nameWidth, nameWidth);
                tmpGraphics = System.Drawing.Graphics.FromImage(drawImageTmp);
                // Rotating the bitmap's graphics by 45 degrees turns the band and text into a
                // diagonal ribbon. The band starts imgHeight in, and the text is drawn from the
                // same point.
                tmpGraphics.RotateTransform(45);
					     
                tmpGraphics.FillRectangle(myBrush1, imgHeight, 0, 2 * nameWidth + 2, imgHeight);
                tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.White, new System.Drawing.Point(imgHeight, 0));
                // The bitmap's bottom-right corner lands near the cell's top middle, and moves two
                // more pixels left for each extra line.
                objGraphics.DrawImage(drawImageTmp, (rectPlacer.Left - drawImageTmp.Width + rectPlacer.Width / 2) - (2 * (areaName.Split(new char[] { '\n' }).Length - 1)), rectPlacer.Top - drawImageTmp.Height + rectPlacer.Height / 16);
                drawImageTmp.Dispose();
                tmpGraphics.Dispose();
            }else if (displayType == "city" || displayType == "safehaven" || displayType=="coastal city" || displayType=="boats" || displayType == "storm"){
                drawImageTmp = new System.Drawing.Bitmap(nameWidth, nameWidth);
                tmpGraphics = System.Drawing.Graphics.FromImage(drawImageTmp);
                tmpGraphics.RotateTransform(45);
                tmpGraphics.FillRectangle(myBrush1, imgHeight, 0, 2 * drawImageTmp.Width, imgHeight);
                if (displayType == "city") { tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.Blue, new System.Drawing.Point(imgHeight, 0)); }
                else if (displayType == "coastal city") { tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.Yellow, new System.Drawing.Point(imgHeight, 0)); }
                else if (displayType == "boats") { tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.Red, new System.Drawing.Point(imgHeight, 0)); }
                else if (displayType == "safehaven")
                {
                    tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.Blue, new System.Drawing.Point(imgHeight, 0));
                }
                else if (displayType.Equals("storm"))
                {
                    tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.Purple, new System.Drawing.Point(imgHeight, 0));
                }
                else
                {
                    tmpGraphics.DrawString(nameToPrint, testFont, System.Drawing.Brushes.White, new System.Drawing.Point(imgHeight, 0));
                }
                // Places the bitmap with its right edge two pixels into the cell and its bottom a
                // quarter of the cell width above the cell's bottom.
                objGraphics.DrawImage(drawImageTmp, rectPlacer.Left - drawImageTmp.Width + 2, rectPlacer.Bottom - drawImageTmp.Height - rectPlacer.Width/4);
                drawImageTmp.Dispose();
                tmpGraphics.Dispose();
            }
            else if (displayType == "quests")
            {
                // A sweep larger than a full turn fills the whole ellipse inside the cell
                // rectangle.
                objGraphics.FillPie(myBrush1, rectPlacer, 0, 365);
            }
            else if (displayType == "MarketSell" || displayType =="MarketBuy")
            {
                objGraphics.DrawPie(System.Drawing.Pens.Black, rectPlacer, 0, 380);
                objGraphics.FillPie(myBrush1, rectPlacer, 0, 380);
                // Text is centred only on badges at least 7 pixels wide. The position uses the
                // Verdana 8 measurements, although the text is drawn in size 7.
                if(rectPlacer.Width>=7){
                    using (System.Drawing.Font testFont2 = new System.Drawing.Font("Verdana", 7))
                objGraphics.DrawString(nameToPrint, testFont2, System.Drawing.Brushes.Black, new System.Drawing.Point(rectPlacer.Right - rectPlacer.Width / 2 - nameWidth / 2,
                rectPlacer.Bottom - rectPlacer.Height/2-imgHeight/2));
                }
            }
            
            }
            finally
            {
                if (testFont != null)
                {
                    testFont.Dispose();
                }
            }
            }
            finally
            {
                if (myBrush != null)
                {
                    myBrush.Dispose();
                }
                if (myBrush1 != null)
                {
                    myBrush1.Dispose();
                }
            }
      }

      /// <summary>
      /// Works out the cell size, the centring offsets and the exclusive end of the visible range
      /// from the bounds and zoom counts. If either zoom count is 0, every value is left as it was.
      /// For 805 by 604 pixels at 10 by 12 cells: 80 by 50 pixel cells, offsets 5 and 4, and with
      /// start column 7 the columns run to 17 exclusive.
      /// </summary>
      public void initializeVars()
      {
          int tmpZoom = mpM.getMapZoomx();

          if (!tmpZoom.Equals(0))
          {
              if (!mpM.getMapZoomy().Equals(0))
              {
                  this.widthSize = widthBounds / mpM.getMapZoomx();
                  this.heightSize = heightBounds / mpM.getMapZoomy();
                  this.xOffset = widthBounds - mpM.getMapZoomx() * widthSize;
                  this.yOffset = heightBounds - mpM.getMapZoomy() * heightSize;

                  this.xCycleend = mpM.getXStart() + mpM.getMapZoomx();
                  this.yCycleend = mpM.getYStart() + mpM.getMapZoomy();
              }
          }
      }


       /// <summary>
       /// Moves the selection highlight to cell x, y. The previously highlighted cell, kept in
       /// mpM.StaticInfoHolder, is redrawn first with the stored brush, or white on sea maps, with
       /// dark gray legend lines. Then the new cell is recorded and outlined with the given brush
       /// and red legend lines. On sea and PRG maps the outlines are skipped and only the legend
       /// lines change.
       /// </summary>
       public void DrawMapProvinceInColor(MapManager _mpM, System.Drawing.Graphics objGraphics, System.Drawing.Graphics _topCoordGraphics, System.Drawing.Graphics _leftCoordGraphics, int _widthBounds, int _heightBounds, int x, int y, System.Drawing.Brush _provBrush)  
      {
            mpM = _mpM;
            widthBounds = _widthBounds;
            heightBounds = _heightBounds;
            topCoordGraphics = _topCoordGraphics;
            leftCoordGraphics = _leftCoordGraphics;

            //calculate proper variables to draw the map correctly
          this.initializeVars();

            // There is nothing to restore on the first highlight, when no brush has been stored
            // yet.
            if(mpM.StaticInfoHolder.lastBrushUsed!=null){
                if (!mpM.isMapSea())
                {
                    DrawMapProvinceInColor(objGraphics, mpM.StaticInfoHolder.lastXUsed, mpM.StaticInfoHolder.lastYUsed, mpM.StaticInfoHolder.lastBrushUsed, System.Drawing.Brushes.DarkGray, mpM.isMapSea()||mpM.isMapPRG());
                }
                else
                {
                    DrawMapProvinceInColor(objGraphics, mpM.StaticInfoHolder.lastXUsed, mpM.StaticInfoHolder.lastYUsed, System.Drawing.Brushes.White, System.Drawing.Brushes.DarkGray, mpM.isMapSea()||mpM.isMapPRG());
                }
             }
            mpM.StaticInfoHolder.lastXUsed = x;
            mpM.StaticInfoHolder.lastYUsed = y;
            // The stored brush is always dark gray, the same colour as the grid pen.
            mpM.StaticInfoHolder.lastBrushUsed = new System.Drawing.SolidBrush(System.Drawing.Color.FromName("DarkGray"));
            
            DrawMapProvinceInColor(objGraphics, x, y, _provBrush, System.Drawing.Brushes.Red, mpM.isMapSea() || mpM.isMapPRG());
      }

      /// <summary>
      /// Fills the inside of a cell one pixel in from the grid line on each side; does nothing when
      /// hideSquares is set.
      /// </summary>
      public void FillMapProvinceInColor(System.Drawing.Graphics objGraphics,  int x, int y, System.Drawing.Brush provBrush, bool hideSquares)
      {
                if (!hideSquares)
                {
                  
                    objGraphics.FillRectangle(provBrush, MapManager.getRectangle((x - mpM.getXStart()) * widthSize + xOffset / 2 + 1, (y - mpM.getYStart()) * heightSize + yOffset / 2 + 1, widthSize - 1, heightSize - 1));
                }
       }

     /// <summary>
     /// Outlines a cell over its grid line. On the coordinate strips it paints the separators on
     /// both sides of the cell's column and row in legendBrush, marking the cell's position in the
     /// margins. The strips are used only when both exist, and the top strip's width is read from
     /// the left strip.
     /// </summary>
     public void DrawMapProvinceInColor(System.Drawing.Graphics _objGraphics, int x, int y, System.Drawing.Brush provBrush, System.Drawing.Brush legendBrush, bool hideSquares)
      {
                if (!hideSquares)
                {
                    using (System.Drawing.Pen p = new System.Drawing.Pen(provBrush))
                {
                    _objGraphics.DrawRectangle(p, MapManager.getRectangle((x - mpM.getXStart()) * widthSize + xOffset / 2, (y - mpM.getYStart()) * heightSize + yOffset / 2, widthSize, heightSize));
                    }
                }

                if ((leftCoordGraphics != null) && (topCoordGraphics != null))
                {
                    leftCoordGraphics.FillRectangle(legendBrush, MapManager.getRectangle((x - mpM.getXStart()) * widthSize + xOffset / 2, 0, 1, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Height) + 1));
                    leftCoordGraphics.FillRectangle(legendBrush, MapManager.getRectangle((x + 1 - mpM.getXStart()) * widthSize + xOffset / 2, 0, 1, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Height) + 1));
                    topCoordGraphics.FillRectangle(legendBrush, -1, (y - mpM.getYStart()) * heightSize + yOffset / 2, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Width) + 1, 1);
                    topCoordGraphics.FillRectangle(legendBrush, -1, (y + 1 - mpM.getYStart()) * heightSize + yOffset / 2, Convert.ToInt32(leftCoordGraphics.VisibleClipBounds.Width) + 1, 1);
                }
      }

      /// <summary>
      /// Draws the small symbols for a province's locations: a house for cities, a yellow frame for
      /// safe ones, a temple cross, island and castle shapes, a corner block showing up and down
      /// links, and a red ring for gates and special connections. A null province draws nothing.
      /// The found and special flags keep the cross and the ring from being drawn more than once in
      /// a cell.
      /// </summary>
      public void DrawProvinceInnerLocs(System.Drawing.Graphics objGraphics, Database.ProvinciasRow _provRow, int x, int y)
      {
          Database.ProvinciasRow provRow = _provRow;

            using(System.Drawing.Pen p2 = new System.Drawing.Pen(System.Drawing.Brushes.Yellow,2))
            {
          System.Drawing.Point pPoint, pPoint2, pPoint3;
          System.Drawing.Point[] pPoints;
                    bool found = false;
                    bool normalDrawn = false;
                    bool special = false;

          // Cell's top-left pixel. Symbols that shift it set it again before drawing.
          int iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
          int iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
          if (provRow == null) { return; }
          if (provRow != null && this.mpM.myMapFlags.paintLocations)
          {

              // All locals whose provinceId matches this province; the house is drawn whenever any
              // exist.
              Database.LocalsRow[] localsMinit = (Database.LocalsRow[])this.mpM.mainDB.DatabaseObjects.Locals.Select("provinceId = " + provRow.ProvinciaID);

              if (localsMinit != null && localsMinit.Length > 0)
              {
                  // PRG maps skip the house. Elsewhere a white square with a dark red triangular
                  // roof goes in the lower left: for 80 by 60 cells the square starts 10 pixels in
                  // and 40 down and is 20 by 15.
                  if (!mpM.isMapPRG())
                  {
                      iX = (x - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 8;
                      iY = (y - mpM.getYStart()) * heightSize + yOffset / 2 + 2 * (heightSize / 3);
                      objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX, iY, widthSize / 4, heightSize / 4));

                      pPoint = new System.Drawing.Point(iX - 2, iY);
                      pPoint2 = new System.Drawing.Point(iX + widthSize / 8, iY - heightSize / 4);
                      pPoint3 = new System.Drawing.Point(iX + widthSize / 4 + 1, iY);
                      pPoints = new System.Drawing.Point[] { pPoint, pPoint2, pPoint3 };
                      objGraphics.FillPolygon(System.Drawing.Brushes.DarkRed, pPoints, System.Drawing.Drawing2D.FillMode.Alternate);
                  }

                  iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                  iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                  foreach (Database.LocalsRow iRow in localsMinit)
                  {
                      // A safe local gets a yellow frame two pixels in and ends the scan of
                      // locals, so later locals add no temple cross.
                      if (iRow.ProvinciaSafe)
                      {
                          objGraphics.DrawRectangle(p2, MapManager.getRectangle(iX + 2, iY + 2, widthSize - 3, heightSize - 3));
                          break; //Display either city symbol - or Temple
                      } 

                      // Looks for a temple among this local's inner locations. The first one found
                      // draws a white cross in the upper left and sets found, so no second cross
                      // appears.
                      foreach (Database.InnerLocationsRow ilRow in iRow.GetInnerLocationsRows())
                      {
                          if (ilRow.InnerTypesRow.TerrainDescription.ToLower().Equals("temple"))
                          {
                              if (found)
                                  break;

                              iX = (x - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 8;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 8;
                              objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + widthSize / 10, iY, widthSize / 10, 3 * (heightSize / 10)));
                              objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX, iY + heightSize / 10, 3 * (widthSize / 10), heightSize / 10));
                              found = true;
                              break;
                          }
                      }
                  }
              }
          }
         
          // Inner location symbols are drawn except on PRG maps or when turned off, matched by
          // type. Any other type draws the four-square block in the upper right once, then colours
          // its pairs by link: bottom pair red for a down link, top pair light green for an up
          // link.
          if(!mpM.isMapPRG() && this.mpM.myMapFlags.paintInnerLocations){
            foreach (Database.InnerLocationsRow innerLocsLocalsRow in provRow.GetInnerLocationsRows())
            {
                if (!innerLocsLocalsRow.IsInnertypeidNull() && innerLocsLocalsRow.InnerTypesRow.TerrainDescription.ToLower().Equals("island"))
                {
                     // Island: four white squares in a 2 by 2 block near the top left, each a
                     // tenth of the cell, with one-pixel gaps. For 80-pixel cells they sit at 8
                     // and 17 pixels in.
                     iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                     iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                    objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + widthSize / 10, iY + heightSize / 10, widthSize / 10, heightSize / 10));
                    objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 2 * (widthSize / 10) + 1, iY + heightSize / 10, widthSize / 10, heightSize / 10));
                    objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + widthSize / 10, iY + 2 * (heightSize / 10) + 1, widthSize / 10, heightSize / 10));
                    objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 2 * (widthSize / 10) + 1, iY + 2 * (heightSize / 10) + 1, widthSize / 10, heightSize / 10));
                }
                else if (!innerLocsLocalsRow.IsInnertypeidNull() && innerLocsLocalsRow.InnerTypesRow.TerrainDescription.ToLower().Equals("castle"))
                {
                     // Castle: a white block in the lower right with three merlons above it. For
                     // 80 by 64 cells the block starts 38 pixels in and 40 down and is 40 by 24.
                     iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                     iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                     objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 2 + widthSize / 4 + 2 * (widthSize / 10), iY + 5 * (heightSize / 8), 5 * (widthSize / 10), 3 * (heightSize / 8)));
                     objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 2 + widthSize / 4 + 2 * (widthSize / 10), iY + 4 * (heightSize / 8), widthSize / 10, heightSize / 8));
                     objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 2 + widthSize / 4 + 4 * (widthSize / 10), iY + 4 * (heightSize / 8), widthSize / 10, heightSize / 8));
                     objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 2 + widthSize / 4 + 6 * (widthSize / 10), iY + 4 * (heightSize / 8), widthSize / 10, heightSize / 8));
                }
                else if (!innerLocsLocalsRow.IsInnertypeidNull() && innerLocsLocalsRow.InnerTypesRow.TerrainDescription.ToLower().Equals("temple"))
                {
                    if (!found)
                    {
                        iX = (x - mpM.getXStart()) * widthSize + xOffset / 2 + widthSize / 8;
                        iY = (y - mpM.getYStart()) * heightSize + yOffset / 2 + heightSize / 8;
                        objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + widthSize / 10, iY, widthSize / 10, 3 * (heightSize / 10)));
                        objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX, iY + heightSize / 10, 3 * (widthSize / 10), heightSize / 10));
                        found = true;
                    }
                }else{
                    //draw normal provs
                    if (!normalDrawn && !mpM.isMapContinent())
                    {
                         // The block sits at eight and nine tenths across; for 80-pixel cells the
                         // squares start at x 64 and 73, and at y 8 and 17.
                         iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                        objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 8 * (widthSize / 10), iY + heightSize / 10, widthSize / 10, heightSize / 10));
                        objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 9 * (widthSize / 10) + 1, iY + heightSize / 10, widthSize / 10, heightSize / 10));
                        objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 8 * (widthSize / 10), iY + 2 * (heightSize / 10) + 1, widthSize / 10, heightSize / 10));
                        objGraphics.FillRectangle(System.Drawing.Brushes.White, MapManager.getRectangle(iX + 9 * (widthSize / 10) + 1, iY + 2 * (heightSize / 10) + 1, widthSize / 10, heightSize / 10));
                        normalDrawn = true;
                    }

                    // The link is tested on the inner location and again on the province, so a
                    // province with Down set turns the bottom pair red on the first inner location
                    // that reaches this branch.
                    if (!innerLocsLocalsRow.DownTo.Equals("") || !provRow.Down.Equals(""))
                    {
                         iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                        objGraphics.FillRectangle(System.Drawing.Brushes.Red, MapManager.getRectangle(iX + 9 * (widthSize / 10) + 1, iY + 2 * (heightSize / 10) + 1, widthSize / 10, heightSize / 10));
                        objGraphics.FillRectangle(System.Drawing.Brushes.Red, MapManager.getRectangle(iX + 8 * (widthSize / 10), iY + 2 * (heightSize / 10) + 1, widthSize / 10, heightSize / 10));
                    }

                    if (!innerLocsLocalsRow.UpTo.Equals("") || !provRow.Up.Equals(""))
                    {
                         iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                        objGraphics.FillRectangle(System.Drawing.Brushes.LightGreen, MapManager.getRectangle(iX + 8 * (widthSize / 10), iY + heightSize / 10, widthSize / 10, heightSize / 10));
                        objGraphics.FillRectangle(System.Drawing.Brushes.LightGreen, MapManager.getRectangle(iX + 9 * (widthSize / 10)+1, iY + heightSize / 10, widthSize / 10, heightSize / 10));
                    }
                }

                // Gates draw a red ring in the upper middle. This test runs for every inner
                // location, whatever branch it took above.
                if (!innerLocsLocalsRow.IsInnertypeidNull() && innerLocsLocalsRow.InnerTypesRow.TerrainDescription.ToLower().Equals("gate"))
                {
                     iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                     iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                    objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
                }

                // A special connection naming this location's number at either end draws the ring
                // once. Setting special stops further rings here and in the checks below.
                foreach (System.Data.DataRow pRow in this.mpM.mainDB.DatabaseObjects.ProvSpecialConnection.Select("itemFrom = '" + innerLocsLocalsRow.LocalNumber + "' or itemTo = '" + innerLocsLocalsRow.LocalNumber + "'"))
                {
                    Database.ProvSpecialConnectionRow pSpecialRow = (Database.ProvSpecialConnectionRow)pRow;
                        if (special)
                            break;
                     iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                     iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                    objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
                    special = true;
                }
            }
          }
            
          // Province-level special connections, checked in order only while no ring has been
          // drawn: another inner location pointing to this cell label, then a connection naming
          // the cell label, then, for each inner location, one pointing to its number, its own
          // alternate province, or an inner row with its id and a non-empty alternate province.
          if (this.mpM.myMapFlags.paintSpecialConn)
          {
          if (!special && this.mpM.mainDB.DatabaseObjects.InnerLocations.Select("Alternateprovinceid = '" + provRow.CellsYRow.Cellordery + provRow.CellsXRow.Cellorderx + "'").Length>0)
          {
               iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
               iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
              objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
              special = true;
          }

          if(!special){
                  if (this.mpM.mainDB.DatabaseObjects.ProvSpecialConnection.Select("itemFrom = '" + provRow.CellsYRow.Cellordery + provRow.CellsXRow.Cellorderx + "' or itemTo = '" + provRow.CellsYRow.Cellordery + provRow.CellsXRow.Cellorderx + "'").Length > 0)
                  {
                      {
                           iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                           iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                          objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
                          special = true;
                      }
                  }
          }

          if (!special)
          {
              foreach (Database.InnerLocationsRow innerLocsLocalsRow in provRow.GetInnerLocationsRows())
              {
                   if (this.mpM.mainDB.DatabaseObjects.InnerLocations.Select("Alternateprovinceid = '" + innerLocsLocalsRow.LocalNumber + "'").Length > 0)
                    {
                         iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                        objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
                        special = true;
                    }else if (!String.IsNullOrEmpty(innerLocsLocalsRow.AlternateProvinceid))
                    {
                         iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                        objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
                        special = true;
                    }else if (this.mpM.mainDB.DatabaseObjects.InnerLocations.Select("innerid = " + innerLocsLocalsRow.Innerlocalid+" and AlternateProvinceid <> ''").Length>0)
                    {
                         iX = (x - mpM.getXStart()) * widthSize + xOffset / 2;
                         iY = (y - mpM.getYStart()) * heightSize + yOffset / 2;
                        objGraphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Brushes.Red,2), MapManager.getRectangle(iX + 5 * (widthSize / 10) - 1, iY + heightSize / 10, widthSize / 10 * 2, heightSize / 10 * 2));
                        special = true;
                    }
                }
          }
          }
            }
      }
      }
}
