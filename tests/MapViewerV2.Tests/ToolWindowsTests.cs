/*
 * Opens each tool window on a map built from the template, drives it through its own controls,
 * menus and context menus, then checks what it saved or showed. Controls are fetched by name with
 * FormParts.get, and protected event methods are invoked by reflection in place of real mouse
 * input. withForm polls for a second form by title, so a test can act on a modal window while the
 * first call is still waiting. Message boxes and file dialogs are answered with DialogAnswer.Run.
 * xUnit builds a new instance for every test, and Dispose restores the settings file and deletes
 * the files the test registered.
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
using MapViewerV2.Forms.CharTools;
using MapViewerV2.Forms.CombateSimulatorFight;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Forms.MapTools;
using MapViewerV2.Forms.TestPrimes;
using MapViewerV2.Game_Entities;
using MapViewerV2.General;
using MapViewerV2.MapFunctions;
using Xunit;
using static MapViewerV2.Tests.FormParts;

namespace MapViewerV2.Tests
{
    // the tool windows' jobs, through their own menus and buttons; temp maps are deleted and the settings file put back
    public class ToolWindowsTests : IDisposable
    {
        /// <summary>
        /// Constructed with each test instance and disposed in Dispose, which puts the settings
        /// file back.
        /// </summary>
        private readonly SettingsSetAside settings = new SettingsSetAside();
        /// <summary>
        /// Every temp file a test creates is added here, so Dispose deletes it even when an
        /// assertion fails.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public void Dispose()
        {
            settings.Dispose();
            files.ForEach(File.Delete);
        }

        // a map file made from the template: faction ab1 with noble Osswid (one known event), and Gerrik
        private DatabaseFunctions newMap()
        {
            // GetTempFileName creates the file, so the copy below must overwrite it.
            string file = Path.GetTempFileName();
            files.Add(file);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "templateDatabase.xml"), file, true);
            var db = new DatabaseFunctions(file);
            db.saveFaction(new factionStruct { factionID = "ab1", factionName = "Red hand", turnNo = 3 });
            var osswid = new csNobleStructure { nobleNumber = "5678", nobleName = "Osswid", nobleFactionId = "ab1", nobleLoyal = "oath-2",
                CharacterHealth = "100", CharacterPledgedTo = "Gerrik [2345]", CharacterLastLocationKnown = "bf22", turnInfo = 3 };
            db.saveCharacter(osswid);
            // The event text starts with day 4; frmNoblesDB later lists it under the Explore type.
            db.isKnownEvent("4: Explored the province", "", osswid, 3, "ab1");
            // Gerrik has no faction, which is why his exported CSV line has an empty faction
            // field.
            db.saveCharacter(new csNobleStructure { nobleNumber = "2345", nobleName = "Gerrik", turnInfo = 3 });
            return db;
        }


        private static object call(object target, string name, params object[] args)
        {
            // Invokes a public instance method by name; the method must not be overloaded, or
            // GetMethod throws.
            return target.GetType().GetMethod(name).Invoke(target, args);
        }

        // runs the action; the first form it shows with that title is handed to the user's hand
        private static void withForm(string title, Action<Form> hand, Action action)
        {
            // This is the Windows Forms timer, so its ticks run on the UI thread only while a
            // message loop is pumping, such as the one inside a ShowDialog or message box started
            // by the action.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form whose caption equals the title counts; a form not yet shown
                // is picked up on a later tick.
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
                if (shown != null)
                {
                    // Stopping first keeps the hand from running a second time while the form
                    // stays open.
                    timer.Stop();
                    hand(shown);
                }
            };
            timer.Start();
            try
            {
                // The hand runs from a tick inside this call, so the action must open the form
                // modally or otherwise pump messages. If no matching form appears, the hand is
                // never called, and the test's own flag or captured value shows it.
                action();
            }
            finally
            {
                // Disposing stops the timer, so it cannot fire during a later test.
                timer.Dispose();
            }
        }

        // a right click on the control opens its context menu, which then knows its source control
        private static void rightClick(Control c)
        {
            // The point 5, 5 inside the control is turned into screen coordinates, which the
            // message carries.
            Point p = c.PointToScreen(new Point(5, 5));
            // WndProc is protected, so it is called by reflection. The lParam packs screen Y in
            // the high 16 bits and X in the low 16; for example, a point at (120, 40) gives (40 <<
            // 16) | 120 = 2621560.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { Message.Create(c.Handle, 0x7B, c.Handle, (IntPtr)((p.Y << 16) | p.X)) });
        }

        // the user moves, presses or lets go the mouse at that point of the control
        private static void mouse(Control c, string what, int x, int y)
        {
            // Picks OnMouseMove, OnMouseDown or OnMouseUp by name; the arguments always describe a
            // single left-button click at (x, y) with no wheel delta.
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void CharStancesSavesAKnownFriendAndATypedEnemyAndOpensTheCard()
        {
            var db = newMap();
            string card = null;
            using (var frm = new frmCharStances(db))
            {
                frm.Show();
                // Osswid is picked from the known list and made friendly, Gerrik is made neutral
                // and then removed, and the typed number 9999 is made hostile.
                get<RadioButton>(frm, "radioButton2").Checked = true;
                var known = get<ListBox>(frm, "lstExistingChars");
                known.SelectedItem = "[5678] Osswid";
                get<Button>(frm, "btnFriendly").PerformClick();
                known.SelectedItem = "[2345] Gerrik";
                get<Button>(frm, "btnNeutral").PerformClick();
                get<ListBox>(frm, "lstNeutral").SelectedIndex = 0;
                get<Button>(frm, "btnRemoveNeutral").PerformClick();
                get<RadioButton>(frm, "radioButton1").Checked = true;
                get<TextBox>(frm, "txtManualAddChar").Text = "9999";
                get<Button>(frm, "btnHostile").PerformClick();
                var friends = get<ListBox>(frm, "lstFriendly");
                friends.SelectedIndex = 0;
                // The card opened below is for the selected friend, reached through the list's
                // context menu.
                rightClick(friends);
                withForm("Character Information", f => { card = get<Label>(f, "lblCharNAme").Text; f.Close(); },
                    () => get<ToolStripMenuItem>(frm, "nAvigateMapToLocalOrLocationToolStripMenuItem").PerformClick());
                // The stances are checked only after OK, which must leave DialogResult set to OK.
                get<ToolStripMenuItem>(frm, "oKToolStripMenuItem").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Osswid", card);
            // Gerrik is absent because he was removed from the neutral list, while the typed
            // number, unknown to the map, is saved with the name Undefined.
            Assert.Equal(new[] { "5678 Friend Osswid", "9999 Hostile Undefined" },
                db.DatabaseObjects.characterStance.Select(r => r.characterNumber + " " + r.characterStance + " " + r.characterName));
        }

        [Fact]
        public void UserNotesEditsAndSavesTheSelectedNote()
        {
            // The helper and the note share the same map path, so the form and the later read both
            // find the note under it.
            var cfg = new configHelper(true, "/maps/a.xml");
            // clsUserNote is reached by reflection and created with its parameterless constructor.
            object notes = Activator.CreateInstance(typeof(configHelper).Assembly.GetType("MapViewerV2.General.clsUserNote"));
            call(notes, "saveUserNote", cfg, "/maps/a.xml", "bf22", "777", false, "old text", "x");
            using (var frm = new frmUserNotes(true, cfg, "/maps/a.xml", "777"))
            {
                frm.Show();
                var tree = get<TreeView>(frm, "treeNotes");
                // The note is the leaf three levels down the tree; selecting it loads its text
                // into txtNote.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("old text", get<TextBox>(frm, "txtNote").Text);
                get<TextBox>(frm, "txtNote").Text = "new text";
                // the strip handles ItemClicked, which Mono's PerformClick does not raise; a mouse click does
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(get<MenuStrip>(frm, "menyConfig"),
                    new object[] { new ToolStripItemClickedEventArgs(get<ToolStripMenuItem>(frm, "oKToolStripMenuItem")) });
            }
            // A new configHelper reads the note back, so the check sees what was saved rather than
            // form state.
            Assert.Equal("new text", call(notes, "getStringUserNote", new configHelper(true, "/maps/a.xml"), "/maps/a.xml", "bf22", "777"));
        }

        [Fact]
        public void NoblesDBFiltersEventsExportsTheCharactersAndKeepsANote()
        {
            var db = newMap();
            // A GUID name gives each run its own CSV path.
            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            files.Add(csv);
            using (var frm = new frmNoblesDB(db))
            {
                frm.Show();
                get<ListBox>(frm, "ListCharacters").SelectedItem = "[5678] Osswid";
                get<ListBox>(frm, "lstTypes").SelectedItem = "Explore";
                // Filtering by Explore shows the seeded event text in the second column of the
                // first row.
                Assert.Equal("4: Explored the province", get<DataGridView>(frm, "dataCharacterEvents").Rows[0].Cells[1].Value);
                // The save dialog is answered with the CSV path.
                DialogAnswer.Run(() => get<ToolStripMenuItem>(frm, "exportToCSVToolStripMenuItem").PerformClick(), csv);
                // Osswid's row is found by the name in its second cell and selected before the
                // manual edit opens.
                get<DataGridView>(frm, "gridNobles").Rows.Cast<DataGridViewRow>().First(r => "Osswid".Equals(r.Cells[1].Value)).Selected = true;
                withForm("Characters", f =>
                {
                    // The edit window's first text box takes the note, and its OK button applies
                    // it.
                    f.Controls.OfType<TextBox>().First().Text = "watch him";
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }, () => get<ToolStripMenuItem>(frm, "manuallyEditProvinceDataToolStripMenuItem").PerformClick());
            }
            string[] lines = File.ReadAllLines(csv);
            Assert.StartsWith("CharacterId;Name;No;Faction;", lines[0]);
            // Each data line skips its first column and compares the next three, Name, No and
            // Faction; Gerrik's faction is empty.
            Assert.Equal(new[] { "Osswid;5678;ab1", "Gerrik;2345;" }, lines.Skip(1).Select(l => string.Join(";", l.Split(';').Skip(1).Take(3))));
            Assert.Equal("watch him", db.getCharByNumber("5678").CharacterNotes);
        }

        [Fact]
        public void CharactersPicksACharacterAndOpensItsCard()
        {
            var db = newMap();
            string[] card = null;
            using (var frm = new frmCharacters(db))
            {
                frm.Show();
                var grid = get<DataGridView>(frm, "tblChars");
                // The row is found by the noble number in its second cell and selected, so the
                // context menu acts on it.
                grid.Rows.Cast<DataGridViewRow>().First(r => "5678".Equals(r.Cells[1].Value)).Selected = true;
                rightClick(grid);
                withForm("Character Information", f =>
                {
                    // The card labels are read before closing: faction as bracketed id plus name,
                    // last known location, loyalty, health and pledge.
                    card = new[] { "lblFaction", "lblLocation", "lblLoyalty", "lblHealth", "lblPledgedTo" }.Select(l => get<Label>(f, l).Text).ToArray();
                    f.Close();
                }, () => get<ToolStripMenuItem>(frm, "nAvigateMapToLocalOrLocationToolStripMenuItem").PerformClick());
                get<ToolStripMenuItem>(frm, "oKToolStripMenuItem").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // selectedCharRows is read after OK, and its third cell holds the name.
                Assert.Equal("Osswid", frm.selectedCharRows[0].Cells[2].Value);
            }
            Assert.Equal(new[] { "[ab1] Red hand", "bf22", "oath-2", "100", "Gerrik [2345]" }, card);
            // For a number not in the map, the test only needs ShowDialog to return without
            // throwing.
            using (var none = new frmCharSingleInfo("0000", db, false))
            {
                none.ShowDialog();
            }
        }

        [Fact]
        public void BaseDataStudyPatchesAndSavesTheEditedMapOnExit()
        {
            var db = newMap();
            // Deleting the ring of stones type, adding Y row 100 and saving skill 602 gives each
            // patch something to change.
            db.getInnerLocationType("ring of stones").Delete();
            db.DatabaseObjects.CellsY.AddCellsYRow(100, "FZ");
            db.saveSkill(new skillsStruct { skillNumber = 602, SkillName = "Fishing" });
            using (var frm = new frmBaseDataStudy(db, false))
            {
                frm.Show();
                // The three patches together must raise exactly three message boxes, each answered
                // OK.
                Assert.Equal(3, DialogAnswer.Run(() =>
                {
                    get<ToolStripMenuItem>(frm, "patchSkillDependenciesToolStripMenuItem").PerformClick();
                    get<ToolStripMenuItem>(frm, "patchCoordinatesToolStripMenuItem").PerformClick();
                    get<ToolStripMenuItem>(frm, "patchRingOfStonesToolStripMenuItem").PerformClick();
                }, "OK", "OK", "OK"));
                get<TabControl>(frm, "tabControl1").SelectedTab = get<TabPage>(frm, "tabTerrain");
                var grid = get<DataGridView>(frm, "dataGridView3");
                // The edited cell is column 3 of the plain terrain row, found by its first cell.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "plain".Equals(r.Cells[0].Value)).Cells[3];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Gold";
                // No save is clicked; the new DatabaseFunctions below reads the file, so every
                // change checked must have been written on exit.
                get<ToolStripMenuItem>(frm, "exitToolStripMenuItem").PerformClick();
            }
            var again = new DatabaseFunctions(db.databaseName);
            Assert.NotNull(again.getInnerLocationType("ring of stones"));
            // The map must hold seven special connectors after the patches.
            Assert.Equal(7, again.DatabaseObjects.SpecialConnectors.Count());
            Assert.Equal(600, again.getSkillByNumber("602").SkillMustHave);
            // The patched Y row 100 must read FZbug.
            Assert.Equal("FZbug", again.DatabaseObjects.CellsY.FindByCellid(100).Cellordery);
            Assert.Equal("Gold", again.getTerrain("plain").TerrainColor);
        }

        [Fact]
        public void TestPrimerListsTheChecksOfTheOpenMap()
        {
            var db = newMap();
            // Provinces bs67 and cf61 are saved and two inner locations are placed in cf61 before
            // the form runs its checks.
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bs67", provinceTerrain = "plain" });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "cf61", provinceTerrain = "plain" });
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "t1", innrLocationType = "temple", provinceCoords = "cf61" }, null);
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "t2", innrLocationType = "ruins", provinceCoords = "cf61" }, null);
            using (var frm = new frmTestPrimer(db))
            {
                frm.Show();
                get<ToolStripMenuItem>(frm, "toolStripMenuItem1").PerformClick();
                // Running the checks must leave exactly this one line in the list.
                Assert.Equal(new[] { "Prime 2 : BQ71 FAIL : Garrison set and safe heaven" },
                    get<ListBox>(frm, "listBox1").Items.Cast<string>());
            }
        }

        [Fact]
        public void WorldsListsTheRealmAndFollowsItsConnections()
        {
            var db = newMap();
            // aa01 and aa02 form the Hades realm, joined east to west, and aa01's up link leads to
            // bf22 on Areth.
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "aa01", provinceName = "Gloom", provinceTerrain = "underground", provinceContinent = "Hades",
                provinceEast = "aa02", provinceUp = "bf22" });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "aa02", provinceTerrain = "tunnel", provinceContinent = "Hades", provinceWest = "aa01" });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "bf22", provinceTerrain = "plain", provinceContinent = "Areth" });
            bool editor = false;
            // The realm is passed in lower case, while the list shows upper-case codes.
            using (var frm = new frmWorlds(db.DatabaseObjects, db, "hades", new ImageList(), new MapManager(db, new mapFlags())))
            {
                frm.Show();
                var list = get<ListBox>(frm, "lsbLocs");
                var pic = get<PictureBox>(frm, "pictureBox1");
                Assert.Equal(new[] { "AA01", "AA02" }, list.Items.Cast<string>());
                list.SelectedIndex = 0;
                // Tiles are 35 pixels wide, so x lands 10 pixels into the column just left of the
                // middle and y into the middle row. With a 700 by 350 picture, x = (700/35/2 -
                // 1)*35 + 10 = 325 and y = (350/35/2)*35 + 10 = 185.
                int x = (pic.Width / 35 / 2 - 1) * 35 + 10, y = (pic.Height / 35 / 2) * 35 + 10;
                // The tile east of AA01 is drawn gray.
                Assert.Equal(Color.Gray.ToArgb(), ((Bitmap)pic.Image).GetPixel(x + 35, y).ToArgb());
                mouse(pic, "Move", x, y);
                Assert.StartsWith("Gloom [AA01], underground, in Hades", get<ToolTip>(frm, "mapTooltip").GetToolTip(pic));
                // The menu items below act on the east tile clicked here, as the editor title
                // Province AA02 shows.
                mouse(pic, "Down", x + 35, y);
                mouse(pic, "Up", x + 35, y);
                withForm("Province AA02", f => { editor = true; f.Close(); },
                    () => get<ToolStripMenuItem>(frm, "viewProvinceDetailsToolStripMenuItem").PerformClick());
                get<ToolStripMenuItem>(frm, "centerOnThisProvinceToolStripMenuItem").PerformClick();
                // After centering, the title names the province the view came from.
                Assert.Contains("[Connection from: AA02]", frm.Text);
                get<ToolStripMenuItem>(frm, "goUpToolStripMenuItem").PerformClick();
                // Going up leaves the realm for Areth, and the title names BF22.
                Assert.StartsWith("Realm : Areth [Connection from: BF22]", frm.Text);
            }
            Assert.True(editor);
        }

        [Fact]
        public void PinInnerLocationPinsTheProvincesHoldingTheChosenTypeAndUnpins()
        {
            var db = newMap();
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "ab03", provinceTerrain = "plain" });
            db.saveProvince(null, new ProvinceStructure { provinceNumber = "ab05", provinceTerrain = "plain" });
            db.saveInnerLocation(new InnerLocationStructure { innrLocationNumber = "c12", innrLocationType = "castle", provinceCoords = "ab03" }, null);
            var map = new MapManager(db, new mapFlags());
            map.setMapZoom(10, 10, 0, 0);
            var shot = new Bitmap(200, 200);
            // tile(x) samples the pixel 10 pixels into the x-th 20-pixel column of the 200-pixel
            // bitmap, at height 30.
            Func<int, Color> tile = x => shot.GetPixel(x * 20 + 10, 30);
            // the pins the main window hands the form
            using (var main = new frmMapviewer())
            using (var pic = new PictureBox { Size = shot.Size })
            using (var frm = new frmPinInnerLocation(map, pic, Graphics.FromImage(shot), main.imageListTextures))
            {
                withForm("Pin on map", f =>
                {
                    // Selecting Castle in the modal dialog and pressing OK makes ShowDialog return
                    // OK.
                    frm.lstInnerTypes.SelectedItem = "Castle";
                    get<ToolStripMenuItem>(frm, "OkToolMenuOption").PerformClick();
                }, () => Assert.Equal(DialogResult.OK, frm.ShowDialog()));
                // After applyPins, tile 3 must be opaque and tile 5 still fully transparent, with
                // ARGB 0.
                frm.applyPins();
                Assert.Equal(255, tile(3).A);
                Assert.Equal(0, tile(5).ToArgb());
                withForm("Pin on map", f =>
                {
                    // button1 and then Exit close the dialog; the next applyPins must then draw
                    // nothing at tile 3.
                    get<Button>(frm, "button1").PerformClick();
                    get<ToolStripMenuItem>(frm, "ExitToolStripMenuItem").PerformClick();
                }, () => frm.ShowDialog());
                // The bitmap is cleared first, so any pixel at tile 3 would come from the next
                // applyPins.
                Graphics.FromImage(shot).Clear(Color.Empty);
                frm.applyPins();
                Assert.Equal(0, tile(3).ToArgb());
            }
        }

        [Fact]
        public void FIGHTSimulatorConvertsTwoStacksAndRunsTheStandIn()
        {
            using (var frm = new frmFIGHTSimulator())
            {
                frm.Show();
                // The two stacks are separated by a line holding only an asterisk.
                get<RichTextBox>(frm, "richTxtPasteStack").Text = "Osswid [5678], with five peasants, two soldiers\n*\nGerrik [2345], with ten archers, one barbarian";
                get<CheckBox>(frm, "chkRaining").Checked = true;
                get<TextBox>(frm, "txtFights").Text = "50";
                get<Button>(frm, "button1").PerformClick();
                // The converted text holds each stack's units in brackets, joined by an asterisk,
                // then options ending with the fight count as -n50.
                Assert.Equal(" n@0[p5 s2] *  n@0[ar10 b1] -e -r -n50", get<RichTextBox>(frm, "richTxtConvertedStack").Text);
                // Running raises exactly one message box, answered OK.
                Assert.Equal(1, DialogAnswer.Run(() => get<Button>(frm, "button3").PerformClick(), "OK"));
                Assert.Contains("Fights: 50", get<RichTextBox>(frm, "richTextResults").Text);
                bool shown = false;
                // The instructions button is pressed with the first tab of tabControl2 selected.
                get<TabControl>(frm, "tabControl2").SelectedIndex = 0;
                withForm("FIGHT Instructions and Examples", f => { shown = true; f.Close(); }, () => get<Button>(frm, "button2").PerformClick());
                Assert.True(shown);
            }
        }
    }
}
