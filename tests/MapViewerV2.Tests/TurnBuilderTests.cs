/*
 * Drives the turn builder form through its menu items, with DialogAnswer answering the dialogs
 * each click raises, in order. Each test builds its own map file by copying the template and, if
 * asked, running the report parser on the sample report through reflection. The latest report is
 * then loaded into a new builder. The forms are kept in fields so Dispose can clean them up after
 * each test. The last two tests skip the forms and send single order lines to the order checker
 * through reflection, comparing a pipe-joined summary of each result.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms;
using MapViewerV2.Forms.Generic;
using MapViewerV2.Forms.TurnBuilder;
using MapViewerV2.General;
using MapViewerV2.MapFunctions;
using Xunit;
using static MapViewerV2.Tests.FormParts;

namespace MapViewerV2.Tests
{
    // the turn builder's jobs through its menus, on the sample report parsed into a map file; then the order checker's rules
    public class TurnBuilderTests : IDisposable
    {
        /// <summary>
        /// prepared orders in the file format: the faction's own unit, a noble from the report with
        /// one unrecognised verb, and unit 4910, which the sample report does not hold.
        /// </summary>
        private const string orders = "begin xw3 \"secret\"\n\nunit xw3\n   hostile 3411\n\nunit 5012   # Osswid the Brave\n   move east\n   defend 3411\n   dance\n\nunit 4910\n   study 610\n\nend\n";
        private readonly SettingsSetAside settings = new SettingsSetAside();
        private frmMapviewer window;
        private frmTurnBuilder builder;

        /// <summary>
        /// both form fields may be null, because the checker tests never call open; the settings
        /// are disposed last, after the forms.
        /// </summary>
        public void Dispose()
        {
            builder?.Hide();
            window?.Dispose();
            settings.Dispose();
        }

        private static string data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        private static string temp(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            return file;
        }


        /// <summary>
        /// the menu item is found by its field name and clicked while Run feeds the answers; the
        /// test fails unless Run's returned count equals the number of answers, so callers list
        /// exactly the dialogs the click raises.
        /// </summary>
        private static void click(object form, string item, params string[] answers)
        {
            Assert.Equal(answers.Length, DialogAnswer.Run(() => get<ToolStripMenuItem>(form, item).PerformClick(), answers));
        }

        // a new map file from the template, with the sample report parsed into it as the main window parses it
        private static DatabaseFunctions map(bool parsed)
        {
            // GetTempFileName has already created an empty file, so the copy needs overwrite set
            // to true.
            string file = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "templateDatabase.xml"), file, true);
            if (parsed)
            {
                using (var progress = new frmProgress())
                using (var text = new RichTextBox())
                using (var files = new ProgressBar())
                using (var extraLines = new CheckBox())
                {
                    // the parser is built by type name with the text box, a DrawMap whose
                    // MapManager opens its own DatabaseFunctions on the same file, and false.
                    Type type = typeof(DatabaseFunctions).Assembly.GetType("MapViewerV2.ReportParser.ReportParser");
                    object parser = Activator.CreateInstance(type, text, new DrawMap { mpM = new MapManager(new DatabaseFunctions(file), new mapFlags()) }, false);
                    // the parser's file dialog is answered with the sample report; unlike click,
                    // the returned count is not checked here.
                    DialogAnswer.Run(() => type.GetMethod("openAndParse").Invoke(parser, new object[] { progress, files, new configHelper(), extraLines, false }),
                        data("sample-report-1.txt"));
                }
            }
            // a new DatabaseFunctions is opened on the file after parsing, not the one the
            // parser's MapManager used.
            return new DatabaseFunctions(file);
        }

        // Tools > Turn builder on that map, then REPORT > Load latest report with the sample report
        private frmTurnBuilder open(DatabaseFunctions db, params string[] answers)
        {
            window = new frmMapviewer();
            builder = new frmTurnBuilder(db, window.configHelperHd, window);
            builder.Show();
            // the report path answers the first dialog; the caller's answers follow, such as the
            // OK that ReportNotYetParsedIsRefused expects.
            click(builder, "loadLatestReportToolStripMenuItem", new[] { data("sample-report-1.txt") }.Concat(answers).ToArray());
            return builder;
        }

        private static string[] ordersText(frmTurnBuilder frm)
        {
            // trimming and dropping blank lines makes the comparisons ignore indentation and
            // spacing.
            return get<RichTextBox>(frm, "richOrders").Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
        }

        [Fact]
        public void LatestReportGivesATabPerNobleWithItsMap()
        {
            var frm = open(map(true));
            var tabs = get<TabControl>(frm, "tabNobles");
            Assert.Equal("[xw3] Marauders, preparing turn 28", get<Label>(frm, "lblFactionName").Text);
            Assert.Equal(new[] { "[5012] Osswid the Brave", "[7321] Berin Ashford", "[5988] Lyra the Seer" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text.Trim()));

            // each noble's tab holds a split container: Panel2 holds the orders text, and Panel1
            // holds a nested split whose Panel2 has the map picture at index 0 and an info tab
            // control at index 3.
            var noble = (SplitContainer)tabs.TabPages[0].Controls[0];
            Assert.StartsWith("unit 5012   # Osswid the Brave\n   study 610", noble.Panel2.Controls[0].Text);
            var mapPanel = ((SplitContainer)noble.Panel1.Controls[0]).Panel2;
            var pic = (PictureBox)mapPanel.Controls[0];
            // OnMouseClick is protected, so reflection sends a left click at the picture's centre,
            // which fills the info tab with that province.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pic, new object[] { new MouseEventArgs(MouseButtons.Left, 1, pic.Width / 2, pic.Height / 2, 0) });
            Assert.StartsWith("Forest, [BF33], forest, in Harn", ((TabControl)mapPanel.Controls[3]).TabPages[0].Controls[0].Text.Trim());

            // another noble's tab draws his map
            tabs.SelectedIndex = 2;
            Assert.NotNull(((PictureBox)((SplitContainer)((SplitContainer)tabs.TabPages[2].Controls[0]).Panel1.Controls[0]).Panel2.Controls[0]).Image);

            // the next turn's report, loaded in the same window, is read as turn 28, which the map doesn't hold yet
            click(frm, "loadLatestReportToolStripMenuItem", data("report-turn28.txt"), "OK");
        }

        [Fact]
        public void PreparedOrdersCompileIntoTheOrdersText()
        {
            // the loaded orders replace the report's orders for 5012, while 7321 and 5988 keep
            // theirs; the password comes from the file, and 4910 is listed under its own header.
            var frm = open(map(true));
            click(frm, "loadPreparedOrdersToolStripMenuItem", "Yes", temp(orders));
            click(frm, "compileCurrentOrdersToolStripMenuItem", "OK");
            Assert.Equal(new[] { "# Orders produced using the turn builder tool @Olympia Mapviewer", "begin xw3 \"secret\"", "unit xw3", "hostile 3411",
                "unit 5012   # Osswid the Brave", "move east", "defend 3411", "dance", "unit 7321   # Berin Ashford", "study 680", "unit 5988   # Lyra the Seer", "study 881",
                "#", "# Orders for units you do not control as of now", "#", "unit 4910", "study 610", "end" }, ordersText(frm));
        }

        [Fact]
        public void ValidateFlagsABadOrderAndPassesAGoodOne()
        {
            var frm = open(map(true));
            click(frm, "loadPreparedOrdersToolStripMenuItem", "Yes", temp(orders));
            click(frm, "validateOrdersToolStripMenuItem", "Yes", "OK");
            // the key adds the row index to the trimmed order text because ToDictionary throws on
            // duplicate keys.
            var rows = get<DataGridView>(frm, "gridOrderResults").Rows.Cast<DataGridViewRow>()
                .ToDictionary(r => r.Cells[1].Value.ToString().Trim() + r.Index, r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray());
            var dance = rows.First(r => r.Key.StartsWith("dance")).Value;
            var study = rows.First(r => r.Key.StartsWith("study 610")).Value;
            Assert.Equal(new[] { "ERROR", "# ERROR :: unrecognized order :: dance" }, new[] { dance[0], dance[2] });
            // cell 0 is the result, cell 2 the comment and cell 4 the days; a passing order leaves
            // cell 0 empty.
            Assert.Equal(new[] { "", "# study Combat (610) defaults to 7 days", "7" }, new[] { study[0], study[2], study[4] });
        }

        [Fact]
        public void SaveWritesTheOrdersFile()
        {
            var frm = open(map(true));
            click(frm, "compileCurrentOrdersToolStripMenuItem", "OK");
            // the file goes in a new random folder, which must exist before the save dialog is
            // answered.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "g3Orders27.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            click(frm, "saveOrdersToFileToolStripMenuItem", file, "OK");
            // with no prepared orders, the header password is "password"; File.ReadAllLines keeps
            // the blank lines between units, unlike ordersText.
            Assert.Equal(new[] { "# Orders produced using the turn builder tool @Olympia Mapviewer", "begin xw3 \"password\"", "", "unit 5012   # Osswid the Brave",
                "study 610", "", "unit 7321   # Berin Ashford", "study 680", "", "unit 5988   # Lyra the Seer", "study 881", "", "end" }, File.ReadAllLines(file));
        }

        [Fact]
        public void ReportNotYetParsedIsRefused()
        {
            // on an unparsed template the load shows one OK dialog and builds no tabs.
            var frm = open(map(false), "OK");
            Assert.Equal(0, get<TabControl>(frm, "tabNobles").TabCount);
        }

        // checks each line with clsOrders: result, comment, days and priority
        private static string[] check(params string[] lines)
        {
            // every call parses a fresh map, so each check starts from the sample report's state.
            Type type = typeof(DatabaseFunctions).Assembly.GetType("MapViewerV2.Orders.clsOrders");
            object checker = Activator.CreateInstance(type, map(true));
            return lines.Select(l =>
            {
                object r = type.GetMethod("processGnericOrderEntryPoint").Invoke(checker, new object[] { l });
                Func<string, object> f = n => r.GetType().GetField(n).GetValue(r);
                // orderDesc must be non-null because ToString is called on it; a null orderTime or
                // orderPriority prints as nothing, which gives the empty field in "True|||0".
                return f("checkResult") + "|" + f("orderDesc").ToString().Trim() + "|" + f("orderTime") + "|" + f("orderPriority");
            }).ToArray();
        }

        [Fact]
        public void OrdersAreCheckedVerbByVerb()
        {
            // upper-case UNIT is rejected, so verbs are matched by case; the text after # in
            // "explore# look for routes" is dropped, giving 7 days at priority 3; and take without
            // a quantity fails with a warning that the whole stock would be taken.
            Assert.Equal(new[]
            {
                "True|||0",
                "False|# ERROR :: unrecognized order :: UNIT||0",
                "False|# ERROR :: buy :: Missing parameters to buy :: <what-item> <qtantity-item(1)> <price-item(1)> [have-left]|0|1",
                "True|# Buy 2 of item: ratspider venom [63] @ 120 gold each|0|1",
                "False|# ERROR :: buy :: Item (999) not found :: <what-item> <qtantity-item(1)> <price-item(1)> [have-left]|0|1",
                "True|Accepting item from 5012|0|0",
                "True|# Give 10 of item: Gold [1] to Berin Ashford [7321]|0|1",
                "False|# IMPORTANT :: Inconditional action - stops everything.||0",
                "True|#|7|3",
                "True|# Recruit peasants while possible (10 max)||3",
                "True|# Set a different email address to appear in the player list than the one the turn reports are sent to.||0",
                "False|# ERROR :: vis_email :: Missing parameter :: <string-new_email>||0",
                "False|# ERROR :: unrecognized order :: vis_mail||0",
                "True|# Take item (requires appropriate permissions to be active)|0|1",
                "False|# WARNING :: All of ratspider venom [63] will be taken from [7321] :: <who-char> <what-item> <quantity-item> [quantity-have_left]|0|1",
            }, check("unit 5012", "UNIT 5012", "buy 63 2", "buy 63 2 120 # venom", "buy 999 2 120", "accept 5012", "give 7321 1 10", "stop", "explore# look for routes", "recruit",
                "vis_email lyra@example.org", "vis_email", "vis_mail lyra@example.org",
                "take 7321 63 2", "take 7321 63"));
        }

        [Fact]
        public void OrdersTakeTheirDaysAndPriority()
        {
            // Skip(2) keeps only days and priority: "study 610 14" gives 0 days, move and sail
            // give no days at priorities 2 and 4, and make with a quantity of 5 gives 1 day where
            // the plain make gives 3.
            Assert.Equal(new[] { "7|3", "0|3", "7|3", "|2", "|4", "0|0", "3|3", "1|3" },
                check("study 610", "study 610 14", "explore", "move east", "sail n", "hostile 3411", "make 52", "make 77 5").Select(r => string.Join("|", r.Split('|').Skip(2))));
        }
    }
}
