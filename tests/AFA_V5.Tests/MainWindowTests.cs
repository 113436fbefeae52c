/*
 * Drives the main window through the shared UI helpers and checks what it shows. Each test opens
 * it with ShowMain, which answers the voltage notice shown in demo mode, and types one set of
 * entries with TypeEquipment. It then reads public controls and private fields by reflection.
 * Expected numbers come from calling Summary and FusesDB directly, so the tests compare the
 * window's text with those formulas rather than with fixed constants. Message boxes and other
 * modal windows are answered through Run, one handler per window in the order they open.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class MainWindowTests : UiTest
    {
        [Fact]
        public void StartsInDemoModeWithTheFuseLists()
        {
            frmMain main = ShowMain();

            // A title ending in "unregistered" and a read-only 208 V voltage are what the demo
            // mode looks like.
            Assert.EndsWith("unregistered", main.Text);
            Assert.Equal("208", main.txtSystemVoltage.Text);
            Assert.True(main.txtSystemVoltage.ReadOnly);
            ComboBox make = Find<ComboBox>(main, "cboMake");
            // The maker list holds one "All Available" entry ahead of the distinct makers, so the
            // first maker sits at index 1.
            Assert.Equal(new[] { "All Available" }.Concat(FusesDB.GetDistinctFuseMakersArray()), make.Items.Cast<string>());

            // The fuse list is a private field read by name, so renaming it breaks every test that
            // uses Field with "fuses".
            List<Fuse> fuses = Field<List<Fuse>>(main, "fuses");
            Assert.Equal(FusesDB.GetAllFusesFromBuiltinFusesArray().Count, fuses.Count);
            // Item 0 of the device list is not a fuse, so fuse i is shown as item i + 1; PickFuse
            // and SelectedIndex = 1 rely on that offset.
            Assert.Equal(fuses.Select(f => f.GetDisplayFuse(" ")), main.cboProtectiveDevice.Items.Cast<string>().Skip(1));
            // Checks that each adjacent pair is ordered by Series, then CurrentRating, then
            // PartNumber; equal keys give order 0, which passes, so duplicates are allowed.
            for (int i = 1; i < fuses.Count; i++)
            {
                Fuse a = fuses[i - 1], b = fuses[i];
                int order = a.Series.CompareTo(b.Series);
                if (order == 0) order = a.CurrentRating.CompareTo(b.CurrentRating);
                if (order == 0) order = a.PartNumber.CompareTo(b.PartNumber);
                Assert.True(order <= 0, a.PartNumber + " before " + b.PartNumber);
            }
        }

        [Fact]
        public void TypedEntriesGiveTheArcingCurrentsAndThePickedFuseTheDurations()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            // The arcing current shown uses the 18 kA through the device, not the 20 kA total,
            // with the 208 V and 32 mm gap that TypeEquipment types.
            double arcing = Summary.GetArcingCurrent(false, 18, 208, 32, "mm");
            Assert.Equal(arcing.ToString("f2"), Field<TextBox>(main, "txtArcingCurrent").Text);
            // The reduced current is 85 % of the arcing current; for example, 10.00 kA would show
            // 8.50.
            Assert.Equal((0.85 * arcing).ToString("f2"), Field<TextBox>(main, "txtReducedArcingCurrent").Text);

            // Index 1 picks the first fuse in the list, which is fuses[0].
            main.cboProtectiveDevice.SelectedIndex = 1;
            Fuse fuse = Field<List<Fuse>>(main, "fuses")[0];
            Assert.Equal(Summary.GetArcDurationForFuse(fuse, arcing).ToString("f2"), Field<TextBox>(main, "txtArcDuration").Text);
            Assert.Equal(Summary.GetArcDurationForFuse(fuse, 0.85 * arcing).ToString("f2"), Field<TextBox>(main, "txtReducedArcDuration").Text);

            // A 600 mm gap is past the 3 to 508 mm range shown in the legend, so the box turns
            // yellow and the derived boxes are emptied.
            main.txtConductorGap.Text = "600";
            Assert.Equal(Color.Yellow, main.txtConductorGap.BackColor);
            Assert.Equal("", Field<TextBox>(main, "txtArcingCurrent").Text);
            Assert.Equal("", Field<TextBox>(main, "txtArcDuration").Text);

            // More current through the device than in total is flagged too.
            main.txtConductorGap.Text = "32";
            main.txtSCCurrentThruProtectionDevice.Text = "25";
            // 25 kA through the device is more than the 20 kA total typed.
            Assert.Equal(Color.Yellow, main.txtSCCurrentThruProtectionDevice.BackColor);
            Assert.Equal("", Field<TextBox>(main, "txtArcingCurrent").Text);
        }

        [Fact]
        public void ResetClearsEntriesAndSelections()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            // Index 2 is the second maker, so the filter and the device list both move away from
            // their starting state before Reset.
            Find<ComboBox>(main, "cboMake").SelectedIndex = 2;
            main.cboProtectiveDevice.SelectedIndex = 1;
            Field<RadioButton>(main, "rdoUngrounded").Checked = true;

            Click(main, "Reset");

            foreach (string box in new[] { "txtEquipmentName", "txtConductorGap", "txtShortCircuitCurrent", "txtSCCurrentThruProtectionDevice", "txtWorkingDistance", "txtArcDuration" })
                Assert.Equal("", Field<TextBox>(main, box).Text);
            Assert.Equal(0, Find<ComboBox>(main, "cboMake").SelectedIndex);
            Assert.Equal(0, main.cboProtectiveDevice.SelectedIndex);
            Assert.True(Field<RadioButton>(main, "rdoGrounded").Checked);
            // In demo mode the voltage is not an entry, so Reset leaves it at 208.
            Assert.Equal("208", main.txtSystemVoltage.Text);
        }

        [Fact]
        public void UnitsChangeConvertsTheTypedDistances()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");

            // The units window is modal; the single handler picks inches and saves, and that save
            // must close the window or Run fails.
            Run(() => Menu(main, "unitsToolStripMenuItem"), units =>
            {
                Find<ComboBox>(units, "cboDistancesUnits").SelectedItem = "inches";
                Find<Button>(units, "btnSave").PerformClick();
            });

            // The typed millimetres are converted: 32 / 25.4 = 1.2598 shows as "1.26", and 455 /
            // 25.4 = 17.913 shows as "17.91".
            Assert.Equal("1.26", main.txtConductorGap.Text);
            Assert.Equal("17.91", main.txtWorkingDistance.Text);
            // The limits convert the same way: 3 mm is 0.118 in, shown as 0.12, and 508 mm is
            // exactly 20 in.
            Assert.Equal("(0.12 to 20)", Field<Label>(main, "lgdConductorGap").Text);
            Assert.Equal("(10 to 80)", Field<Label>(main, "lgdWorkingDistance").Text);
            Assert.Equal("inches", main.lblConductorGap.Text);

            Run(() => Menu(main, "unitsToolStripMenuItem"), units =>
            {
                Find<ComboBox>(units, "cboDistancesUnits").SelectedItem = "mm";
                Find<Button>(units, "btnSave").PerformClick();
            });
            // The test requires exactly "32" back, not 1.26 × 25.4 = 32.004.
            Assert.Equal("32", main.txtConductorGap.Text);
            Assert.Equal("(3 to 508)", Field<Label>(main, "lgdConductorGap").Text);
        }

        [Fact]
        public void CalculateWithAnEmptyFieldShowsItsEntryErrorOnly()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            main.cboProtectiveDevice.SelectedIndex = 1;
            main.txtWorkingDistance.Text = "";

            // Run fails on any window beyond its handlers, so this checks that an empty working
            // distance brings up one message box and no other.
            Run(() => Click(main, "Calculate"), Message("Working Distance is empty"));

            main.txtWorkingDistance.Text = "455";
            // Index 0 is the entry ahead of the fuses, which counts as no device selected.
            main.cboProtectiveDevice.SelectedIndex = 0;
            Run(() => Click(main, "Calculate"), Message("Protection device not selected"));

            // A number past decimal's range is an entry error, not a crash.
            main.txtShortCircuitCurrent.Text = new string('9', 30);
            // Thirty nines is about 1e30, above decimal's maximum of about 7.9e28.
            Assert.Equal(Color.Yellow, main.txtShortCircuitCurrent.BackColor);
            Run(() => Click(main, "Calculate"), Message("Total Available Short Circuit Current must be numeric value"));
        }
    }
}
