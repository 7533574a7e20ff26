/*
 * Holds two connector endpoints, each given as a point, a rectangle and a string.
 */
using System.Drawing;

namespace MapViewerV2.Game_Entities
{
    public class marketConnectors
    {
        public Point originPoint;
        public Point targetPoint;
        public string originString;
        public string targetString;
        public Rectangle originRect;
        public Rectangle targetRect;
    }
}
