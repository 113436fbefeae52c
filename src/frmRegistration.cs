/*
 * Collects a name, an organisation and a registration key, shows an offline id, and activates the
 * copy. The key is first checked locally against the name and organisation, and online activation
 * is tried only after that check passes. The fields start from any stored registration. When the
 * copy is already activated, the Activate button is disabled and a note is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Registration and activation. Tag is true only once activation succeeded.
    /// </summary>
    public class frmRegistration : Form
    {
        internal TextBox txtName, txtOrganisation, txtKey, txtOfflineId;

        public frmRegistration(bool activated)
        {
            // Set before anything else, so a caller reading Tag gets false on every path except a
            // successful activation.
            this.Tag = false;
            TextBox[] boxes = FormRows.AddRows(this, new[] { "Name", "Organisation", "Registration Key", "Offline Id" }, 110, 300);
            txtName = boxes[0];
            txtOrganisation = boxes[1];
            txtKey = boxes[2];
            txtOfflineId = boxes[3];

            txtName.Text = Registration.GetUserName();
            txtOrganisation.Text = Registration.GetCompanyName();
            uint key = Registration.GetRegKey();
            // A stored key of 0 is shown as an empty box, which the required-field check then
            // rejects.
            txtKey.Text = key == 0 ? "" : key.ToString();
            txtOfflineId.Text = new Activation().generateOfflineId();
            txtOfflineId.ReadOnly = true;

            Button btnActivate = FormRows.AddButton(this, "Activate", 0, 126, btnActivate_Click);
            AcceptButton = btnActivate;
            CancelButton = FormRows.AddButton(this, "Cancel", 1, 126, (sender, e) => Close());
            if (activated)
            {
                btnActivate.Enabled = false;
                Controls.Add(new Label { Text = "This copy is registered and activated.", Location = new Point(220, 131), Size = new Size(210, 20) });
            }
            FormRows.Finish(this, "Register " + Config.PROGRAM_LONG_NAME, 438, 162);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Name, organisation and a key that parses as an unsigned 32-bit number are required;
            // the checks stop at the first failure.
            if (!(Validation.IsPresent(txtName, "Name") && Validation.IsPresent(txtOrganisation, "Organisation") &&
                Validation.IsPresent(txtKey, "Registration Key") && Validation.IsUInt32(txtKey, "Registration Key")))
                return;

            if (!Registration.GetRegistered(txtName.Text, txtOrganisation.Text, Convert.ToUInt32(txtKey.Text)))
            {
                MessageBox.Show("The registration key is not valid for this name and organisation.", "Registration");
                return;
            }

            if (new Activation().activate(txtName.Text, txtOrganisation.Text, txtKey.Text) == ActivationResponse.Success)
            {
                this.Tag = true;
                Close();
            }
            else
            {
                // Any response other than Success lands here, and the dialog stays open for
                // another try.
                MessageBox.Show("Activation failed. Check the connection to the Internet and try again.", "Activation");
            }
        }
    }
}
