/*
 * Chooses the picture for one map province, either as a whole-cell terrain texture loaded from
 * disk or as a tile image looked up by key in an ImageList. terrainTexture maps the province's
 * terrain description to a texture file inside one of two style folders. randomTerrainImages sends
 * the same description to one helper per terrain. The land helpers build the key from whether the
 * province has local rows, castles or other inner locations. The ocean and sea lane helpers also
 * look up the four grid neighbours in the database to pick a coast variant. Each helper returns a
 * new Bitmap made from the image stored under the key it assembled, so that key must exist in the
 * list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.MapFunctions
{
    /// <summary>
    /// All members are static and no state is kept between calls, so each result depends only on
    /// the arguments and the database rows they reach.
    /// </summary>
    class mapImageHelper
    {
        /// <summary>
        /// These are the values for terrainTexture's tipoTexture argument. Only 0 selects the
        /// PlayerTexture folder; 1, or any other value, selects CartoonTexture.
        /// </summary>
        public const int normalTexture = 0;
        public const int cartoonTexture = 1;

        /// <summary>
        /// Returns the terrain texture bitmap, or null when the province is null or the file cannot
        /// be loaded. The description is lower-cased before each comparison, so "Forest" and
        /// "FOREST" both pick forestTexture.jpg. Multi-word values such as "sea lane" must contain
        /// exactly one space to match.
        /// </summary>
        public static Bitmap terrainTexture(ImageList _textureImages, Database.ProvinciasRow myProv, MapManager _mPm, int tipoTexture)
        {
            // This fallback file name is used when no known terrain matches, so an unrecognised
            // description still yields a texture file name rather than an immediate null.
            String pathNotFound = "noTerrainTexture.jpg";

            // This check must come before the comparisons below, because they read TerrainRow and
            // would throw on a null province.
            if (myProv == null)
            {
                return null;
            }
            String pathFound = "";

            // Each branch tests one known terrain. "sea lane" maps to oceanSeaLaneTexture.jpg, so
            // sea lane textures sit beside the ocean ones on disk.
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
            {
                pathFound = "oceanTexture.jpg";
            }
            else if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("swamp"))
            {
                pathFound = "swampTexture.jpg";
            }
            else if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("forest"))
            {
                pathFound = "forestTexture.jpg";
            }
            else if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("mountain"))
            {
                pathFound = "mountainTexture.jpg";
            }
            else if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("plain"))
            {
                pathFound = "plainTexture.jpg";
            }
            else if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("desert"))
            {
                pathFound = "desertTexture.jpg";
            }
            else if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
            {
                pathFound = "oceanSeaLaneTexture.jpg";
            }
            else
            {
                // Any other description, including a known word with extra spaces or different
                // wording, ends up here.
                pathFound = pathNotFound;
            }

            // The path joins the executable's base directory, Resources, the style folder and the
            // file name. For example, a plain province in normal mode reads Resources,
            // PlayerTexture, plainTexture.jpg under the base directory.
            try
            {
                // tipoTexture is compared only against normalTexture, so every value other than 0
                // takes the cartoon branch.
                if(tipoTexture.Equals(normalTexture))
                    return new Bitmap(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "PlayerTexture", pathFound));
                else return new Bitmap(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "CartoonTexture", pathFound));
            }
            catch
            {
            }

            // This line is reached only when constructing the Bitmap threw. The empty catch
            // absorbs any exception, such as a missing or unreadable file, so callers must be
            // ready for a null bitmap.
            return null;
        }

        /// <summary>
        /// Picks the terrain tile builder from the lower-cased terrain description. There is no
        /// null check here, unlike terrainTexture, so myProv must be non-null. Only the ocean and
        /// sea lane builders get the database, because they inspect neighbouring provinces; the
        /// others read only the province's own rows. No random value is drawn anywhere in these
        /// helpers, so the image is fully determined by the province data.
        /// </summary>
        public static Bitmap randomTerrainImages(ImageList _terrainImageList, Database.ProvinciasRow myProv, MapManager _mPm)
        {
            // Each helper receives this as the prefix of the ImageList key. Because it starts
            // empty, the final key is just the file name the helper appends.
            String pathFound = "";

            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
            {
                return randomSeaImage(_terrainImageList, myProv, pathFound, _mPm.mainDB.DatabaseObjects);
            }
            // A sea lane uses its own builder, with SeaLane-prefixed keys and no ship variants.
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
            {
                return randomSeaLaneImage(_terrainImageList, myProv, pathFound, _mPm.mainDB.DatabaseObjects);
            }
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("swamp"))
            {
                return randomSwampImage(_terrainImageList, myProv, pathFound);
            }
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("forest"))
            {
                return randomForestImage(_terrainImageList, myProv, pathFound);
            }
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("mountain"))
            {
                return randomMountainImage(_terrainImageList, myProv, pathFound);
            }
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("plain"))
            {
                return randomPlainImage(_terrainImageList, myProv, pathFound);
            }
            if (myProv.TerrainRow.TerrainDescription.ToLower().Equals("desert"))
            {
                return randomDesertImage(_terrainImageList, myProv, pathFound);
            }

            // Any terrain not matched above falls back to the noTerrain image set instead of
            // failing.
            return randomOtherImage(_terrainImageList, myProv, pathFound);
        }

        /// <summary>
        /// Chooses the forest tile from three facts: whether the province has any local rows
        /// (treated as a city), whether any inner location's type description is "castle", and
        /// whether any inner location is of another type. Each of the eight combinations maps to
        /// one key. For example, one local row plus a single castle gives forestCastleCity1.png,
        /// and a province with no locals and no inner locations gives forest1_rpg.png.
        /// </summary>
        public static Bitmap randomForestImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound)
        {
            bool hasCity = false;
            bool hasOtherInnerLocation = false;
            bool hasCastle = false;

            // Only presence matters: one local row and fifty give the same key.
            hasCity = myProv.GetLocalsRows().Length > 0;

            // A province can set both flags when it has a castle and another inner location.
            // Repeats of either kind do not change the result.
            foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
            {
                if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("castle")) hasCastle = true;
                else hasOtherInnerLocation = true;
            }

            // The branches cover all eight flag combinations, each exactly once, so reordering
            // them would not change which key is chosen.
            if (hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "forestCityCastleOther1.png";
            }
            else if (hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "forestCastleCity1.png";
            }
            else if(hasCity && !hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "forestCity1.png";
            }
            else if (hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound += "forestCityOther1.png";
            }
            else if (!hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "forestCastle1.png";
            }
            else if (!hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound+="forestCastleOther1.png";
            }
            else if (!hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="forestOther1.png";
            }
            else
            {
                // Reached only when there are no locals and no inner locations at all.
                pathFound+="forest1_rpg.png";
            }
            // The string indexer looks the image up by key, so the assembled name must match a key
            // added to terrainImageList. The image found is wrapped in a new Bitmap for the
            // caller.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Uses the same three-flag selection as the forest builder, but with mountain keys. For
        /// example, a city and a castle with no other inner locations gives
        /// mountainCityCastle1.png.
        /// </summary>
        public static Bitmap randomMountainImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound)
        {
            bool hasCity = false;
            bool hasOtherInnerLocation = false;
            bool hasCastle = false;

            // Any local row marks the province as having a city.
            hasCity = myProv.GetLocalsRows().Length > 0;

            // Each inner location is classed by its type's description, compared lower-cased:
            // "castle" sets hasCastle and anything else sets hasOtherInnerLocation.
            foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
            {
                if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("castle")) hasCastle = true;
                else hasOtherInnerLocation = true;
            }

            if (hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "mountainCityCastleOther1.png";
            }
            else if (hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "mountainCityCastle1.png";
            }
            else if (hasCity && !hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "mountainCity1.png";
            }
            else if (hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="mountainCityOther1.png";
            }
            else if (!hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "mountainCastle1.png";
            }
            else if (!hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound+="mountainCastleOther1.png";
            }
            else if (!hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="mountainOther1.png";
            }
            else
            {
                // This is the bare mountain tile, used when the province has neither locals nor
                // inner locations.
                pathFound+="mountain1_rpg.png";
            }
            // Looks the key up in the image list and returns the image wrapped in a new Bitmap.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Plain-terrain counterpart of the forest builder. Keys are formed as plain, then City,
        /// Castle and Other as present, then 1.png; an empty province gets plain1_rpg.png.
        /// </summary>
        public static Bitmap randomPlainImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound)
        {
            bool hasCity = false;
            bool hasOtherInnerLocation = false;
            bool hasCastle = false;

            // Only the number of local rows being above zero matters here.
            hasCity = myProv.GetLocalsRows().Length > 0;

            foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
            {
                if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("castle")) hasCastle = true;
                else hasOtherInnerLocation = true;
            }

            // Example: a province with no locals, one castle and one other inner location falls to
            // the sixth branch and gets plainCastleOther1.png.
            if (hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "plainCityCastleOther1.png";
            }
            else if (hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "plainCityCastle1.png";
            }
            else if (hasCity && !hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "plainCity1.png";
            }
            else if (hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound += "plainCityOther1.png";
            }
            else if (!hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "plainCastle1.png";
            }
            else if (!hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "plainCastleOther1.png";
            }
            else if (!hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound += "plainOther1.png";
            }
            else
            {
                pathFound += "plain1_rpg.png";
            }
            // The key must exist in terrainImageList for the Bitmap to be built.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Desert counterpart of the same three-flag selection, using desert keys and
        /// desert1_rpg.png for an empty province.
        /// </summary>
        public static Bitmap randomDesertImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound)
        {
            bool hasCity = false;
            bool hasOtherInnerLocation = false;
            bool hasCastle = false;

            // City presence is read from the province's local rows.
            hasCity = myProv.GetLocalsRows().Length > 0;

            foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
            {
                if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("castle")) hasCastle = true;
                else hasOtherInnerLocation = true;
            }

            // Example: locals present, no castle, and one non-castle inner location matches the
            // fourth branch and gives desertCityOther1.png.
            if (hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "desertCityCastleOther1.png";
            }
            else if (hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "desertCityCastle1.png";
            }
            else if (hasCity && !hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "desertCity1.png";
            }
            else if (hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="desertCityOther1.png";
            }
            else if (!hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "desertCastle1.png";
            }
            else if (!hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "desertCastleOther1.png";
            }
            else if (!hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound += "desertOther1.png";
            }
            else
            {
                pathFound += "desert1_rpg.png";
            }
            // Returns a new Bitmap built from the image stored under the chosen desert key.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Builds the sea lane key from two inputs: whether any inner location has the type
        /// description "island", and which of the four grid neighbours are land. A neighbour counts
        /// only when a province exists at that cell and its terrain is neither "sea lane" nor
        /// "ocean". So, despite the hasOcean names, each flag is true for a land neighbour, and a
        /// missing neighbour at the map edge leaves it false.
        /// </summary>
        public static Bitmap randomSeaLaneImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound, Database _myDatabase)
        {
            bool hasIsland = false;
            bool hasOceanWest = false;
            bool hasOceanEast = false;

            bool hasOceanNorth = false;
            bool hasOceanSouth = false;
            // This province's grid position; each neighbour is looked up one step away along one
            // axis.
            int myXCoord = 0;
            int myYCoord = 0;

            // When myProv is null, no flag is computed and pathFound is used unchanged as the
            // lookup key.
            if (myProv != null)
            {
                // Any inner location typed "island" switches the key set to the Isle variants.
                // Other inner locations do not affect the sea lane key.
                foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
                {
                    if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("island")) hasIsland = true;
                }
                // The Cellid values of the province's X and Y cell rows are passed to
                // FindByXOrdYOrd as its x and y arguments.
                myXCoord = myProv.CellsXRow.Cellid;
                myYCoord = myProv.CellsYRow.Cellid;

                // North is looked up at y - 1 and south at y + 1, so y grows downward on this
                // grid; west is x - 1 and east x + 1. The lookup is repeated for each test, so one
                // neighbour row is fetched up to three times.
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord - 1) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord - 1).TerrainRow.TerrainDescription.ToLower().Equals("sea lane") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord - 1).TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                        hasOceanNorth = true;
                // The south neighbour, at y + 1, gets the same land test as the north one.
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord + 1) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord + 1).TerrainRow.TerrainDescription.ToLower().Equals("sea lane") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord + 1).TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                        hasOceanSouth = true;
                // The west neighbour, at x - 1.
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord - 1, myYCoord) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord - 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("sea lane") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord - 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                        hasOceanWest = true;
                // The east neighbour, at x + 1. An ocean cell next to a sea lane counts as water,
                // not coast.
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord + 1, myYCoord) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord + 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("sea lane") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord + 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("ocean"))
                        hasOceanEast = true;


                // Checks run from four land sides down to none. Larger combinations must be tested
                // first, or land to the north, east and west would stop at the north-east pair.
                // Example: land only to the north and east gives SeaLaneNorthEastCoast1.png, and
                // land on every side gives SeaLaneSouthEastWestNorthCoast1.png.
                if (!hasIsland)
                {
                    // All four triples and all six pairs each appear once, so every combination of
                    // the four flags reaches exactly one key.
                    if (hasOceanEast && hasOceanNorth && hasOceanSouth && hasOceanWest)
                        pathFound += "SeaLaneSouthEastWestNorthCoast1.png";
                    else if (hasOceanEast && hasOceanNorth && hasOceanWest)
                        pathFound += "SeaLaneNorthEastWestCoast1.png";
                    else if (hasOceanEast && hasOceanNorth && hasOceanSouth)
                        pathFound += "SeaLaneNorthEastSouthCoast1.png";
                    else if (hasOceanEast && hasOceanSouth && hasOceanWest)
                        pathFound += "SeaLaneSouthEastWestCoast1.png";
                    else if (hasOceanWest && hasOceanSouth && hasOceanNorth)
                        pathFound += "SeaLaneSouthWestNorthCoast1.png";
                    else if (hasOceanEast && hasOceanNorth)
                        pathFound += "SeaLaneNorthEastCoast1.png";
                    else if (hasOceanEast && hasOceanSouth)
                        pathFound += "SeaLaneSouthEastCoast1.png";
                    else if (hasOceanWest && hasOceanNorth)
                        pathFound += "SeaLaneNorthWestCoast1.png";
                    else if (hasOceanWest && hasOceanSouth)
                        pathFound += "SeaLaneSouthWestCoast1.png";
                    else if (hasOceanSouth && hasOceanNorth)
                        pathFound += "SeaLaneNorthSouthCoast1.png";
                    else if (hasOceanEast && hasOceanWest)
                        pathFound += "SeaLaneWestEastCoast1.png";
                    else if (hasOceanWest)
                        pathFound += "SeaLaneWestCoast1.png";
                    else if (hasOceanEast)
                        pathFound += "SeaLaneEastCoast1.png";
                    else if (hasOceanNorth)
                        pathFound += "SeaLaneNorthCoast1.png";
                    else if (hasOceanSouth)
                        pathFound += "SeaLaneSouthCoast1.png";
                    else
                        pathFound += "SeaLane1.png";

                }
                else if (hasIsland)
                {
                    // This is the island version of the same chain. The direction wording in a few
                    // keys differs from the non-island set: west, south and north land with an
                    // island gives SeaLaneNorthWestSouthCoastIsle1.png. Island keys therefore
                    // cannot always be produced by inserting Isle into the plain key.
                    if (hasOceanEast && hasOceanNorth && hasOceanSouth && hasOceanWest)
                        pathFound += "SeaLaneSouthEastWestNorthCoastIsle1.png";
                    else if (hasOceanEast && hasOceanNorth && hasOceanWest)
                        pathFound += "SeaLaneNorthEastWestCoastIsle1.png";
                    else if (hasOceanEast && hasOceanNorth && hasOceanSouth)
                        pathFound += "SeaLaneNorthEastSouthCoastIsle1.png";
                    else if (hasOceanEast && hasOceanSouth && hasOceanWest)
                        pathFound += "SeaLaneSouthEastWestCoastIsle1.png";
                    else if (hasOceanWest && hasOceanSouth && hasOceanNorth)
                        pathFound += "SeaLaneNorthWestSouthCoastIsle1.png";
                    else if (hasOceanEast && hasOceanNorth)
                        pathFound += "SeaLaneNorthEastCoastIsle1.png";
                    else if (hasOceanEast && hasOceanSouth)
                        pathFound += "SeaLaneSouthEastCoastIsle1.png";
                    else if (hasOceanWest && hasOceanNorth)
                        pathFound += "SeaLaneNorthWestCoastIsle1.png";
                    else if (hasOceanWest && hasOceanSouth)
                        pathFound += "SeaLaneSouthWestCoastIsle1.png";
                    else if (hasOceanSouth && hasOceanNorth)
                        pathFound += "SeaLaneNorthSouthCoastIsle1.png";
                    else if (hasOceanEast && hasOceanWest)
                        pathFound += "SeaLaneWestEastCoastIsle1.png";
                    else if (hasOceanWest)
                        pathFound += "SeaLaneWestCoastIsle1.png";
                    else if (hasOceanEast)
                        pathFound += "SeaLaneEastCoastIsle1.png";
                    else if (hasOceanNorth)
                        pathFound += "SeaLaneNorthCoastIsle1.png";
                    else if (hasOceanSouth)
                        pathFound += "SeaLaneSouthCoastIsle1.png";
                    else
                        pathFound += "SeaLaneIsle1.png";
                }
            }

            // Returns a new Bitmap built from the image stored under the assembled key; that key
            // must be present in terrainImageList.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Ocean counterpart of the sea lane builder. It uses the same land-neighbour test and
        /// coast chain, and adds a ship variant for every case. Example: a boat, no island and land
        /// only to the west gives shipoceanWestCoast1.png; with no boat it is oceanWestCoast1.png.
        /// </summary>
        public static Bitmap randomSeaImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound, Database _myDatabase)
        {
            bool hasIsland = false;
            // This flag is set by any inner location that DatabaseFunctions.isBoat accepts.
            bool hasBoat = false;
            bool hasOceanWest = false;
            bool hasOceanEast = false;

            bool hasOceanNorth = false;
            bool hasOceanSouth = false;
            int myXCoord = 0;
            int myYCoord = 0;

            if (myProv != null)
            {
                // The else-if means a location already recognised as an island is never passed to
                // isBoat, so one location cannot set both flags.
                foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
                {
                    if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("island")) hasIsland = true;
                    else if (DatabaseFunctions.isBoat(iloc)) hasBoat = true;
                }
                // The grid position is taken from the cell rows, just as in the sea lane builder.
                myXCoord = myProv.CellsXRow.Cellid;
                myYCoord = myProv.CellsYRow.Cellid;

                // The neighbour tests match the sea lane builder, with the two water terrains
                // compared in the opposite order; the result is the same.
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord - 1) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord - 1).TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord - 1).TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
                        hasOceanNorth = true;
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord + 1) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord + 1).TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord, myYCoord + 1).TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
                        hasOceanSouth = true;
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord - 1, myYCoord) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord - 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord - 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
                        hasOceanWest = true;
                if (_myDatabase.Provincias.FindByXOrdYOrd(myXCoord + 1, myYCoord) != null)
                    if (!_myDatabase.Provincias.FindByXOrdYOrd(myXCoord + 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("ocean") &&
                        !_myDatabase.Provincias.FindByXOrdYOrd(myXCoord + 1, myYCoord).TerrainRow.TerrainDescription.ToLower().Equals("sea lane"))
                        hasOceanEast = true;


                // Within each coast case the boat flag only chooses between the plain key and the
                // ship-prefixed one. The coast checks must stay ordered from most sides to fewest,
                // as in the sea lane builder.
                if (!hasIsland)
                {
                    if (hasOceanEast && hasOceanNorth && hasOceanSouth && hasOceanWest)
                    {
                        // The key capitalisation varies across branches (ShipOcean, shipOcean,
                        // shipocean, oceanship), and each string is used exactly as written as the
                        // lookup key.
                        if (!hasBoat) pathFound += "OceanSouthEastWestNorthCoast1.png";
                        else pathFound += "ShipOceanSouthEastWestNorthCoast1.png";
                    }
                    else if (hasOceanEast && hasOceanNorth && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "OceanNorthEastWestCoast1.png";
                        else pathFound += "shipOceanNorthEastWestCoast1.png";
                    }
                    else if (hasOceanEast && hasOceanNorth && hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "OceanNorthEastSouthCoast1.png";
                        else pathFound += "shipOceanNorthEastSouthCoast1.png";
                    }
                    else if (hasOceanEast && hasOceanSouth && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "OceanSouthEastWestCoast1.png";
                        else pathFound += "shipOceanSouthEastWestCoast1.png";
                    }
                    else if (hasOceanWest && hasOceanSouth && hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "OceanSouthWestNorthCoast1.png";
                        else pathFound += "shipOceanSouthWestNorthCoast1.png";
                    }
                    else if (hasOceanEast && hasOceanNorth)
                    {
                        // The two-side cases start here and switch to the lower-case "ocean" key
                        // prefix.
                        if (!hasBoat) pathFound += "oceanNorthEastCoast1.png";
                        else pathFound += "shipoceanNorthEastCoast1.png";
                    }
                    else if (hasOceanEast && hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "oceanSouthEastCoast1.png";
                        else pathFound += "shipoceanSouthEastCoast1.png";
                    }
                    else if (hasOceanWest && hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthWestCoast1.png";
                        else pathFound += "shipoceanNorthWestCoast1.png";
                    }
                    else if (hasOceanWest && hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "oceanSouthWestCoast1.png";
                        else pathFound += "shipoceanSouthWestCoast1.png";
                    }
                    else if (hasOceanSouth && hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthSouthCoast1.png";
                        else pathFound += "shipoceanNorthSouthCoast1.png";
                    }
                    else if (hasOceanEast && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "oceanWestEastCoast1.png";
                        else pathFound += "shipoceanWestEastCoast1.png";
                    }
                    else if (hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "oceanWestCoast1.png";
                        else pathFound += "shipoceanWestCoast1.png";
                    }
                    else if (hasOceanEast)
                    {
                        if (!hasBoat) pathFound += "oceanEastCoast1.png";
                        else pathFound += "shipoceanEastCoast1.png";
                    }
                    else if (hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthCoast1.png";
                        else pathFound += "shipoceanNorthCoast1.png";
                    }
                    else if (hasOceanSouth)
                    {
                        // After this case, the final else holds an if/else without braces. Its
                        // else binds to that inner if, so the no-coast case gives ocean1.png, or
                        // oceanship1.png when there is a boat.
                        if (!hasBoat) pathFound += "oceanSouthCoast1.png";
                        else pathFound += "shipoceanSouthCoast1.png";
                    }
                    else
                        if (!hasBoat) pathFound += "ocean1.png";
                        else pathFound += "oceanship1.png";
                }
                else if (hasIsland)
                {
                    // In the island chain with no land neighbours, the final else gives
                    // oceanIsle1.png, or oceanisleship1.png when there is a boat.
                    if (hasOceanEast && hasOceanNorth && hasOceanSouth && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "OceanSouthEastWestNorthCoastIsle1.png";
                        else pathFound += "shipOceanSouthEastWestNorthCoastIsle1.png";
                    }
                    else if (hasOceanEast && hasOceanNorth && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "OceanNorthEastWestCoastIsle1.png";
                        else pathFound += "shipOceanNorthEastWestCoastIsle1.png";
                    }
                    else if (hasOceanEast && hasOceanNorth && hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "OceanNorthEastSouthCoastIsle1.png";
                        else pathFound += "shipOceanNorthEastSouthCoastIsle1.png";
                    }
                    else if (hasOceanEast && hasOceanSouth && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "OceanSouthEastWestCoastIsle1.png";
                        else pathFound += "shipOceanSouthEastWestCoastIsle1.png";
                    }
                    else if (hasOceanWest && hasOceanSouth && hasOceanNorth)
                    {
                        // This is the three-sided west, south and north case. Its key names the
                        // directions in a different order from the matching non-island key.
                        if (!hasBoat) pathFound += "OceanNorthWestSouthCoastIsle1.png";
                        else pathFound += "shipOceanNorthWestSouthCoastIsle1.png";
                    }
                    else if (hasOceanEast && hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthEastCoastIsle1.png";
                        else pathFound += "shipoceanNorthEastCoastIsle1.png";
                    }
                    else if (hasOceanEast && hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "oceanSouthEastCoastIsle1.png";
                        else pathFound += "shipoceanSouthEastCoastIsle1.png";
                    }
                    else if (hasOceanWest && hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthWestCoastIsle1.png";
                        else pathFound += "shipoceanNorthWestCoastIsle1.png";
                    }
                    else if (hasOceanWest && hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "oceanSouthWestCoastIsle1.png";
                        else pathFound += "shipoceanSouthWestCoastIsle1.png";
                    }
                    else if (hasOceanSouth && hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthSouthCoastIsle1.png";
                        else pathFound += "shipoceanNorthSouthCoastIsle1.png";
                    }
                    else if (hasOceanEast && hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "oceanWestEastCoastIsle1.png";
                        else pathFound += "ShipOceanWestEastCoastIsle1.png";
                    }
                    else if (hasOceanWest)
                    {
                        if (!hasBoat) pathFound += "oceanWestCoastIsle1.png";
                        else pathFound += "shipoceanWestCoastIsle1.png";
                    }
                    else if (hasOceanEast)
                    {
                        if (!hasBoat) pathFound += "oceanEastCoastIsle1.png";
                        else pathFound += "shipoceanEastCoastIsle1.png";
                    }
                    else if (hasOceanNorth)
                    {
                        if (!hasBoat) pathFound += "oceanNorthCoastIsle1.png";
                        else pathFound += "shipoceanNorthCoastIsle1.png";
                    }
                    else if (hasOceanSouth)
                    {
                        if (!hasBoat) pathFound += "oceanSouthCoastIsle1.png";
                        else pathFound += "shipoceanSouthCoastIsle1.png";
                    }
                    else
                        if (!hasBoat) pathFound += "oceanIsle1.png";
                        else pathFound += "oceanisleship1.png";
                }
            }

            // Returns a new Bitmap built from the image stored under the chosen ocean key.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Swamp counterpart of the three-flag land selection. An empty province gets
        /// swamp1_rpg.png; for example, a city with a castle and another inner location gives
        /// swampCityCastleOther1.png.
        /// </summary>
        public static Bitmap randomSwampImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound)
        {
            bool hasCity = false;
            bool hasOtherInnerLocation = false;
            bool hasCastle = false;

            // Any local row counts as a city.
            hasCity = myProv.GetLocalsRows().Length > 0;

            foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
            {
                // Inner locations whose type is not "castle" all count as other, whatever their
                // kind.
                if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("castle")) hasCastle = true;
                else hasOtherInnerLocation = true;
            }

            if (hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "swampCityCastleOther1.png";
            }
            else if (hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "swampCityCastle1.png";
            }
            else if (hasCity && !hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "swampCity1.png";
            }
            else if (hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="swampCityOther1.png";
            }
            else if (!hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "swampCastle1.png";
            }
            else if (!hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound+="swampCastleOther1.png";
            }
            else if (!hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="swampOther1.png";
            }
            else
            {
                pathFound+="swamp1_rpg.png";
            }
            // The key must exist in terrainImageList.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }

        /// <summary>
        /// Fallback builder for any terrain not handled by the other helpers. It uses the same
        /// three-flag rules as the land builders, with noTerrain keys, and gives noTerrain1.png for
        /// a province with no locals or inner locations.
        /// </summary>
        public static Bitmap randomOtherImage(ImageList terrainImageList, Database.ProvinciasRow myProv, String pathFound)
        {
            bool hasCity = false;
            bool hasOtherInnerLocation = false;
            bool hasCastle = false;

            // The city flag here comes from local rows, the same as in the other land builders.
            hasCity = myProv.GetLocalsRows().Length > 0;

            foreach (Database.InnerLocationsRow iloc in myProv.GetInnerLocationsRows())
            {
                if (iloc.InnerTypesRow.TerrainDescription.ToLower().Equals("castle")) hasCastle = true;
                else hasOtherInnerLocation = true;
            }

            // Example: two local rows and no inner locations match only the third branch, giving
            // noTerrainCity1.png.
            if (hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound += "noTerrainCityCastleOther1.png";
            }
            else if (hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "noTerrainCityCastle1.png";
            }
            else if (hasCity && !hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "noTerrainCity1.png";
            }
            else if (hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="noTerrainCityOther1.png";
            }
            else if (!hasCity && hasCastle && !hasOtherInnerLocation)
            {
                pathFound += "noTerrainCastle1.png";
            }
            else if (!hasCity && hasCastle && hasOtherInnerLocation)
            {
                pathFound+="noTerrainCastleOther1.png";
            }
            else if (!hasCity && !hasCastle && hasOtherInnerLocation)
            {
                pathFound+="noTerrainOther1.png";
            }
            else
            {
                pathFound+="noTerrain1.png";
            }
            // Returns a new Bitmap built from the image stored under the chosen noTerrain key.
            return new Bitmap(terrainImageList.Images[pathFound]);
        }
    }
}
