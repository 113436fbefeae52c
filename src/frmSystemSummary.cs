/*
 * Computes the arc flash results for one Summary with the saved or default settings, then shows
 * them as a report, saves the report to a text file and prints a label. Calculate runs once in the
 * constructor. It fills the unit, time and energy fields and the Summary's label values. The
 * report, the label lines and the drawing read those fields afterwards and add only
 * language-dependent text. Changing the label language rebuilds the report and the list of label
 * styles. Printing goes through a preview and then a printer dialog, and each page is the label
 * drawn on a bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Works out the results for one Summary with the saved settings, shows them as a plain-text
    /// report, saves the report and prints the equipment's arc flash label.
    /// </summary>
    public class frmSystemSummary : Form
    {
        internal TextBox txtReport;
        internal ComboBox cboLanguage, cboLabelStyle;
        internal SaveFileDialog saveFileDialog = new SaveFileDialog { DefaultExt = "txt", Filter = "Text file (*.txt)|*.txt", Title = "Save Results" };
        private PrintDocument printDocument = new PrintDocument();
        /// <summary>
        /// Holds the same dictionary object the caller passed in, so a path remembered here after a
        /// save is also visible to the caller.
        /// </summary>
        private Dictionary<string, string> savedInfoDict;
        private Summary s;

        private string distanceUnits, energyUnits, pressureUnits, explosiveUnits;
        private int cutoff;
        private double arcTime, reducedArcTime, incidentEnergy, reducedIncidentEnergy, resultEnergy, boundaryEnergy, afb, pressure, tnt;
        /// <summary>
        /// True when the reduced-current case gives more energy and so drives the result, the
        /// boundary, the pressure and the TNT equivalent.
        /// </summary>
        private bool isReducedCase;

        public frmSystemSummary(Summary s, ref Dictionary<string, string> savedInfoDict)
        {
            this.s = s;
            this.savedInfoDict = savedInfoDict;

            txtReport = new TextBox { Multiline = true, ReadOnly = true, TabStop = false, ScrollBars = ScrollBars.Both, WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9F), Location = new Point(12, 12), Size = new Size(620, 440) };
            Controls.Add(txtReport);
            Controls.Add(new Label { Text = "Label:", Location = new Point(12, 467), Size = new Size(40, 20) });
            cboLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(56, 464), Width = 110 };
            cboLanguage.Items.AddRange(Sticker.LabelLanguages);
            Controls.Add(cboLanguage);
            cboLabelStyle = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(172, 464), Width = 230 };
            Controls.Add(cboLabelStyle);
            FormRows.AddButton(this, "Save Results...", 0, 496, btnSaveResults_Click);
            FormRows.AddButton(this, "Print Label...", 1, 496, btnPrintLabel_Click);
            CancelButton = FormRows.AddButton(this, "Close", 2, 496, (sender, e) => Close());
            FormRows.Finish(this, "Arc Flash Hazard Analysis Results: " + s.EquipmentName, 644, 532);
            printDocument.PrintPage += printDocument_PrintPage;

            // Calculate must come before the handler is attached and the language is set. Setting
            // SelectedItem raises SelectedIndexChanged, which builds the report from the computed
            // fields.
            Calculate();
            cboLanguage.SelectedIndexChanged += cboLanguage_SelectedIndexChanged;
            cboLanguage.SelectedItem = Config.GetDefaultLabelLanguage();
        }

        private void Calculate()
        {
            bool valid = Config.IsValidConfigFile();
            distanceUnits = valid ? Config.GetSavedDistanceUnits() : Config.GetDefaultDistanceUnits();
            energyUnits = valid ? Config.GetSavedEnergyUnits() : Config.GetDefaultEnergyUnits();
            pressureUnits = valid ? Config.GetSavedPressureUnits() : Config.GetDefaultPressureUnits();
            explosiveUnits = valid ? Config.GetSavedExplosiveUnits() : Config.GetDefaultExplosiveUnits();
            cutoff = valid ? Config.GetSavedArcDurationCutoff() : Config.GetDefaultArcDurationCutoff();
            bool isEnergyEvaluated = valid ? Config.GetSavedIsEnergyEvaluated() : Config.GetDefaultIsEnergyEvaluated();
            double energyValue = valid ? Config.GetSavedEnergyValue() : Config.GetDefaultEnergyValue();

            // Both durations are capped at the cut-off: with a 2 sec cut-off, an arc duration of
            // 3.4 sec is used as 2, while 0.8 sec stays 0.8.
            arcTime = Math.Min(s.ArcDuration, cutoff);
            reducedArcTime = Math.Min(s.ReducedArcDuration, cutoff);
            incidentEnergy = Summary.GetIncidentEnergy(distanceUnits, energyUnits, s.EquipmentClass, s.IsGrounded, s.AvailShortCircuitCurrent,
                s.ArcingCurrent, s.SystemVoltage, s.ConductorGap, arcTime, s.WorkingDistance);
            // The same calculation runs a second time with the reduced arcing current and its own
            // capped duration.
            reducedIncidentEnergy = Summary.GetIncidentEnergy(distanceUnits, energyUnits, s.EquipmentClass, s.IsGrounded, s.AvailShortCircuitCurrent,
                s.ReducedArcingCurrent, s.SystemVoltage, s.ConductorGap, reducedArcTime, s.WorkingDistance);

            // The higher energy is the result, and its case also gives the AFB.
            isReducedCase = reducedIncidentEnergy > incidentEnergy;
            // Equal energies keep the predicted-current case, since the comparison above is
            // strict.
            resultEnergy = isReducedCase ? reducedIncidentEnergy : incidentEnergy;
            double caseArcingCurrent = isReducedCase ? s.ReducedArcingCurrent : s.ArcingCurrent;
            double caseArcTime = isReducedCase ? reducedArcTime : arcTime;

            // With evaluation on, the boundary energy comes from the chosen case's capped
            // duration; otherwise the fixed value from the settings is used, in the saved energy
            // units.
            boundaryEnergy = isEnergyEvaluated ? Summary.GetEvaluatedBoundaryEnergy(caseArcTime, energyUnits) : energyValue;
            afb = Summary.GetAFB(distanceUnits, energyUnits, s.EquipmentClass, s.IsGrounded, s.AvailShortCircuitCurrent,
                caseArcingCurrent, s.SystemVoltage, s.ConductorGap, caseArcTime, boundaryEnergy);
            // The pressure and the TNT equivalent also use the chosen case's arcing current and
            // duration.
            pressure = Summary.GetInitialPressure(caseArcingCurrent, s.WorkingDistance, distanceUnits, energyUnits, pressureUnits);
            tnt = Summary.GetExplosiveEquivalent(s.AvailShortCircuitCurrent, caseArcingCurrent, s.SystemVoltage, caseArcTime, explosiveUnits);

            // Millimetres are shown as whole numbers and other units to one decimal: a boundary of
            // 1234.56 shows as 1235 in mm, and 48.63 shows as 48.6 in other units.
            string distanceFormat = distanceUnits == "mm" ? "f0" : "f1";
            s.LabelIncidentEnergy = resultEnergy.ToString("f2");
            s.LabelArcFlashBoundary = afb.ToString(distanceFormat);
            s.LabelBoundaryEnergy = boundaryEnergy.ToString("f2");
            // The level comes from the result and boundary energies. GetReport prints it, and
            // GetLabelLines also uses it as an offset into the term table.
            s.LabelRiskCategory = Summary.GetHazardLevel(resultEnergy, boundaryEnergy, energyUnits);
            // The limited approach boundary also depends on whether the equipment class counts as
            // open.
            s.LimitedBoundary = Summary.GetLimitedBoundary(Summary.IsOpenEquipment(s.EquipmentClass), s.SystemVoltage, distanceUnits).ToString();
            s.RestrictedBoundary = Summary.GetRestrictedBoundary(s.SystemVoltage, distanceUnits).ToString();
            s.ProhibitedBoundary = Summary.GetProhibitedBoundary(s.SystemVoltage, distanceUnits).ToString();
            s.GloveClass = Summary.GetGloveClass(s.SystemVoltage);
        }

        private string GetReport()
        {
            string d = " " + distanceUnits, en = " " + energyUnits;
            // Lists the inputs, the intermediate currents and durations, both energies and the
            // label values set by Calculate. The PPE line adds the description in the current
            // label language, which is why the report is rebuilt whenever the language changes.
            string report =
                Config.PROGRAM_LONG_NAME + " " + Config.PROGRAM_VERSION + " - Arc Flash Hazard Analysis\r\n\r\n" +
                "Equipment Name:                      " + s.EquipmentName + "\r\n" +
                "Equipment Class:                     " + s.EquipmentClass + (s.IsGrounded ? ", grounded" : ", ungrounded") + "\r\n" +
                "System Voltage:                      " + s.SystemVoltage + " V\r\n" +
                "Total Available Short Circuit Curr.: " + s.AvailShortCircuitCurrent + " kA\r\n" +
                "Short Circuit Curr. thru Protection: " + s.ScCurrentThruProtection + " kA\r\n" +
                "Conductor Gap:                       " + s.ConductorGap + d + "\r\n" +
                "Working Distance:                    " + s.WorkingDistance + d + "\r\n" +
                "Protection Device:                   " + s.ProtectionDevice + "\r\n\r\n" +
                "Arcing Current:                      " + s.ArcingCurrent.ToString("f2") + " kA\r\n" +
                "Reduced Arcing Current (85%):        " + s.ReducedArcingCurrent.ToString("f2") + " kA\r\n" +
                "Arcing Current thru Protection:      " + s.ArcingCurrentThruProtectionDevice.ToString("f2") + " kA\r\n" +
                "Reduced Arcing Curr. thru Device:    " + s.ReducedArcingCurrentThruProtectionDevice.ToString("f2") + " kA\r\n" +
                "Arc Duration:                        " + s.ArcDuration.ToString("f2") + " sec, used " + arcTime.ToString("f2") + " sec\r\n" +
                "Arc Duration at Reduced Current:     " + s.ReducedArcDuration.ToString("f2") + " sec, used " + reducedArcTime.ToString("f2") + " sec\r\n";
            // The note appears when either of the two durations was capped.
            if (s.ArcDuration > cutoff || s.ReducedArcDuration > cutoff)
                report += "The arc duration cut-off of " + cutoff + " sec was applied.\r\n";
            report += "\r\n" +
                "Incident Energy (predicted current): " + incidentEnergy.ToString("f2") + en + "\r\n" +
                "Incident Energy (reduced current):   " + reducedIncidentEnergy.ToString("f2") + en + "\r\n" +
                "Incident Energy at Working Distance: " + s.LabelIncidentEnergy + en + (isReducedCase ? " (reduced current)" : " (predicted current)") + "\r\n" +
                "Incident Energy at AFB:              " + s.LabelBoundaryEnergy + en + "\r\n" +
                "Arc Flash Boundary (AFB):            " + s.LabelArcFlashBoundary + d + "\r\n" +
                "PPE Level:                           " + s.LabelRiskCategory + " - " + ppeDB.GetPPE(cboLanguage.Text, s.LabelRiskCategory) + "\r\n" +
                "Limited Approach Boundary:           " + s.LimitedBoundary + d + "\r\n" +
                "Restricted Approach Boundary:        " + s.RestrictedBoundary + d + "\r\n" +
                "Prohibited Approach Boundary:        " + s.ProhibitedBoundary + d + "\r\n" +
                "Glove Class:                         " + s.GloveClass + "\r\n" +
                "Initial Pressure at Working Dist.:   " + pressure.ToString("f2") + " " + pressureUnits + "\r\n" +
                "TNT Equivalent:                      " + tnt.ToString("f2") + " " + explosiveUnits + "\r\n";
            return report;
        }

        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The style list is refilled with the labels available for the new language, and the
            // default style is selected again.
            txtReport.Text = GetReport();
            cboLabelStyle.Items.Clear();
            foreach (Sticker sticker in Sticker.GetLabelList(cboLanguage.Text))
                cboLabelStyle.Items.Add(sticker.GetDisplayLabel());
            cboLabelStyle.SelectedItem = Config.GetDefaultLabelStyle();
        }

        private void btnSaveResults_Click(object sender, EventArgs e)
        {
            string fileName;
            // Suggests the path last saved for this equipment in savedInfoDict, or else the
            // equipment name plus ".txt".
            saveFileDialog.FileName = savedInfoDict.TryGetValue(s.EquipmentName, out fileName) ? fileName : s.EquipmentName + ".txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the report text exactly as shown, replacing any existing file, then
                // remembers the chosen path under the equipment name.
                File.WriteAllText(saveFileDialog.FileName, txtReport.Text);
                savedInfoDict[s.EquipmentName] = saveFileDialog.FileName;
            }
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = printDocument })
                preview.ShowDialog();
            // Mono's preview window cannot print, and keeps the document on its preview controller,
            // so the printer is chosen once it is closed and the document printed as usual.
            using (PrintDialog print = new PrintDialog { Document = printDocument })
            {
                if (print.ShowDialog() == DialogResult.OK)
                {
                    printDocument.PrintController = new StandardPrintController();
                    printDocument.Print();
                }
            }
        }

        /// <summary>
        /// Mono's printer surface mislays text drawn in layout rectangles, so the label is drawn on
        /// a bitmap, as on screen, and the bitmap is printed: at 100 dpi and three times enlarged,
        /// a unit is 1/100 in. and the fonts keep their size in points, at 300 pixels an inch.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The label size in hundredths of an inch, 600 x 400 or 450 x 450, makes the bitmap
            // 1800 x 1200 or 1350 x 1350 pixels.
            SizeF size = GetLabelArea(GetSelectedStyle()).Size;
            using (Bitmap label = new Bitmap((int)size.Width * 3, (int)size.Height * 3))
            {
                label.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(label))
                {
                    g.ScaleTransform(3, 3);
                    DrawLabel(g);
                }
                // Placed at the page origin at the label's own size, which shrinks the tripled
                // bitmap back to the label.
                e.Graphics.DrawImage(label, 0, 0, size.Width, size.Height);
            }
        }

        private Sticker GetSelectedStyle()
        {
            // Indexes the same list the style combo was filled from, so item i of cboLabelStyle is
            // Sticker i for the current language.
            return Sticker.GetLabelList(cboLanguage.Text)[cboLabelStyle.SelectedIndex];
        }

        private RectangleF GetLabelArea(Sticker style)
        {
            // Any size other than "6 x 4 in." gets the 4.5 in. square.
            return style.Size == "6 x 4 in." ? new RectangleF(0, 0, 600, 400) : new RectangleF(0, 0, 450, 450);
        }

        // The index, in GetLabelLines, of the PPE level line with its description.
        private const int PpeLine = 12;

        /// <summary>
        /// The label's lines in the chosen language: the header first (empty for a Blank label),
        /// then a caption and its value a line.
        /// </summary>
        internal List<string> GetLabelLines()
        {
            string[] terms = Sticker.GetLabelTermsArray(cboLanguage.Text);
            Sticker style = GetSelectedStyle();
            // The unit words come from the language's term table and are chosen by the saved
            // units.
            string d = " " + (distanceUnits == "mm" ? terms[31] : terms[18]);
            string en = " " + (energyUnits == "J/cm^2" ? terms[41] : terms[40]);
            // The position of the class among the four known names, used as an offset into terms
            // 32 to 35.
            int classIndex = Array.IndexOf(new[] { "Switchgear", "MCC and Panels", "Open Air", "Cable" }, s.EquipmentClass);

            // Sixteen lines in all. Index 12 is the PPE line with the level's description,
            // matching PpeLine, so a line added before it means changing that constant too.
            return new List<string> {
                style.Type == "Blank" ? "" : (style.Type == "Danger" ? terms[1] : terms[0]).ToUpper(),
                terms[2], terms[3],
                terms[15] + ": " + s.EquipmentName,
                terms[16] + ": " + DateTime.Now.ToShortDateString(),
                terms[4] + ": " + terms[32 + classIndex] + ", " + (s.IsGrounded ? terms[36] : terms[37]),
                terms[5] + ": " + s.SystemVoltage + " " + terms[38],
                terms[6] + ": " + s.AvailShortCircuitCurrent + " " + terms[39],
                terms[7] + ": " + s.WorkingDistance + d,
                terms[8] + ": " + s.LabelIncidentEnergy + en,
                terms[9] + ": " + s.LabelArcFlashBoundary + d,
                terms[10] + ": " + s.LabelBoundaryEnergy + en,
                terms[11] + ": " + terms[44] + " " + s.LabelRiskCategory + " - " + terms[25 + s.LabelRiskCategory],
                terms[12] + ": " + ApproachBoundary(s.LimitedBoundary, d, terms),
                terms[13] + ": " + ApproachBoundary(s.RestrictedBoundary, d, terms),
                terms[14] + ": " + ApproachBoundary(s.ProhibitedBoundary, d, terms)
            };
        }

        private static string ApproachBoundary(string boundary, string units, string[] terms)
        {
            // Calculate stores the boundaries with ToString, so a zero boundary arrives as exactly
            // "0" and is replaced by terms[17] without units.
            return boundary == "0" ? terms[17] : boundary + units;
        }

        /// <summary>
        /// Draws the label in hundredths of an inch (fonts in points, 0.72 to the hundredth): 6 x 4 in.
        /// or 4.5 x 4.5 in., the header by the style's type and the text in the style's colour.
        /// </summary>
        internal void DrawLabel(Graphics g)
        {
            Sticker style = GetSelectedStyle();
            RectangleF label = GetLabelArea(style);
            List<string> lines = GetLabelLines();
            Brush textBrush = style.TextColor == "Red" ? Brushes.Red : Brushes.Black;
            // The header takes an eighth of the height, 50 on a 6 x 4 label. The 10 held back
            // leaves 5 above and 5 below the text. The 15 text lines, plus two extra slots for the
            // PPE line, make lines.Count + 1 = 17 slots, so a 6 x 4 label gets (400 - 50 - 10) /
            // 17 = 20 per line.
            float headerHeight = label.Height / 8;
            // The PPE line, with its description, takes three lines' room.
            float lineHeight = (label.Height - headerHeight - 10) / (lines.Count + 1);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            g.FillRectangle(Brushes.White, label);
            // Drawn one unit inside the width and the height, so the right and bottom edges stay
            // within the label area.
            g.DrawRectangle(Pens.Black, 0, 0, label.Width - 1, label.Height - 1);
            if (style.Type != "Blank")
            {
                // "Danger" gets a red header with white text, "Warning (Orange)" an orange one,
                // and any other non-blank type a white one; the last two use black text.
                Brush headerBrush = style.Type == "Danger" ? Brushes.Red : (style.Type == "Warning (Orange)" ? Brushes.Orange : Brushes.White);
                g.FillRectangle(headerBrush, 1, 1, label.Width - 2, headerHeight);
                // The header text is 45% of the header height, converted to points: 50 × 0.45 ×
                // 0.72 = 16.2 pt on a 6 x 4 label.
                using (Font headerFont = new Font(FontFamily.GenericSansSerif, headerHeight * 0.45f * 0.72f, FontStyle.Bold, GraphicsUnit.Point))
                    g.DrawString(lines[0], headerFont, style.Type == "Danger" ? Brushes.White : Brushes.Black, new RectangleF(0, 0, label.Width, headerHeight), center);
            }
            // The body text is 55% of a line slot: 20 × 0.55 × 0.72 = 7.92 pt on a 6 x 4 label.
            using (Font font = new Font(FontFamily.GenericSansSerif, lineHeight * 0.55f * 0.72f, GraphicsUnit.Point))
            {
                float top = headerHeight + 5;
                for (int i = 1; i < lines.Count; i++)
                {
                    float height = i == PpeLine ? 3 * lineHeight : lineHeight;
                    // Each line is inset 8 on both sides. DrawString wraps within the rectangle,
                    // so the PPE description can use its three-slot height.
                    g.DrawString(lines[i], font, textBrush, new RectangleF(8, top, label.Width - 16, height));
                    // On a 6 x 4 label the lines start at 55, and the last one ends at 55 + 17 ×
                    // 20 = 395.
                    top += height;
                }
            }
        }
    }
}
