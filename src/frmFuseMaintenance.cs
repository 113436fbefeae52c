/*
 * A maintenance dialog for the fuse library. It shows built-in fuses and user-added fuses together
 * in one list view, lets the user sort the list by column, delete added fuses, add new ones
 * through another dialog, and open a detail window. The fuse lists are loaded from FusesDB into
 * three lists, and combinedFuses is kept in the same order as the list view rows. Row indexes can
 * then be turned back into Fuse objects. Any change to the stored fuses reloads every list,
 * redraws the view and sets Tag to true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AFA_V5 {
    public class frmFuseMaintenance: Form {
        public frmFuseMaintenance() {
            this.InitializeComponent();
            // Tag starts as false and becomes true only after a delete or add that changed the
            // stored fuses, so it records whether this dialog changed the library.
            this.Tag = false;
        }

        /// <summary>
        /// Lists must be loaded before the view is filled, because FillFuseListBox reads all three
        /// lists.
        /// </summary>
        void frmFuseMaintenance_Load(object sender, EventArgs e) {
            this.InitializeFuseLists();
            this.FillFuseListBox();
        }

        /// <summary>
        /// Rebuilds all three lists from their sources, with built-in fuses first and then added
        /// ones. Because it replaces combinedFuses, calling it also drops any column sort the user
        /// applied.
        /// </summary>
        void InitializeFuseLists() {
            this.builtInFuses = FusesDB.GetAllFusesFromBuiltinFusesArray();
            this.addedFuses = FusesDB.GetAllFusesFromFile();
            this.combinedFuses = new List<Fuse>();
            this.combinedFuses.AddRange(this.builtInFuses);
            this.combinedFuses.AddRange(this.addedFuses);
        }

        /// <summary>
        /// Writes one row per entry of combinedFuses, in the same order, so row i always shows
        /// combinedFuses[i]. The delete and info handlers depend on that match.
        /// </summary>
        void FillFuseListBox() {
            int itemIndex = 0;
            // BeginUpdate and EndUpdate stop the control from repainting for every added row.
            this.lvFuses.BeginUpdate();
            this.lvFuses.Items.Clear();
            foreach (Fuse fuse in this.combinedFuses) {
                // The Source column says BuiltIn when builtInFuses contains the fuse and Added
                // otherwise, using the list's Contains test.
                if (this.builtInFuses.Contains(fuse)) {
                    this.lvFuses.Items.Add("BuiltIn");
                } else {
                    this.lvFuses.Items.Add("Added");
                }
                // Sub-items are added in the column header order: Make, Series, Part #, current,
                // voltage, interrupting rating.
                this.lvFuses.Items[itemIndex].SubItems.Add(fuse.Make);
                this.lvFuses.Items[itemIndex].SubItems.Add(fuse.Series);
                this.lvFuses.Items[itemIndex].SubItems.Add(fuse.PartNumber);
                this.lvFuses.Items[itemIndex].SubItems.Add(fuse.CurrentRating.ToString());
                this.lvFuses.Items[itemIndex].SubItems.Add(fuse.VoltageRating.ToString());
                this.lvFuses.Items[itemIndex].SubItems.Add(fuse.InterruptingRating.ToString());
                itemIndex++;
            }
            this.lvFuses.EndUpdate();
        }

        /// <summary>
        /// Deletes the selected fuse, but only if it is in addedFuses; built-in fuses are refused.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e) {
            Fuse delFuse = null;
            int selectedIndex = -1;
            // The designer sets MultiSelect to false, so at most one row is selected and the first
            // match is the only one.
            for (int i = 0; i < this.lvFuses.Items.Count; i++) {
                if (this.lvFuses.Items[i].Selected) {
                    selectedIndex = i;
                    // Maps the row back to its fuse through the shared index of the view and
                    // combinedFuses.
                    delFuse = this.combinedFuses[i];
                    break;
                }
            }

            // selectedIndex stays at -1 when nothing is selected, and the handler stops here.
            if (selectedIndex == -1) {
                MessageBox.Show("Select a fuse and try again", "Delete Error");
                return;
            }

            if (this.addedFuses.Contains(delFuse)) {
                if (MessageBox.Show("Are you sure you want to delete " + delFuse.GetDisplayFuse(" ") + " ?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The added fuses are saved without the removed one, then every list is
                    // reloaded from its source. As a result, the view returns to unsorted order
                    // after a delete.
                    this.addedFuses.Remove(delFuse);
                    FusesDB.SaveFusesToFile(this.addedFuses);
                    this.InitializeFuseLists();
                    this.FillFuseListBox();
                    this.Tag = true;
                }
                return;
            }

            // Reached only when the fuse is not an added one. A built-in fuse gets a blocking
            // message instead of being deleted.
            if (this.builtInFuses.Contains(delFuse)) {
                MessageBox.Show("Can't delete built-in protection devices", "Action blocked");
                return;
            }

            // Shown when the selected fuse is in neither list.
            MessageBox.Show("Problem encountered while attempting delete the protection device", "Problem");
        }

        void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// frmNewFuse handles the entry. A non-null result from GetNewDevice is taken to mean a
        /// device was added, so the lists are reloaded and the view is rebuilt. A null result
        /// leaves everything, Tag included, unchanged.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e) {
            frmNewFuse frm_new_fuse = new frmNewFuse();
            if (frm_new_fuse.GetNewDevice() != null) {
                this.addedFuses = FusesDB.GetAllFusesFromFile();
                this.InitializeFuseLists();
                this.FillFuseListBox();
                this.Tag = true;
            }
        }

        /// <summary>
        /// Opens a detail window for the selected fuse, using the same row-to-index mapping as
        /// delete.
        /// </summary>
        void btnMoreInfo_Click(object sender, EventArgs e) {
            Fuse showFuse = null;
            for (int i = 0; i < this.lvFuses.Items.Count; i++) {
                if (this.lvFuses.Items[i].Selected) {
                    showFuse = this.combinedFuses[i];
                    break;
                }
            }

            // showFuse stays null when no row is selected.
            if (showFuse == null) {
                MessageBox.Show("Select a fuse and try again", "Select Device");
                return;
            }

            frmFuseInfo newForm = new frmFuseInfo(showFuse);
            // Show, not ShowDialog, so the info window is modeless and several can be open at
            // once.
            newForm.Show();
        }

        /// <summary>
        /// Column indexes follow the header order: 0 Source, 1 Make, 2 Series, 3 Part #, 4 Current,
        /// 5 Voltage, 6 Interrupting rating. Each branch sorts combinedFuses in ascending order
        /// only, with a comparer that checks all six fuse fields in turn, starting with the clicked
        /// column. Clicking the same header again gives the same order. FillFuseListBox then
        /// rebuilds the rows so they still match the list indexes.
        /// </summary>
        void lvFuses_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (e.Column == 1) { // Make
                // Make first, then Series, CurrentRating, PartNumber, VoltageRating and
                // InterruptingRating. Each later field is used only when all earlier ones are
                // equal.
                this.combinedFuses.Sort((d1, d2) => {
                    if (d1.Make.CompareTo(d2.Make) == 0) {
                        if (d1.Series.CompareTo(d2.Series) == 0) {
                            if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0) {
                                if (d1.PartNumber.CompareTo(d2.PartNumber) == 0) {
                                    if (d1.VoltageRating.CompareTo(d2.VoltageRating) == 0) {
                                        return d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    } else {
                                        return d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    }
                                } else {
                                    return d1.PartNumber.CompareTo(d2.PartNumber);
                                }
                            } else {
                                return d1.CurrentRating.CompareTo(d2.CurrentRating);
                            }
                        } else {
                            return d1.Series.CompareTo(d2.Series);
                        }
                    } else {
                        return d1.Make.CompareTo(d2.Make);
                    }
                });
            } else if (e.Column == 2) { // Series
                // Series first, then Make, so fuses of one series from different makes end up next
                // to each other.
                this.combinedFuses.Sort((d1, d2) => {
                    if (d1.Series.CompareTo(d2.Series) == 0) {
                        if (d1.Make.CompareTo(d2.Make) == 0) {
                            if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0) {
                                if (d1.PartNumber.CompareTo(d2.PartNumber) == 0) {
                                    if (d1.VoltageRating.CompareTo(d2.VoltageRating) == 0) {
                                        return d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    } else {
                                        return d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    }
                                } else {
                                    return d1.PartNumber.CompareTo(d2.PartNumber);
                                }
                            } else {
                                return d1.CurrentRating.CompareTo(d2.CurrentRating);
                            }
                        } else {
                            return d1.Make.CompareTo(d2.Make);
                        }
                    } else {
                        return d1.Series.CompareTo(d2.Series);
                    }
                });
            } else if (e.Column == 3) { // Part #
                // Part number first, then current rating. Make and Series are compared only when
                // both of those are equal.
                this.combinedFuses.Sort((d1, d2) => {
                    if (d1.PartNumber.CompareTo(d2.PartNumber) == 0) {
                        if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0) {
                            if (d1.Make.CompareTo(d2.Make) == 0) {
                                if (d1.Series.CompareTo(d2.Series) == 0) {
                                    if (d1.VoltageRating.CompareTo(d2.VoltageRating) == 0) {
                                        return d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    } else {
                                        return d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    }
                                } else {
                                    return d1.Series.CompareTo(d2.Series);
                                }
                            } else {
                                return d1.Make.CompareTo(d2.Make);
                            }
                        } else {
                            return d1.CurrentRating.CompareTo(d2.CurrentRating);
                        }
                    } else {
                        return d1.PartNumber.CompareTo(d2.PartNumber);
                    }
                });
            } else if (e.Column == 4) { // Current Rating
                // For example, ratings of 10 and 15 put the 10 first. Two fuses with equal current
                // are ordered by PartNumber, then Make, Series, VoltageRating and
                // InterruptingRating.
                this.combinedFuses.Sort((d1, d2) => {
                    if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0) {
                        if (d1.PartNumber.CompareTo(d2.PartNumber) == 0) {
                            if (d1.Make.CompareTo(d2.Make) == 0) {
                                if (d1.Series.CompareTo(d2.Series) == 0) {
                                    if (d1.VoltageRating.CompareTo(d2.VoltageRating) == 0) {
                                        return d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    } else {
                                        return d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    }
                                } else {
                                    return d1.Series.CompareTo(d2.Series);
                                }
                            } else {
                                return d1.Make.CompareTo(d2.Make);
                            }
                        } else {
                            return d1.PartNumber.CompareTo(d2.PartNumber);
                        }
                    } else {
                        return d1.CurrentRating.CompareTo(d2.CurrentRating);
                    }
                });
            } else if (e.Column == 5) { // Voltage rating
                // Voltage first, then the same part number, make and series tie-breaks as the
                // current sort, with current and interrupting rating last.
                this.combinedFuses.Sort((d1, d2) => {
                    if (d1.VoltageRating.CompareTo(d2.VoltageRating) == 0) {
                        if (d1.PartNumber.CompareTo(d2.PartNumber) == 0) {
                            if (d1.Make.CompareTo(d2.Make) == 0) {
                                if (d1.Series.CompareTo(d2.Series) == 0) {
                                    if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0) {
                                        return d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                                    } else {
                                        return d1.CurrentRating.CompareTo(d2.CurrentRating);
                                    }
                                } else {
                                    return d1.Series.CompareTo(d2.Series);
                                }
                            } else {
                                return d1.Make.CompareTo(d2.Make);
                            }
                        } else {
                            return d1.PartNumber.CompareTo(d2.PartNumber);
                        }
                    } else {
                        return d1.VoltageRating.CompareTo(d2.VoltageRating);
                    }
                });
            } else if (e.Column == 6) { // Interrupt
                // Interrupting rating first. Voltage is the last tie-break here, because the
                // primary field takes the place it holds in the other sorts.
                this.combinedFuses.Sort((d1, d2) => {
                    if (d1.InterruptingRating.CompareTo(d2.InterruptingRating) == 0) {
                        if (d1.PartNumber.CompareTo(d2.PartNumber) == 0) {
                            if (d1.Make.CompareTo(d2.Make) == 0) {
                                if (d1.Series.CompareTo(d2.Series) == 0) {
                                    if (d1.CurrentRating.CompareTo(d2.CurrentRating) == 0) {
                                        return d1.VoltageRating.CompareTo(d2.VoltageRating);
                                    } else {
                                        return d1.CurrentRating.CompareTo(d2.CurrentRating);
                                    }
                                } else {
                                    return d1.Series.CompareTo(d2.Series);
                                }
                            } else {
                                return d1.Make.CompareTo(d2.Make);
                            }
                        } else {
                            return d1.PartNumber.CompareTo(d2.PartNumber);
                        }
                    } else {
                        return d1.InterruptingRating.CompareTo(d2.InterruptingRating);
                    }
                });
            } else { // reset the sort order
                this.InitializeFuseLists();
            }
            this.FillFuseListBox();
        }

        /// <summary>
        /// Fuses read from FusesDB's built-in array; these can't be deleted.
        /// </summary>
        List<Fuse> builtInFuses;
        /// <summary>
        /// Fuses read from the file; these are the only ones delete can remove and save back.
        /// </summary>
        List<Fuse> addedFuses;
        /// <summary>
        /// builtInFuses followed by addedFuses, unless a sort has reordered it; its order is always
        /// the row order of lvFuses.
        /// </summary>
        List<Fuse> combinedFuses;

        #region "Windows Form Designer generated code "

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // components is only disposed when disposal is explicit and the container exists.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The button handlers are wired in InitializeComponent. The dialog has no control box, so
        /// btnClose, or Enter and Esc through the Accept and Cancel buttons, is the way to close
        /// it.
        /// </summary>
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Set up as a details view with single, full-row selection. Its column click drives the
        /// sort.
        /// </summary>
        private System.Windows.Forms.ListView lvFuses;
        private System.Windows.Forms.Button btnMoreInfo;
        /// <summary>
        /// The column headers are added to lvFuses in the order these indexes follow in
        /// lvFuses_ColumnClick.
        /// </summary>
        private System.Windows.Forms.ColumnHeader clmSource;
        private System.Windows.Forms.ColumnHeader clmMake;
        private System.Windows.Forms.ColumnHeader clmSeries;
        private System.Windows.Forms.ColumnHeader clmAmperage;
        private System.Windows.Forms.ColumnHeader clmVoltage;
        private System.Windows.Forms.ColumnHeader clmInterrupt;
        private System.Windows.Forms.ColumnHeader clmPartNumber;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        void InitializeComponent() {
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lvFuses = new System.Windows.Forms.ListView();
            this.clmSource = new System.Windows.Forms.ColumnHeader();
            this.clmMake = new System.Windows.Forms.ColumnHeader();
            this.clmSeries = new System.Windows.Forms.ColumnHeader();
            this.clmPartNumber = new System.Windows.Forms.ColumnHeader();
            this.clmAmperage = new System.Windows.Forms.ColumnHeader();
            this.clmVoltage = new System.Windows.Forms.ColumnHeader();
            this.clmInterrupt = new System.Windows.Forms.ColumnHeader();
            this.btnMoreInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(507, 41);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(92, 24);
            this.btnAdd.TabIndex = 48;
            this.btnAdd.Text = "Add Fuse ...";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(507, 69);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(92, 24);
            this.btnDelete.TabIndex = 49;
            this.btnDelete.Text = "Delete Fuse";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(507, 97);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 24);
            this.btnClose.TabIndex = 50;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lvFuses
            // 
            this.lvFuses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvFuses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSource,
            this.clmMake,
            this.clmSeries,
            this.clmPartNumber,
            this.clmAmperage,
            this.clmVoltage,
            this.clmInterrupt});
            this.lvFuses.FullRowSelect = true;
            this.lvFuses.HideSelection = false;
            this.lvFuses.Location = new System.Drawing.Point(12, 14);
            this.lvFuses.MultiSelect = false;
            this.lvFuses.Name = "lvFuses";
            this.lvFuses.Size = new System.Drawing.Size(489, 300);
            this.lvFuses.TabIndex = 51;
            this.lvFuses.UseCompatibleStateImageBehavior = false;
            this.lvFuses.View = System.Windows.Forms.View.Details;
            this.lvFuses.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFuses_ColumnClick);
            // 
            // clmSource
            // 
            this.clmSource.Text = "Source";
            this.clmSource.Width = 48;
            // 
            // clmMake
            // 
            this.clmMake.Text = "Make";
            this.clmMake.Width = 89;
            // 
            // clmSeries
            // 
            this.clmSeries.Text = "Series";
            this.clmSeries.Width = 59;
            // 
            // clmPartNumber
            // 
            this.clmPartNumber.Text = "Part #";
            this.clmPartNumber.Width = 76;
            // 
            // clmAmperage
            // 
            this.clmAmperage.Text = "Current, A";
            this.clmAmperage.Width = 67;
            // 
            // clmVoltage
            // 
            this.clmVoltage.Text = "Volt, VAC";
            // 
            // clmInterrupt
            // 
            this.clmInterrupt.Text = "I.R., kA";
            // 
            // btnMoreInfo
            // 
            this.btnMoreInfo.Location = new System.Drawing.Point(507, 12);
            this.btnMoreInfo.Name = "btnMoreInfo";
            this.btnMoreInfo.Size = new System.Drawing.Size(92, 24);
            this.btnMoreInfo.TabIndex = 52;
            this.btnMoreInfo.Text = "More Info ...";
            this.btnMoreInfo.UseVisualStyleBackColor = true;
            this.btnMoreInfo.Click += new System.EventHandler(this.btnMoreInfo_Click);
            // 
            // frmFuseMaintenance
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(611, 326);
            this.ControlBox = false;
            this.Controls.Add(this.btnMoreInfo);
            this.Controls.Add(this.lvFuses);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmFuseMaintenance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protection Device Library: Fuse Maintenance";
            this.Load += new System.EventHandler(this.frmFuseMaintenance_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
