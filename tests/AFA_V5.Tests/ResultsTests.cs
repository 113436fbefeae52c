/*
 * Checks the results window's report against values recomputed with Summary, checks the arc
 * duration cut-off, and checks that saving and reopening a report round-trips. Line reads one
 * value from the report text, and PickFuse selects a fuse that suits the typed entries.
 * SettingsTests uses both helpers as well. Each test gets the report by answering the results
 * window inside Run, copying txtReport and closing the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class ResultsTests : UiTest
    {
        /// <summary>
        /// The value that follows a caption in the report.
        /// </summary>
        internal static string Line(string report, string caption)
        {
            // Single throws when no line, or more than one line, starts with the caption. Captions
            // therefore keep their colon, which stops "Arc Duration:" from also matching "Arc
            // Duration at Reduced Current:". Trim drops the '\r' left when splitting "\r\n" text
            // on '\n'.
            return report.Split('\n').Single(l => l.StartsWith(caption)).Substring(caption.Length).Trim();
        }

        /// <summary>
        /// Picks the first listed fuse rated for the typed 208 V and 20 kA.
        /// </summary>
        internal static Fuse PickFuse(frmMain main)
        {
            List<Fuse> fuses = Field<List<Fuse>>(main, "fuses");
            // It also requires at least 100 A. With no match, FindIndex gives -1, and fuses[-1]
            // throws ArgumentOutOfRangeException.
            int index = fuses.FindIndex(f => f.VoltageRating >= 208 && f.InterruptingRating >= 20 && f.CurrentRating >= 100);
            // The + 1 skips the device list's leading entry.
            main.cboProtectiveDevice.SelectedIndex = index + 1;
            return fuses[index];
        }

        [Fact]
        public void CalculateShowsTheResultsOfSummarysFormulas()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "SWGR-2");
            Fuse fuse = PickFuse(main);
            string report = null;

            Run(() => Click(main, "Calculate"), results => { report = ((frmSystemSummary)results).txtReport.Text; results.Close(); });

            // The incident energy uses the 20 kA total, while the fuse's clearing time uses the 18
            // kA through it.
            double arcing = Summary.GetArcingCurrent(false, 20, 208, 32, "mm");
            double arcingThruFuse = Summary.GetArcingCurrent(false, 18, 208, 32, "mm");
            // Both durations are capped at the default cut-off of 2 s.
            double time = Math.Min(2, Summary.GetArcDurationForFuse(fuse, arcingThruFuse));
            double reducedTime = Math.Min(2, Summary.GetArcDurationForFuse(fuse, 0.85 * arcingThruFuse));
            double energy = Summary.GetIncidentEnergy("mm", "cal/cm^2", "Switchgear", true, 20, arcing, 208, 32, time, 455);
            double reducedEnergy = Summary.GetIncidentEnergy("mm", "cal/cm^2", "Switchgear", true, 20, 0.85 * arcing, 208, 32, reducedTime, 455);
            // The report keeps the larger of the full-current and reduced-current energies; the
            // reduced case wins only when strictly larger, so a tie uses the full current.
            bool reduced = reducedEnergy > energy;
            double result = Math.Max(energy, reducedEnergy);
            // The AFB is computed with the current and duration behind the energy that was kept,
            // and with the default boundary energy of 1.2 cal/cm^2.
            double afb = Summary.GetAFB("mm", "cal/cm^2", "Switchgear", true, 20, reduced ? 0.85 * arcing : arcing, 208, 32, reduced ? reducedTime : time, 1.2);
            int level = Summary.GetHazardLevel(result, 1.2, "cal/cm^2");

            // StartsWith is used because the report adds more text after the energy and its unit.
            Assert.StartsWith(result.ToString("f2") + " cal/cm^2", Line(report, "Incident Energy at Working Distance:"));
            Assert.Equal(afb.ToString("f0") + " mm", Line(report, "Arc Flash Boundary (AFB):"));
            Assert.Equal(level + " - " + Sticker.GetDefaultPPE("English", level), Line(report, "PPE Level:"));
            // These two values are fixed for the 208 V entries and are not recomputed.
            Assert.Equal("1068 mm", Line(report, "Limited Approach Boundary:"));
            Assert.Equal("00", Line(report, "Glove Class:"));
            // The window's s object holds the hazard level and the energy text as they were shown.
            Assert.Equal(level, main.s.LabelRiskCategory);
            Assert.Equal(result.ToString("f2"), main.s.LabelIncidentEnergy);
        }

        [Fact]
        public void ProhibitedBoundaryInMillimetresIsTheInchValueConverted()
        {
            // The millimetre value is the inch value times 25.4, rounded to a whole number; 4160 V
            // is the case checked.
            Assert.Equal(Math.Round(Summary.GetProhibitedBoundary(4160, "inches") * 25.4), Summary.GetProhibitedBoundary(4160, "mm"));
        }

        [Fact]
        public void ArcDurationsPastTheCutOffAreCapped()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            // With the device marked not listed, the two arc durations are typed instead of read
            // from a fuse.
            Field<RadioButton>(main, "rdoNotListed").Checked = true;
            Field<TextBox>(main, "txtArcDuration").Text = "5";
            // ">10" is taken as 10.01 s, as the reduced-duration line below shows.
            Field<TextBox>(main, "txtReducedArcDuration").Text = ">10";
            string report = null;

            Run(() => Click(main, "Calculate"), results => { report = ((frmSystemSummary)results).txtReport.Text; results.Close(); });

            Assert.Contains("The arc duration cut-off of 2 sec was applied.", report);
            // The 5 s typed is reported, but the 2 s cut-off is used in its place.
            Assert.Equal("5.00 sec, used 2.00 sec", Line(report, "Arc Duration:"));
            Assert.Equal("10.01 sec, used 2.00 sec", Line(report, "Arc Duration at Reduced Current:"));
            double arcing = Summary.GetArcingCurrent(false, 20, 208, 32, "mm");
            // The energy is computed with the capped 2 s, not the 5 s typed.
            Assert.Equal(Summary.GetIncidentEnergy("mm", "cal/cm^2", "Switchgear", true, 20, arcing, 208, 32, 2, 455).ToString("f2") + " cal/cm^2",
                Line(report, "Incident Energy (predicted current):"));
        }

        [Fact]
        public void SavedResultsOpenWithFileOpen()
        {
            frmMain main = ShowMain();
            TypeEquipment(main, "MCC-1");
            PickFuse(main);
            // DataFolder is emptied for each test, so the file does not exist beforehand.
            string path = Path.Combine(DataFolder, "mcc-1 results.txt");
            string report = null;

            Run(() => Click(main, "Calculate"), results =>
            {
                report = ((frmSystemSummary)results).txtReport.Text;
                // A nested Run answers the save dialog that opens from inside the results window;
                // FileDialog types the path and clicks Save.
                Run(() => Click(results, "Save Results..."), FileDialog(path));
                results.Close();
            });
            // After saving, the window remembers the path under the equipment name.
            Assert.Equal(path, Field<Dictionary<string, string>>(main, "savedInfoDict")["MCC-1"]);

            // The next save of the same equipment starts from the name it was saved under.
            Run(() => Click(main, "Calculate"), results =>
            {
                Run(() => Click(results, "Save Results..."), dialog =>
                {
                    // The file dialog's editable name box already holds the earlier file name;
                    // Cancel leaves without saving again.
                    Assert.Contains("mcc-1 results.txt", dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text);
                    Click(dialog, "Cancel");
                });
                results.Close();
            });

            string shown = null;
            // There are two handlers in order: the open dialog is given the path, and the browse
            // window that follows is read and closed.
            Run(() => Menu(main, "openToolStripMenuItem"), FileDialog(path), browse => { shown = ((frmBrowseResults)browse).txtResults.Text; browse.Close(); });
            Assert.Equal(report, shown);
            // The saved file holds exactly the report text shown.
            Assert.Equal(report, File.ReadAllText(path));
        }
    }
}
