/*
 * Checks that configHelper writes its settings to the settings file and that a new configHelper
 * reads them back: recent maps, window defaults, centre provinces and user notes. Each test begins
 * with the settings file removed and reads its results through a fresh configHelper, so only what
 * reached the file counts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MapViewerV2.DatabaseCommon;
using MapViewerV2.General;
using Xunit;

namespace MapViewerV2.Tests
{
    // every test starts from no settings file; the user's file is put back afterwards
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this field's constructor deletes the
        /// settings file before every test body runs.
        /// </summary>
        private readonly SettingsSetAside settings = new SettingsSetAside();

        public void Dispose()
        {
            // xUnit calls Dispose after each test; it deletes what the test wrote and writes back
            // the saved file, if there was one.
            settings.Dispose();
        }

        [Fact]
        public void RecentFilesScreenDefaultsAndCentreProvinceAreReloaded()
        {
            var cfg = new configHelper(true, "");
            cfg.settingsDb.lastFileUsed.AddlastFileUsedRow("/maps/a.xml", "", DateTime.Now.ToString());
            cfg.saveConfig(cfg.settingsDb, "");
            cfg.saveScreenDefaults("1000;700", "400", "2", "101010101010", "6");
            cfg.saveDefaultCenterProcince("/maps/a.xml", "bf22");

            // a map not yet in the list is opened, then added to it, as the main window does with a new map
            var other = new configHelper(true, "/maps/new.xml");
            other.settingsDb.lastFileUsed.AddlastFileUsedRow("/maps/new.xml", "", DateTime.Now.ToString());
            other.saveConfig(other.settingsDb, "");

            var again = new configHelper(true, "/maps/a.xml");
            Assert.NotNull(again.settingsDb.lastFileUsed.FindBydatabaseName("/maps/a.xml"));
            Assert.NotNull(again.settingsDb.lastFileUsed.FindBydatabaseName("/maps/new.xml"));
            // The five strings come back in the order given to saveScreenDefaults, read through
            // formDefaultSize, splitterDistance, defaultMapMode, defaultShowOptions and
            // defaultZoomLevel.
            Assert.Equal(new[] { "1000;700", "400", "2", "101010101010", "6" },
                new[] { again.formDefaultSize, again.splitterDistance, again.defaultMapMode, again.defaultShowOptions, again.defaultZoomLevel });
            // The map path is matched regardless of case: saved under /maps/a.xml, it is found
            // with /MAPS/A.xml. A map with no centre gives an empty string, not null.
            Assert.Equal("bf22", again.getDefaultCenterProcince("/MAPS/A.xml"));
            Assert.Equal("", again.getDefaultCenterProcince("/maps/b.xml"));
        }

        [Fact]
        public void UserNoteIsKeptPerMapProvinceAndFactionAndDroppedWhenEmptied()
        {
            var cfg = new configHelper(true, "/maps/a.xml");
            Type notes = typeof(configHelper).Assembly.GetType("MapViewerV2.General.clsUserNote");
            object hnd = Activator.CreateInstance(notes, true);
            // clsUserNote is looked up by its full name and created with a non-public constructor
            // allowed. call invokes a public method by name on that one instance.
            Func<string, object[], object> call = (name, args) => notes.GetMethod(name).Invoke(hnd, args);

            call("saveUserNote", new object[] { cfg, "/maps/a.xml", "bf22", "f12", false, "gold here", "$" });
            var reloaded = new configHelper(true, "/maps/a.xml");
            // The province is matched regardless of case (saved as bf22, read as BF22), and the
            // row comes through a fresh configHelper, so it was written to the file.
            var row = (dsConfig.UserNotesRow)call("getUserNote", new object[] { reloaded, "/maps/a.xml", "BF22", "f12" });
            Assert.Equal("$", row.UserNoteTag);
            Assert.Equal("gold here", call("getStringUserNote", new object[] { reloaded, "/maps/a.xml", "bf22", "f12" }));
            // An empty faction gives an empty string, while an empty map path gives no row at all.
            Assert.Equal("", call("getStringUserNote", new object[] { reloaded, "/maps/a.xml", "bf22", "" }));
            Assert.Null(call("getUserNote", new object[] { reloaded, "", "bf22", "f12" }));

            // an empty note stays only while it is a reminder
            call("saveUserNote", new object[] { reloaded, "/maps/a.xml", "bf22", "f12", true, "", "" });
            Assert.True(((dsConfig.UserNotesRow)call("getUserNote", new object[] { reloaded, "/maps/a.xml", "bf22", "f12" })).Reminder);
            call("saveUserNote", new object[] { reloaded, "/maps/a.xml", "bf22", "f12", false, "", "" });
            // A fresh configHelper shows that the removal reached the settings file, not only the
            // rows in memory.
            Assert.Null(call("getUserNote", new object[] { new configHelper(true, "/maps/a.xml"), "/maps/a.xml", "bf22", "f12" }));
        }
    }
}
