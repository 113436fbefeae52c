/*
 * Main arc flash input window. It collects equipment geometry, voltage and short circuit currents,
 * and recomputes the predicted and 15%-reduced arcing currents on every edit. Arc durations come
 * from the fuse or breaker picked in a cascade of make, series and device combo boxes. That
 * cascade runs through SelectedIndexChanged: refilling the make list selects index 0, which
 * refills series, which rebuilds the device combo and the fuses or breakers list in the same
 * order, offset by one for the "Please select ..." entry. Calculate and save both revalidate with
 * the field-named checks and build a Summary; calculate opens a summary form, save writes an
 * equipment list. The registration flags decide whether the voltage box is editable, and the
 * DistanceUnits property keeps labels, legends and typed distances in one unit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace AFA_V5
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set in the constructor from the registration check, and set again when a registration
        /// dialog reports success; frmMain_Shown uses it to choose between the demo notice and the
        /// registration dialog.
        /// </summary>
        private bool registered = false;
        /// <summary>
        /// True only when registered and the activation check returns Activated; it gates
        /// ActivateProgram at load, and btnReset clears the voltage box only when it is set.
        /// </summary>
        private bool activated = false;

        /// <summary>
        /// Filled by FillProtectionDeviceList with the same filtered, sorted fuses shown in
        /// cboProtectiveDevice; combo item k maps to fuses[k - 1] because item 0 is "Please select
        /// ...".
        /// </summary>
        private List<Fuse> fuses;
        /// <summary>
        /// Breaker counterpart of fuses, filled and indexed the same way when the Breaker option is
        /// active.
        /// </summary>
        private List<Breaker> breakers;

        /// <summary>
        /// Captured at load from the read-only voltage box; an in-range voltage gets this color,
        /// and ActivateProgram overwrites it with the active color once the box becomes editable.
        /// </summary>
        private Color inactiveTextBoxColor;
        /// <summary>
        /// Normal background of an editable box, captured at load; given to empty or in-range
        /// inputs.
        /// </summary>
        private Color activeTextBoxColor;

        /// <summary>
        /// Either "mm" or, by the else branches and the conversion method, "inches"; every range
        /// check and conversion in this form branches on it.
        /// </summary>
        private string distanceUnits;
        /// <summary>
        /// Unit in effect before the latest assignment; null until the first one, which keeps the
        /// start-up assignment from converting any box.
        /// </summary>
        private string oldDistanceUnits;
        /// <summary>
        /// Setting this relabels both distance fields, swaps their range legends, and converts the
        /// typed gap and working distance when the unit actually changes. Example: switching from
        /// mm to inches turns a gap of 25 into 0.98, and switching back gives 24.892, shown as 25.
        /// </summary>
        public string DistanceUnits
        {
            get
            {
                return distanceUnits;
            }
            set
            {
                distanceUnits = value;
                lblConductorGap.Text = lblWorkingDistance.Text = distanceUnits;

                // The inch legends are the mm ranges divided by 25.4, for example 508 / 25.4 = 20
                // and 2032 / 25.4 = 80.
                if (distanceUnits == "mm")
                {
                    lgdConductorGap.Text = "(3 to 508)";
                    lgdWorkingDistance.Text = "(254 to 2032)";
                }
                else
                {
                    lgdConductorGap.Text = "(0.12 to 20)";
                    lgdWorkingDistance.Text = "(10 to 80)";
                }

                // if the units have changed:
                if (distanceUnits != oldDistanceUnits && oldDistanceUnits != null)
                {
                    // When the converted text differs, the gap box raises TextChanged, which
                    // recolors it and recomputes the arcing current in the new unit.
                    DistanceConversionAtUnitsChange(distanceUnits, txtConductorGap);
                    DistanceConversionAtUnitsChange(distanceUnits, txtWorkingDistance);
                }

                oldDistanceUnits = distanceUnits;
            }
        }

        // used to store recent entered equipment geometry info to preset the file name
        private Dictionary<string, string> savedInfoDict = new Dictionary<string, string>();

        /// <summary>
        /// Replaced by Calculate, by Save and by loading a saved record; Reset sets it back to
        /// null.
        /// </summary>
        public Summary s = null; // stores equipment info and results


        /// <summary>
        /// Builds the controls, then reads the registration state; activation is only checked for a
        /// registered copy, so an unregistered one keeps both flags false.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // is it registered? is it activated?
            if (Registration.IsRegistered())
            {
                registered = true;

                Activation act = new Activation()
                ;
                if (act.isActivated() == ActivationState.Activated)
                {
                    activated = true;
                }
            }
        }

        /// <summary>
        /// Order matters: data files are converted and the box colors captured before anything
        /// raises the input handlers, and the units are set before the first recalculation reads
        /// them. Selecting the first equipment class and filling the make list both raise handlers,
        /// and the make fill cascades into the series list and the device list, replacing the fixed
        /// sample items in the device combo with the fuse library.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Default title; ActivateProgram replaces it when the copy is registered and
            // activated.
            this.Text = "Arc Flash Analytic version 5.0.11 - unregistered";

            // Older data files are converted once, before saved equipment or fuses are read.
            EquipmentDB.ConvertEquipmentListToNewFormat();
            FusesDB.ConvertFuseListToNewFormat();

            // Taken before any handler can color a box, so both colors are the controls' own
            // backgrounds.
            inactiveTextBoxColor = txtSystemVoltage.BackColor;
            activeTextBoxColor = txtSCCurrentThruProtectionDevice.BackColor;

            // first time install?
            if (Config.IsValidConfigFile())
            {
                // Assigning the property also updates labels and legends; nothing is converted
                // because oldDistanceUnits is still null.
                DistanceUnits = Config.GetSavedDistanceUnits();
            }
            else // not installed before:
            {
                // With no valid configuration the defaults are applied and written to a
                // configuration file, so the next start takes the saved-units branch.
                DistanceUnits = Config.GetDefaultDistanceUnits();
                Config.SaveUnitsToFile(Config.GetDefaultDistanceUnits(), Config.GetDefaultEnergyUnits(),
                    Config.GetDefaultPressureUnits(), Config.GetDefaultExplosiveUnits(),
                    Config.GetDefaultArcDurationCutoff(), Config.GetDefaultIsEnergyEvaluated(), Config.GetDefaultEnergyValue());
            }

            // Raises the equipment class handler, which finds the fields incomplete and clears
            // both arcing currents and both arc durations.
            cboEquipmentClass.SelectedIndex = 0;

            // In the demo the box is read-only and keeps 208; for an activated copy
            // ActivateProgram clears it at the end of load.
            txtSystemVoltage.Text = 208.ToString();
            // The legend is built from the same Config constants as the validation, so the shown
            // range and the checked range agree.
            lblVoltageRange.Text = "(" + Config.VSYS_MIN.ToString() + " to " + Config.VSYS_MAX.ToString() + ")";

            // min and max values: 0.7kA to 106kA
            lblTotalAsccRange.Text = "(" + Config.ISC_KA_MIN.ToString() + " to " + Config.ISC_KA_MAX.ToString() + ")";
            // The current through the device uses the same range as the total current.
            lblAsccFromUpRange.Text = "(" + Config.ISC_KA_MIN.ToString() + " to " + Config.ISC_KA_MAX.ToString() + ")";

            // Fuse is checked by default, so this loads fuse makes and, through the
            // SelectedIndexChanged chain, the fuse series, the device combo and the fuses list.
            FillDistinctMakeList(rdoFuse.Checked, rdoBreaker.Checked);

            // if registered and activated: enable the full program
            if (registered && activated) ActivateProgram();
        }

        /// <summary>
        /// launch message: if registered, but not activated ask for switch to registration window
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Runs once the window is visible: an unregistered copy gets the demo notice, a
            // registered but not activated one gets the registration dialog at once, and an
            // activated one gets nothing.
            if (!registered)
            {
                // message for demo version
                MessageBox.Show("Thanks for trying AFA version 5.0.11 software program.\n\n" +
                    "*** System Voltage text box was deactivated and the value was set to " 
                    + 208 + "V in unregistered / demo version of the program. ***\n\n" +
                    "Click Registrer tab from the program Help menu to enter your individual AFA "+
                    "registration credentials and activate the program.", "Arc Flash Analytic");
            }
            else if (registered && !activated)
            {
                // The dialog must leave a bool in its Tag; true means activation completed and
                // unlocks the program for this session.
                frmRegistration frmReg = new frmRegistration(activated);
                frmReg.ShowDialog();

                // if the activation has been completed successfully
                if ((bool)frmReg.Tag == true)
                {
                    registered = activated = true;
                    ActivateProgram();
                }
            }
        }

        /// <summary>
        /// enables voltage textbox, updates main window title, etc.
        /// </summary>
        private void ActivateProgram()
        {
            // Can be reached from load, from the start-up dialog and from the Register menu; each
            // call leaves the voltage box empty for the user to fill.
            this.Text = "Arc Flash Analytic version 5.0.11 - registered and activated";

            // enable the voltage textbox
            txtSystemVoltage.ReadOnly = false;
            // Clearing the text raises TextChanged; the handler sees an empty box and gives it the
            // active color.
            txtSystemVoltage.Text = "";
            // Chained assignment: the active color goes into inactiveTextBoxColor and then into
            // the box, so an in-range voltage later keeps a normal background.
            txtSystemVoltage.BackColor = inactiveTextBoxColor = activeTextBoxColor;
        }

        /// <summary>
        /// are the values entered good to go -- are they within the boudaries?
        /// </summary>
        /// <returns>true if data is ok otherwise false</returns>
        private bool IsValidArcingCurrentData()
        {
            // conductor gap  or conductor := gap between conductors
            if ( DistanceUnits == "mm" )
            {
                // Each field runs present, decimal and range in that order, and the && stops at
                // the first failure, so later fields go unchecked once one fails. The mm range
                // comes from Config, while the inch range is written here as 0.12 to 20, the
                // bounds the inch legend shows.
                if (!(Validation.IsPresent(txtConductorGap, "Conductor Gap") &&
                    Validation.IsDecimal(txtConductorGap, "Conductor Gap") &&
                    Validation.IsWithinRange(txtConductorGap, "Conductor Gap", Config.GAP_MIN_MM, Config.GAP_MAX_MM)))
                {
                    return false;
                }       
            }
            else
            {
                if ( !(Validation.IsPresent(txtConductorGap, "Conductor Gap") &&
                    Validation.IsDecimal(txtConductorGap, "Conductor Gap") &&
                    Validation.IsWithinRange(txtConductorGap, "Conductor Gap", 0.12M, 20M)) )
                {
                    return false;
                }
            }

            // system voltages
            if (!(Validation.IsPresent(txtSystemVoltage, "System Voltage") &&
                    Validation.IsDecimal(txtSystemVoltage, "System Voltage") &&
                    Validation.IsWithinRange(txtSystemVoltage, "System Voltage", Config.VSYS_MIN, Config.VSYS_MAX)))
            { 
                return false;
            }

            #region "Available short circuit current" fields
            // short circuit current
            if (!(Validation.IsPresent(txtShortCircuitCurrent, "Total Available Short Circuit Current") &&
                    Validation.IsDecimal(txtShortCircuitCurrent, "Total Available Short Circuit Current") &&
                    Validation.IsWithinRange(txtShortCircuitCurrent, "Total Available Short Circuit Current", Config.ISC_KA_MIN, Config.ISC_KA_MAX)))
            { 
                return false;
            }

            // short circuit current thru protection device
            if (!(Validation.IsPresent(txtSCCurrentThruProtectionDevice, "Short Circuit Current thru Protection Device") &&
                    Validation.IsDecimal(txtSCCurrentThruProtectionDevice, "Short Circuit Current thru Protection Device") &&
                    Validation.IsWithinRange(txtSCCurrentThruProtectionDevice, "Short Circuit Current thru Protection Device", Config.ISC_KA_MIN, Config.ISC_KA_MAX) &&
                     Validation.IsBbiggerthenOrEqualA(txtSCCurrentThruProtectionDevice, txtShortCircuitCurrent, "Short Circuit Current thru Protection Device", "Total Avail Short Circuit Current") ))
            {
                return false;
            }
            #endregion "Available short circuit current" fields

            // All four inputs of the arcing current formula passed: gap, voltage, total current
            // and current through the device, the last also compared against the total.
            return true;
        }

        /// <summary>
        /// are the values entered good to go -- are they within the boudaries?
        /// </summary>
        /// <returns>true if data is ok otherwise false</returns>
        private bool IsValidArcingCurrentDataMute()
        {
            // conductor gap  or conductor = gap between conductors
            if ( DistanceUnits == "mm" )
            {
                // Same checks as IsValidArcingCurrentData, through the overloads that take no
                // field name; this variant runs on every edit from
                // paramForArcingCurrent_TextChanged and reviseArcDuration, where a false result
                // only clears the computed boxes.
                if (!(Validation.IsPresent(txtConductorGap) &&
                    Validation.IsDecimal(txtConductorGap) &&
                    Validation.IsWithinRange(txtConductorGap, Config.GAP_MIN_MM, Config.GAP_MAX_MM)))
                {
                    return false;
                }
            }
            else
            {
                if (!(Validation.IsPresent(txtConductorGap) &&
                    Validation.IsDecimal(txtConductorGap) &&
                    Validation.IsWithinRange(txtConductorGap, 0.12M, 20M)))
                {
                    return false;
                }
            }

            // system voltages
            if (!(Validation.IsPresent(txtSystemVoltage) &&
                    Validation.IsDecimal(txtSystemVoltage) &&
                    Validation.IsWithinRange(txtSystemVoltage, Config.VSYS_MIN, Config.VSYS_MAX)))
            {
                return false;
            }

            #region "Available short circuit current" fields
            // short circuit current
            if (!(Validation.IsPresent(txtShortCircuitCurrent) &&
                    Validation.IsDecimal(txtShortCircuitCurrent) &&
                    Validation.IsWithinRange(txtShortCircuitCurrent, Config.ISC_KA_MIN, Config.ISC_KA_MAX)))
            {
                return false;
            }

            // short circuit current thru protection device
            if (!(Validation.IsPresent(txtSCCurrentThruProtectionDevice) &&
                    Validation.IsDecimal(txtSCCurrentThruProtectionDevice) &&
                    Validation.IsWithinRange(txtSCCurrentThruProtectionDevice, Config.ISC_KA_MIN, Config.ISC_KA_MAX) &&
                    Validation.IsBbiggerthenOrEqualA(txtSCCurrentThruProtectionDevice, txtShortCircuitCurrent)))
            {
                return false;
            }
            #endregion "Available short circuit current" fields

            return true;
        }

        /// <summary>
        /// validation for explicit arcing and arcing-reduced arcing currents
        /// </summary>
        /// <returns>true if data is ok otherwise false</returns>
        private bool IsValidForAnalysisData()
        {
            // protection device name, arc duraiton - the needed values for current & reduced current arc flash analysis
            // arc duration and reduced arc duration
            if ((rdoNotListed.Checked ||
                    Validation.IsComboItemSelected(cboProtectiveDevice, "Protection device")) &&
                    Validation.IsPresent(txtArcDuration, "Arc Duration") &&
                    ((txtArcDuration.Text == ">10") ||
                        (Validation.IsDecimal(txtArcDuration, "Arc Duration") &&
                        Validation.IsWithinRange(txtArcDuration, "Arc Duration", 0.01M, 10M))) &&
                    Validation.IsPresent(txtReducedArcDuration, "Arc Duration @ Reduced Arcing Current") &&
                    ((txtReducedArcDuration.Text == ">10") ||
                        (Validation.IsDecimal(txtReducedArcDuration, "Arc Duration @ Reduced Arcing Current") &&
                        Validation.IsWithinRange(txtReducedArcDuration, "Arc Duration @ Reduced Arcing Current", 0.01M, 10M))))
            {
                // continue the validation for other input values
                if (DistanceUnits == "mm")
                {

                    // Reached only when a device is chosen or Not Listed is checked and both
                    // durations are ">10" or decimals from 0.01 to 10. The working distance bounds
                    // match in both units: 254 mm = 10 in and 2032 mm = 80 in.
                    if (!(Validation.IsPresent(txtWorkingDistance, "Working Distance") &&
                        Validation.IsDecimal(txtWorkingDistance, "Working Distance") &&
                        Validation.IsWithinRange(txtWorkingDistance, "Working Distance", 254M, 2032M)))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!(Validation.IsPresent(txtWorkingDistance, "Working Distance") &&
                    Validation.IsDecimal(txtWorkingDistance, "Working Distance") &&
                    Validation.IsWithinRange(txtWorkingDistance, "Working Distance", 10M, 80M)))
                    {
                        return false;
                    }
                }

                // is there an equipment name?
                if (!Validation.IsPresent(txtEquipmentName, "Equipment Name"))
                {
                    return false;
                }
                
                // The equipment name is checked last; it becomes the first argument of the Summary
                // built by Calculate and Save.
                return true;
            }
            else
            {
                // A failure anywhere in the device or duration group ends here, without checking
                // working distance or name.
                return false;
            }
        }

        /// <summary>
        /// The value manipulation and control for the arcing and reduced arcing currents 
        /// </summary>
        private void paramForArcingCurrent_TextChanged(object sender, EventArgs e)
        {
            // Shared by the equipment class combo and the voltage, gap, total current and
            // through-device current boxes; only boxes are colored, so the combo skips the cast to
            // TextBox. Working distance is not wired here, and it is not an input of
            // GetArcingCurrent.
            if (sender != this.cboEquipmentClass)
            {

                TextBox txt = (TextBox)sender;

                // Color rules: empty keeps the normal color, text that is not a decimal turns
                // yellow, and a decimal outside the box's range turns yellow; the per-box ranges
                // follow.
                if (!Validation.IsPresent(txt))
                {
                    txt.BackColor = activeTextBoxColor;
                }
                else if (!Validation.IsDecimal(txt))
                {
                    txt.BackColor = Color.Yellow;
                }
                else if (txt == this.txtShortCircuitCurrent)
                {
                    decimal val = Convert.ToDecimal(this.txtShortCircuitCurrent.Text);
                    if (val < Config.ISC_KA_MIN || val > Config.ISC_KA_MAX)
                        this.txtShortCircuitCurrent.BackColor = Color.Yellow;
                    else
                        this.txtShortCircuitCurrent.BackColor = activeTextBoxColor;
                }
                else if (txt == this.txtSCCurrentThruProtectionDevice)
                {
                    decimal val = Convert.ToDecimal(this.txtSCCurrentThruProtectionDevice.Text);
                    if (val < Config.ISC_KA_MIN || val > Config.ISC_KA_MAX)
                        this.txtSCCurrentThruProtectionDevice.BackColor = Color.Yellow;
                    else
                        this.txtSCCurrentThruProtectionDevice.BackColor = activeTextBoxColor;
                }
                else if (txt == this.txtSystemVoltage)
                {
                    // An in-range voltage gets inactiveTextBoxColor, which before activation
                    // matches the read-only look and after ActivateProgram equals the active
                    // color.
                    decimal val = Convert.ToDecimal(this.txtSystemVoltage.Text);
                    if (val < Config.VSYS_MIN || val > Config.VSYS_MAX)
                        this.txtSystemVoltage.BackColor = Color.Yellow;
                    else
                        this.txtSystemVoltage.BackColor = inactiveTextBoxColor;
                }
                else if (txt == this.txtConductorGap)
                {
                    decimal val = Convert.ToDecimal(this.txtConductorGap.Text);
                    // Units other than "mm" and "inches" leave the gap color unchanged.
                    if (DistanceUnits == "mm")
                    {
                        if (val < Config.GAP_MIN_MM || val > Config.GAP_MAX_MM)
                            this.txtConductorGap.BackColor = Color.Yellow;
                        else
                            this.txtConductorGap.BackColor = activeTextBoxColor;
                    }
                    else if (DistanceUnits == "inches")
                    {
                        if (val < 0.12M || val > 20M)
                            this.txtConductorGap.BackColor = Color.Yellow;
                        else
                            this.txtConductorGap.BackColor = activeTextBoxColor;
                    }

                }
                
                // make sure that Available 3-ph SC current is bigger than 
                //  SC Current thru protection device
                if (Validation.IsPresent(txtShortCircuitCurrent) &&
                        Validation.IsDecimal(txtShortCircuitCurrent) &&
                        Validation.IsPresent(txtSCCurrentThruProtectionDevice) &&
                        Validation.IsDecimal(txtSCCurrentThruProtectionDevice))
                {
                    // Runs after an edit to any box, not only the current boxes, and its color
                    // choice for the through-device box replaces the one made above. Example:
                    // total 20 kA with 25 kA through the device turns that box yellow even when 25
                    // is inside the range.
                    Decimal availScCurrent = Convert.ToDecimal(txtShortCircuitCurrent.Text);
                    Decimal scCurrentThruProtection = Convert.ToDecimal(txtSCCurrentThruProtectionDevice.Text);
                    
                    if (scCurrentThruProtection > availScCurrent || scCurrentThruProtection < Config.ISC_KA_MIN)
                        txtSCCurrentThruProtectionDevice.BackColor = Color.Yellow;
                    else
                        txtSCCurrentThruProtectionDevice.BackColor = activeTextBoxColor;
                }
            }

            // Also reached from the combo, so changing the equipment class recomputes the current
            // with the new open-equipment flag.
            if (IsValidArcingCurrentDataMute())
            {
                // calculate arcing current and add it to the textbox
                double arcingCurrent = Summary.GetArcingCurrent(Summary.IsOpenEquipment(cboEquipmentClass.Text),
                    Convert.ToDouble(txtSCCurrentThruProtectionDevice.Text),
                    Convert.ToDouble(txtSystemVoltage.Text), Convert.ToDouble(txtConductorGap.Text), DistanceUnits);

                // Computed from the current through the device, not the total, and shown with two
                // decimals.
                txtArcingCurrent.Text = arcingCurrent.ToString("f2");

                // Reduced current is 85% of the arcing current. Example: 10 kA shows as "10.00"
                // and the reduced box as 0.85 × 10 = "8.50".
                txtReducedArcingCurrent.Text = (0.85 * arcingCurrent).ToString("f2");
            }
            else
            {
                // entered profane data, clear the arcing currents
                txtArcingCurrent.Text = txtReducedArcingCurrent.Text = "";
            }

            // Called whether or not the data was valid, so durations are cleared as soon as the
            // inputs become incomplete.
            reviseArcDuration();
        }

        /// <summary>
        /// if all the conditions are met, arc duration MUST be calculated
        /// </summary>
        private void reviseArcDuration()
        {
            // With Not Listed checked the durations are typed by hand, so nothing here touches
            // them.
            if (!rdoNotListed.Checked)
            {
                // if all arcing current related values have been enetered && the protection device name
                if (IsValidArcingCurrentDataMute() && (cboProtectiveDevice.SelectedIndex > 0))
                {
                    // Recomputed from the through-device current exactly as in the edit handler,
                    // so the durations match the arcing current on screen.
                    double arcingCurrent = Summary.GetArcingCurrent(Summary.IsOpenEquipment(cboEquipmentClass.Text),
                        Convert.ToDouble(txtSCCurrentThruProtectionDevice.Text),
                        Convert.ToDouble(txtSystemVoltage.Text), Convert.ToDouble(txtConductorGap.Text), DistanceUnits);

                    double arcDuration, reducedArcDuration;

                    if (rdoFuse.Checked)  // fuse
                    {
                        // Item k of the combo is fuses[k - 1] because item 0 is the prompt; the
                        // SelectedIndex > 0 test above keeps the index in range.
                        arcDuration = Summary.GetArcDurationForFuse(fuses[cboProtectiveDevice.SelectedIndex - 1], arcingCurrent);
                        reducedArcDuration = Summary.GetArcDurationForFuse(fuses[cboProtectiveDevice.SelectedIndex - 1], 0.85 * arcingCurrent);
                    }
                    else // breaker
                    {
                        // With Not Listed excluded above, reaching this branch means Breaker is
                        // checked.
                        arcDuration = Summary.GetArcDurationForBreaker(breakers[cboProtectiveDevice.SelectedIndex - 1], arcingCurrent);
                        reducedArcDuration = Summary.GetArcDurationForBreaker(breakers[cboProtectiveDevice.SelectedIndex - 1], 0.85 * arcingCurrent);
                    }

                    // show the arc duration
                    if (arcDuration > 10)
                        this.txtArcDuration.Text = ">10";
                    else
                        txtArcDuration.Text = arcDuration.ToString("f2");

                    // Durations above 10 s show as ">10", a value the analysis validation,
                    // Calculate and Save all accept; otherwise two decimals are shown, for example
                    // 0.0456 becomes "0.05".
                    if (reducedArcDuration > 10)
                        this.txtReducedArcDuration.Text = ">10";
                    else
                        txtReducedArcDuration.Text = reducedArcDuration.ToString("f2");
                }
                else
                {
                    // entered profane data/no fuse or no breaker, clear the arc currents
                    txtArcDuration.Text = txtReducedArcDuration.Text = "";
                }
            }
        }

        /// <summary>
        /// close the program
        /// </summary>
        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Ends the message loop and closes every open form.
            Application.Exit();
        }

        /// <summary>
        /// Wired to FormClosing but empty, so closing is never cancelled.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// reset the main window related text boxes and other controls
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Each cleared box raises TextChanged, so the computed arcing currents empty out along
            // with the inputs.
            txtEquipmentName.Text = txtSCCurrentThruProtectionDevice.Text =
                txtShortCircuitCurrent.Text = txtConductorGap.Text =
                txtWorkingDistance.Text = txtArcDuration.Text = txtReducedArcDuration.Text = "";

            rdoGrounded.Checked = true;

            // The chained assignment runs right to left: make first, whose change refills series
            // and the device list, then series, equipment class and the device. With Not Listed
            // checked the combos are disabled but still reset.
            cboProtectiveDevice.SelectedIndex = cboEquipmentClass.SelectedIndex = cboSeries.SelectedIndex = cboMake.SelectedIndex = 0;

            // Drops the last Summary so nothing from the previous analysis remains.
            s = null;

            // In the demo the voltage stays at 208 because the box is read-only.
            if (activated)
            {
                txtSystemVoltage.Text = "";
            }
        }

        /// <summary>
        /// convert user entered distance value from inches to mm or the other way around
        /// ~ at unit of measurement change 
        /// </summary>
        /// <param name="unitsDistance">current distance unit</param>
        /// <param name="txtValue">value to convert</param>
        private void DistanceConversionAtUnitsChange(string unitsDistance, TextBox txtValue)
        {
            // gap or distances or hazard boundaries 
            if (unitsDistance == "inches")
            {
                // The new unit is inches, so the value was in mm: divide by 25.4 and keep two
                // decimals, for example 508 becomes 20.00. Text not in decimal format is left as
                // it is.
                if (Validation.IsDecimalFormat(txtValue))
                {
                    decimal convert = decimal.Parse(txtValue.Text) / 25.4m;
                    txtValue.Text = convert.ToString("f2");
                }
            }
            else if (unitsDistance == "mm")
            {
                if (Validation.IsDecimalFormat(txtValue))
                {
                    // The new unit is mm, so the value was in inches: multiply by 25.4 and round
                    // to whole millimetres, for example 10 becomes 254.
                    decimal convert = decimal.Parse(txtValue.Text) * 25.4m;
                    txtValue.Text = convert.ToString("f0");
                }
            }
            else
            {
                // Reached only when a unit other than the two known ones is passed in.
                MessageBox.Show("Uknown problem parsing distance value", "Program Error");
            }
        }

        /// <summary>
        /// show the program information window
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frmAbtProg = new frmAbout(activated);
            frmAbtProg.ShowDialog();
        }

        /// <summary>
        /// Same completion rule as at start-up: a true Tag marks the copy registered and activated
        /// and unlocks the voltage box; closing without activation changes nothing.
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegistration frmReg = new frmRegistration(activated);

            frmReg.ShowDialog();

            // if the activation has been completed successfully
            if ((bool)frmReg.Tag == true)
            {
                registered = activated = true;
                ActivateProgram();
            } 
        }

        /// <summary>
        /// populate the "Make" section of the fuses/breakers with the builtin fuse/breaker makes + 
        /// makes entered by an user
        /// </summary>
        /// <param name="isFuse">is the curr selection fuse from res file?</param>
        /// <param name="isBreaker">is the curr selection breaker from res file?</param>
        private void FillDistinctMakeList(bool isFuse, bool isBreaker)
        {
            // Clearing resets the selection to -1, so the final SelectedIndex = 0 is a real change
            // that raises SelectedIndexChanged. Any call with isFuse false loads breaker makes,
            // including when Not Listed is checked.
            cboMake.Items.Clear();
            cboMake.Items.Add("All Available");

            List<string> storedMakes;

            if(isFuse)
            {
                storedMakes = FusesDB.GetDistinctFuseMakersArray();
            }
            else
            {
                storedMakes = BreakersDB.GetDistinctMakesArray();
            }

            foreach (string s in storedMakes)
            {
                cboMake.Items.Add(s);
            }

            // Raises cboMake_SelectedIndexChanged, which refills the series list for "All
            // Available".
            cboMake.SelectedIndex = 0;
        }

        /// <summary>
        /// populate the "Series" section of the fuses/breakers with the builtin fuse/breaker series + 
        /// series entered by an user
        /// </summary>
        /// <param name="isFuse">is the curr selection fuse from res file?</param>
        /// <param name="isBreaker">is the curr selection breaker from res file?</param>
        /// <param name="make">needed when filling in "Series"?</param>
        private void FillDistinctSeriesList(bool isFuse, bool isBreaker, string make)
        {
            // make arrives as the make combo's text, so "All Available" is passed through
            // unchanged, unlike the device list, which turns it into "*".
            cboSeries.Items.Clear();
            cboSeries.Items.Add("All Available");

            List<string> storedSeries;

            if (isFuse)
            {
                storedSeries = FusesDB.GetDistinctSeriesArray(make);
            }
            else
            {
                storedSeries = BreakersDB.GetDistinctSeriesArray(make);
            }

            foreach (string s in storedSeries)
            {
                cboSeries.Items.Add(s);
            }

            // The list was just cleared, so this raises cboSeries_SelectedIndexChanged, which
            // rebuilds the device combo and the fuses or breakers list.
            cboSeries.SelectedIndex = 0;
        }

        /// <summary>
        /// populate the "devices combo" of the fuses/breakers with the builtin fuse/breaker devices +
        /// devices entered by an user
        /// </summary>
        /// <param name="isFuse">is the curr selection fuse from res file?</param>
        /// <param name="isBreaker">is the curr selection breaker from res file?</param>
        /// <param name="deviceMake">manufacturer device name</param>
        /// <param name="deviceSeries">device series</param>
        /// <param name="fusibles">the fuse list that needs to be populated</param>
        /// <param name="cbreakers">the breaker list that needs to be populated</param>
        private void FillProtectionDeviceList(bool isFuse, bool isBreaker, string deviceMake, string deviceSeries, ref List<Fuse> fusibles, ref List<Breaker> cbreakers)
        {
            // Rebuilds the device combo and, through the ref parameters, the fuses or breakers
            // field, so their order always matches; only the list for the active type is replaced.
            cboProtectiveDevice.Items.Clear();
            cboProtectiveDevice.Items.Add("Please select ...");

            // "All Available" makes and series are selected?
            string make;
            // Index 0 ("All Available") or no selection becomes the "*" filter passed to the DB
            // lookups.
            if (cboMake.SelectedIndex <= 0)
            {
                make = "*";
            }
            else
            {
                make = deviceMake;
            }

            string series;
            if (cboSeries.SelectedIndex <= 0)
            {
                series = "*";
            }
            else
            {
                series = deviceSeries;
            }
            
            if (isFuse)
            {
                // Built-in devices come first, devices added from file are appended, then the
                // whole list is re-sorted.
                fusibles = FusesDB.GetFusesFromBuiltinFusesArray(make, series);
                // the data is sorted alphabetically & numerically which includes both UL and Catalog fuses
                fusibles.InsertRange(fusibles.Count, FusesDB.GetFusesFromFile(make, series));

                // Order is series, then current rating, then part number, all ascending. Example:
                // two fuses of one series rated 30 and 15 come out 15 then 30, and equal ratings
                // fall back to part number.
                fusibles.Sort(delegate(Fuse d1, Fuse d2)
                {
                    // if the series are the same -> compare the amount
                    if (d1.Series.CompareTo(d2.Series) == 0)
                    {
                        // if the amounts are the same -> sort by part number - ascending
                        if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0)
                            return d1.PartNumber.CompareTo(d2.PartNumber);
                        else return d1.CurrentRating.CompareTo(d2.CurrentRating);
                    }
                    else return d1.Series.CompareTo(d2.Series);
                });
                
                if (fusibles != null)
                {
                    foreach (Fuse f in fusibles)
                    {
                        // The display text with a space separator is what Save stores as the
                        // device name and what browsing a saved record matches against.
                        cboProtectiveDevice.Items.Add(f.GetDisplayFuse( " " ));

                    }
                }
            }
            else // breaker
            {
                cbreakers = BreakersDB.GetBuiltinBreakersFromArray(make, series);
                // the data is sorted alphabetically & numerically which includes both UL and Catalog breakers
                cbreakers.InsertRange(cbreakers.Count, BreakersDB.GetBreakersFromFile(make, series));

                // Same ordering rule as for fuses.
                cbreakers.Sort(delegate(Breaker d1, Breaker d2)
                {
                    // if the series are the same -> compare the amount
                    if (d1.Series.CompareTo(d2.Series) == 0)
                    {
                        // if the amounts are the same -> sort by part number - ascending
                        if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0)
                            return d1.PartNumber.CompareTo(d2.PartNumber);
                        else return d1.CurrentRating.CompareTo(d2.CurrentRating);
                    }
                    else return d1.Series.CompareTo(d2.Series);
                });

                if (cbreakers != null)
                {
                    foreach (Breaker c in cbreakers)
                    {
                        this.cboProtectiveDevice.Items.Add(c.GetDisplayBreaker( " "));
                    }
                }
            }

            // Selecting the prompt raises cboProtectiveDevice_SelectedIndexChanged, which clears
            // the computed durations because no device is chosen yet, unless Not Listed is
            // checked.
            cboProtectiveDevice.SelectedIndex = 0;
        }

        /// <summary>
        /// if an user selects another protection device/changes protection device attributes, 
        /// recalculate the arc duration
        /// </summary>
        private void cboProtectiveDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires on every list rebuild, so the durations follow each refill.
            reviseArcDuration();
        }

        /// <summary>
        /// after all the external & internal validation check has been completed = save the equipment
        /// </summary>
        private void onSaveEquipmentConfiguration(object sender, EventArgs e)
        {
            // evaluate the entered values, if all the values are ok continue
            if (IsValidArcingCurrentData() && IsValidForAnalysisData())
            {
                // ">10" is stored as 10.01, just over the cap, so reloading the record shows ">10"
                // again through the > 10 test in browseSavedRecordsToolStripMenuItem_Click.
                double arcDuration;
                if (txtArcDuration.Text == ">10")
                    arcDuration = 10.01;
                else
                    arcDuration = System.Convert.ToDouble(txtArcDuration.Text);

                double reducedArcDuration;
                if (txtReducedArcDuration.Text == ">10")
                    reducedArcDuration = 10.01;
                else
                    reducedArcDuration = System.Convert.ToDouble(txtReducedArcDuration.Text);

                string protectionDeviceName;
                // Not Listed records keep only the typed durations; the others store the device's
                // display text, which browsing later looks up in the combos.
                if (rdoNotListed.Checked) protectionDeviceName = "Not Listed";
                else protectionDeviceName = cboProtectiveDevice.Text;

                // Gap and working distance are converted to mm before storing, so a record loads
                // correctly whatever unit is active when it is browsed.
                s = new Summary(txtEquipmentName.Text, cboEquipmentClass.Text, rdoGrounded.Checked,
                    Summary.DistanceToMM(Convert.ToDouble(txtConductorGap.Text), DistanceUnits),
                    Convert.ToDouble(txtShortCircuitCurrent.Text),
                    Convert.ToDouble(txtSCCurrentThruProtectionDevice.Text),
                    Convert.ToDouble(txtSystemVoltage.Text),
                    protectionDeviceName,
                    Summary.DistanceToMM(Convert.ToDouble(txtWorkingDistance.Text), DistanceUnits), arcDuration, reducedArcDuration);

                List<Equipment> equipment = null;

                try
                {
                    // Duplicates are decided by Equipment equality, through Contains here and
                    // Equals in the loop below.
                    Equipment saveThis = new Equipment(s);

                    equipment = EquipmentDB.GetEquipmentList();

                    if (equipment.Contains(saveThis))
                    {
                        // user chose to override the existing equipment:
                        if (MessageBox.Show(saveThis.Name + " already exists. Would you like to override it?",
                            "Equipment", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The match is replaced in place so the list keeps its order;
                            // answering No writes nothing.
                            for (int i = 0; i < equipment.Count; ++i)
                            {
                                if (equipment[i].Equals(saveThis))
                                {
                                    equipment.RemoveAt(i);
                                    equipment.Insert(i, saveThis);
                                    break;
                                }
                            }

                            EquipmentDB.SaveEquipment(equipment);

                            MessageBox.Show("The equipment configuration was saved.", "Rewrite Record");
                        }
                    }
                    else
                    {
                        // A new record goes to the end and the whole list is written back.
                        equipment.Add(saveThis);

                        EquipmentDB.SaveEquipment(equipment);

                        MessageBox.Show("The equipment configuration was saved.", "Save Record");
                    }
                }
                catch( Exception ex )
                {
                    // Any failure while reading, building or writing is shown with its type and
                    // stack trace and is not rethrown.
                    MessageBox.Show(ex.Message + "\n\n"+ex.GetType().ToString()+"\n" + ex.StackTrace, "Exception");
                }
            }
        }

        /// <summary>
        /// browse the existing saved equipment configurations and load the selected one
        /// </summary>
        private void browseSavedRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On OK the dialog hands back the chosen record as a Summary in its Tag.
            frmEquipment frmEqp = new frmEquipment();

            if (frmEqp.ShowDialog() == DialogResult.OK)
            {
                s = (Summary)frmEqp.Tag;

                txtEquipmentName.Text = s.EquipmentName;

                // Stored distances are in mm; in inches they are divided by 25.4 with two
                // decimals, for example 254 becomes 10.00, and in mm they are shown whole.
                if (DistanceUnits == "inches")
                {
                    double convertC = s.ConductorGap / 25.4;
                    double convertW = s.WorkingDistance / 25.4;

                    txtConductorGap.Text = convertC.ToString("f2");
                    txtWorkingDistance.Text = convertW.ToString("f2");
                }
                else
                {
                    txtConductorGap.Text = s.ConductorGap.ToString("f0");
                    txtWorkingDistance.Text = s.WorkingDistance.ToString("f0");
                }

                int i;
                // The class is matched by exact text; an unknown class leaves the current
                // selection.
                for (i = 0; i < cboEquipmentClass.Items.Count; ++i)
                {
                    if (cboEquipmentClass.Items[i].ToString() == s.EquipmentClass)
                    {
                        cboEquipmentClass.SelectedIndex = i;
                        break;
                    }
                }

                if (s.IsGrounded)
                    rdoGrounded.Checked = true;
                else
                    rdoUngrounded.Checked = true;

                // Each assignment raises TextChanged, so the arcing currents are recomputed as the
                // fields fill in.
                txtShortCircuitCurrent.Text = s.AvailShortCircuitCurrent.ToString();
                txtSCCurrentThruProtectionDevice.Text = s.ScCurrentThruProtection.ToString();
                txtSystemVoltage.Text = s.SystemVoltage.ToString();

                bool isFound = false;

                // The Not Listed radio is checked before the durations are written, because the
                // radio CheckedChanged handlers clear both duration boxes.
                if (s.ProtectionDevice == "Not Listed")
                {
                    rdoNotListed.Checked = true;

                    // Durations above 10, including the 10.01 saved for ">10", show as ">10".
                    if (s.ArcDuration > 10)
                        txtArcDuration.Text = ">10";
                    else
                        txtArcDuration.Text = s.ArcDuration.ToString();

                    if (s.ReducedArcDuration > 10)
                        txtReducedArcDuration.Text = ">10";
                    else
                        txtReducedArcDuration.Text = s.ReducedArcDuration.ToString();
                }
                else // see if the device is in the combo:
                {
                    // select either fuse of a breaker radio button
                    if (!rdoFuse.Checked)
                        rdoFuse.Checked = true;

                    // try to find it in the fuse combo 
                    string make = "";
                    string series = "";
                    string part = "";

                    // Fuse mode is forced first; if it was off, the radio change refills make,
                    // series and devices with "All Available", so every fuse is searched. If Fuse
                    // was already on, only the currently filtered list is searched.
                    for (i = 0; i < cboProtectiveDevice.Items.Count; ++i)
                    {
                        if (cboProtectiveDevice.Items[i].ToString() == s.ProtectionDevice)
                        {
                            // Item i maps to fuses[i - 1]; make, series and display text are kept
                            // because selecting make and series below rebuilds the device list.
                            make = fuses[i - 1].Make;
                            series = fuses[i - 1].Series;
                            part = fuses[i - 1].GetDisplayFuse( " " );

                            isFound = true;
                            break;
                        }
                    }

                    // found in the fuses:
                    if (isFound)
                    {
                        // Selecting the make refills series and devices, selecting the series
                        // refills devices again, and the part is then found by text in the final
                        // list.
                        for (i = 0; i < cboMake.Items.Count; ++i)
                        {
                            if (cboMake.Items[i].ToString() == make)
                            {
                                cboMake.SelectedIndex = i;
                                break;
                            }
                        }

                        for (i = 0; i < cboSeries.Items.Count; ++i)
                        {
                            if (cboSeries.Items[i].ToString() == series)
                            {
                                cboSeries.SelectedIndex = i;
                                break;
                            }
                        }

                        for (i = 0; i < cboProtectiveDevice.Items.Count; ++i)
                        {
                            if (cboProtectiveDevice.Items[i].ToString() == part)
                            {
                                cboProtectiveDevice.SelectedIndex = i;
                                break;
                            }
                        }
                    }

                    // if not found in fuse combo then try in the breakers combo
                    if (!isFound)
                    {
                        // similar to the above fuse combo
                        if (!rdoBreaker.Checked)
                            rdoBreaker.Checked = true;

                        // try to find it in the breaker combo 
                        string part2 = "";
                        // Fuse was just forced on, so Breaker is off here and checking it refills
                        // the lists with every breaker before this search.
                        for (i = 0; i < cboProtectiveDevice.Items.Count; ++i)
                        {
                            if (cboProtectiveDevice.Items[i].ToString() == s.ProtectionDevice)
                            {
                                // Item i maps to breakers[i - 1], kept for the same reason as in
                                // the fuse search.
                                make = breakers[i - 1].Make;
                                series = breakers[i - 1].Series;
                                part2 = breakers[i - 1].GetDisplayBreaker( " ");

                                isFound = true;
                                break;
                            }
                        }

                        // found in the breaker
                        if (isFound)
                        {
                            for (i = 0; i < cboMake.Items.Count; ++i)
                            {
                                if (cboMake.Items[i].ToString() == make)
                                {
                                    cboMake.SelectedIndex = i;
                                    break;
                                }
                            }

                            for (i = 0; i < cboSeries.Items.Count; ++i)
                            {
                                if (cboSeries.Items[i].ToString() == series)
                                {
                                    cboSeries.SelectedIndex = i;
                                    break;
                                }
                            }

                            for (i = 0; i < cboProtectiveDevice.Items.Count; ++i)
                            {
                                if (cboProtectiveDevice.Items[i].ToString() == part2)
                                {
                                    cboProtectiveDevice.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                    }

                    // not found in neither fuse nor breaker combos
                    if (!isFound)
                    {
                        // The record's durations are not restored in this case; the user must type
                        // them under Not Listed.
                        MessageBox.Show("Protection Device was not found in Database!\n" + s.ProtectionDevice, "Warning");

                        rdoNotListed.Checked = true;
                        txtArcDuration.Text = txtReducedArcDuration.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// start the actual calculation process
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // evaluate the entered values, if all the values are ok continue
            if (IsValidArcingCurrentData() && IsValidForAnalysisData())
            {
                // get input values
                double systemVoltage = Convert.ToDouble(txtSystemVoltage.Text);
                // The total current feeds arcingCurrent and the rating checks; the through-device
                // current feeds the device clearing times.
                double avAScc = Convert.ToDouble(txtShortCircuitCurrent.Text);
                double upAScc = Convert.ToDouble(txtSCCurrentThruProtectionDevice.Text);
                bool isOpen = Summary.IsOpenEquipment(cboEquipmentClass.Text);

                double arcDuration;
                double reducedArcDuration;
                string protName;

                // arc current & reduced arc current
                double arcingCurrent = Summary.GetArcingCurrent(isOpen, avAScc, systemVoltage, Convert.ToDouble(txtConductorGap.Text), DistanceUnits);
                // Two arcing currents are kept. arcingCurrent comes from the total available current
                // and feeds the results. arcingCurrentThruDevice comes from the current through the
                // device and drives the device clearing times.
                double arcingCurrentThruDevice = Summary.GetArcingCurrent(isOpen, upAScc, systemVoltage, Convert.ToDouble(txtConductorGap.Text), DistanceUnits);

                // Not Listed uses the typed durations, mapping ">10" to 10.01 as Save does.
                if (rdoNotListed.Checked)
                {
                    if (txtArcDuration.Text == ">10")
                        arcDuration = 10.01;
                    else
                        arcDuration = System.Convert.ToDouble(txtArcDuration.Text);

                    if (txtReducedArcDuration.Text == ">10")
                        reducedArcDuration = 10.01;
                    else
                        reducedArcDuration = System.Convert.ToDouble(txtReducedArcDuration.Text);

                    protName = "Not Listed";
                }
                else if (rdoFuse.Checked)
                {
                    // This uses the arcing current through the protection device, not the total one.
                    arcDuration = Summary.GetArcDurationForFuse(fuses[cboProtectiveDevice.SelectedIndex - 1], arcingCurrentThruDevice);
                    // The reduced duration uses 85% of the through-device arcing current; for
                    // example 10 kA through the device is looked up at 8.5 kA.
                    reducedArcDuration = Summary.GetArcDurationForFuse(fuses[cboProtectiveDevice.SelectedIndex - 1], 0.85 * arcingCurrentThruDevice);
                    // The type suffix only goes into this Summary; the save path stores the bare
                    // combo text.
                    protName = cboProtectiveDevice.Text + " Fuse";
                }
                else
                {
                    arcDuration = Summary.GetArcDurationForBreaker(breakers[cboProtectiveDevice.SelectedIndex - 1], arcingCurrentThruDevice);
                    reducedArcDuration = Summary.GetArcDurationForBreaker(breakers[cboProtectiveDevice.SelectedIndex - 1], 0.85 * arcingCurrentThruDevice);
                    protName = cboProtectiveDevice.Text + " Breaker";
                }

                // Gap and working distance are handed over as typed, in the current display units.
                s = new Summary(txtEquipmentName.Text, cboEquipmentClass.Text, rdoGrounded.Checked,
                    Convert.ToDouble(txtConductorGap.Text), avAScc, upAScc,
                    systemVoltage, protName,
                    Convert.ToDouble(txtWorkingDistance.Text), arcDuration, reducedArcDuration);

                // Both arcing currents and their 85% reductions are set on the Summary after
                // construction, for the results form.
                s.ArcingCurrent = arcingCurrent;
                s.ArcingCurrentThruProtectionDevice = arcingCurrentThruDevice;

                s.ReducedArcingCurrent = (0.85) * arcingCurrent;
                s.ReducedArcingCurrentThruProtectionDevice = (0.85) * arcingCurrentThruDevice;

                // is the protection device electric rating OK?
                int i = cboProtectiveDevice.SelectedIndex;

                // The selected device's ratings are checked: voltage against system voltage,
                // interrupting rating against total available current, each shortfall adding one
                // line. Not Listed takes neither branch, so it gets no warnings.
                string message = "";

                // ... through breaker or fuse:
                if (rdoBreaker.Checked)
                {
                    if (breakers[i - 1].VoltageRating < systemVoltage)
                        message += "Selected breaker voltage rating is less than system voltage.\n";
                    if (breakers[i - 1].InterruptingRating < avAScc)
                        message += "Selected breaker I.R. rating is less than avail 3-phase short circuit current.\n";
                }
                else if (rdoFuse.Checked)
                {
                    if (fuses[i - 1].VoltageRating < systemVoltage)
                        message += "Selected fuse voltage rating is less than system voltage.\n";
                    if (fuses[i - 1].InterruptingRating < avAScc)
                        message += "Selected fuse I.R. rating is less than avail 3-phase short circuit current.\n";
                }


                if (message != "")
                {
                    message += "\nWould you like to continue?";
                    // With warnings the summary opens only after a Yes; without them it opens
                    // directly. The same dictionary instance is passed each time, so entries the
                    // summary form stores remain for the next calculation.
                    if (MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        frmSystemSummary frmSysSum = new frmSystemSummary(s, ref savedInfoDict);
                        frmSysSum.ShowDialog();
                    }
                }
                else
                {
                    frmSystemSummary frmSysSum = new frmSystemSummary(s, ref savedInfoDict);
                    frmSysSum.ShowDialog();
                }
            }
        }

        /// <summary>
        /// open a results file and browse it
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is filtered to .txt files, and the chosen file is shown in a browse form.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog.FileName != "")
                {
                    frmBrowseResults frmBR = new frmBrowseResults(openFileDialog.FileName);

                    frmBR.ShowDialog();
                }
            }
        }

        /// <summary>
        /// launch help file
        /// </summary>
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open the markup help file that is located in the root directory.
            string helpfile = "afav508.chm";
            Help.ShowHelp(this, helpfile);
        }

        // from the fuses/breakers select either one
        private void rdoFuse_CheckedChanged(object sender, EventArgs e)
        {
            // Fuse checked: load fuse makes and series, which cascade into the device list, lock
            // the duration boxes for computed values and enable the combos.
            if (rdoFuse.Checked)
            {
                FillDistinctMakeList(rdoFuse.Checked, rdoBreaker.Checked);
                FillDistinctSeriesList(rdoFuse.Checked, rdoBreaker.Checked, cboMake.Text);

                this.txtArcDuration.ReadOnly = this.txtReducedArcDuration.ReadOnly = true;
                this.cboMake.Enabled = this.cboSeries.Enabled = this.cboProtectiveDevice.Enabled = true;

            }
            else if (!rdoFuse.Checked && !rdoBreaker.Checked) // neither
            {
                // Neither Fuse nor Breaker checked means Not Listed: durations become editable,
                // and the combos are disabled and reset.
                this.txtArcDuration.ReadOnly = this.txtReducedArcDuration.ReadOnly = false;
                this.cboMake.Enabled = this.cboSeries.Enabled = this.cboProtectiveDevice.Enabled = false;

                cboSeries.SelectedIndex = cboProtectiveDevice.SelectedIndex = cboMake.SelectedIndex = 0;

            }
            // Durations are cleared on every change, so switching type never leaves values from
            // the previous device.
            txtArcDuration.Text = txtReducedArcDuration.Text = "";
        }

        // from the fuses/breakers select either one
        private void rdoBreaker_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of rdoFuse_CheckedChanged for breakers.
            if (rdoBreaker.Checked)
            {
                FillDistinctMakeList(rdoFuse.Checked, rdoBreaker.Checked);
                FillDistinctSeriesList(rdoFuse.Checked, rdoBreaker.Checked, cboMake.Text);

                this.txtArcDuration.ReadOnly = this.txtReducedArcDuration.ReadOnly = true;
                this.cboMake.Enabled = this.cboSeries.Enabled = this.cboProtectiveDevice.Enabled = true;

            }
            else if (!rdoFuse.Checked && !rdoBreaker.Checked) // neither
            {
                this.txtArcDuration.ReadOnly = this.txtReducedArcDuration.ReadOnly = false;
                this.cboMake.Enabled = this.cboSeries.Enabled = this.cboProtectiveDevice.Enabled = false;

                cboSeries.SelectedIndex = cboProtectiveDevice.SelectedIndex = cboMake.SelectedIndex = 0;

            }
            txtArcDuration.Text = txtReducedArcDuration.Text = "";
        }

        /// <summary>
        /// Refilling the series also rebuilds the device list through the series handler.
        /// </summary>
        private void cboMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDistinctSeriesList(rdoFuse.Checked, rdoBreaker.Checked, cboMake.Text);
        }

        /// <summary>
        /// Rebuilds the device combo and the matching fuses or breakers list from the current make
        /// and series text.
        /// </summary>
        private void cboSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillProtectionDeviceList(rdoFuse.Checked, rdoBreaker.Checked, cboMake.Text, cboSeries.Text, ref fuses, ref breakers);
        }

        /// <summary>
        /// After OK the units are reread from configuration; assigning DistanceUnits converts typed
        /// distances only if the unit changed.
        /// </summary>
        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUnits frmU = new frmUnits();

            if (frmU.ShowDialog() == DialogResult.OK)
            {
                if (Config.IsValidConfigFile())
                {
                    DistanceUnits = Config.GetSavedDistanceUnits();
                }
                else // not installed before:
                {
                    DistanceUnits = Config.GetDefaultDistanceUnits();
                }
            }
        }

        private void arcDurationCutOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmArcDuration frmArcDurationCutoff = new frmArcDuration();

            frmArcDurationCutoff.ShowDialog();
        }

        private void incidentEnergyAtAFBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmIncidentEnergyAtAFB frmIE = new frmIncidentEnergyAtAFB();

            frmIE.ShowDialog();

        }

        /// <summary>
        /// The maintenance dialog must leave a bool in Tag. When it is true and fuses are shown,
        /// the lists are rebuilt and the previous make, series and device are reselected by text.
        /// </summary>
        private void fusesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmFuseMaintenance frmFuse = new frmFuseMaintenance();
            frmFuse.ShowDialog();

            if ((bool)frmFuse.Tag == true && rdoFuse.Checked)
            {
                string make = cboMake.Text;
                string series = cboSeries.Text;
                string fuse = cboProtectiveDevice.Text;

                // This refill cascades to series and devices at index 0; the loops then reselect
                // by text, each selection refilling the lists below it. A name that no longer
                // exists leaves index 0 selected.
                FillDistinctMakeList(rdoFuse.Checked, rdoBreaker.Checked);

                for (int i = 0; i < cboMake.Items.Count; ++i)
                {
                    if (cboMake.Items[i].ToString() == make)
                    {
                        cboMake.SelectedIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < cboSeries.Items.Count; ++i)
                {
                    if (cboSeries.Items[i].ToString() == series)
                    {
                        cboSeries.SelectedIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < cboProtectiveDevice.Items.Count; ++i)
                {
                    if (cboProtectiveDevice.Items[i].ToString() == fuse)
                    {
                        cboProtectiveDevice.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same refresh as for fuses, applied when breakers are shown.
        /// </summary>
        private void breakersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBreakerMaintenance frmBreaker = new frmBreakerMaintenance();

            frmBreaker.ShowDialog();

            if ((bool)frmBreaker.Tag == true && rdoBreaker.Checked)
            {
                string make = cboMake.Text;
                string series = cboSeries.Text;
                string breaker = cboProtectiveDevice.Text;

                FillDistinctMakeList(rdoFuse.Checked, rdoBreaker.Checked);

                for (int i = 0; i < cboMake.Items.Count; ++i)
                {
                    if (cboMake.Items[i].ToString() == make)
                    {
                        cboMake.SelectedIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < cboSeries.Items.Count; ++i)
                {
                    if (cboSeries.Items[i].ToString() == series)
                    {
                        cboSeries.SelectedIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < cboProtectiveDevice.Items.Count; ++i)
                {
                    if (cboProtectiveDevice.Items[i].ToString() == breaker)
                    {
                        cboProtectiveDevice.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void siteSpecificPPEDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSiteSpecificPPE frmSp = new frmSiteSpecificPPE();
            frmSp.ShowDialog();
        }
    }
}
