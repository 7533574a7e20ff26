/*
 * Draws a square grid map as a minimap of coloured cells and tracks which part of it the main view
 * shows. DrawMiniMapInternal stores the pixel bounds, has initializeVars derive a cell size and
 * centring offset from them, then colours every cell from province lookups. MarkMinimap repaints
 * that grid and outlines the visible window in red. MoveMinimap and changeTerrain turn a pixel
 * position into a grid cell through the minimap manager, then move the view window or change that
 * province's terrain. MoveMinimapRemote relies on the layout fields left by an earlier draw.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MapViewerV2.MapFunctions
{
	public class DrawMiniMap
	{
		/// <summary>
		/// Supplies the database lookups and the pixel-to-cell conversion used by the drawing,
		/// moving and terrain methods; the parameterless constructor leaves it unset.
		/// </summary>
		public MiniMapManager mpMiniMap;
		public DrawMiniMap()
		{

		}
		public DrawMiniMap(Graphics objGraphics, MapManager _mpM,  MiniMapManager _mPmMini,int _widthBounds, int _heightBounds)
		{
			mpMiniMap = _mPmMini;
			DrawMiniMapInternal(objGraphics,_mpM, widthBounds,_heightBounds);
			// MarkMinimap repaints the whole grid itself before adding the view outline.
			MarkMinimap(objGraphics, _mpM, _widthBounds, _heightBounds);
		}
		public void DrawMiniMapInternal(Graphics objGraphics, MapManager _mpM, int _widthBounds, int _heightBounds)
		{
			widthBounds = _widthBounds;
			heightBounds = _heightBounds;
			// initializeVars reads the bounds fields just assigned, so they must be set first.
			initializeVars(_mpM);
			objGraphics.Clear(Color.Transparent);
			// Continent maps show placed cells as SlateGray and others as LightGray. Other maps
			// use the province's terrain colour, then DarkGray for placed cells, then
			// LightSlateGray. With cell size 10 and offset 5, cell (3,4) fills from pixel (32,42).
			for (int xCycle = 0; xCycle < xCycleend; ++xCycle)
			{
				for (int yCycle = 0; yCycle < yCycleend; ++yCycle)
				{
					if (_mpM.isMapContinent())
					{
						if(mpMiniMap.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(xCycle, yCycle)!=null)
						{
                            Brush objBrush = new SolidBrush(Color.FromName("SlateGray"));
							objGraphics.FillRectangle(objBrush,
                                MiniMapManager.getRectangle(
								xCycle*widthSize+xOffset/2, yCycle*heightSize+yOffset/2, 
								(widthSize==1)?1:widthSize, (heightSize==1)?1:heightSize));
							objBrush.Dispose();
						}
						else
						{
                            Brush objBrush = new SolidBrush(Color.FromName("LightGray"));
							objGraphics.FillRectangle(objBrush,
                                MiniMapManager.getRectangle(
								xCycle*widthSize+xOffset/2, yCycle*heightSize+yOffset/2, 
								(widthSize==1)?1:widthSize, (heightSize==1)?1:heightSize));
							objBrush.Dispose();
						}
					}
					else
					{
						if(mpMiniMap.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCycle, yCycle)!=null)
						{
							// The terrain's colour is stored as a name and resolved through
							// Color.FromName.
							Brush objBrush = new SolidBrush(Color.FromName(mpMiniMap.mainDB.DatabaseObjects.Terrain.FindByTerrainID(mpMiniMap.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(xCycle, yCycle).TerrainID).TerrainColor));
							objGraphics.FillRectangle(objBrush,
                                MiniMapManager.getRectangle(
								xCycle*widthSize+xOffset/2, yCycle*heightSize+yOffset/2, 
								(widthSize==1)?1:widthSize, (heightSize==1)?1:heightSize));
							objBrush.Dispose();
						}
						else
						{
							if(mpMiniMap.mainDB.DatabaseObjects.ProvincePlacer.FindByXOrdYOrd(xCycle, yCycle)!=null)
							{
                                Brush objBrush = new SolidBrush(Color.FromName("DarkGray"));
								objGraphics.FillRectangle(objBrush,
                                    MiniMapManager.getRectangle(
									xCycle*widthSize+xOffset/2, yCycle*heightSize+yOffset/2, 
									(widthSize==1)?1:widthSize, (heightSize==1)?1:heightSize));
								objBrush.Dispose();
							}
							else
							{
                                Brush objBrush = new SolidBrush(Color.FromName("LightSlateGray"));
								objGraphics.FillRectangle(objBrush,
                                    MiniMapManager.getRectangle(
									xCycle*widthSize+xOffset/2, yCycle*heightSize+yOffset/2, 
									(widthSize==1)?1:widthSize, (heightSize==1)?1:heightSize));
								objBrush.Dispose();
							}
						}
					}
				}
			}			
		}

		

		public void MarkMinimap(Graphics objGraphics, MapManager _mPm,int _widthBounds, int _heightBounds)
		{
			
			DrawMiniMapInternal(objGraphics, _mPm, _widthBounds, _heightBounds);
			
				// The outline starts one pixel up and left of the first visible cell. With start
				// 3, cell size 10, offset 5 and zoom 8, it starts at x 31 and is 80 wide.
				objGraphics.DrawRectangle(Pens.Red, 
                    MiniMapManager.getRectangle(
					_mPm.getXStart()*widthSize+xOffset/2-1, _mPm.getYStart()*heightSize+yOffset/2-1, _mPm.getMapZoomx()*widthSize, _mPm.getMapZoomy()*heightSize));
			
			
			
		}

		public void initializeVars(MapManager _mPm)
		{
			int zoomX = _mPm.getMapZoomx();
			// When either zoom is zero nothing is recomputed and the fields keep earlier values.
			// Before any successful call the loop ends are zero, so nothing is drawn.
			if(!zoomX.Equals(0))
			{
				if(!_mPm.getMapZoomy().Equals(0))
				{
					// Integer division: 205 pixels over 20 cells gives size 10 and a 5-pixel
					// remainder, which is split on both sides for centring.
					widthSize = widthBounds / _mPm.getMapdimension();
					heightSize = heightBounds / _mPm.getMapdimension();
					xOffset = widthBounds - _mPm.getMapdimension()*widthSize;
					yOffset = heightBounds - _mPm.getMapdimension()*heightSize;
					xCycleend = _mPm.getMapdimension();
					yCycleend = _mPm.getMapdimension();
				}
			}
		}

		public void changeTerrain(Graphics objSmallMap, MapManager _mpM, int _widthBounds, int _heightBounds, int newX, int newY, string newTerrain)
		{
			// The cell comes from the minimap manager. Only the data changes and nothing is
			// redrawn here.
			locationCoord getPos = mpMiniMap.getPointLocation(objSmallMap, _mpM, newX, newY, _widthBounds, _heightBounds, false);
			if (_mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(getPos.xPos, getPos.yPos) == null)
				return;
			_mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(getPos.xPos, getPos.yPos).TerrainID = 
				_mpM.mainDB.getTerrain(newTerrain).TerrainID;

		}

		public void MoveMinimap(Graphics objSmallMap, MapManager _mpM, int _widthBounds, int _heightBounds, int newX, int newY)
		{
			int zoomX = _mpM.getMapZoomx();
			if(!zoomX.Equals(0))
			{
				if(!_mpM.getMapZoomy().Equals(0))
				{
					locationCoord getPos = mpMiniMap.getPointLocation(objSmallMap, _mpM, newX, newY, _widthBounds, 
						_heightBounds, false);
					// Centres the view on the clicked cell, then clamps it so the window stays on
					// the map. With dimension 20 and zoom 8, cell 18 gives 14, clamped to 12, and
					// cell 2 gives -2, clamped to 0.
					int xStart = getPos.xPos - (_mpM.getMapZoomx()/2);
					int yStart = getPos.yPos - (_mpM.getMapZoomy()/2);
					xStart = (xStart<0)?0:xStart;
					yStart = (yStart<0)?0:yStart;
					xStart = (xStart>(_mpM.getMapdimension()-_mpM.getMapZoomx()))?_mpM.getMapdimension()-_mpM.getMapZoomx():xStart;
					yStart = (yStart>(_mpM.getMapdimension()-_mpM.getMapZoomy()))?_mpM.getMapdimension()-_mpM.getMapZoomy():yStart;
					// Both managers get the same start so the minimap and the main view agree.
					mpMiniMap.setXStart(xStart);
					mpMiniMap.setYStart(yStart);
					_mpM.setXStart(xStart);
					_mpM.setYStart(yStart);
					MarkMinimap(objSmallMap, _mpM, _widthBounds, _heightBounds);
				}
			}
		}

		public void MoveMinimapRemote(Graphics objSmallMap, MapManager _mpM, int _widthBounds, int _heightBounds, int newX, int newY)
		{
			// Turns a grid cell into the pixel of its top-left corner using the last draw's
			// layout, so MoveMinimap can turn it back into the same cell.
			int newWidth = newX*widthSize+xOffset/2;
			int newHeight = newY*heightSize+yOffset/2;
			MoveMinimap(objSmallMap, _mpM, _widthBounds, _heightBounds, newWidth, newHeight);
		}

		/// <summary>
		/// Pixel bounds and the layout derived from them, written by DrawMiniMapInternal and
		/// initializeVars and read by later calls.
		/// </summary>
		private int widthBounds;
		private int heightBounds;
		private int widthSize;
		private int heightSize;
		private int xOffset;
		private int yOffset;
		private int xCycleend;
		private int yCycleend;
	}
}
