using System.Drawing;
using MapViewerV2.Generic_Functions;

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
