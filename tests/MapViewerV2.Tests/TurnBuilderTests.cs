using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.Forms.Generic;
using MapViewerV2.General;
using MapViewerV2.MapFunctions;
using Xunit;

namespace MapViewerV2.Tests
{
    // the order checker's rules, on the sample report parsed into a map file
    public class TurnBuilderTests : IDisposable
    {
        private readonly string cfgFile = Application.CommonAppDataPath + "configSettings.xml";
        private readonly string saved = Path.GetTempFileName();
        private readonly bool had;

        public TurnBuilderTests()
        {
            had = File.Exists(cfgFile);
            if (had)
            {
                File.Copy(cfgFile, saved, true);
            }
            File.Delete(cfgFile);
        }

        public void Dispose()
        {
            File.Delete(cfgFile);
            if (had)
            {
                File.Copy(saved, cfgFile);
            }
            File.Delete(saved);
        }

        private static string data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        // a new map file from the template, with the sample report parsed into it as the main window parses it
        private static DatabaseFunctions map(bool parsed)
        {
            string file = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "templateDatabase.xml"), file, true);
            if (parsed)
            {
                using (var progress = new frmProgress())
                using (var text = new RichTextBox())
                using (var files = new ProgressBar())
                using (var extraLines = new CheckBox())
                {
                    Type type = typeof(DatabaseFunctions).Assembly.GetType("MapViewerV2.ReportParser.ReportParser");
                    object parser = Activator.CreateInstance(type, text, new DrawMap { mpM = new MapManager(new DatabaseFunctions(file), new mapFlags()) }, false);
                    DialogAnswer.Run(() => type.GetMethod("openAndParse").Invoke(parser, new object[] { progress, files, new configHelper(), extraLines, false }),
                        data("sample-report-1.txt"));
                }
            }
            return new DatabaseFunctions(file);
        }

        // checks each line with clsOrders: result, comment, days and priority
        private static string[] check(params string[] lines)
        {
            Type type = typeof(DatabaseFunctions).Assembly.GetType("MapViewerV2.Orders.clsOrders");
            object checker = Activator.CreateInstance(type, map(true));
            return lines.Select(l =>
            {
                object r = type.GetMethod("processGnericOrderEntryPoint").Invoke(checker, new object[] { l });
                Func<string, object> f = n => r.GetType().GetField(n).GetValue(r);
                return f("checkResult") + "|" + f("orderDesc").ToString().Trim() + "|" + f("orderTime") + "|" + f("orderPriority");
            }).ToArray();
        }

        [Fact]
        public void OrdersAreCheckedVerbByVerb()
        {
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
            }, check("unit 5012", "UNIT 5012", "buy 63 2", "buy 63 2 120 # venom", "buy 999 2 120", "accept 5012", "give 7321 1 10", "stop"));
        }

        [Fact]
        public void OrdersTakeTheirDaysAndPriority()
        {
            Assert.Equal(new[] { "7|3", "0|3", "7|3", "|2", "|4", "0|0", "3|3", "1|3" },
                check("study 610", "study 610 14", "explore", "move east", "sail n", "hostile 3411", "make 52", "make 77 5").Select(r => string.Join("|", r.Split('|').Skip(2))));
        }
    }
}
