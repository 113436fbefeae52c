/*
 * Lists the saved equipment records from EquipmentDB by their display text. Load, or a
 * double-click on the list, turns the selected record into a Summary for the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Lists the saved equipment; on Load, Tag holds a Summary of the chosen one (distances as
    /// stored, in mm) and the dialog result is OK.
    /// </summary>
    public class frmEquipment : Form
    {
        internal ListBox lstEquipment;
        /// <summary>
        /// Loaded once when the form is created and never reloaded, so list box item i always shows
        /// equipment[i].
        /// </summary>
        List<Equipment> equipment = EquipmentDB.GetEquipmentList();

        public frmEquipment()
        {
            lstEquipment = new ListBox { Location = new Point(12, 12), Size = new Size(300, 250) };
            foreach (Equipment eq in equipment)
                lstEquipment.Items.Add(eq.GetDisplayEquipment());
            lstEquipment.DoubleClick += btnLoad_Click;
            Controls.Add(lstEquipment);
            AcceptButton = FormRows.AddButton(this, "Load", 0, 270, btnLoad_Click);
            CancelButton = FormRows.AddButton(this, "Cancel", 1, 270, (sender, e) => Close());
            FormRows.Finish(this, "Browse Saved Records", 324, 306);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; the dialog then stays open.
            if (lstEquipment.SelectedIndex < 0)
            {
                MessageBox.Show("Select an equipment and try again", "Select Equipment");
                return;
            }
            Equipment eq = equipment[lstEquipment.SelectedIndex];
            // Summary takes the record's fields in this order; the gap and the working distance
            // are passed through without conversion.
            Tag = new Summary(eq.Name, eq.Class, eq.IsGrounded, eq.Gap, eq.AvailShortCircuitCurrent, eq.ScCurrentThruProtection,
                eq.SystemVoltage, eq.ProtectionDevice, eq.WorkingDistance, eq.ArcDuration, eq.ReducedArcDuration);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
