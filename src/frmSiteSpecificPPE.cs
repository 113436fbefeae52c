/*
 * Edits the six PPE descriptions, levels 0 to 5, for the language chosen in the combo box.
 * Choosing a language loads its descriptions from ppeDB, and Default fills the boxes with the
 * built-in texts for that language. Save writes all six back to ppeDB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Settings: the site-specific PPE description of each hazard level, per label language.
    /// </summary>
    public class frmSiteSpecificPPE : Form
    {
        internal ComboBox cboLanguage;
        internal TextBox[] txtPPE = new TextBox[6];

        public frmSiteSpecificPPE()
        {
            cboLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 200 };
            cboLanguage.Items.AddRange(Sticker.LabelLanguages);
            // Fires on every change of language, including the one set at the end of the
            // constructor, which fills the boxes for the first time.
            cboLanguage.SelectedIndexChanged += (sender, e) => FillDescriptions(ppeDB.GetAllCategoriesPPEforLanguage(cboLanguage.Text));
            Controls.Add(cboLanguage);
            for (int level = 0; level < 6; level++)
            {
                Controls.Add(new Label { Text = "Level " + level, Location = new Point(12, 48 + 60 * level), Size = new Size(60, 20) });
                txtPPE[level] = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(76, 45 + 60 * level), Size = new Size(480, 52) };
                Controls.Add(txtPPE[level]);
            }
            AcceptButton = FormRows.AddButton(this, "Save", 0, 410, btnSave_Click);
            FormRows.AddButton(this, "Default", 1, 410, btnDefault_Click);
            CancelButton = FormRows.AddButton(this, "Close", 2, 410, (sender, e) => Close());
            FormRows.Finish(this, "Settings: Site Specific PPE Recommendations", 568, 446);
            // Must come after the boxes are created, because the handler writes into txtPPE.
            cboLanguage.SelectedItem = Config.GetDefaultLabelLanguage();
        }

        private void FillDescriptions(string[] descriptions)
        {
            // Reads descriptions[0] to [5], so the array returned for a language must hold at
            // least six entries.
            for (int level = 0; level < 6; level++)
                txtPPE[level].Text = descriptions[level];
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            for (int level = 0; level < 6; level++)
                txtPPE[level].Text = Sticker.GetDefaultPPE(cboLanguage.Text, level);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All six boxes are checked before any is written, so one blank box leaves every
            // stored description unchanged.
            for (int level = 0; level < 6; level++)
            {
                if (!Validation.IsPresent(txtPPE[level], "Level " + level + " PPE description"))
                    return;
            }
            for (int level = 0; level < 6; level++)
                ppeDB.UpdatePPE(cboLanguage.Text, level, txtPPE[level].Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
