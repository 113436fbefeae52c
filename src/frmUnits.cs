/*
 * Lets the user pick units for distances, energies, pressure and TNT equivalent, and stores them
 * through Config. The constructor loads the saved units if the config file is valid. Otherwise it
 * first writes a file of defaults, then turns each unit string into a combo box index. Save reads
 * back the settings this form does not show, rescales the stored energy value when the energy unit
 * changes, and writes all seven settings together. Reset changes only the selections, and Cancel
 * closes without saving.
 */
using System;
using System.Windows.Forms;

namespace AFA_V5
{
    public partial class frmUnits : Form
    {
        // constructor
        public frmUnits()
        {
            InitializeComponent();
            string distanceUnits;
            string energyUnits;
            string pressureUnits;
            string explosiveUnits;

            // If the file is not valid, defaults are written here, before the user chooses
            // anything, so even a cancelled dialog leaves a file of defaults behind.
            if (Config.IsValidConfigFile() == true)
            {
                // read in file and determine which items were selected
                distanceUnits = Config.GetSavedDistanceUnits();
                energyUnits = Config.GetSavedEnergyUnits();
                pressureUnits = Config.GetSavedPressureUnits();
                explosiveUnits = Config.GetSavedExplosiveUnits();
            }
            else // create new config file with defaults
            {
                Config.SaveUnitsToFile(   Config.GetDefaultDistanceUnits(),
                             Config.GetDefaultEnergyUnits(),
                             Config.GetDefaultPressureUnits(),
                             Config.GetDefaultExplosiveUnits(),
                             Config.GetDefaultArcDurationCutoff(),
                             Config.GetDefaultIsEnergyEvaluated(),
                             Config.GetDefaultEnergyValue());

                distanceUnits = Config.GetDefaultDistanceUnits();
                energyUnits = Config.GetDefaultEnergyUnits();
                pressureUnits = Config.GetDefaultPressureUnits();
                explosiveUnits = Config.GetDefaultExplosiveUnits();
            }

            // Each unit string maps to its position in the designer's item list, so these indices
            // must follow that order. Any unrecognised string falls to the last branch; for
            // example, an unknown distance string selects "inches".
            if (distanceUnits == "mm")
            {
                cboDistancesUnits.SelectedIndex = 0;
            }
            else
            {
                cboDistancesUnits.SelectedIndex = 1;
            }

            if (energyUnits == "cal/cm^2")
            {
                cboEnergiesUnits.SelectedIndex = 0;
            }
            else
            {
                cboEnergiesUnits.SelectedIndex = 1;
            }

            // Index 3 is "kpa", which any pressure string not matched above also selects.
            if (pressureUnits == "lbs/ft^2")
            {
                cboPressureUnits.SelectedIndex = 0;
            }
            else if (pressureUnits == "N/m^2")
            {
                cboPressureUnits.SelectedIndex = 1;
            }
            else if (pressureUnits == "Atm")
            {
                cboPressureUnits.SelectedIndex = 2;
            }
            else
            {
                cboPressureUnits.SelectedIndex = 3;
            }

            // Index 2 is "grams", which catches anything other than "kg" or "lbs".
            if (explosiveUnits == "kg")
            {
                cboTntUnits.SelectedIndex = 0;
            }
            else if (explosiveUnits == "lbs")
            {
                cboTntUnits.SelectedIndex = 1;
            }
            else
            {
                cboTntUnits.SelectedIndex = 2;
            }
        }

        // closes the form
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // resets all combo boxes
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Index 0 in each list is mm, cal/cm^2, lbs/ft^2 and kg. Nothing is written until Save
            // is clicked.
            cboDistancesUnits.SelectedIndex = 0;
            cboEnergiesUnits.SelectedIndex = 0;
            cboPressureUnits.SelectedIndex = 0;
            cboTntUnits.SelectedIndex = 0;
        }

        // saves selections to config file
        private void btnSave_Click(object sender, EventArgs e)
        {
            string energyOld, energyNew;
            int cutoff;
            bool isEnergy;
            double energy;

            // SaveUnitsToFile takes all seven settings, so the cutoff, flag and energy value are
            // read back here in order to write them unchanged.
            if (Config.IsValidConfigFile() == true)
            {
                energyOld = Config.GetSavedEnergyUnits();
                cutoff = Config.GetSavedArcDurationCutoff();
                isEnergy = Config.GetSavedIsEnergyEvaluated();
                energy = Config.GetSavedEnergyValue();
            }
            else
            {
                energyOld = Config.GetDefaultEnergyUnits();
                cutoff = Config.GetDefaultArcDurationCutoff();
                isEnergy = Config.GetDefaultIsEnergyEvaluated();
                energy = Config.GetDefaultEnergyValue();
            }

            // In a DropDownList the Text is the selected item string, and that string is what gets
            // compared and saved.
            energyNew = cboEnergiesUnits.Text;

            // The stored energy value is in the old unit and is converted by 4.167. For example,
            // 10 J/cm^2 changed to cal/cm^2 gives 10 / 4.167 = 2.3998, rounded to 2.4. Changing
            // back gives 2.4 * 4.167 = 10.0008, rounded to 10.
            if (energyNew != energyOld )
            {
                if (energyNew == "cal/cm^2" )
                {
                    energy = Math.Round((energy / 4.167), 2);
                }
                else
                {
                    energy = Math.Round((energy * 4.167), 2);
                }
            }

            Config.SaveUnitsToFile(cboDistancesUnits.Text,
                      energyNew,
                      cboPressureUnits.Text,
                      cboTntUnits.Text,
                      cutoff,
                      isEnergy,
                      energy);

            // Setting OK lets a caller using ShowDialog tell a save apart from a cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
