/*
 * Builds a results window from a hand-made Summary and checks the label text and drawing for each
 * language and style choice. GetLabelLines gives the text lines, which are compared with entries
 * of the French terms array. Draw renders the label onto a bitmap so that Has can test which
 * colours appear in a band of rows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace AFA_V5.Tests
{
    public class LabelTests : UiTest
    {
        /// <summary>
        /// Scans rows top to bottom - 1 across the full width for a pixel whose ARGB value equals
        /// colour exactly. It returns at the first match, so a band with no such pixel is scanned
        /// in full.
        /// </summary>
        static bool Has(Bitmap page, int top, int bottom, Color colour)
        {
            for (int y = top; y < bottom; y++)
                for (int x = 0; x < page.Width; x++)
                    if (page.GetPixel(x, y).ToArgb() == colour.ToArgb())
                        return true;
            return false;
        }

        static Bitmap Draw(frmSystemSummary results, int width, int height)
        {
            Bitmap page = new Bitmap(width, height);
            // Fixing the resolution at 100 dpi makes one inch 100 pixels on any machine: 450 by
            // 450 pixels is a 4.5 by 4.5 in page, and 600 by 400 is 6 by 4 in.
            page.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(page))
                results.DrawLabel(g);
            return page;
        }

        [Fact]
        public void LabelIsDrawnInTheChosenLanguageAndStyle()
        {
            Dictionary<string, string> saved = new Dictionary<string, string>();
            Summary s = new Summary("MCC-1", "Switchgear", true, 32, 20, 18, 208, "Not Listed", 455, 0.05, 0.06);
            // The arcing currents are set directly on the Summary, so the label text rests only on
            // these given values.
            s.ArcingCurrent = s.ArcingCurrentThruProtectionDevice = 10;
            s.ReducedArcingCurrent = s.ReducedArcingCurrentThruProtectionDevice = 8.5;
            frmSystemSummary results = new frmSystemSummary(s, ref saved);

            results.cboLanguage.SelectedItem = "Français";
            results.cboLabelStyle.SelectedItem = "4.5x4.5in. Danger Black";
            List<string> lines = results.GetLabelLines();
            string[] french = Sticker.GetFrenchTermsArray();
            Assert.Equal("DANGER", lines[0]);
            Assert.Contains(french[2], lines);
            Assert.Contains(french[4] + ": " + french[32] + ", " + french[36], lines);
            Assert.Contains(french[11] + ": " + french[44] + " " + s.LabelRiskCategory + " - " + french[25 + s.LabelRiskCategory], lines);
            Assert.Contains(french[14] + ": " + french[17], lines);
            Assert.Contains(french[12] + ": 1068 " + french[31], lines);
            using (Bitmap page = Draw(results, 450, 450))
            {
                // With the Danger Black style, the top-left pixel is red, and the area from row 80
                // down has black pixels and no red ones.
                Assert.Equal(Color.Red.ToArgb(), page.GetPixel(10, 10).ToArgb());
                Assert.True(Has(page, 80, 450, Color.Black));
                Assert.False(Has(page, 80, 450, Color.Red));
            }

            results.cboLanguage.SelectedItem = "简体中文";
            results.cboLabelStyle.SelectedItem = "4.5x4.5in. Danger Black";
            Assert.Equal("危险", results.GetLabelLines()[0]);

            results.cboLanguage.SelectedItem = "English";
            // Choosing English resets the style to the configured default, whose label starts with
            // WARNING, has an orange top-left pixel and has red below row 80.
            Assert.Equal(Config.GetDefaultLabelStyle(), results.cboLabelStyle.SelectedItem);
            Assert.Equal("WARNING", results.GetLabelLines()[0]);
            using (Bitmap page = Draw(results, 600, 400))
            {
                Assert.Equal(Color.Orange.ToArgb(), page.GetPixel(10, 10).ToArgb());
                Assert.True(Has(page, 80, 400, Color.Red));
            }
            results.Dispose();
        }
    }
}
