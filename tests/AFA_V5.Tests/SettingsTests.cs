/*
 * Checks the settings windows for the arc duration cut-off, the energy at the AFB and the energy
 * units. It verifies what Config saves and then confirms the effect in a calculated report.
 * Calculate types the shared entries, marks the device as not listed and types one arc duration
 * for both currents, then returns the report text for ResultsTests.Line to read. Each change to a
 * setting is saved before the report that depends on it is calculated.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class SettingsTests : UiTest
    {
        /// <summary>
        /// Typing the same duration into both boxes makes the cut-off the only thing that changes
        /// the duration in use.
        /// </summary>
        static string Calculate(frmMain main, string duration)
        {
            TypeEquipment(main, "MCC-1");
            Field<RadioButton>(main, "rdoNotListed").Checked = true;
            Field<TextBox>(main, "txtArcDuration").Text = duration;
            Field<TextBox>(main, "txtReducedArcDuration").Text = duration;
            string report = null;
            Run(() => Click(main, "Calculate"), results => { report = ((frmSystemSummary)results).txtReport.Text; results.Close(); });
            return report;
        }

        [Fact]
        public void ArcDurationCutOffIsSavedAndApplied()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "arcDurationCutOffToolStripMenuItem"), window =>
            {
                frmArcDuration cutoff = (frmArcDuration)window;
                // The cut-off starts at 2 s.
                Assert.Equal("2", cutoff.txtCutoff.Text);
                cutoff.txtCutoff.Text = "a";
                Run(() => Click(cutoff, "Save"), Message("Arc Duration Cut-Off must be integer value"));
                cutoff.txtCutoff.Text = "11";
                // Whole numbers outside 1 to 10 are refused, so 11 gives a message and the window
                // stays open.
                Run(() => Click(cutoff, "Save"), Message("Arc Duration Cut-Off should be between 1 and 10"));
                cutoff.txtCutoff.Text = "1";
                // The value 1 is accepted, and this save closes the window.
                Click(cutoff, "Save");
            });

            Assert.Equal(1, Config.GetSavedArcDurationCutoff());
            // Saving the cut-off leaves the distance units and the 1.2 boundary energy at their
            // defaults.
            Assert.Equal("mm", Config.GetSavedDistanceUnits());
            Assert.Equal(1.2, Config.GetSavedEnergyValue());
            // With the cut-off at 1 s, a typed 1.5 s is reported and 1.00 s is used.
            Assert.Equal("1.50 sec, used 1.00 sec", ResultsTests.Line(Calculate(main, "1.5"), "Arc Duration:"));
        }

        [Fact]
        public void EnergyAtAfbIsEvaluatedOrFixed()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "incidentEnergyAtAFBToolStripMenuItem"), window =>
            {
                frmIncidentEnergyAtAFB energy = (frmIncidentEnergyAtAFB)window;
                energy.chkEvaluated.Checked = true;
                // Checking "evaluated" disables the typed energy.
                Assert.False(energy.txtEnergy.Enabled);
                Click(energy, "Save");
            });
            Assert.True(Config.GetSavedIsEnergyEvaluated());
            // An evaluated boundary energy is derived from the duration, here 0.5 s, instead of
            // being the fixed value.
            Assert.Equal(Summary.GetEvaluatedBoundaryEnergy(0.5, "cal/cm^2").ToString("f2") + " cal/cm^2", ResultsTests.Line(Calculate(main, "0.5"), "Incident Energy at AFB:"));

            Run(() => Menu(main, "incidentEnergyAtAFBToolStripMenuItem"), window =>
            {
                frmIncidentEnergyAtAFB energy = (frmIncidentEnergyAtAFB)window;
                energy.chkEvaluated.Checked = false;
                energy.txtEnergy.Text = "a";
                // A non-numeric energy is refused with a message, and the window stays open.
                Run(() => Click(energy, "Save"), Message("Incident Energy at AFB must be numeric value"));
                energy.txtEnergy.Text = "2.0";
                Click(energy, "Save");
            });
            Assert.Equal(2.0, Config.GetSavedEnergyValue());
            double arcing = Summary.GetArcingCurrent(false, 20, 208, 32, "mm");
            double afb = Summary.GetAFB("mm", "cal/cm^2", "Switchgear", true, 20, arcing, 208, 32, 0.5, 2.0);
            // A larger boundary energy gives a smaller AFB, which shows the saved 2.0 is in use
            // and not the 1.2 default.
            Assert.True(afb < Summary.GetAFB("mm", "cal/cm^2", "Switchgear", true, 20, arcing, 208, 32, 0.5, 1.2));
            Assert.Equal(afb.ToString("f0") + " mm", ResultsTests.Line(Calculate(main, "0.5"), "Arc Flash Boundary (AFB):"));
        }

        [Fact]
        public void EnergyUnitChangeConvertsTheEnergyAtAfb()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "unitsToolStripMenuItem"), units =>
            {
                Find<ComboBox>(units, "cboEnergiesUnits").SelectedItem = "J/cm^2";
                Find<Button>(units, "btnSave").PerformClick();
            });
            // After the unit change, the saved boundary energy of 1.2 reads as 5.0; 1.2 cal ×
            // 4.184 J/cal is about 5.02.
            Assert.Equal("J/cm^2", Config.GetSavedEnergyUnits());
            Assert.Equal(5.0, Config.GetSavedEnergyValue());

            Run(() => Menu(main, "incidentEnergyAtAFBToolStripMenuItem"), window =>
            {
                frmIncidentEnergyAtAFB energy = (frmIncidentEnergyAtAFB)window;
                energy.txtEnergy.Text = "9";
                // Default replaces the typed 9 with the default value in joules, and Cancel then
                // closes the window without saving.
                Click(energy, "Default");
                Assert.Equal(Config.GetDefaultEnergyValueInJoules().ToString(), energy.txtEnergy.Text);
                Click(energy, "Cancel");
            });
        }
    }
}
