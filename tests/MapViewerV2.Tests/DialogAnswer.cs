using System;
using System.Linq;
using System.Windows.Forms;

namespace MapViewerV2.Tests
{
    // answers the dialogs that a job opens, as a user would: a file dialog gets the path typed into its
    // file-name box and its Open/Save button clicked, or its Cancel button; a message box gets the button with the given text clicked
    public static class DialogAnswer
    {
        // runs the action; each dialog it shows takes the next answer (a path, or a button text such as "Yes");
        // a dialog beyond the answers is closed and makes the run fail, instead of waiting for ever
        public static int Run(Action action, params string[] answers)
        {
            int next = 0;
            string unexpected = null;
            // a Windows Forms timer ticks on this thread's message loop, so it answers only while
            // the action pumps messages, as inside a modal dialog
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // dialogs are told apart by type name alone; any other window is left to the
                // action
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible &&
                    (f.GetType().Name == "DialogForm" || f.GetType().Name == "MessageBoxForm"));
                if (dialog == null)
                {
                    return;
                }
                if (next >= answers.Length)
                {
                    // only the first unexpected dialog is kept, as the text of all its controls,
                    // so the failure shows what it asked
                    unexpected = unexpected ?? string.Join(" ", allControls(dialog).Select(c => c.Text));
                    dialog.Close();
                    return;
                }
                string answer = answers[next++];
                var controls = allControls(dialog).ToList();
                if (dialog.GetType().Name == "DialogForm" && answer != "Cancel")
                {
                    // only the exact ComboBox type counts, not subclasses; the topmost one is
                    // taken as the file-name box
                    var nameBox = controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First();
                    nameBox.Text = answer;
                    // the confirm button is Save when the dialog has one, else Open
                    answer = controls.OfType<Button>().Any(b => b.Text.Contains("Save")) ? "Save" : "Open";
                }
                // "&" is removed so mnemonic markers do not break the match; First throws when no
                // button text holds the answer
                Button button = controls.OfType<Button>().First(b => b.Text.Replace("&", "").Contains(answer));
                button.PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // stopped even when the action throws, so it answers no dialog of a later test
                timer.Stop();
                timer.Dispose();
            }
            if (unexpected != null)
            {
                throw new InvalidOperationException("unexpected dialog: " + unexpected);
            }
            // the number of answers used, e.g. 2 for a file path followed by an "OK"
            return next;
        }

        private static System.Collections.Generic.IEnumerable<Control> allControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                // depth first, each control before its children
                foreach (Control child in allControls(c))
                {
                    yield return child;
                }
            }
        }
    }

    // a form's parts as the tests reach them: a control by name, or a private control or menu item field
    public static class FormParts
    {
        public static T find<T>(Form form, string name) where T : Control
        {
            // searches nested controls too; [0] throws when no control has the name
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T get<T>(object form, string name)
        {
            // private instance fields only; a wrong name makes GetField return null and the call
            // throw
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }
    }

    // the user's settings file, set aside so that a test starts from none, and put back when disposed
    public sealed class SettingsSetAside : IDisposable
    {
        /// <summary>
        /// joined by plain concatenation, with no separator added
        /// </summary>
        public static readonly string File = Application.CommonAppDataPath + "configSettings.xml";
        /// <summary>
        /// a field initializer runs before the constructor body, so the bytes are read before the
        /// delete
        /// </summary>
        private readonly byte[] saved = System.IO.File.Exists(File) ? System.IO.File.ReadAllBytes(File) : null;

        public SettingsSetAside()
        {
            System.IO.File.Delete(File);
        }

        public void Dispose()
        {
            // drops what the test wrote; with nothing saved the file stays absent
            System.IO.File.Delete(File);
            if (saved != null)
            {
                System.IO.File.WriteAllBytes(File, saved);
            }
        }
    }
}
