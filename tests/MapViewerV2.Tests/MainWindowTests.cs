/*
 * Starts the main window as the program does and drives it through menus, buttons and synthetic
 * mouse events. Results are checked on the drawn bitmap pixel by pixel. xunit makes a new instance
 * per test, so the window, the created map files and the SettingsSetAside scope belong to one test
 * and are released in Dispose. Windows raised during an action are answered by answerWindows,
 * which polls Application.OpenForms from a timer, or by DialogAnswer.Run. parsedColourMap builds
 * the state most map tests share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms;
using MapViewerV2.General;
using Xunit;

namespace MapViewerV2.Tests
{
    // the main window as Program starts it, used through its menus, buttons and map; settings saved and restored
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// This is the settings file path; tests read it directly to confirm a saved note.
        /// </summary>
        static readonly string settings = SettingsSetAside.File;
        /// <summary>
        /// Created as a field, so it exists before start runs; it is disposed last in Dispose.
        /// </summary>
        readonly SettingsSetAside setAside = new SettingsSetAside();
        /// <summary>
        /// Map files the test creates, deleted in Dispose.
        /// </summary>
        readonly List<string> files = new List<string>();
        frmMapviewer window;

        public void Dispose()
        {
            // The window is disposed first, so it is gone before its map files are deleted and the
            // settings scope ends.
            window?.Dispose();
            files.ForEach(File.Delete);
            setAside.Dispose();
        }

        T find<T>(string name) where T : Control
        {
            // Searches all nested controls and takes the first match. A missing name throws
            // IndexOutOfRangeException.
            return (T)window.Controls.Find(name, true)[0];
        }

        ToolStripMenuItem menu(params string[] path)
        {
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                // Walks the menu by visible text with the & mnemonic marks removed, so "&File"
                // matches "File". Separators and other non-menu items are skipped, and a missing
                // step throws from First.
                item = (item == null ? window.MainMenuStrip.Items : item.DropDownItems).OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&", "") == text);
            }
            return item;
        }

        static void mouse(Control control, Point at, params string[] events)
        {
            foreach (string e in events)
            {
                // Invokes the protected On-event methods by name, so "MouseClick" calls
                // OnMouseClick and handlers run without a real pointer. Each call gets a single
                // left click at the point. OnClick also accepts this argument, because
                // MouseEventArgs derives from EventArgs.
                typeof(Control).GetMethod("On" + e, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            }
        }

        // the centre of a province's square on the main map
        Point cell(int x, int y)
        {
            PictureBox map = find<PictureBox>("picMainMap");
            // The box is split into getMapZoomx columns of w pixels, and the leftover pixels are
            // split evenly as a margin. Example: 16 columns in a 650 pixel box give w 40 and a
            // margin of 5, so column xStart + 2 is centred at 5 + 80 + 20 = 105.
            int w = map.Width / window.mpM.getMapZoomx(), h = map.Height / window.mpM.getMapZoomy();
            return new Point((map.Width - w * window.mpM.getMapZoomx()) / 2 + (x - window.mpM.getXStart()) * w + w / 2,
                (map.Height - h * window.mpM.getMapZoomy()) / 2 + (y - window.mpM.getYStart()) * h + h / 2);
        }

        Color pixel(Point at)
        {
            // Reads the picture box's current image, so the map must already have been redrawn
            // into it.
            return ((Bitmap)find<PictureBox>("picMainMap").Image).GetPixel(at.X, at.Y);
        }

        // runs the action answering what it shows: message boxes with Yes/OK, the recent-files chooser with the given file;
        // any other window but the progress one is closed; returns the names of the windows shown
        List<string> answerWindows(Action action, string recentFile = null)
        {
            var shown = new List<string>();
            // Forms open before the action are never touched. Each new form is added to before
            // once handled, so it is answered and listed only once.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms Timer ticks on the UI thread's message loop. It therefore fires while the
            // action sits in a modal ShowDialog or MessageBox loop, and can press that dialog's
            // buttons.
            var timer = new Timer { Interval = 100 };
            EventHandler answer = (s, e) =>
            {
                // The main window and the progress window are skipped. The list is copied with
                // ToList because clicking or closing a form changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f) && !(f is frmMapviewer) && !(f is Forms.Generic.frmProgress)).ToList())
                {
                    before.Add(form);
                    shown.Add(form.GetType().Name);
                    // Buttons are collected from the form and from one level of child controls.
                    var buttons = form.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().ToList();
                    if (form is Forms.Generic.frmLoadDB)
                    {
                        form.Controls.OfType<ListBox>().First().SelectedItem = recentFile;
                        buttons.First(b => b.Text == "Open").PerformClick();
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        (buttons.FirstOrDefault(b => b.Text.Contains("Yes")) ?? buttons.First(b => b.Text.Contains("OK"))).PerformClick();
                    }
                    else
                    {
                        form.Close();
                    }
                }
            };
            timer.Tick += answer;
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer, so it cannot fire during later steps of the test.
                timer.Dispose();
            }
            // A final pass catches windows opened with Show, which no modal loop waited on.
            answer(null, null);
            return shown;
        }

        // the window as Program starts it
        void start()
        {
            window = new frmMapviewer();
            // away from the pointer (the screen's centre under Xvfb), whose events would hover the map
            window.StartPosition = FormStartPosition.Manual;
            window.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 + 1, Screen.PrimaryScreen.Bounds.Height / 2 + 1);
            window.Show();
            // DoEvents lets the new window handle its pending load and paint messages before the
            // test reads it.
            Application.DoEvents();
        }

        void openNewMap()
        {
            menu("Actions", "File", "Open new map file").PerformClick();
            // The new map's file name is recorded so Dispose deletes it.
            files.Add(window.mpM.mainDB.databaseName);
        }

        // the colour map with the sample report parsed into it, bf33 (x 33, y 24) brought into view through the mini map
        void parsedColourMap()
        {
            start();
            openNewMap();
            menu("View", "Maps", "Color Surface Map").PerformClick();
            find<TabControl>("mainTabControl").SelectedTab = find<TabPage>("tabParser");
            string report = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample-report-1.txt");
            // Parsing asks for the report file, answered with the sample report from the data
            // folder beside the tests.
            Assert.Equal(1, DialogAnswer.Run(() => find<Button>("btnParseReport").PerformClick(), report));
            // Later checks expect cells 31 to 34 on row 24 to be visible after this mini-map
            // click.
            mouse(find<PictureBox>("picMiniMap"), new Point(34, 25), "MouseClick");
        }

        [Fact]
        public void StartsOnEmptySettingsAndOpensANewMapFromTheTemplate()
        {
            start();
            Assert.Equal(new[] { "Actions", "View", "Tools", "Exit" }, window.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text.Replace("&", "")));
            // Starting alone is enough to create the settings file.
            Assert.True(File.Exists(settings));
            // With no map open, Factions shows only a message box.
            Assert.Equal(new[] { "MessageBoxForm" }, answerWindows(() => menu("Tools", "Factions").PerformClick()));

            openNewMap();
            string map = window.mpM.mainDB.databaseName;
            Assert.True(File.Exists(map));
            Assert.Equal("Olympia Mapviewer [" + map + "]", window.Text);
            // A fresh configHelper must find the map among the recent files saved in the settings,
            // and the Recently used menu must list it first.
            Assert.NotNull(new configHelper(true, "").settingsDb.lastFileUsed.FindBydatabaseName(map));
            Assert.Equal(map, menu("Actions", "Recently used map files").DropDownItems[0].Text);
        }

        [Fact]
        public void ParsedReportIsDrawnInTerrainColoursAndAClickedProvinceFillsItsBoxAndNote()
        {
            parsedColourMap();
            Assert.Equal("Forest", window.mpM.mainDB.getProvince("bf33").ProvinciaName);
            // Besides bf33 itself, the neighbours at x 31, 32 and 34 on row 24 must each be drawn
            // in a different colour taken from the parsed report.
            Assert.Equal(Color.ForestGreen.ToArgb(), pixel(cell(31, 24)).ToArgb());
            Assert.Equal(Color.YellowGreen.ToArgb(), pixel(cell(32, 24)).ToArgb());
            Assert.Equal(Color.SaddleBrown.ToArgb(), pixel(cell(34, 24)).ToArgb());

            // Move comes before click, in the order a real pointer produces them.
            mouse(find<PictureBox>("picMainMap"), cell(33, 24), "MouseMove", "MouseClick");
            Assert.StartsWith("Forest [BF33], forest", find<Label>("label1").Text);
            Assert.Contains("Forest, [BF33], forest, in Harn", find<RichTextBox>("txtProvInfo").Text);
            Assert.Contains("Drassa [c456], city", find<RichTextBox>("txtProvInfo").Text);

            // the province's note, saved by the "Save Note" strip into the settings and read back on hovering
            find<TextBox>("txtUserNotes").Text = "bandits on the road";
            // The Save Note item is not a control, so the events go to its owning strip at the
            // item's centre. A ToolStrip clicks an item on MouseUp after MouseDown on that same
            // item.
            ToolStripItem save = find<MenuStrip>("menuConfig").Items[0];
            Point middle = new Point(save.Bounds.X + save.Bounds.Width / 2, save.Bounds.Y + save.Bounds.Height / 2);
            mouse(save.Owner, middle, "MouseMove", "MouseDown", "MouseUp");
            Assert.Contains("bandits on the road", File.ReadAllText(settings));
            // Hovering the cell again must read the stored note back into lblUserNote.
            mouse(find<PictureBox>("picMainMap"), cell(33, 24), "MouseMove");
            Assert.Contains("bandits on the road", find<Label>("lblUserNote").Text);
        }

        [Fact]
        public void MapStylesAndDisplayOptionsSwitchWhatIsDrawn()
        {
            parsedColourMap();
            Point civ = cell(33, 24) - new Size(2, 2);
            // civ is two pixels up and left of bf33's centre. civMarks counts the YellowGreen
            // pixels among the seven from three left to three right of it, and the count is 0
            // while the civilization marks are off.
            Func<int> civMarks = () => Enumerable.Range(-3, 7).Count(d => pixel(civ + new Size(d, 0)).ToArgb() == Color.YellowGreen.ToArgb());
            Assert.Equal(0, civMarks());
            // The picture button turns the marks on and gives the menu item an image. Clicking
            // that menu item turns them off again.
            mouse(find<PictureBox>("pic_civilization"), Point.Empty, "Click");
            Assert.NotEqual(0, civMarks());
            Assert.NotNull(menu("View", "Display Options", "Civilization Map").Image);
            menu("View", "Display Options", "Civilization Map").PerformClick();
            Assert.Equal(0, civMarks());

            // Picking Landscape switches the manager's geography flag and moves the image mark
            // from RPG Map to this item.
            menu("View", "Maps", "Landscape Map").PerformClick();
            Assert.True(window.mpM.isMapGeography());
            Assert.NotNull(menu("View", "Maps", "Landscape Map").Image);
            Assert.Null(menu("View", "Maps", "RPG Map").Image);
        }

        [Fact]
        public void SaveMapAsWritesAFileThatReopensFromTheRecentFilesChooser()
        {
            parsedColourMap();
            string saved = Path.Combine(Path.GetTempPath(), "mainWindowSaved.xml");
            File.Delete(saved);
            // The file is recorded for deletion before saving, so a failed test still removes it.
            files.Add(saved);
            Assert.Equal(1, DialogAnswer.Run(() => menu("Actions", "File", "Save map file as").PerformClick(), saved));
            Assert.Equal(saved, window.mpM.mainDB.databaseName);
            // the colour map becomes the default the next start opens maps in
            Assert.Equal(1, DialogAnswer.Run(() => mouse(find<PictureBox>("pic_save"), Point.Empty, "Click"), "OK"));
            // After disposing, start shows the recent-files chooser, which answerWindows answers
            // with the saved file.
            window.Dispose();

            Assert.Equal(new[] { "frmLoadDB" }, answerWindows(start, saved));
            Assert.Equal(saved, window.mpM.mainDB.databaseName);
            mouse(find<PictureBox>("picMiniMap"), new Point(34, 25), "MouseClick");
            // The reopened map shows the same colour at x 31 after the mini-map click, so both the
            // style and the data came back.
            Assert.Equal(Color.ForestGreen.ToArgb(), pixel(cell(31, 24)).ToArgb());
        }

        [Fact]
        public void EachToolsItemOpensItsWindow()
        {
            start();
            openNewMap();
            // Keys are paths under Tools split on '/'. Values are the window type names expected,
            // joined by spaces when several appear; Data center, for example, shows a message box
            // before frmBaseDataStudy.
            var windows = new Dictionary<string, string>
            {
                { "Activity center", "frmActivityStudy" }, { "Alliances", "frmAlliances" }, { "Character functions/Character stances", "frmCharStances" },
                { "Character functions/Character info", "frmNoblesDB" }, { "Garrison Stock Control", "frmGarrisonStock" }, { "Visions", "frmVisions" },
                { "User Notes", "frmUserNotes" }, { "Factions", "frmFactions" }, { "Turn builder", "frmTurnBuilder" }, { "FIGHT Simulator", "frmFIGHTSimulator" },
                { "Olympia Maps", "frmGameMap" }, { "Manage/Report parser log", "frmReportLog" }, { "Manage/Data center", "MessageBoxForm frmBaseDataStudy" },
                { "Manage/Run test primes", "frmTestPrimer" },
            };
            foreach (var item in windows)
            {
                var path = new[] { "Tools" }.Concat(item.Key.Split('/')).ToArray();
                // answerWindows closes each window before the next item is clicked, so every value
                // lists only that item's windows.
                Assert.Equal(item.Value, string.Join(" ", answerWindows(() => menu(path).PerformClick())));
            }

            // fixing base data asks first, reports each patch and redraws nothing
            Assert.Equal(Enumerable.Repeat("MessageBoxForm", 5), answerWindows(() => menu("Tools", "Manage", "Fix base data").PerformClick()));
            // Switching the style after the fix redraws the patched data; this step only needs to
            // finish without throwing.
            menu("View", "Maps", "Color Surface Map").PerformClick();
        }
    }
}
