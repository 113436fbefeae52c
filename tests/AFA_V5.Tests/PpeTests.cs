/*
 * Checks the site-specific PPE description window and ppeDB against the afa.mdb file in the test's
 * output folder. Every test runs its database changes inside WithDatabase. That helper copies the
 * file's bytes first and writes them back even when an assertion throws, so one test's edits or
 * dropped table do not carry into another. Sticker's defaults are the expected text wherever no
 * description is saved or the table cannot be read.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class PpeTests : UiTest
    {
        /// <summary>
        /// Although it has an .mdb extension, the second test opens this file as SQLite through
        /// Mono.Data.Sqlite.
        /// </summary>
        static readonly string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "afa.mdb");

        /// <summary>
        /// Runs the action on the database, which is put back as it was afterwards.
        /// </summary>
        static void WithDatabase(Action action)
        {
            // The whole file is held in memory before the action runs, so the restore does not
            // depend on what the action did.
            byte[] original = File.ReadAllBytes(database);
            try
            {
                action();
            }
            finally
            {
                // Writing in finally puts the file back even when the action fails an assertion.
                File.WriteAllBytes(database, original);
            }
        }

        [Fact]
        public void EditedDescriptionIsSavedForItsLanguageOnly()
        {
            frmMain main = ShowMain();
            WithDatabase(() =>
            {
                Run(() => Menu(main, "siteSpecificPPEDescriptionToolStripMenuItem"), window =>
                {
                    frmSiteSpecificPPE ppe = (frmSiteSpecificPPE)window;
                    // The txtPPE boxes are indexed by hazard level; with nothing saved yet, level
                    // 3 shows the English default.
                    Assert.Equal(Sticker.GetDefaultPPE("English", 3), ppe.txtPPE[3].Text);
                    // Changing the language reloads the boxes with that language's text.
                    ppe.cboLanguage.SelectedItem = "Español";
                    Assert.Equal(Sticker.GetDefaultPPE("Español", 3), ppe.txtPPE[3].Text);
                    ppe.txtPPE[3].Text = "";
                    // A blank description is rejected with a message naming its level, and the
                    // window stays open so the handler can go on.
                    Run(() => Click(ppe, "Save"), Message("Level 3 PPE description is empty"));
                    ppe.txtPPE[3].Text = "Traje de arco de 25 cal";
                    // This save succeeds and must close the window, since Run requires each
                    // handler's window to be closed.
                    Click(ppe, "Save");
                });

                Assert.Equal("Traje de arco de 25 cal", ppeDB.GetPPE("Español", 3));
                // Only the edited language and level change: English level 3 and Español level 2
                // still read as their defaults.
                Assert.Equal(Sticker.GetDefaultPPE("English", 3), ppeDB.GetPPE("English", 3));
                Assert.Equal(Sticker.GetDefaultPPE("Español", 2), ppeDB.GetPPE("Español", 2));

                Run(() => Menu(main, "siteSpecificPPEDescriptionToolStripMenuItem"), window =>
                {
                    frmSiteSpecificPPE ppe = (frmSiteSpecificPPE)window;
                    ppe.cboLanguage.SelectedItem = "Español";
                    Assert.Equal("Traje de arco de 25 cal", ppe.txtPPE[3].Text);
                    // Default refills the box with the language's default text, and Close then
                    // leaves without saving.
                    Click(ppe, "Default");
                    Assert.Equal(Sticker.GetDefaultPPE("Español", 3), ppe.txtPPE[3].Text);
                    Click(ppe, "Close");
                });
                // The saved text survives the Default and Close steps.
                Assert.Equal("Traje de arco de 25 cal", ppeDB.GetPPE("Español", 3));
            });
        }

        [Fact]
        public void WithoutThePpeTableTheDefaultsAreUsed()
        {
            WithDatabase(() =>
            {
                using (Mono.Data.Sqlite.SqliteConnection connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + database))
                {
                    connection.Open();
                    // The table is dropped directly so that ppeDB's next reads fail.
                    new Mono.Data.Sqlite.SqliteCommand("DROP TABLE ppe", connection).ExecuteNonQuery();
                }
                string description = null;
                // GetPPE reports the failure in a message box and still returns the default for
                // that language and level.
                Run(() => description = ppeDB.GetPPE("Français", 2), Message("Exception importing PPE"));
                Assert.Equal(Sticker.GetDefaultPPE("Français", 2), description);

                string[] all = null;
                // The list read shows SQLite's "no such table" error and falls back to the default
                // array.
                Run(() => all = ppeDB.GetAllCategoriesPPEforLanguage("Français"), Message("no such table"));
                Assert.Equal(Sticker.GetDefaultPPEArray(), all);
            });
        }
    }
}
