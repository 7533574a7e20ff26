/*
 * Holds one shared MiniMapManager created on first request; the constructor ignores the database
 * argument and stores nothing.
 */
using MapViewerV2.DatabaseCommon;
using MapViewerV2.DatabaseCommon.MainDatabaseDataSetTableAdapters;
using MapViewerV2.Forms;


namespace MapViewerV2.MapFunctions
{
  public class MiniMapManager
{
    #region member variables


    public static MiniMapManager instance = null;
    #endregion
    /// <summary>
    /// Builds the instance on the first call; later calls return it and ignore mainDB.
    /// </summary>
    public static MiniMapManager getInstance(DatabaseFunctions mainDB)
    {
      // Build Instance
      if (instance == null)
      {
        instance = new MiniMapManager(mainDB);
      }
      return instance;
    }

    public MiniMapManager(DatabaseFunctions mainDB)
    {

    }
  }
}
