using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AFA_V5.Tests
{
    /// <summary>
    /// Each test starts with an empty settings and data folder of its own, apart from a real user's.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        static readonly string home = Path.Combine(Path.GetTempPath(), "afa-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        protected static readonly string DataFolder = Path.Combine(home, "afav50");

        protected UiTest()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
            Directory.CreateDirectory(DataFolder);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>
        /// Runs the action; each modal window that opens meanwhile goes in turn to the next handler,
        /// which must close it.
        /// </summary>
        protected static void Run(Action action, params Action<Form>[] handlers)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            bool busy = false;
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form open = busy ? null : Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (open == null)
                    return;
                seen.Add(open);
                busy = true;
                try
                {
                    if (next >= handlers.Length)
                        throw new Exception("unexpected window: " + Text(open));
                    handlers[next++](open);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    open.Close();
                }
                busy = false;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw new Exception("in a window's handler", failure);
            Assert.Equal(handlers.Length, next);
        }

        /// <summary>
        /// A window's title and, for a message box, its message.
        /// </summary>
        protected static string Text(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return form.Text + ": " + (message == null ? "" : message.GetValue(form));
        }

        /// <summary>
        /// A handler that checks a message box's text and answers it.
        /// </summary>
        protected static Action<Form> Message(string expected, DialogResult answer = DialogResult.OK)
        {
            return form =>
            {
                Assert.Contains(expected, Text(form));
                form.DialogResult = answer;
            };
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(Form form, string buttonText)
        {
            form.Controls.OfType<Button>().Single(b => b.Text == buttonText).PerformClick();
        }

        /// <summary>
        /// A handler that types a path into a file dialog and accepts it.
        /// </summary>
        protected static Action<Form> FileDialog(string path)
        {
            return form =>
            {
                form.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        protected static void Menu(frmMain main, string item)
        {
            Field<ToolStripMenuItem>(main, item).PerformClick();
        }

        /// <summary>
        /// Types the entries of a 208 V switchgear with a 32 mm gap, 20 kA total and 18 kA through
        /// the device, at 455 mm.
        /// </summary>
        protected static void TypeEquipment(frmMain main, string name)
        {
            Find<TextBox>(main, "txtEquipmentName").Text = name;
            Find<TextBox>(main, "txtConductorGap").Text = "32";
            Find<TextBox>(main, "txtShortCircuitCurrent").Text = "20";
            Find<TextBox>(main, "txtSCCurrentThruProtectionDevice").Text = "18";
            Find<TextBox>(main, "txtWorkingDistance").Text = "455";
        }

        /// <summary>
        /// The main window, shown, with its demo notice closed.
        /// </summary>
        protected static frmMain ShowMain()
        {
            frmMain main = new frmMain();
            Run(() => { main.Show(); Application.DoEvents(); }, Message("System Voltage text box was deactivated"));
            return main;
        }
    }
}
