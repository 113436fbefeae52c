/*
 * Edits the arc duration cut-off. The box starts with the saved value, or with the default when
 * the configuration file is not valid. Save stores the new value together with all other settings
 * in one write and closes with OK; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Settings: the arc duration cut-off, whole seconds from 1 to 10.
    /// </summary>
    public class frmArcDuration : Form
    {
        internal TextBox txtCutoff;

        public frmArcDuration()
        {
            txtCutoff = FormRows.AddRows(this, new[] { "Arc Duration Cut-Off, sec" }, 150, 60)[0];
            txtCutoff.Text = (Config.IsValidConfigFile() ? Config.GetSavedArcDurationCutoff() : Config.GetDefaultArcDurationCutoff()).ToString();
            AcceptButton = FormRows.AddButton(this, "Save", 0, 45, btnSave_Click);
            CancelButton = FormRows.AddButton(this, "Cancel", 1, 45, (sender, e) => Close());
            FormRows.Finish(this, "Settings: Arc Duration Cut-Off", 240, 81);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks are joined by &&, so each runs only after the previous one passed. A
            // blank, non-whole or out-of-range entry returns and leaves the dialog open.
            if (!(Validation.IsPresent(txtCutoff, "Arc Duration Cut-Off") && Validation.IsInt32(txtCutoff, "Arc Duration Cut-Off") &&
                Validation.IsWithinRange(txtCutoff, "Arc Duration Cut-Off", 1, 10)))
                return;

            // Every other saved value is written back unchanged.
            if (Config.IsValidConfigFile())
                Config.SaveUnitsToFile(Config.GetSavedDistanceUnits(), Config.GetSavedEnergyUnits(), Config.GetSavedPressureUnits(),
                    Config.GetSavedExplosiveUnits(), Convert.ToInt32(txtCutoff.Text), Config.GetSavedIsEnergyEvaluated(), Config.GetSavedEnergyValue());
            else
                Config.SaveUnitsToFile(Config.GetDefaultDistanceUnits(), Config.GetDefaultEnergyUnits(), Config.GetDefaultPressureUnits(),
                    Config.GetDefaultExplosiveUnits(), Convert.ToInt32(txtCutoff.Text), Config.GetDefaultIsEnergyEvaluated(), Config.GetDefaultEnergyValue());
            // An OK result tells the caller a new cut-off was written; closing through Cancel does
            // not return OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
