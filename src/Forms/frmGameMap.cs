/*
 * Shows one of the map pictures from the program's Resources\Maps folder, chosen by file name in a
 * combo box that starts on the first file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MapViewerV2.Forms
{
    public partial class frmGameMap : Form
    {
        //the game's map pictures kept with the program
        private string mapsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Maps");

        public frmGameMap()
        {
            InitializeComponent();

            // Every file in the folder is listed, whatever its type; each chosen name is then
            // loaded as an image.
            foreach (string mapFile in Directory.GetFiles(mapsFolder))
            {
                cmbMaps.Items.Add(Path.GetFileName(mapFile));
            }

            if (cmbMaps.Items.Count > 0)
            {
                cmbMaps.SelectedIndex = 0;
            }
        }

        private void cmbMaps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old picture is disposed before the next one is loaded, releasing the image it
            // held.
            if (picMap.Image != null) picMap.Image.Dispose();
            picMap.Image = Image.FromFile(Path.Combine(mapsFolder, cmbMaps.Text));
        }
    }
}
