/*
 * Edits whether the incident energy at the arc flash boundary is evaluated or fixed, and sets the
 * fixed value. The energy units are read once at construction and shown in the caption. Save
 * writes them back with the other settings unchanged. The value box is enabled only while
 * evaluation is off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Settings: the incident energy at the arc flash boundary, either evaluated from the arc
    /// duration or a fixed value in the saved energy units.
    /// </summary>
    public class frmIncidentEnergyAtAFB : Form
    {
        internal CheckBox chkEvaluated;
        internal TextBox txtEnergy;
        /// <summary>
        /// Fixed for the dialog's lifetime; both the Default button and Save use this value rather
        /// than a fresh read of the configuration.
        /// </summary>
        private string energyUnits;

        public frmIncidentEnergyAtAFB()
        {
            bool valid = Config.IsValidConfigFile();
            energyUnits = valid ? Config.GetSavedEnergyUnits() : Config.GetDefaultEnergyUnits();

            chkEvaluated = new CheckBox { Text = "Evaluate the energy at the AFB from the arc duration", Location = new Point(12, 12), Size = new Size(330, 20),
                Checked = valid ? Config.GetSavedIsEnergyEvaluated() : Config.GetDefaultIsEnergyEvaluated() };
            // The handler reads txtEnergy, which is assigned further down; this works because the
            // handler first runs on a later change of the check box.
            chkEvaluated.CheckedChanged += (sender, e) => txtEnergy.Enabled = !chkEvaluated.Checked;
            Controls.Add(chkEvaluated);
            txtEnergy = FormRows.AddRows(this, new[] { "Incident Energy at AFB, " + energyUnits }, 230, 60, 1)[0];
            txtEnergy.Text = (valid ? Config.GetSavedEnergyValue() : Config.GetDefaultEnergyValue()).ToString();
            // Needed because Checked was set in the initializer before the handler was attached,
            // so the handler never ran for the starting value.
            txtEnergy.Enabled = !chkEvaluated.Checked;

            AcceptButton = FormRows.AddButton(this, "Save", 0, 72, btnSave_Click);
            FormRows.AddButton(this, "Default", 1, 72, btnDefault_Click);
            CancelButton = FormRows.AddButton(this, "Cancel", 2, 72, (sender, e) => Close());
            FormRows.Finish(this, "Settings: Incident Energy at AFB", 350, 108);
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Any unit other than "J/cm^2" gets the default in calories. This only fills the box;
            // nothing is stored until Save.
            txtEnergy.Text = (energyUnits == "J/cm^2" ? Config.GetDefaultEnergyValueInJoules() : Config.GetDefaultEnergyValueInCalories()).ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The fixed value is validated even when evaluation is checked and the box is
            // disabled.
            if (!(Validation.IsPresent(txtEnergy, "Incident Energy at AFB") && Validation.IsDouble(txtEnergy, "Incident Energy at AFB")))
                return;

            // Every other saved value is written back unchanged.
            if (Config.IsValidConfigFile())
                Config.SaveUnitsToFile(Config.GetSavedDistanceUnits(), energyUnits, Config.GetSavedPressureUnits(), Config.GetSavedExplosiveUnits(),
                    Config.GetSavedArcDurationCutoff(), chkEvaluated.Checked, Convert.ToDouble(txtEnergy.Text));
            else
                Config.SaveUnitsToFile(Config.GetDefaultDistanceUnits(), energyUnits, Config.GetDefaultPressureUnits(), Config.GetDefaultExplosiveUnits(),
                    Config.GetDefaultArcDurationCutoff(), chkEvaluated.Checked, Convert.ToDouble(txtEnergy.Text));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
