#pragma warning disable 618
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data;
using System.Collections.Generic;
using MapViewerV2.General;


namespace MapViewerV2.Forms.MapTools
{
    /// <summary>
    /// Holds one drawn map at a time: the bitmap, cell grid and visited list are all replaced on
    /// every loadHades call, so any earlier drawing is lost when the user recentres or changes
    /// level.
    /// </summary>
    public class frmWorlds : Form
    {

        /// <summary>
        /// Canvas that drawConnections paints on. loadHades creates a new one for each redraw,
        /// sized to the target box, and assigns it to that box's Image; Dispose releases the last
        /// one.
        /// </summary>
        private Bitmap objMainBMP;
        /// <summary>
        /// Graphics bound to objMainBMP; it is recreated together with it, because drawConnections
        /// draws only through this field.
        /// </summary>
        private Graphics objGraphicsWorlds;

        private DatabaseCommon.Database dbHand;
        private DatabaseCommon.DatabaseFunctions dbFuncs;
        private ImageList texturesImages;

        /// <summary>
        /// ID of the grid cell last hovered, or null when that cell was empty. handleMouseMove uses
        /// it to skip rebuilding the text while the pointer stays on one province, and the Go up /
        /// Go down handlers read it as their starting province.
        /// </summary>
        public string provLastSelected = "";
        /// <summary>
        /// Visited list for one drawing pass. Each province ID is stored wrapped in semicolons,
        /// e.g. ';12;;7;', so a lookup for ';1;' cannot match inside another ID. loadHades resets
        /// it before each redraw.
        /// </summary>
        private string provDone = "";
        /// <summary>
        /// Highest TurnID in ProvinceActivity, or 0 when the table is empty or has no TurnID
        /// values; both constructors set it.
        /// </summary>
        private int latestTurnRecorded;

        /// <summary>
        /// Cell size in pixels. Every grid index is a pixel position divided by these values, and
        /// the icon offsets below are fractions of them computed with integer division, so changing
        /// them moves and rescales all markers.
        /// </summary>
        private int provHeight = 35;
        private int provWith = 35;
        private Font nFont = new Font("Comic", 7);

        /// <summary>
        /// Start province or realm name as passed in. loadHades overwrites it with the province ID
        /// it centres on, and later calls pass that value back as the realm name argument.
        /// </summary>
        private string beginProvMain;
        /// <summary>
        /// Grid of the province ID drawn in each cell, indexed [x / provWith, y / provHeight];
        /// cells left blank stay null. drawConnections builds it, and the mouse handlers read it
        /// back to map positions to provinces.
        /// </summary>
        private string[,] mapSquares;

        private string worldName = "";
        private MapFunctions.MapManager mpm;

        /// <summary>
        /// Tooltip used when no description box is supplied; handleMouseMove replaces it with a
        /// fresh instance each time it sets new text.
        /// </summary>
        private MyTooltip mapTooltip = new MyTooltip();

        /// <summary>
        /// Set on any mouse button down in the picture box and cleared on button up. While it is
        /// set, mouse moves drag the picture box instead of updating the description.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Pointer position in picture-box coordinates at the last mouse down. The drag code
        /// measures movement from it, and the centre and details menu items use it to find which
        /// cell was right-clicked.
        /// </summary>
        private int currentX;
        private int currentY;

        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Draws into a PictureBox owned by the caller. The grid is sized from that box, and
        /// loadHades runs at once with the start province as both the centre and the realm name, so
        /// the map is ready when the constructor returns.
        /// </summary>
        public frmWorlds(DatabaseCommon.Database _dbHand, DatabaseCommon.DatabaseFunctions _dbFuncs, string _beginProv, PictureBox _targetBox, ImageList _textureImages, MapFunctions.MapManager _mpm)
        {
            InitializeComponent();
            mpm = _mpm;
            dbHand = _dbHand;
            dbFuncs = _dbFuncs;
            beginProvMain = _beginProv;
            texturesImages = _textureImages;

            // One extra column and row beyond the whole cells, so that looking up the east or
            // south neighbour of the last drawable cell stays inside the array. A 774x525 box
            // gives 774/35+1 = 23 columns and 525/35+1 = 16 rows.
            mapSquares = new string[_targetBox.Width / provWith + 1, _targetBox.Height / provHeight + 1];

            latestTurnRecorded = 0;
            if (dbHand.ProvinceActivity.Rows.Count > 0)
            {
                // Compute returns DBNull when no TurnID value exists, so the cast to int only runs
                // when a maximum was found.
                if (dbHand.ProvinceActivity.Compute("max(TurnID)", "") != DBNull.Value) { latestTurnRecorded = (int)dbHand.ProvinceActivity.Compute("max(TurnID)", ""); }
            }

            loadHades(_beginProv, _targetBox, beginProvMain);
        }


