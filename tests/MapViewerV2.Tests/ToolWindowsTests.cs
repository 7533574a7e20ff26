using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MapViewerV2.Forms;
using MapViewerV2.General;
using Xunit;

namespace MapViewerV2.Tests
{
    // the tool windows' jobs, through their own menus and buttons; the settings file is put back afterwards
    public class ToolWindowsTests : IDisposable
    {
        private readonly string cfgFile = Application.CommonAppDataPath + "configSettings.xml";
        private readonly string saved = Path.GetTempFileName();
        private readonly bool had;

        public ToolWindowsTests()
        {
            had = File.Exists(cfgFile);
            if (had)
            {
                File.Copy(cfgFile, saved, true);
            }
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

        // a form's private control or menu item
        private static T get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static object call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name).Invoke(target, args);
        }

        [Fact]
        public void UserNotesEditsAndSavesTheSelectedNote()
        {
            var cfg = new configHelper(true, "/maps/a.xml");
            object notes = Activator.CreateInstance(typeof(configHelper).Assembly.GetType("MapViewerV2.General.clsUserNote"));
            call(notes, "saveUserNote", cfg, "/maps/a.xml", "bf22", "777", false, "old text", "x");
            using (var frm = new frmUserNotes(true, cfg, "/maps/a.xml", "777"))
            {
                frm.Show();
                var tree = get<TreeView>(frm, "treeNotes");
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("old text", get<TextBox>(frm, "txtNote").Text);
                get<TextBox>(frm, "txtNote").Text = "new text";
                // the strip handles ItemClicked, which Mono's PerformClick does not raise; a mouse click does
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(get<MenuStrip>(frm, "menyConfig"),
                    new object[] { new ToolStripItemClickedEventArgs(get<ToolStripMenuItem>(frm, "oKToolStripMenuItem")) });
            }
            Assert.Equal("new text", call(notes, "getStringUserNote", new configHelper(true, "/maps/a.xml"), "/maps/a.xml", "bf22", "777"));
        }
    }
}
