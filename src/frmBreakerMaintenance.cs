/*
 * Lists the built-in and user-added breakers in one list view. The user can add a breaker through
 * frmNewBreaker or delete an added one. FillBreakerList reloads both sources from BreakersDB after
 * each change and keeps combinedBreakers in the same order as the rows, so a selected row index
 * picks its breaker directly. Deleting rewrites the user's file from addedBreakers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// The breaker library, as frmFuseMaintenance is for fuses. Tag is true once a breaker was
    /// added or deleted.
    /// </summary>
    public class frmBreakerMaintenance : Form
    {
        internal ListView lvBreakers;
        List<Breaker> builtInBreakers;
        List<Breaker> addedBreakers;
        /// <summary>
        /// Built-in breakers come first, then added ones; entry i here is row i of lvBreakers.
        /// </summary>
        List<Breaker> combinedBreakers;

        public frmBreakerMaintenance()
        {
            lvBreakers = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false,
                Location = new Point(12, 14), Size = new Size(489, 300) };
            foreach (string column in new[] { "Source", "Make", "Series", "Part #", "Current, A", "Volt, VAC", "I.R., kA" })
                lvBreakers.Columns.Add(column, 68);
            Controls.Add(lvBreakers);
            FormRows.AddButton(this, "Add Breaker ...", 5, 14, btnAdd_Click);
            FormRows.AddButton(this, "Delete Breaker", 5, 42, btnDelete_Click);
            CancelButton = FormRows.AddButton(this, "Close", 5, 70, (sender, e) => Close());
            FormRows.Finish(this, "Protection Device Library: Breaker Maintenance", 611, 326);
            // Starts false, so a caller reading Tag as a bool sees no change when the dialog is
            // closed untouched.
            this.Tag = false;
            FillBreakerList();
        }

        void FillBreakerList()
        {
            builtInBreakers = BreakersDB.GetBuiltinBreakersFromArray("*", "*");
            addedBreakers = BreakersDB.GetBreakersFromFile("*", "*");
            combinedBreakers = new List<Breaker>(builtInBreakers);
            combinedBreakers.AddRange(addedBreakers);

            lvBreakers.Items.Clear();
            foreach (Breaker b in combinedBreakers)
            {
                // The Source column reads BuiltIn when List.Contains finds the breaker in
                // builtInBreakers, and Added otherwise.
                lvBreakers.Items.Add(new ListViewItem(new[] { builtInBreakers.Contains(b) ? "BuiltIn" : "Added", b.Make, b.Series, b.PartNumber,
                    b.CurrentRating.ToString(), b.VoltageRating.ToString(), b.InterruptingRating.ToString() }));
            }
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            // frmNewBreaker writes the new breaker to the file itself; a null result means the
            // entry was cancelled, so nothing is reloaded.
            if (new frmNewBreaker().GetNewDevice() != null)
            {
                FillBreakerList();
                this.Tag = true;
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvBreakers.SelectedIndices.Count == 0)
            {
                MessageBox.Show("Select a breaker and try again", "Delete Error");
                return;
            }
            Breaker delBreaker = combinedBreakers[lvBreakers.SelectedIndices[0]];

            // Only addedBreakers is written back to the file, so only those breakers can be
            // removed.
            if (builtInBreakers.Contains(delBreaker))
            {
                MessageBox.Show("Can't delete built-in protection devices", "Action blocked");
                return;
            }

            if (MessageBox.Show("Are you sure you want to delete " + delBreaker.GetDisplayBreaker(" ") + " ?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                addedBreakers.Remove(delBreaker);
                // The whole file is rewritten from the remaining added breakers, and the list is
                // then rebuilt so row indices match combinedBreakers again.
                BreakersDB.SaveBreakersToFile(addedBreakers);
                FillBreakerList();
                this.Tag = true;
            }
        }
    }
}
