/*
 * Exercises the fuse and breaker maintenance windows. The tests add a user part, find it listed
 * after the built-in ones, pick it on the main form so arc durations come from its curve, sort the
 * fuse list by column and delete user parts. Two tests write old binary files and check their
 * conversion at start, and one reads the built-in fuse table under a German culture. Results are
 * checked in the list views, the main form's combo boxes and the parts stored through FusesDB and
 * BreakersDB.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class LibraryTests : UiTest
    {
        /// <summary>
        /// Finds the row whose fourth column, the part number, matches. Single throws if no row or
        /// more than one row matches.
        /// </summary>
        static void Select(ListView list, string partNumber)
        {
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == partNumber).Selected = true;
        }

        /// <summary>
        /// Sets boxes in order from the first. Boxes beyond the given values keep their text, and
        /// passing more values than boxes throws.
        /// </summary>
        static void Fill(TextBox[] boxes, params string[] values)
        {
            for (int i = 0; i < values.Length; i++)
                boxes[i].Text = values[i];
        }

        [Fact]
        public void AddedFuseIsListedPickedAndDeleted()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "fusesToolStripMenuItem1"), maintenance =>
            {
                Run(() => Click(maintenance, "Add Fuse ..."), window =>
                {
                    frmNewFuse add = (frmNewFuse)window;
                    // The ninth value, A, lands in the Curve Point 2 Current box, so OK is refused
                    // with a message. Replacing it with 9000 lets the fuse be added.
                    Fill(add.boxes, "ACME", "X1", "X1-100", "100", "600", "200", "20000", "0.1", "A", "1", "3000", "2", "1500", "10", "700");
                    Run(() => Click(add, "OK"), Message("Curve Point 2 Current, A must be integer value"));
                    add.boxes[8].Text = "9000";
                    Click(add, "OK");
                });
                Run(() => Click(maintenance, "Add Fuse ..."), window => Click(window, "Cancel"));

                ListView list = Field<ListView>(maintenance, "lvFuses");
                // The new fuse is the last row, marked Added in the source column, and the list
                // holds every built-in fuse plus this one.
                ListViewItem added = list.Items[list.Items.Count - 1];
                Assert.Equal(new[] { "Added", "ACME", "X1", "X1-100", "100", "600", "200" }, added.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                Assert.Equal(FusesDB.GetAllFusesFromBuiltinFusesArray().Count + 1, list.Items.Count);

                Select(list, "X1-100");
                Click(maintenance, "More Info ...");
                Form info = Application.OpenForms.OfType<frmFuseInfo>().Single();
                Assert.Contains(info.Controls.OfType<TextBox>(), t => t.Text == "9000");
                info.Close();
                Click(maintenance, "Close");
            });
            // The file holds exactly one fuse, the added one.
            Assert.Single(FusesDB.GetAllFusesFromFile());

            TypeEquipment(main, "MCC-1");
            ComboBox make = Field<ComboBox>(main, "cboMake");
            make.SelectedItem = "ACME";
            Assert.Equal(new[] { "All Available", "X1" }, Field<ComboBox>(main, "cboSeries").Items.Cast<string>());
            main.cboProtectiveDevice.SelectedIndex = 1;
            Fuse fuse = FusesDB.GetAllFusesFromFile().Single();
            Assert.Equal(fuse.GetDisplayFuse(" "), main.cboProtectiveDevice.Text);
            // The expected duration is computed with the arcing current for 18 kA at 208 V and a
            // 32 mm gap, then the fuse curve at that current, formatted to two decimals.
            double arcing = Summary.GetArcingCurrent(false, 18, 208, 32, "mm");
            Assert.Equal(Summary.GetArcDurationForFuse(fuse, arcing).ToString("f2"), Field<TextBox>(main, "txtArcDuration").Text);

            Run(() => Menu(main, "fusesToolStripMenuItem1"), maintenance =>
            {
                ListView list = Field<ListView>(maintenance, "lvFuses");
                // The first row is a built-in fuse and is refused. The added part is deleted after
                // a Yes, which empties the file and drops ACME from the make list.
                list.Items[0].Selected = true;
                Run(() => Click(maintenance, "Delete Fuse"), Message("Can't delete built-in protection devices"));
                Select(list, "X1-100");
                Run(() => Click(maintenance, "Delete Fuse"), Message("Are you sure you want to delete X1-100", DialogResult.Yes));
                Click(maintenance, "Close");
            });
            Assert.Empty(FusesDB.GetAllFusesFromFile());
            Assert.DoesNotContain("ACME", make.Items.Cast<string>());
        }

        [Fact]
        public void FuseListSortsByTheClickedColumnAndTheSourceColumnRestoresItsOrder()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "fusesToolStripMenuItem1"), maintenance =>
            {
                ListView list = Field<ListView>(maintenance, "lvFuses");
                // ListView raises ColumnClick only from the protected OnColumnClick, so it is
                // called through reflection to act like a header click.
                MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                columnClick.Invoke(list, new object[] { new ColumnClickEventArgs(4) });
                double[] currents = list.Items.Cast<ListViewItem>().Select(i => double.Parse(i.SubItems[4].Text)).ToArray();
                Assert.Equal(currents.OrderBy(c => c), currents);
                // The sorted currents must differ from the built-in order, which proves a sort
                // happened. Clicking column 0, the source column, gives back the built-in part
                // number order.
                Assert.NotEqual(FusesDB.GetAllFusesFromBuiltinFusesArray().Select(f => f.CurrentRating), currents);

                columnClick.Invoke(list, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(FusesDB.GetAllFusesFromBuiltinFusesArray().Select(f => f.PartNumber), list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                Click(maintenance, "Close");
            });
        }

        [Fact]
        public void BuiltInFusesReadTheSameUnderACommaDecimalCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator and the dot groups thousands, so
            // culture-dependent parsing would read text such as 17.5 as 175. The built-in values
            // must still come out as 17.5 and 0.1.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Fuse fuse = FusesDB.GetFusesFromBuiltinFusesArray("MERSEN", "AJT").Single(f => f.PartNumber == "AJT17-1/2");
                Assert.Equal(17.5, fuse.CurrentRating);
                Assert.Equal(0.1, FusesDB.GetFusesFromBuiltinFusesArray("FUSETEK", "2CC")[0].TimePoint2);
            }
            finally
            {
                // Restoring in finally keeps the German culture from reaching later tests on this
                // thread, even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OldFuseFileIsConvertedAtStart()
        {
            using (BinaryWriter old = new BinaryWriter(File.Create(Path.Combine(DataFolder, "devices.dat"))))
            {
                // The old record holds make, series, three ints and two decimals. The expected
                // part number joins the series OLD with the first int, 100, giving OLD100, and the
                // last decimal, 1000, becomes CurrentPoint4.
                old.Write("OLDMAKE"); old.Write("OLD"); old.Write(100); old.Write(600); old.Write(200); old.Write(4000m); old.Write(1000m);
            }

            // The form is created outside Run so that its make list can be checked after the
            // start-up messages are dismissed.
            frmMain main = new frmMain();
            Run(() => { main.Show(); Application.DoEvents(); },
                Message("Saved fuse information was converted to new data format"), Message("System Voltage text box was deactivated"));

            Fuse converted = FusesDB.GetAllFusesFromFile().Single();
            Assert.Equal("OLD100", converted.PartNumber);
            Assert.Equal(2190, converted.CurrentPoint2);
            Assert.Equal(1000, converted.CurrentPoint4);
            Assert.Contains("OLDMAKE", Field<ComboBox>(main, "cboMake").Items.Cast<string>());
            Assert.False(File.Exists(Path.Combine(DataFolder, "devices.dat")));
        }

        [Fact]
        public void AddedBreakerIsListedPickedCheckedAndDeleted()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "breakersToolStripMenuItem"), window =>
            {
                frmBreakerMaintenance maintenance = (frmBreakerMaintenance)window;
                // Tag is false while nothing has changed and true once a breaker is added.
                Assert.False((bool)maintenance.Tag);
                Run(() => Click(maintenance, "Add Breaker ..."), add =>
                {
                    Fill(((frmNewBreaker)add).boxes, "ACME", "B1", "B1-400", "400", "600", "10", "10", "0.05", "0", "0.1", "6", "0.3", "3");
                    Click(add, "OK");
                });
                Assert.True((bool)maintenance.Tag);
                // The new breaker is the only row, as the empty list after deleting it confirms.
                Assert.Equal(new[] { "Added", "ACME", "B1", "B1-400", "400", "600", "10" },
                    maintenance.lvBreakers.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                Click(maintenance, "Close");
            });

            TypeEquipment(main, "MCC-1");
            Field<RadioButton>(main, "rdoBreaker").Checked = true;
            Assert.Equal(new[] { "All Available", "ACME" }, Field<ComboBox>(main, "cboMake").Items.Cast<string>());
            Assert.Equal(new[] { "All Available", "B1" }, Field<ComboBox>(main, "cboSeries").Items.Cast<string>());
            main.cboProtectiveDevice.SelectedIndex = 1;
            Breaker breaker = Field<List<Breaker>>(main, "breakers")[0];
            double arcing = Summary.GetArcingCurrent(false, 18, 208, 32, "mm");
            Assert.Equal(Summary.GetArcDurationForBreaker(breaker, arcing).ToString("f2"), Field<TextBox>(main, "txtArcDuration").Text);
            // The reduced duration is taken at 85 % of the same arcing current.
            Assert.Equal(Summary.GetArcDurationForBreaker(breaker, 0.85 * arcing).ToString("f2"), Field<TextBox>(main, "txtReducedArcDuration").Text);

            // 10 kA I.R. is below the 20 kA available: answering No opens no results.
            Run(() => Click(main, "Calculate"), Message("Selected breaker I.R. rating is less than avail 3-phase short circuit current", DialogResult.No));

            Run(() => Menu(main, "breakersToolStripMenuItem"), window =>
            {
                frmBreakerMaintenance maintenance = (frmBreakerMaintenance)window;
                // Deleting with no row selected gives a message. After a selection and a Yes, the
                // list, the stored breakers for every make and series, and the make combo are all
                // emptied.
                Run(() => Click(maintenance, "Delete Breaker"), Message("Select a breaker and try again"));
                maintenance.lvBreakers.Items[0].Selected = true;
                Run(() => Click(maintenance, "Delete Breaker"), Message("Are you sure you want to delete B1-400", DialogResult.Yes));
                Assert.Empty(maintenance.lvBreakers.Items);
                Click(maintenance, "Close");
            });
            Assert.Empty(BreakersDB.GetBreakersFromFile("*", "*"));
            Assert.Equal(new[] { "All Available" }, Field<ComboBox>(main, "cboMake").Items.Cast<string>());
        }
    }
}
