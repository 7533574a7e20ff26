/*
 * Lets the user multi-select inner-location types and city-taught skills, then draws a pin on each
 * visible map tile whose province has a match. The constructor takes the map manager, the main map
 * picture box, a Graphics to draw on and the image list that holds the pin texture. OK closes with
 * DialogResult.OK only when at least one item is selected in either list. EXIT closes with Cancel.
 * applyPins reads both lists' current selections and draws through the stored Graphics; nothing in
 * the form calls it itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MapViewerV2.Forms.MapTools
{
  
    public partial class frmPinInnerLocation : Form
    {
        readonly MapFunctions.MapManager mpM;
        readonly PictureBox picMainMap;
        Graphics objGraphics;
        readonly ImageList imageListTextures;


        public frmPinInnerLocation(MapFunctions.MapManager _mPm, PictureBox _picMainMap, Graphics _objGraphics, ImageList _imageListTextures)
        {
            // Runs first so the lists and menus exist before the form is used.
            InitializeComponent();
           
            mpM = _mPm;
            picMainMap = _picMainMap;
            objGraphics = _objGraphics;
            imageListTextures = _imageListTextures;
        }

        
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OkToolMenuOption_Click(object sender, EventArgs e)
        {
                
                // If both lists are empty, a warning is shown and the dialog stays open with no
                // DialogResult set.
                if (lstInnerTypes.SelectedItems.Count == 0 &&lstCitySkills.SelectedItems.Count==0)
                {
                    ClassMessages.showWarning("At least one inner type must be selected");
                    return;
                }
           
            DialogResult = DialogResult.OK;
            Close();
        }

        public void applyPins()
        {
            // Selections are joined into strings that start and end with ";", so a later
            // Contains(";x;") matches whole entries only. Selecting "Pit of hades" gives ";pit of
            // hades;", which a location described as "pits" does not match.
            string terrTypes = ";";
            string citySkills =";";
            
            // Integer division drops a remainder, which diffX and diffY keep. Half of that
            // remainder offsets every pin so the tile grid is centred. For example, a width of 500
            // with 12 columns gives tileWidth 41, 12*41=492, diffX 8, so each pin shifts right by
            // 4 px.
            int tileWidth = picMainMap.Width / mpM.getMapZoomx();
            int tileHeight = picMainMap.Height / mpM.getMapZoomy();
            int diffX = picMainMap.Width - (mpM.getMapZoomx() * tileWidth);
            int diffY = picMainMap.Height - (mpM.getMapZoomy() * tileHeight);

            foreach (string selItem in lstInnerTypes.SelectedItems) {
                terrTypes += selItem.ToLower() + ";";  
          
            }

            foreach (string selItem in lstCitySkills.SelectedItems) {
              
                     // Keeps only the number between the brackets, so "Combat [610] " becomes
                     // "610".
                     citySkills+= selItem.Split('[')[1].Split(']')[0].ToLower() + ";";   
            }
           
            
                if (lstInnerTypes.SelectedItems.Count > 0 || lstCitySkills.SelectedItems.Count>0)
                {
                    // Walks only the visible window, from the start coordinates across getMapZoomx
                    // columns and getMapZoomy rows.
                    for (int cx = mpM.getXStart(); cx < mpM.getXStart() + mpM.getMapZoomx(); cx++)
                        for (int cy = mpM.getYStart(); cy < mpM.getYStart() + mpM.getMapZoomy(); cy++)
                        {

                            // Coordinates with no province row are skipped.
                            if (mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(cx, cy) != null)
                            {
                                if (lstInnerTypes.SelectedItems.Count > 0 ) { 
                                foreach (DatabaseCommon.Database.InnerLocationsRow rSkill in mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(cx, cy).GetInnerLocationsRows()) { 

                                    // The break below stops after the first match, so each list
                                    // draws at most one pin per tile. Both lists draw to the same
                                    // rectangle.
                                    if (terrTypes.Contains(";"+rSkill.InnerTypesRow.TerrainDescription.ToLower()+";")) { 

                                        // The pin is sized to a full tile and shifted right by a
                                        // tenth of the tile width.
                                        using (Bitmap pinBitmap = new Bitmap(imageListTextures.Images["bluePin.png"]))
                                            objGraphics.DrawImage(pinBitmap, MapFunctions.MapManager.getRectangle((cx - mpM.getXStart()) * tileWidth + diffX / 2 + tileWidth / 10, (cy - mpM.getYStart()) * tileHeight + diffY / 2, tileWidth, tileHeight));
                                        break;
                                    }


                                }
                                }
                                // Only the first locals row of the province is checked for skills.
                                // Provinces with no locals rows are skipped.
                                if (lstCitySkills.SelectedItems.Count > 0 && mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(cx, cy).GetLocalsRows().Length>0)
                                {
                                    foreach (DatabaseCommon.Database.SkillsByLocalRow rSkill in mpM.mainDB.DatabaseObjects.Provincias.FindByXOrdYOrd(cx, cy).GetLocalsRows()[0].GetSkillsByLocalRows()) {

                                        // SkillNo is matched as text against the bracket numbers
                                        // taken from the selected entries.
                                        if (citySkills.Contains(";"+rSkill.SkillsRow.SkillNo+";")) { 

                                            using (Bitmap pinBitmap = new Bitmap(imageListTextures.Images["bluePin.png"]))
                                                objGraphics.DrawImage(pinBitmap, MapFunctions.MapManager.getRectangle((cx - mpM.getXStart()) * tileWidth + diffX / 2 + tileWidth / 10, (cy - mpM.getYStart()) * tileHeight + diffY / 2, tileWidth, tileHeight));
                                            break;
                                        }


                                    }
                                }
                                    
                            }

                        }
                }

        }

        /// <summary>
        /// Deselects every entry in both lists.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            lstCitySkills.SelectedIndices.Clear();
            lstInnerTypes.SelectedIndices.Clear();
        }
    }
}