        /// <summary>
        /// Draws into this form's own picture box. If the argument is one of the five realm names,
        /// the list box is filled and nothing is drawn until an entry is selected. Any other value
        /// is treated as a province ID and drawn at once on a picture box that fills the form.
        /// </summary>
        public frmWorlds(DatabaseCommon.Database _dbHand, DatabaseCommon.DatabaseFunctions _dbFuncs, string _beginProv, ImageList _textureImages, MapFunctions.MapManager _mpm)
        {
            InitializeComponent();
            mpm = _mpm;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.Text = "Off World Map :: " + _beginProv + " (Right click on connectors to move up and down)";

            dbHand = _dbHand;
            dbFuncs = _dbFuncs;
            beginProvMain = _beginProv;
            worldName = _beginProv;
            texturesImages = _textureImages;
            provDone = "";
            // Sized for the designer's picture box; loadHades reallocates it for whatever size the
            // box has when drawing starts.
            mapSquares = new string[this.pictureBox1.Width / provWith + 1, this.pictureBox1.Height / provHeight + 1];

            latestTurnRecorded = 0;
            if (dbHand.ProvinceActivity.Rows.Count > 0)
            {
                if (dbHand.ProvinceActivity.Compute("max(TurnID)", "") != DBNull.Value) { latestTurnRecorded = (int)dbHand.ProvinceActivity.Compute("max(TurnID)", ""); }
            }

            // Case-insensitive match against five realm names. For these, the start province is
            // chosen from the list box rather than drawn straight away.
            if (_beginProv.ToLower().Equals("faery") || _beginProv.ToLower().Equals("cloudlands") || _beginProv.ToLower().Equals("undercity") 
                || _beginProv.ToLower().Equals("subworld") || _beginProv.ToLower().Equals("hades"))
            {
                // Fills the client area to the right of the list box, so the drawing grid covers
                // the full height of the form.
                this.pictureBox1.Size = new Size(this.ClientSize.Width - (lsbLocs.Left + lsbLocs.Width), this.ClientSize.Height);
                this.pictureBox1.Left = lsbLocs.Left + lsbLocs.Width;
                this.pictureBox1.Top = 0;

                lsbLocs.Items.Clear();

                // Provinces come ordered by YOrd then XOrd, so the list runs row by row. The
                // continent description is lower-cased and compared with _beginProv as passed in.
                // For hades, provinces of the subworld continent are listed as well.
                foreach (DataRow obj in dbHand.Provincias.Select("", "YOrd, XOrd"))
                {
                    DatabaseCommon.Database.ProvinciasRow p = (DatabaseCommon.Database.ProvinciasRow)obj;
                    if ((p.ContinentesRow != null && p.ContinentesRow.ContDescription.ToLower() == _beginProv)
                        || (_beginProv.Equals("hades") && p.ContinentesRow != null && p.ContinentesRow.ContDescription.ToLower().Equals("subworld")))
                    {
                        // Each entry is the province's cell ID (Y code followed by X code), the
                        // same form that loadHades expects when the entry is selected.
                        lsbLocs.Items.Add(p.CellsYRow.Cellordery + p.CellsXRow.Cellorderx);
                    }
                }

                // An empty realm reports the fact and sets DialogResult to Cancel; returning here
                // leaves the form with nothing drawn.
                if (lsbLocs.Items.Count == 0)
                {
                    ClassMessages.showInfo("There are no provinces for this off world continent. [" + _beginProv + "]", "Off World Map : " + _beginProv);
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            else
            {
                // Non-realm start: the list box is hidden, the picture box fills the form, and the
                // given ID is drawn immediately.
                lsbLocs.Visible = false;
                pictureBox1.Dock = DockStyle.Fill;
                loadHades(_beginProv, pictureBox1, _beginProv.ToLower());
            }
        }

        /// <summary>
        /// Redraws the whole map centred on beginProv into targetbox. It resets the visited list
        /// and the grid, then splits the ID into its Y part (first two characters) and X part (next
        /// two) and resolves both to XOrd/YOrd through dbFuncs. When a province sits at that cell,
        /// it creates a fresh bitmap, walks the province's connections and outlines the centre in
        /// red. RealmName only decides whether the title mentions that the faery map can be
        /// dragged.
        /// </summary>
        private void loadHades(string beginProv, PictureBox targetbox, string RealmName)
        {
            provDone = "";

            beginProvMain = beginProv;
            // The grid is reset along with provDone. drawConnections refuses to step into any cell
            // that already holds an ID, so stale entries would block the new drawing.
            mapSquares =new string[targetbox.Width / provWith + 1, targetbox.Height / provHeight + 1];
            // IDs shorter than four characters cannot be split into the two 2-character parts
            // below, so the method returns without touching the image.
            if (beginProv.Length < 4) { return; }

            int x;
            int y;
            x = dbFuncs.getCellXID(null, beginProv.Trim().Substring(2, 2));
            y = dbFuncs.getCellYID(null, beginProv.Trim().Substring(0, 2));

            if (dbHand.Provincias.FindByXOrdYOrd(x, y) != null)
            {
                if (dbHand.Provincias.FindByXOrdYOrd(x, y).ContinentesRow != null)
                {
                    this.Text = "Realm : " + dbHand.Provincias.FindByXOrdYOrd(x, y).ContinentesRow.ContDescription + " [Connection from: " + beginProv.ToUpper() + "]" +
                        (RealmName.ToLower().Equals("faery") ? " (Faery map is bigger, drag with the mouse to move)" : "") +
                        (" (Right click on connectors to move up and down)");
                }

                // A new bitmap for each redraw, so nothing from the previous map remains. If no
                // province was found, the earlier bitmap (or null on the first call) is assigned
                // at the end instead.
                objMainBMP = new Bitmap(targetbox.Width, targetbox.Height);
                objGraphicsWorlds = Graphics.FromImage(objMainBMP);

                // The start cell is one column left of the middle. For a 774x525 box, (774/35/2 -
                // 1)*35 = (11 - 1)*35 = 350 and (525/35/2)*35 = 7*35 = 245. Both are multiples of
                // 35, so grid indices stay whole.
                drawConnections(dbHand.Provincias.FindByXOrdYOrd(x, y), (targetbox.Width / provWith / 2 - 1) * provWith, (targetbox.Height / provHeight / 2) * provHeight, "Centre", targetbox, RealmName);
                // Drawn after the recursive walk, so the red centre outline lies over the
                // province's own grey border.
                objGraphicsWorlds.DrawRectangle(Pens.Red, (targetbox.Width / provWith / 2 - 1) * provWith, (targetbox.Height / provHeight / 2) * provHeight, provWith - 1, provHeight - 1);
            }

            // Assigning the bitmap to Image is what makes the drawing visible; this runs even when
            // no province was found.
            targetbox.Image = objMainBMP;
        }


        /// <summary>
        /// Paints one province at (xCenter, yCenter), then recurses into each open neighbour in the
        /// order west, east, south, north, shifting by one cell each time. The walk is depth-first,
        /// so the first route that reaches a province fixes where it is drawn; later routes find it
        /// in provDone and stop. A neighbour whose grid cell is already taken by another province
        /// is not visited from this side.
        /// </summary>
        private void drawConnections(DatabaseCommon.Database.ProvinciasRow _currProvincia, int xCenter, int yCenter, string directionExclude, PictureBox targetbox, string RealmName)
        {
            // Any exception in this call, including a grid lookup past an edge, ends only this
            // call. The empty catch keeps what was already painted and lets the caller continue
            // with its remaining neighbours.
            try
            {
                string _currProvinciaID = "";

                bool existProvLinks = false;

                if (_currProvincia != null)
                {
                    _currProvinciaID = _currProvincia.CellsYRow.Cellordery + _currProvincia.CellsXRow.Cellorderx;
                }
                else
                {
                    return;
                }

                // The ID is added to provDone before the bounds test. A province that falls off
                // the picture is therefore still marked visited, and is not drawn from another
                // direction in the same pass.
                if (provDone.Contains(";" + _currProvincia.ProvinciaID + ";")) { return; }
                if (!provDone.Contains(";" + _currProvincia.ProvinciaID + ";"))
                {
                    provDone = provDone + ";" + _currProvincia.ProvinciaID + ";";
                    // Stops when the cell's right or bottom edge reaches either border. Starting
                    // at x = 350 in a 774-wide box, x = 735 is drawn (735+35 = 770 < 774) but 770
                    // is not. Likewise x = 0 is drawn (0+35 > 0) but -35 is not, so the grid index
                    // below never goes negative.
                    if (((xCenter + provWith) <= 0) || ((xCenter + provWith) >= targetbox.Width) || ((yCenter + provHeight) <= 0) || ((yCenter + provHeight) >= targetbox.Height)) { return; }

                    if (_currProvincia != null)
                    {
                        // The text is measured so the ID can be centred: for a 35-pixel cell the
                        // label starts at xCenter + 17 - width/2.
                        SizeF province_size = objGraphicsWorlds.MeasureString(_currProvinciaID, nFont);
                        int fontWidth = (int)province_size.Width;
                        SizeF province_height = objGraphicsWorlds.MeasureString(_currProvinciaID, nFont);
                        int fontHeight = (int)province_height.Height;

                        // Terrain colour is a named colour string. The fill is inset one pixel so
                        // the grey border drawn afterwards stays visible.
                        using (SolidBrush prov_col_Brush = new SolidBrush(Color.FromName(_currProvincia.TerrainRow.TerrainColor)))
                        {
                            objGraphicsWorlds.FillRectangle(prov_col_Brush, xCenter + 1, yCenter + 1, provWith - 2, provHeight - 2);
                        }

                        // A grey label marks provinces with any recorded activity; provinces
                        // without activity get a black label.
                        if (_currProvincia.GetProvinceActivityRows().Length > 0)
                        {
                            objGraphicsWorlds.DrawString(_currProvinciaID.ToString(), nFont, Brushes.DarkGray, (xCenter + provWith / 2 - fontWidth / 2), (yCenter + provHeight / 2 - fontHeight / 2));
                        }
                        else
                        {
                            objGraphicsWorlds.DrawString(_currProvinciaID.ToString(), nFont, Brushes.Black, (xCenter + provWith / 2 - fontWidth / 2), (yCenter + provHeight / 2 - fontHeight / 2));
                        }
                        // The ID is recorded before recursion, because neighbour calls check this
                        // grid to avoid drawing onto an occupied cell.
                        mapSquares[xCenter / provWith, yCenter / provHeight] = _currProvinciaID;
                        objGraphicsWorlds.DrawRectangle(Pens.DarkGray, xCenter, yCenter, provWith, provHeight);

                        if (_currProvincia.RullersRow != null)
                        {
                            // Ruler colour is stored as an ARGB integer; the ruler's outline sits
                            // two pixels inside the cell.
                            using (Pen RullerP = new Pen(Color.FromArgb(System.Convert.ToInt32(_currProvincia.RullersRow.RullerColour))))
                            {
                                objGraphicsWorlds.DrawRectangle(RullerP, (xCenter + 2), (yCenter + 2), provWith - 5, provHeight - 5);
                            }
                        }

                        // Marker for locals: a white 8x8 square at (x+4, y+24) with a red triangle
                        // whose apex is at (x+8, y+17), using 35/4 = 8 and 35/8 = 4.
                        if (_currProvincia.GetLocalsRows().Length > 0)
                        {
                            objGraphicsWorlds.FillRectangle(Brushes.White, MapFunctions.MapManager.getRectangle(xCenter + 4, yCenter + 3 * (provHeight / 4), provWith / 4, provHeight / 4));
                            Point startPoint = new Point((xCenter + 4), (yCenter + 3 * (provHeight / 4)));
                            Point startPoint1 = new Point(((xCenter + 4) + provWith / 8), yCenter + 2 * provHeight / 4);
                            Point startPoint2 = new Point((xCenter + 4) + provWith / 4, (yCenter + 3 * (provHeight / 4)));
                            Point[] convergePoints = { startPoint, startPoint1, startPoint2 };
                            objGraphicsWorlds.FillPolygon(Brushes.Red, convergePoints, FillMode.Alternate);
                        }

                        // Only whether these two strings end up empty matters: they decide whether
                        // the down and up stair icons are drawn further on.
                        string _downTo = "";
                        string _upTo = "";
                        // The marker applies both to provinces that own inner locations and to
                        // provinces that some inner location elsewhere names as its
                        // AlternateProvinceid.
                        if (_currProvincia.GetInnerLocationsRows().Length > 0 || this.dbHand.InnerLocations.Select("AlternateProvinceid = '" + _currProvincia.CellsYRow.Cellordery + _currProvincia.CellsXRow.Cellorderx + "'").Length > 0)
                        {
                            // Four 2x2 yellow squares (35/12 = 2) at offsets (4,2), (7,2), (4,5)
                            // and (7,5) form the inner-location marker.
                            objGraphicsWorlds.FillRectangle(Brushes.Yellow, MapFunctions.MapManager.getRectangle(xCenter + (2 * (provWith / 12)), yCenter + provHeight / 12, provWith / 12, provHeight / 12));
                            objGraphicsWorlds.FillRectangle(Brushes.Yellow, MapFunctions.MapManager.getRectangle(xCenter + (3 * (provWith / 12)) + 1, yCenter + provHeight / 12, provWith / 12, provHeight / 12));
                            objGraphicsWorlds.FillRectangle(Brushes.Yellow, MapFunctions.MapManager.getRectangle(xCenter + (2 * (provWith / 12)), yCenter + 2 * (provHeight / 12) + 1, provWith / 12, provHeight / 12));
                            objGraphicsWorlds.FillRectangle(Brushes.Yellow, MapFunctions.MapManager.getRectangle(xCenter + (3 * (provWith / 12)) + 1, yCenter + 2 * (provHeight / 12) + 1, provWith / 12, provHeight / 12));

                            foreach (DatabaseCommon.Database.InnerLocationsRow IL in _currProvincia.GetInnerLocationsRows())
                            {
                                if (!string.IsNullOrEmpty(IL.DownTo)) { _downTo = IL.DownTo; }
                                if (!string.IsNullOrEmpty(IL.UpTo)) { _upTo = IL.UpTo; }

                                // Any special connection that touches an inner location's number
                                // sets _downTo. It takes itemTo when itemFrom equals this
                                // province's ID, and itemFrom otherwise; the last matching row
                                // wins.
                                foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + IL.LocalNumber + "' or itemTo = '" + IL.LocalNumber + "'"))
                                {
                                    DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                                    if (itm.itemFrom.ToLower() == _currProvincia.CellsYRow.Cellordery.ToLower() + _currProvincia.CellsXRow.Cellorderx)
                                    {
                                        _downTo = itm.itemTo;
                                    }
                                    else
                                    {
                                        _downTo = itm.itemFrom;
                                    }
                                }
                            }
                        }

                        // The province-level Down and Up columns are used only when the inner
                        // locations gave nothing.
                        if (string.IsNullOrEmpty(_downTo) && !string.IsNullOrEmpty(_currProvincia.Down)) { _downTo = _currProvincia.Down; }
                        if (string.IsNullOrEmpty(_upTo) && !string.IsNullOrEmpty(_currProvincia.Up)) { _upTo = _currProvincia.Up; }

                        // Any special connection that starts or ends at this province's ID, with
                        // its Y part lower-cased, turns on the red circle; the rows are not used
                        // for anything else.
                        foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + _currProvincia.CellsYRow.Cellordery.ToLower() + _currProvincia.CellsXRow.Cellorderx + "' or itemTo = '" + _currProvincia.CellsYRow.Cellordery.ToLower() + _currProvincia.CellsXRow.Cellorderx + "'"))
                        {
                            DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;
                            existProvLinks = true;
                        }

                        // If no down route was found, and an inner location elsewhere points here
                        // through its AlternateProvinceid, the up route is taken from the special
                        // connections of that inner location's home province. Only the first such
                        // inner location is used.
                        if (string.IsNullOrEmpty(_downTo) && this.dbHand.InnerLocations.Select("AlternateProvinceid = '" + _currProvincia.CellsYRow.Cellordery + _currProvincia.CellsXRow.Cellorderx + "'").Length > 0)
                        {
                            DatabaseCommon.Database.InnerLocationsRow IL = (DatabaseCommon.Database.InnerLocationsRow)this.dbHand.InnerLocations.Select("AlternateProvinceid = '" + _currProvincia.CellsYRow.Cellordery + _currProvincia.CellsXRow.Cellorderx + "'")[0];

                            if (IL.ProvinciasRow != null)
                            {
                                foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + IL.ProvinciasRow.CellsYRow.Cellordery.ToLower() + IL.ProvinciasRow.CellsXRow.Cellorderx + "' or itemTo = '" + IL.ProvinciasRow.CellsYRow.Cellordery.ToLower() + IL.ProvinciasRow.CellsXRow.Cellorderx + "'"))
                                {
                                    DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                                    if (itm.itemFrom.ToLower() == IL.ProvinciasRow.CellsYRow.Cellordery.ToLower() + IL.ProvinciasRow.CellsXRow.Cellorderx)
                                    {
                                        _upTo = itm.itemTo;
                                    }
                                    else
                                    {
                                        _upTo = itm.itemFrom;
                                    }
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(_downTo))
                        {
                            // Down icon: a black staircase of five one-pixel rows starting at
                            // (x+18, y+25), widening from 1 to 5 pixels. The numbers come from
                            // 9*(35/12) = 18, 25*(35/20) = 25 and widths n*(35/20) = n.
                            objGraphicsWorlds.FillRectangle(Brushes.Black, MapFunctions.MapManager.getRectangle(xCenter + 9 * (provWith / 12), yCenter + 25 * (provHeight / 20), provWith / 20, provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.Black, MapFunctions.MapManager.getRectangle(xCenter + 9 * (provWith / 12), yCenter + 26 * (provHeight / 20), 2 * (provWith / 20), provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.Black, MapFunctions.MapManager.getRectangle(xCenter + 9 * (provWith / 12), yCenter + 27 * (provHeight / 20), 3 * (provWith / 20), provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.Black, MapFunctions.MapManager.getRectangle(xCenter + 9 * (provWith / 12), yCenter + 28 * (provHeight / 20), 4 * (provWith / 20), provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.Black, MapFunctions.MapManager.getRectangle(xCenter + 9 * (provWith / 12), yCenter + 29 * (provHeight / 20), 5 * (provWith / 20), provHeight / 20));
                        }
                        if (!string.IsNullOrEmpty(_upTo))
                        {
                            // Up icon: the mirror image in GhostWhite. The five rows keep their
                            // right edge at x+16 while the left edge moves from x+15 to x+11,
                            // computed from 5*(35/12) = 10 plus n*(35/20).
                            objGraphicsWorlds.FillRectangle(Brushes.GhostWhite, MapFunctions.MapManager.getRectangle(xCenter + (5 * (provWith / 12)) + 5 * (provWith / 20), yCenter + 25 * (provHeight / 20), provWith / 20, provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.GhostWhite, MapFunctions.MapManager.getRectangle(xCenter + 5 * (provWith / 12) + 4 * (provWith / 20), yCenter + 26 * (provHeight / 20), 2 * (provWith / 20), provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.GhostWhite, MapFunctions.MapManager.getRectangle(xCenter + 5 * (provWith / 12) + 3 * (provWith / 20), yCenter + 27 * (provHeight / 20), 3 * (provWith / 20), provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.GhostWhite, MapFunctions.MapManager.getRectangle(xCenter + 5 * (provWith / 12) + 2 * (provWith / 20), yCenter + 28 * (provHeight / 20), 4 * (provWith / 20), provHeight / 20));
                            objGraphicsWorlds.FillRectangle(Brushes.GhostWhite, MapFunctions.MapManager.getRectangle(xCenter + 5 * (provWith / 12) + provWith / 20, yCenter + 29 * (provHeight / 20), 5 * (provWith / 20), provHeight / 20));
                        }

                        if (existProvLinks)
                        {
                            // Special-connection marker: a 6x6 red circle with a 2-pixel pen at
                            // (x+14, y+3), from 5*(35/10) - 1 = 14 and 35/10*2 = 6.
                            objGraphicsWorlds.DrawEllipse(new Pen(Brushes.Red, 2), MapFunctions.MapManager.getRectangle(xCenter + 5 * (provWith / 10) - 1,
                                yCenter + provHeight / 10, provWith / 10 * 2, provHeight / 10 * 2));
                        }


                        // Recursion happens only when the exit string is set and the target grid
                        // cell is free. The exit ID is split the same way as in loadHades and must
                        // resolve to a province row.
                        if (!string.IsNullOrEmpty(_currProvincia.WestOpen) && mapSquares[(xCenter - provWith) / provWith, yCenter / provHeight] == null)
                        {
                            int thisCellX;
                            int thisCellY;
                            thisCellX = dbFuncs.getCellXID(null, _currProvincia.WestOpen.Trim().Substring(2, 2));
                            thisCellY = dbFuncs.getCellYID(null, _currProvincia.WestOpen.Trim().Substring(0, 2));
                            if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY) != null)
                            {
                                drawConnections(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY), xCenter - provWith, yCenter, "east", targetbox, RealmName);
                            }
                        }
                        // The east neighbour is drawn one cell to the right. Its column index
                        // (xCenter+35)/35 falls within the extra column reserved when the grid was
                        // allocated, because xCenter+35 is below the width here.
                        if (!string.IsNullOrEmpty(_currProvincia.EastOpen) && mapSquares[(xCenter + provWith) / provWith, yCenter / provHeight] == null)
                        {
                            int thisCellX;
                            int thisCellY;
                            thisCellX = dbFuncs.getCellXID(null, _currProvincia.EastOpen.Trim().Substring(2, 2));
                            thisCellY = dbFuncs.getCellYID(null, _currProvincia.EastOpen.Trim().Substring(0, 2));
                            if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY) != null)
                            {
                                drawConnections(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY), xCenter + provWith, yCenter, "west", targetbox, RealmName);
                            }
                        }
                        // The south neighbour is drawn one cell down; its row index stays inside
                        // the extra row for the same reason.
                        if (!string.IsNullOrEmpty(_currProvincia.SouthOpen) && mapSquares[xCenter / provWith, (yCenter + provHeight) / provHeight] == null)
                        {
                            int thisCellX;
                            int thisCellY;

                            thisCellX = dbFuncs.getCellXID(null, _currProvincia.SouthOpen.Trim().Substring(2, 2));
                            thisCellY = dbFuncs.getCellYID(null, _currProvincia.SouthOpen.Trim().Substring(0, 2));

                            if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY) != null)
                            {
                                drawConnections(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY), xCenter, yCenter + provHeight, "north", targetbox, RealmName);
                            }
                        }
                        // The north neighbour is checked last, so a cell that can be reached from
                        // several sides is placed by whichever earlier path got there first.
                        if (!string.IsNullOrEmpty(_currProvincia.NorthOpen) && mapSquares[xCenter / provWith, (yCenter - provHeight) / provHeight] == null)
                        {
                            int thisCellX;
                            int thisCellY;
                            thisCellX = dbFuncs.getCellXID(null, _currProvincia.NorthOpen.Trim().Substring(2, 2));
                            thisCellY = dbFuncs.getCellYID(null, _currProvincia.NorthOpen.Trim().Substring(0, 2));
                            if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY) != null)
                            {
                                drawConnections(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY), xCenter, yCenter - provHeight, "south", targetbox, RealmName);
                            }
                        }
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Hooked to the form's Load event and left empty.
        /// </summary>
        private void frmWorlds_Activated(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Each selection redraws the map centred on the chosen province. SelectedIndex is -1 while
        /// nothing is selected, and that case is ignored.
        /// </summary>
        private void lsbLocs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsbLocs.SelectedIndex >= 0)
            {
                loadHades(lsbLocs.Items[lsbLocs.SelectedIndex].ToString(), pictureBox1, beginProvMain);
            }
        }

        /// <summary>
        /// Turns a pointer position into a grid cell. When the cell differs from the last one, it
        /// rebuilds the text for that province: header and ruler, routes, special connectors,
        /// locals, inner locations and the latest turn's activity. Go up / Go down are enabled only
        /// when the province or one of its inner locations has an Up/Down or UpTo/DownTo value. The
        /// text goes into _targetDescHolder when one is given, otherwise into a tooltip on
        /// _targetBox.
        /// </summary>
        public void handleMouseMove(MouseEventArgs e, PictureBox _targetBox, RichTextBox _targetDescHolder)
        {
            string provinceDescription = "";

            // Rejects positions past the grid. With a 774-wide box, e.X = 790 gives (790-17)/35 =
            // 22, which is not above 774/35 = 22, so the index 790/35 = 22 still falls within the
            // 23-column array. The row index uses e.Y - 2.
            if ((e.Y - 2) / provHeight > _targetBox.Height / provHeight || (e.X - provWith / 2) / provWith > _targetBox.Width / provWith)
            {
                this.mapTooltip.SetToolTip(_targetBox, "");
                return;
            }
            // An empty cell clears the tooltip but processing continues, so provLastSelected
            // becomes null and the menu items are disabled below.
            if (string.IsNullOrEmpty(mapSquares[e.X / provWith, (e.Y - 2) / provHeight])) { this.mapTooltip.SetToolTip(_targetBox, ""); }
            // Skips all work while the pointer stays on the same province, or stays on empty cells
            // after the first one.
            if (provLastSelected == mapSquares[e.X / provWith, (e.Y - 2) / provHeight]) { return; }
            if(_targetDescHolder!=null){_targetDescHolder.Clear(); }

            // Both items start disabled for every new cell and are re-enabled only by the up/down
            // checks further down.
            goUpToolStripMenuItem.Enabled = false;
            goDownToolStripMenuItem.Enabled = false;

            provLastSelected = mapSquares[e.X / provWith, (e.Y - 2) / provHeight];
            if (!string.IsNullOrEmpty(provLastSelected))
            {
                int thisCellX;
                int thisCellY;
                // Same ID split as in loadHades: characters 2-3 give X and characters 0-1 give Y.
                thisCellX = dbFuncs.getCellXID(null, provLastSelected.Trim().Substring(2, 2));
                thisCellY = dbFuncs.getCellYID(null, provLastSelected.Trim().Substring(0, 2));
                if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY) != null)
                {
                    provinceDescription = dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).ProvinciaName + " [" + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsYRow.Cellordery +
                        dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsXRow.Cellorderx +
                        "], " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).TerrainRow.TerrainDescription + ", in " +
                        (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).ContinentesRow != null ? dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).ContinentesRow.ContDescription : "") + ", " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).Civilization;
                    provinceDescription = provinceDescription + System.Environment.NewLine + "------------------------------------------------------------";

                    if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow != null)
                    {
                        provinceDescription = provinceDescription + System.Environment.NewLine;
                        provinceDescription = provinceDescription + "Province controlled by " +
                            dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.InnerLocationsRow.LocalName + " [" + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.InnerLocationsRow.LocalNumber + "]" + System.Environment.NewLine + "  castle, in ";
                        // The castle's own province is found through the ProvinciasInnerLocations
                        // relation; if there is no parent row, the text says unknown.
                        DatabaseCommon.Database.ProvinciasRow p = (DatabaseCommon.Database.ProvinciasRow)dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.InnerLocationsRow.GetParentRow("ProvinciasInnerLocations");
                        if (p != null)
                        {
                            provinceDescription = provinceDescription + p.ProvinciaName + " [";
                            provinceDescription = provinceDescription + p.CellsYRow.Cellordery;
                            provinceDescription = provinceDescription + p.CellsXRow.Cellorderx + "]";
                            provinceDescription = provinceDescription + System.Environment.NewLine;
                        }
                        else { provinceDescription = provinceDescription + "unknown"; provinceDescription = provinceDescription + System.Environment.NewLine; }

                        provinceDescription = provinceDescription + "    Ruled by " +
                            dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.CharactersRow.CharacterName + " [";
                        provinceDescription = provinceDescription + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.CharactersRow.CharacterNumber + "]" + (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.RullerTitle) ? "" : ", " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).RullersRow.RullerTitle) + System.Environment.NewLine;
                    }

                    // The factions line is written only when the column is neither null nor empty.
                    if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).IsfactionsKnownNull()==false && dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).factionsKnown.Equals("")==false)
                    {
                        provinceDescription = provinceDescription + System.Environment.NewLine;
                        provinceDescription = provinceDescription + "Known to factions : " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).factionsKnown + System.Environment.NewLine;
                    }
                    // Trimming drops the trailing newline left by the ruler or factions block,
                    // because the routes section then adds its own blank line.
                    provinceDescription = provinceDescription.Trim();

                    provinceDescription = provinceDescription + System.Environment.NewLine + System.Environment.NewLine;
                    provinceDescription = provinceDescription + "Routes leaving " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).TerrainRow.TerrainDescription;

                    provinceDescription = provinceDescription + (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).NorthOpen) ? "" : System.Environment.NewLine + "   North to " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).NorthOpen.ToUpper());
                    provinceDescription = provinceDescription + (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).SouthOpen) ? "" : System.Environment.NewLine + "   South to " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).SouthOpen.ToUpper());
                    provinceDescription = provinceDescription + (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).EastOpen) ? "" : System.Environment.NewLine + "   East  to " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).EastOpen.ToUpper());
                    provinceDescription = provinceDescription + (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).WestOpen) ? "" : System.Environment.NewLine + "   West  to " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).WestOpen.ToUpper());

                    string _dest = "";
                    bool SpecialConn = false;
                    // The Special Connectors header is written once, by whichever of the following
                    // sources has an entry first, guarded by the SpecialConn flag.
                    if (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).Down) == false)
                    {
                        _dest = dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).Down;
                        goDownToolStripMenuItem.Enabled = true;
                        if (SpecialConn == false)
                        {
                            SpecialConn = true;
                            provinceDescription = provinceDescription + System.Environment.NewLine;
                            provinceDescription = provinceDescription + System.Environment.NewLine + "Special Connectors";
                        }
                        provinceDescription = provinceDescription + System.Environment.NewLine + "   Down, to ";
                        // A destination can be an inner-location number or a province ID. dbFuncs
                        // decides which, and mpm formats the matching short description.
                        if (dbFuncs.isInnerLocation(_dest))
                        {
                            provinceDescription = provinceDescription + mpm.describeShortInnerLocation(dbFuncs.getInnerLocation(_dest));
                        }
                        else
                        {
                            provinceDescription = provinceDescription + mpm.describeShortProvince(dbFuncs.getProvince(_dest));
                        }
                    }
                    if (string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).Up) == false)
                    {
                        _dest = dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).Up;
                        goUpToolStripMenuItem.Enabled = true;
                        if (SpecialConn == false)
                        {
                            SpecialConn = true;
                            provinceDescription = provinceDescription + System.Environment.NewLine;
                            provinceDescription = provinceDescription + System.Environment.NewLine + "Special Connectors";
                        }
                        provinceDescription = provinceDescription + System.Environment.NewLine + "   Up, to ";
                        if (dbFuncs.isInnerLocation(_dest))
                        {
                            provinceDescription = provinceDescription + mpm.describeShortInnerLocation(dbFuncs.getInnerLocation(_dest));
                        } 
                        else
                        {
                            provinceDescription = provinceDescription + mpm.describeShortProvince(dbFuncs.getProvince(_dest));
                        }
                    }

                    // Inner locations of this province add their own UpTo/DownTo routes and their
                    // special connections. For each connection, the destination is itemTo when
                    // itemFrom is the inner location's number, and itemFrom otherwise.
                    foreach (DatabaseCommon.Database.InnerLocationsRow IL in dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetInnerLocationsRows())
                    {
                        if (string.IsNullOrEmpty(IL.DownTo) == false)
                        {
                            _dest = IL.DownTo;
                            goDownToolStripMenuItem.Enabled = true;
                            if (SpecialConn == false)
                            {
                                SpecialConn = true;
                                provinceDescription = provinceDescription + System.Environment.NewLine;
                                provinceDescription = provinceDescription + System.Environment.NewLine + "Special Connectors";
                            }
                            provinceDescription = provinceDescription + System.Environment.NewLine + "   Down  [inside " + IL.LocalNumber + "], to ";
                            if (dbFuncs.isInnerLocation(_dest))
                            {
                                provinceDescription = provinceDescription + mpm.describeShortInnerLocation(dbFuncs.getInnerLocation(_dest));
                            }
                            else
                            {
                                provinceDescription = provinceDescription + mpm.describeShortProvince(dbFuncs.getProvince(_dest));
                            }
                        }
                        if (string.IsNullOrEmpty(IL.UpTo) == false)
                        {
                            _dest = IL.UpTo;
                            goUpToolStripMenuItem.Enabled = true;
                            if (SpecialConn == false)
                            {
                                SpecialConn = true;
                                provinceDescription = provinceDescription + System.Environment.NewLine;
                                provinceDescription = provinceDescription + System.Environment.NewLine + "Special Connectors";
                            }
                            provinceDescription = provinceDescription + System.Environment.NewLine + "   Up  [inside " + IL.LocalNumber + "], to ";
                            if (dbFuncs.isInnerLocation(_dest))
                            {
                                provinceDescription = provinceDescription + mpm.describeShortInnerLocation(dbFuncs.getInnerLocation(_dest));
                            }
                            else
                            {
                                provinceDescription = provinceDescription + mpm.describeShortProvince(dbFuncs.getProvince(_dest));
                            }
                        }
                        foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + IL.LocalNumber + "' or itemTo = '" + IL.LocalNumber + "'"))
                        {
                            DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                            if (SpecialConn == false)
                            {
                                SpecialConn = true;
                                provinceDescription = provinceDescription + System.Environment.NewLine;
                                provinceDescription = provinceDescription + System.Environment.NewLine + "Special Connectors";
                            }

                            if (itm.itemFrom.ToLower() == IL.LocalNumber.ToLower())
                            {
                                _dest = itm.itemTo;
                            }
                            else
                            {
                                _dest = itm.itemFrom;
                            }

                            if (!string.IsNullOrEmpty(_dest))
                            {
                                provinceDescription = provinceDescription + System.Environment.NewLine + "   [inside " + IL.LocalNumber + "] " + itm.connectionName + ", to ";

                                if (dbFuncs.isInnerLocation(_dest))
                                {
                                    provinceDescription = provinceDescription + mpm.describeShortInnerLocation(dbFuncs.getInnerLocation(_dest));
                                }
                                else
                                {
                                    provinceDescription = provinceDescription + mpm.describeShortProvince(dbFuncs.getProvince(_dest));
                                }
                            }
                        }
                    }
                    // Province-level special connections are listed here, but unlike the Up/Down
                    // columns they do not enable the Go up / Go down items.
                    foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsXRow.Cellorderx + "' or itemTo = '" + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsXRow.Cellorderx + "'"))
                    {
                        DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                        if (itm.itemFrom.ToLower() == dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsXRow.Cellorderx)
                        {
                            _dest = itm.itemTo;
                        }
                        else
                        {
                            _dest = itm.itemFrom;

                        }

                        if (SpecialConn == false)
                        {
                            SpecialConn = true;
                            provinceDescription = provinceDescription + System.Environment.NewLine;
                            provinceDescription = provinceDescription + System.Environment.NewLine + "Special Connectors";
                        }
                        provinceDescription = provinceDescription + System.Environment.NewLine + "   " + itm.connectionName + ", to ";
                        if (dbFuncs.isInnerLocation(_dest))
                        {
                            provinceDescription = provinceDescription + mpm.describeShortInnerLocation(dbFuncs.getInnerLocation(_dest));
                        }
                        else
                        {
                            provinceDescription = provinceDescription + mpm.describeShortProvince(dbFuncs.getProvince(_dest));
                        }
                    }

                    // Latest turn with any activity for this province, or 0 if there is none; only
                    // rows of that turn are listed further down.
                    int latestTurnShownOnScreen = 0;
                    foreach (DatabaseCommon.Database.ProvinceActivityRow R in dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetProvinceActivityRows())
                    {
                        if (latestTurnShownOnScreen < R.TurnID) { latestTurnShownOnScreen = R.TurnID; }
                    }

                    if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetLocalsRows().Length > 0)
                    {
                        provinceDescription = provinceDescription + System.Environment.NewLine;
                        provinceDescription = provinceDescription + System.Environment.NewLine + "Locals inside " + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).TerrainRow.TerrainDescription;
                    }
                    foreach (DatabaseCommon.Database.LocalsRow LR in dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetLocalsRows())
                    {
                        provinceDescription = provinceDescription + System.Environment.NewLine + "   " + LR.LocalName + " [" + LR.LocalNumber + "], " + LR.LocationTypeRow.LocalTypeDescription;
                    }

                    // Inner locations owned here are listed, skipping boats. An Innerid of -1
                    // means the location sits directly in the province; any other value names the
                    // enclosing inner location.
                    bool InnerLocationExists = false;
                    if (dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetInnerLocationsRows().Length > 0)
                    {
                        InnerLocationExists = true;
                        provinceDescription = provinceDescription + System.Environment.NewLine;
                        provinceDescription = provinceDescription + System.Environment.NewLine + "Inner Locations";
                    }
                    foreach (DatabaseCommon.Database.InnerLocationsRow LR in dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetInnerLocationsRows())
                    {
                        if (MapViewerV2.DatabaseCommon.DatabaseFunctions.isBoat(LR) == false)
                        {
                            if (LR.Innerid.Equals(-1))
                            {
                                provinceDescription = provinceDescription + System.Environment.NewLine + "   " + LR.LocalName + " [" + LR.LocalNumber + "], " + LR.InnerTypesRow.TerrainDescription + ", in " + LR.ProvinciasRow.TerrainRow.TerrainDescription + " [" + LR.ProvinciasRow.CellsYRow.Cellordery + LR.ProvinciasRow.CellsXRow.Cellorderx + "]";
                            }
                            else
                            {
                                provinceDescription = provinceDescription + System.Environment.NewLine + "   " + LR.LocalName + " [" + LR.LocalNumber + "], " + LR.InnerTypesRow.TerrainDescription + ", inside " + this.dbFuncs.getInnerLocationByID(LR.Innerid).InnerTypesRow.TerrainDescription + " [" + this.dbFuncs.getInnerLocationByID(LR.Innerid).LocalNumber + "]";
                            }
                            if (string.IsNullOrEmpty(LR.AlternateProvinceid) == false)
                            {
                                provinceDescription = provinceDescription + ", connects to [" + LR.AlternateProvinceid + "]";
                            }
                        }
                    }

                    // Inner locations elsewhere whose AlternateProvinceid is this province are
                    // shown as entry points. Hidden ones are marked sealed when their type is gate
                    // and hidden otherwise, and any travel time is given in days. The Inner
                    // Locations header is added only if the previous block did not already write
                    // it.
                    foreach (DataRow obj in this.dbHand.InnerLocations.Select("Alternateprovinceid = '" + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsYRow.Cellordery + dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).CellsXRow.Cellorderx + "'"))
                    {
                        DatabaseCommon.Database.InnerLocationsRow IL = (DatabaseCommon.Database.InnerLocationsRow)obj;
                        if (!MapViewerV2.DatabaseCommon.DatabaseFunctions.isBoat(IL))
                        {
                            if (InnerLocationExists == false)
                            {
                                InnerLocationExists = true;
                                provinceDescription = provinceDescription + System.Environment.NewLine;
                                provinceDescription = provinceDescription + System.Environment.NewLine + "Inner Locations" + System.Environment.NewLine;
                            }
                            provinceDescription = provinceDescription + "   " + IL.LocalName + " [" + IL.LocalNumber + "], ";
                            provinceDescription = provinceDescription + IL.InnerTypesRow.TerrainDescription + (IL.Hidden ? ", " + ((IL.InnerTypesRow.TerrainDescription.ToLower().Equals("gate")) ? "sealed" : "hidden") : "") + (IL.TravelTime == 0 ? "" : ", " + IL.TravelTime + " day");
                            provinceDescription = provinceDescription + System.Environment.NewLine;

                            DatabaseCommon.Database.ProvinciasRow pr = this.dbFuncs.getInnerLocation(IL.LocalNumber).ProvinciasRow;
                            if (pr != null)
                            {
                                // When the home province has no name, its terrain description is
                                // shown with the first letter capitalised, e.g. forest becomes
                                // Forest.
                                provinceDescription = provinceDescription + "   Connects to " + (string.IsNullOrEmpty(pr.ProvinciaName) ? pr.TerrainRow.TerrainDescription.Substring(0, 1).ToUpper() + pr.TerrainRow.TerrainDescription.Substring(1, pr.TerrainRow.TerrainDescription.Length - 1) : pr.ProvinciaName) + " [" + pr.CellsYRow.Cellordery + pr.CellsXRow.Cellorderx + "] " + pr.TerrainRow.TerrainDescription + " in " + pr.ContinentesRow.ContDescription;
                                InnerLocationExists = true;
                            }
                        }
                    }
                    // Each category gets at most 13 lines: the counter is checked before each
                    // line, so the 14th matching row writes '....' instead. That break leaves the
                    // whole loop, so reaching the cap in either category also stops collecting the
                    // other.
                    int ActCount = 0;
                    int SeenHereCount = 0;
                    string ActivityTurn = "";
                    foreach (DatabaseCommon.Database.ProvinceActivityRow R in dbHand.Provincias.FindByXOrdYOrd(thisCellX, thisCellY).GetProvinceActivityRows())
                    {
                        if (R.TurnID.Equals(latestTurnShownOnScreen) && R.activityType.ToLower().Equals("activity"))
                        {
                            if (ActCount > 12)
                            {
                                provinceDescription = provinceDescription + System.Environment.NewLine + "...." + System.Environment.NewLine;
                                break;
                            }
                            else
                            {
                                if (ActCount == 0)
                                {
                                    provinceDescription = provinceDescription + System.Environment.NewLine;
                                    provinceDescription = provinceDescription + System.Environment.NewLine + "Activity [Turn " + latestTurnShownOnScreen + "]";
                                    provinceDescription = provinceDescription + System.Environment.NewLine + "----------------------------";
                                }
                                provinceDescription = provinceDescription + System.Environment.NewLine + "  " + R.ReportLineText;
                                ActCount++;
                            }
                        }
                        if (R.TurnID.Equals(latestTurnShownOnScreen) && R.activityType.ToLower().Equals("seen here"))
                        {
                            if (SeenHereCount > 12)
                            {
                                ActivityTurn = ActivityTurn + System.Environment.NewLine + "...." + System.Environment.NewLine;
                                break;
                            }
                            else
                            {
                                if (SeenHereCount == 0)
                                {
                                    ActivityTurn = ActivityTurn + System.Environment.NewLine;
                                    ActivityTurn = ActivityTurn + System.Environment.NewLine + "Seen here [Turn " + latestTurnShownOnScreen + "]";
                                    ActivityTurn = ActivityTurn + System.Environment.NewLine + "----------------------------";
                                }
                                ActivityTurn = ActivityTurn + System.Environment.NewLine + R.ReportLineText;
                                SeenHereCount++;
                            }
                        }
                    }
                    // Seen-here lines are gathered separately and appended after all activity
                    // lines.
                    provinceDescription = provinceDescription + ActivityTurn;

                    // The header written above always makes the text non-empty here, so one of the
                    // two outputs is always updated.
                    if (!string.IsNullOrEmpty(provinceDescription))
                    {
                        if (_targetDescHolder == null)
                        {
                            this.mapTooltip.Dispose();
                            this.mapTooltip = new MyTooltip();
                            this.mapTooltip.SetToolTip(_targetBox, provinceDescription);
                        }
                        else
                        {
                            _targetDescHolder.Clear();
                            _targetDescHolder.AppendText(provinceDescription);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the view to the level above the last hovered province. Destinations are tried in
        /// this order: inner-location UpTo values and their special connections (a later match
        /// overwrites an earlier one), then the province's Up column, then province-level special
        /// connections. If the destination is an inner location, it is converted to the province
        /// that holds it before loadHades redraws.
        /// </summary>
        private void goUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (provLastSelected == null) { return; }
            int x;
            int y;
            x = dbFuncs.getCellXID(null, provLastSelected.Trim().Substring(2, 2));
            y = dbFuncs.getCellYID(null, provLastSelected.Trim().Substring(0, 2));
            if (dbHand.Provincias.FindByXOrdYOrd(x, y) == null) { return; }

            string _dest = "";
            foreach (DatabaseCommon.Database.InnerLocationsRow IL in dbHand.Provincias.FindByXOrdYOrd(x, y).GetInnerLocationsRows())
            {
                if (string.IsNullOrEmpty(IL.UpTo) == false)
                {
                    _dest = IL.UpTo;
                }
                foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + IL.LocalNumber + "' or itemTo = '" + IL.LocalNumber + "'"))
                {
                    DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                    if (itm.itemFrom.ToLower() == IL.LocalNumber.ToLower())
                    {
                        _dest = itm.itemTo;
                    } else
                    {
                        _dest = itm.itemFrom;
                    }
                }
            }
            if (string.IsNullOrEmpty(_dest) && !string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(x, y).Up)) { _dest = dbHand.Provincias.FindByXOrdYOrd(x, y).Up; }
            if (string.IsNullOrEmpty(_dest))
            {
                foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx + "' or itemTo = '" + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx + "'"))
                {
                    DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                    if (itm.itemFrom.ToLower() == dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx)
                    {
                        // Among province-level connections, a row that leads from this province
                        // back to itself is skipped.
                        if (itm.itemTo.Equals(dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx)) { continue; }
                        _dest = itm.itemTo;

                    }
                    else
                    {
                        _dest = itm.itemFrom;
                    }
                }
            }

            if (!string.IsNullOrEmpty(_dest))
            {
                string thisProv = "";
                // Inner-location numbers are looked up lower-cased and replaced by their home
                // province's cell ID, since loadHades only accepts province IDs.
                if (dbFuncs.isInnerLocation(_dest))
                {
                    System.Data.DataRow[] rp = this.dbHand.InnerLocations.Select(" LocalNumber = '" + _dest.Trim().ToLower() + "'");
                    thisProv = ((DatabaseCommon.Database.InnerLocationsRow)rp[0]).ProvinciasRow.CellsYRow.Cellordery + ((DatabaseCommon.Database.InnerLocationsRow)rp[0]).ProvinciasRow.CellsXRow.Cellorderx;

                }
                else
                {
                    thisProv = _dest;
                }

                if (!string.IsNullOrEmpty(thisProv))
                {
                    this.loadHades(thisProv, this.pictureBox1, beginProvMain);
                }
            }
        }

        /// <summary>
        /// Same flow as Go up, but in a different order. First come inner-location DownTo values
        /// and their special connections, where the first outgoing connection that does not loop
        /// back to this province ends that inner loop. Then come province-level special
        /// connections, and only after that the province's Down column.
        /// </summary>
        private void goDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (provLastSelected == null) { return; }
            int x;
            int y;
            x = dbFuncs.getCellXID(null, provLastSelected.Trim().Substring(2, 2));
            y = dbFuncs.getCellYID(null, provLastSelected.Trim().Substring(0, 2));
            if (dbHand.Provincias.FindByXOrdYOrd(x, y) == null) { return; }

            string _dest = "";
            foreach (DatabaseCommon.Database.InnerLocationsRow IL in dbHand.Provincias.FindByXOrdYOrd(x, y).GetInnerLocationsRows())
            {
                if (string.IsNullOrEmpty(IL.DownTo) == false)
                {
                    _dest = IL.DownTo;
                }
                foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + IL.LocalNumber.ToLower() + "' or itemTo = '" + IL.LocalNumber + "'"))
                {
                    DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                    if (itm.itemFrom.ToLower() == IL.LocalNumber.ToLower())
                    {
                        // Skips a connection from the inner location back to its own province and
                        // stops at the first other outgoing one.
                        if (itm.itemTo.Equals(dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx)) { continue; }
                        _dest = itm.itemTo;
                        break;
                    }
                    else
                    {
                        _dest = itm.itemFrom;
                    }
                }
            }
            if (string.IsNullOrEmpty(_dest))
            {
                foreach (DataRow obj in this.dbHand.ProvSpecialConnection.Select("itemFrom = '" + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx + "' or itemTo = '" + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx + "'"))
                {
                    DatabaseCommon.Database.ProvSpecialConnectionRow itm = (DatabaseCommon.Database.ProvSpecialConnectionRow)obj;

                    if (itm.itemFrom.ToLower() == dbHand.Provincias.FindByXOrdYOrd(x, y).CellsYRow.Cellordery.ToLower() + dbHand.Provincias.FindByXOrdYOrd(x, y).CellsXRow.Cellorderx)
                    {
                        _dest = itm.itemTo;
                    }
                    else
                    {
                        _dest = itm.itemFrom;
                    }
                }
            }
            // The Down column is the last fallback here, whereas Go up consults Up before the
            // province-level special connections.
            if (string.IsNullOrEmpty(_dest) && !string.IsNullOrEmpty(dbHand.Provincias.FindByXOrdYOrd(x, y).Down)) { _dest = dbHand.Provincias.FindByXOrdYOrd(x, y).Down; }
            if (!string.IsNullOrEmpty(_dest))
            {
                string thisProv = "";
                if (dbFuncs.isInnerLocation(_dest))
                {
                    System.Data.DataRow[] rp = this.dbHand.InnerLocations.Select(" LocalNumber = '" + _dest.Trim().ToLower() + "'");
                    thisProv = ((DatabaseCommon.Database.InnerLocationsRow)rp[0]).ProvinciasRow.CellsYRow.Cellordery + ((DatabaseCommon.Database.InnerLocationsRow)rp[0]).ProvinciasRow.CellsXRow.Cellorderx;
                }
                else
                {
                    thisProv = _dest;
                }

                if (!string.IsNullOrEmpty(thisProv))
                {
                    this.loadHades(thisProv, this.pictureBox1, beginProvMain);
                }
            }
        }

        /// <summary>
        /// With no button held this is plain hover. While dragging, the picture box moves by the
        /// pointer's offset from the grab point. Because e is in picture-box coordinates and the
        /// box moves with the pointer, currentX/currentY need no update.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            int left = 0;
            int top = 0;

            if(isDragging==false)
            {
                handleMouseMove(e, pictureBox1, null);
                return;
            }
            
            // Dragging moves the box only when the picture box is taller than the form; otherwise
            // nothing moves.
            if (pictureBox1.Height <= this.Height) { return; }
            // Top is clamped between this.Height - pictureBox1.Height and 0, so the image can
            // neither leave a gap above nor scroll past its bottom.
            if (pictureBox1.Top + (e.Y - currentY) > 0)
            {
                top = 0;
            }
            else { top = pictureBox1.Top + (e.Y - currentY); }
            if (top < this.Height - pictureBox1.Height)
            {
                top = this.Height - pictureBox1.Height;
            }


            // Left is clamped to at most the list box width and at least this.Width -
            // pictureBox1.Width + lsbLocs.Width - 3. The first branch also writes pictureBox1.Left
            // directly.
            if (pictureBox1.Left + (e.X - currentX) > lsbLocs.Width)
            {
                left = pictureBox1.Left = lsbLocs.Width;
            }
            else { left = pictureBox1.Left + (e.X - currentX); }
            if (left < this.Width - pictureBox1.Width + lsbLocs.Width - 3)
            {
                left = this.Width - pictureBox1.Width + lsbLocs.Width - 3;
            }

            pictureBox1.Left = left;
            pictureBox1.Top = top;
        }

        /// <summary>
        /// Right-clicks come through here too, so the stored position is the one the context-menu
        /// handlers use.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            currentX = e.X;
            currentY = e.Y;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Recentres on the cell under the last mouse down, using the same range test as
        /// handleMouseMove; an empty cell does nothing.
        /// </summary>
        private void centerOnThisProvinceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((currentY - 2) / provHeight > pictureBox1.Height / provHeight ||
                (currentX - provWith / 2) / provWith > pictureBox1.Width / provWith)
            {
                return;
            }
            string selProv = mapSquares[currentX / provWith, (currentY - 2) / provHeight];
            if (string.IsNullOrEmpty(selProv)) { return; }
            this.loadHades(selProv, pictureBox1, beginProvMain);
        }

        #pragma warning disable 618
        /// <summary>
        /// Opens the province editor modally for the right-clicked cell, passing the X and Y IDs
        /// split from the cell ID.
        /// </summary>
        private void viewProvinceDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string selProv = mapSquares[currentX / provWith, (currentY - 2) / provHeight];
            if (string.IsNullOrEmpty(selProv)) { return; }
            frmProvinceEditor frmPE = new frmProvinceEditor(this.dbFuncs, dbFuncs.getCellXID(null, selProv.Substring(2, 2)), dbFuncs.getCellYID(null, selProv.Substring(0, 2)));
            frmPE.ShowDialog(this);
        }
        #pragma warning restore 618

        /// <summary>
        /// The bitmap is released whether or not disposing is true, then the designer components,
        /// then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (objMainBMP != null) { objMainBMP.Dispose(); }
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorlds));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ctxTravelUpDown = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.goUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.centerOnThisProvinceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsbLocs = new System.Windows.Forms.ListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewProvinceDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ctxTravelUpDown.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.ContextMenuStrip = this.ctxTravelUpDown;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(93, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(774, 525);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // ctxTravelUpDown
            // 
            this.ctxTravelUpDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goUpToolStripMenuItem,
            this.goDownToolStripMenuItem,
            this.toolStripMenuItem2,
            this.centerOnThisProvinceToolStripMenuItem,
            this.viewProvinceDetailsToolStripMenuItem});
            this.ctxTravelUpDown.Name = "ctxTravelUpDown";
            this.ctxTravelUpDown.Size = new System.Drawing.Size(252, 120);
            // 
            // goUpToolStripMenuItem
            // 
            this.goUpToolStripMenuItem.Name = "goUpToolStripMenuItem";
            this.goUpToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.goUpToolStripMenuItem.Text = "Go up";
            this.goUpToolStripMenuItem.Click += new System.EventHandler(this.goUpToolStripMenuItem_Click);
            // 
            // goDownToolStripMenuItem
            // 
            this.goDownToolStripMenuItem.Name = "goDownToolStripMenuItem";
            this.goDownToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.goDownToolStripMenuItem.Text = "Go down";
            this.goDownToolStripMenuItem.Click += new System.EventHandler(this.goDownToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(248, 6);
            // 
            // centerOnThisProvinceToolStripMenuItem
            // 
            this.centerOnThisProvinceToolStripMenuItem.Name = "centerOnThisProvinceToolStripMenuItem";
            this.centerOnThisProvinceToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.centerOnThisProvinceToolStripMenuItem.Text = "Center map on this province";
            this.centerOnThisProvinceToolStripMenuItem.Click += new System.EventHandler(this.centerOnThisProvinceToolStripMenuItem_Click);
            // 
            // lsbLocs
            // 
            this.lsbLocs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lsbLocs.FormattingEnabled = true;
            this.lsbLocs.Location = new System.Drawing.Point(29, 0);
            this.lsbLocs.Name = "lsbLocs";
            this.lsbLocs.Size = new System.Drawing.Size(62, 524);
            this.lsbLocs.TabIndex = 3;
            this.lsbLocs.SelectedIndexChanged += new System.EventHandler(this.lsbLocs_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Orange;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(28, 526);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(23, 39);
            this.toolStripMenuItem1.Text = "EXIT";
            this.toolStripMenuItem1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // viewProvinceDetailsToolStripMenuItem
            // 
            this.viewProvinceDetailsToolStripMenuItem.Name = "viewProvinceDetailsToolStripMenuItem";
            this.viewProvinceDetailsToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.viewProvinceDetailsToolStripMenuItem.Text = "Manage province and location details";
            this.viewProvinceDetailsToolStripMenuItem.Click += new System.EventHandler(this.viewProvinceDetailsToolStripMenuItem_Click);
            // 
            // frmWorlds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 526);
            this.ControlBox = false;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lsbLocs);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWorlds";
            this.Opacity = 0.85D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmWorlds_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ctxTravelUpDown.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Drawing surface. Its context menu holds the travel and centring items, and its mouse
        /// events drive hover and drag.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// List of a realm's province IDs; hidden when the map starts from a single province.
        /// </summary>
        private ListBox lsbLocs;
        /// <summary>
        /// Right-click menu with Go up, Go down, centre and details items; handleMouseMove enables
        /// Go up and Go down for each hovered province.
        /// </summary>
        private ContextMenuStrip ctxTravelUpDown;
        private ToolStripMenuItem goUpToolStripMenuItem;
        private ToolStripMenuItem goDownToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem centerOnThisProvinceToolStripMenuItem;
        private ToolStripMenuItem viewProvinceDetailsToolStripMenuItem;

    }
}
