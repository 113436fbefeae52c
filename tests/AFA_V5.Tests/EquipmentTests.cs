/*
 * Drives the main form through saving, browsing and reloading equipment records, checks that
 * overwriting an existing name needs a Yes, and checks that an old binary equipment file becomes a
 * stored record at start. Each test works like a user would: it types or picks values, presses
 * buttons and menu items by name, and answers each window or message box through handlers passed
 * to Run. It then checks the form fields or the records returned by EquipmentDB.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class EquipmentTests : UiTest
    {
        /// <summary>
        /// Opens the browse window from the menu, selects the list entry whose text is name and
        /// presses Load, which writes that record's values back into the main form.
        /// </summary>
        static void Browse(frmMain main, string name)
        {
            Run(() => Menu(main, "browseSavedRecordsToolStripMenuItem"), window =>
            {
                frmEquipment browse = (frmEquipment)window;
                browse.lstEquipment.SelectedItem = name;
                Click(browse, "Load");
            });
        }

        [Fact]
        public void SavedEquipmentLoadsBack()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            Fuse fuse = ResultsTests.PickFuse(main);
            // The device text and arc duration shown now are kept so they can be compared as exact
            // strings after the record is reloaded.
            string device = main.cboProtectiveDevice.Text, duration = Field<TextBox>(main, "txtArcDuration").Text;
            Run(() => Click(main, "Save Data"), Message("The equipment configuration was saved."));

            Click(main, "Reset");
            TypeEquipment(main, "SWGR-2");
            // The second record differs from the first in class, grounding, current, device type
            // and both durations. The checks after loading MCC-1 can therefore only pass if the
            // values come from the saved record, not from what was left in the form.
            Field<ComboBox>(main, "cboEquipmentClass").SelectedItem = "MCC and Panels";
            Field<RadioButton>(main, "rdoUngrounded").Checked = true;
            main.txtShortCircuitCurrent.Text = "30";
            Field<RadioButton>(main, "rdoNotListed").Checked = true;
            Field<TextBox>(main, "txtArcDuration").Text = "0.5";
            Field<TextBox>(main, "txtReducedArcDuration").Text = "0.7";
            Run(() => Menu(main, "saveCurrentEquipmentToDatabaseToolStripMenuItem"), Message("The equipment configuration was saved."));
            Click(main, "Reset");

            Run(() => Menu(main, "browseSavedRecordsToolStripMenuItem"), window =>
            {
                // Both names are listed in the order they were saved. Pressing Load with nothing
                // selected brings up a message instead of loading.
                Assert.Equal(new[] { "MCC-1", "SWGR-2" }, ((frmEquipment)window).lstEquipment.Items.Cast<string>());
                Run(() => Click(window, "Load"), Message("Select an equipment and try again"));
                Click(window, "Cancel");
            });

            Browse(main, "MCC-1");
            Assert.Equal("MCC-1", Field<TextBox>(main, "txtEquipmentName").Text);
            Assert.Equal("Switchgear", Field<ComboBox>(main, "cboEquipmentClass").Text);
            Assert.True(Field<RadioButton>(main, "rdoGrounded").Checked);
            Assert.Equal("32", main.txtConductorGap.Text);
            Assert.Equal("455", main.txtWorkingDistance.Text);
            Assert.Equal("20", main.txtShortCircuitCurrent.Text);
            Assert.Equal("18", main.txtSCCurrentThruProtectionDevice.Text);
            Assert.True(Field<RadioButton>(main, "rdoFuse").Checked);
            Assert.Equal(fuse.Make, Field<ComboBox>(main, "cboMake").Text);
            Assert.Equal(device, main.cboProtectiveDevice.Text);
            Assert.Equal(duration, Field<TextBox>(main, "txtArcDuration").Text);

            Browse(main, "SWGR-2");
            Assert.Equal("MCC and Panels", Field<ComboBox>(main, "cboEquipmentClass").Text);
            Assert.True(Field<RadioButton>(main, "rdoUngrounded").Checked);
            Assert.Equal("30", main.txtShortCircuitCurrent.Text);
            Assert.True(Field<RadioButton>(main, "rdoNotListed").Checked);
            Assert.Equal("0.5", Field<TextBox>(main, "txtArcDuration").Text);
            Assert.Equal("0.7", Field<TextBox>(main, "txtReducedArcDuration").Text);

            Run(() => Menu(main, "unitsToolStripMenuItem"), units =>
            {
                Find<ComboBox>(units, "cboDistancesUnits").SelectedItem = "inches";
                Find<Button>(units, "btnSave").PerformClick();
            });
            Browse(main, "MCC-1");
            // After switching distances to inches, the loaded distances are shown converted: 32 mm
            // / 25.4 = 1.2598 shows as 1.26, and 455 mm / 25.4 = 17.913 shows as 17.91. The device
            // choice is unchanged.
            Assert.Equal("1.26", main.txtConductorGap.Text);
            Assert.Equal("17.91", main.txtWorkingDistance.Text);
            Assert.Equal(device, main.cboProtectiveDevice.Text);
        }

        [Fact]
        public void SavingAnExistingNameAsksFirst()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            ResultsTests.PickFuse(main);
            Run(() => Click(main, "Save Data"), Message("The equipment configuration was saved."));

            main.txtWorkingDistance.Text = "600";
            // The first save stored 455. Answering No to the overwrite question keeps that record,
            // so the single stored entry still has 455.
            Run(() => Click(main, "Save Data"), Message("MCC-1 already exists", DialogResult.No));
            Assert.Equal(455, EquipmentDB.GetEquipmentList().Single().WorkingDistance);

            // Answering Yes replaces the record in place: there is still one entry, now with 600.
            Run(() => Click(main, "Save Data"), Message("MCC-1 already exists", DialogResult.Yes), Message("The equipment configuration was saved."));
            Assert.Equal(600, EquipmentDB.GetEquipmentList().Single().WorkingDistance);
        }

        [Fact]
        public void OldEquipmentFileIsConvertedAtStart()
        {
            // Writes one record in the old format with BinaryWriter: strings are length-prefixed,
            // the bool is one byte and each number is an eight-byte double.
            using (BinaryWriter old = new BinaryWriter(File.Create(Path.Combine(DataFolder, "equipment.dat"))))
            {
                old.Write("PNL-3"); old.Write("MCC and Panels"); old.Write(true); old.Write(25.0); old.Write(15.0);
                old.Write(208.0); old.Write("Not Listed"); old.Write(455.0); old.Write(0.2); old.Write(0.3);
            }

            // Showing the main form triggers the conversion. The conversion notice and the System
            // Voltage notice both appear and are dismissed in that order.
            Run(() => { new frmMain().Show(); Application.DoEvents(); },
                Message("converted to new data format"), Message("System Voltage text box was deactivated"));

            Equipment converted = EquipmentDB.GetEquipmentList().Single();
            Assert.Equal("PNL-3", converted.Name);
            // Both currents are expected to equal the 15.0 written fifth, and 0.3, the last value,
            // becomes the reduced arc duration. The old file must be gone after conversion.
            Assert.Equal(15.0, converted.AvailShortCircuitCurrent);
            Assert.Equal(15.0, converted.ScCurrentThruProtection);
            Assert.Equal(0.3, converted.ReducedArcDuration);
            Assert.False(File.Exists(Path.Combine(DataFolder, "equipment.dat")));
        }
    }
}
