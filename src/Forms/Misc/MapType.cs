namespace MapViewerV2.Forms.Misc
{
    // map-type codes as myMapFlags.mapType holds them (see clsMapTypes)
    public static class MapType
    {
        public enum MapTypes
        {
            Land = 1,
            Island = 2,
            Terrain = 8,
            Plain = 9,
            CleanCartoon = 11,
            Sea = 12
        }
    }
}
