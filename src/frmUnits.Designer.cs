namespace AFA_V5
{
    partial class frmUnits
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.gbxInputUnits = new System.Windows.Forms.GroupBox();
            this.cboTntUnits = new System.Windows.Forms.ComboBox();
            this.lblTNTEquivalent = new System.Windows.Forms.Label();
            this.cboDistancesUnits = new System.Windows.Forms.ComboBox();
            this.cboPressureUnits = new System.Windows.Forms.ComboBox();
            this.lblDistances = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.cboEnergiesUnits = new System.Windows.Forms.ComboBox();
            this.lblEnergies = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxInputUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxInputUnits
            // 
            this.gbxInputUnits.Controls.Add(this.cboTntUnits);
            this.gbxInputUnits.Controls.Add(this.lblTNTEquivalent);
            this.gbxInputUnits.Controls.Add(this.cboDistancesUnits);
            this.gbxInputUnits.Controls.Add(this.cboPressureUnits);
            this.gbxInputUnits.Controls.Add(this.lblDistances);
            this.gbxInputUnits.Controls.Add(this.lblPressure);
            this.gbxInputUnits.Controls.Add(this.cboEnergiesUnits);
            this.gbxInputUnits.Controls.Add(this.lblEnergies);
            this.gbxInputUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInputUnits.Location = new System.Drawing.Point(12, 13);
            this.gbxInputUnits.Name = "gbxInputUnits";
            this.gbxInputUnits.Size = new System.Drawing.Size(262, 157);
            this.gbxInputUnits.TabIndex = 0;
            this.gbxInputUnits.TabStop = false;
            this.gbxInputUnits.Text = "Units of Measurement";
            // 
            // cboTntUnits
            // 
            this.cboTntUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTntUnits.FormattingEnabled = true;
            this.cboTntUnits.Items.AddRange(new object[] {
            "kg",
            "lbs",
            "grams"});
            this.cboTntUnits.Location = new System.Drawing.Point(135, 113);
            this.cboTntUnits.Name = "cboTntUnits";
            this.cboTntUnits.Size = new System.Drawing.Size(81, 24);
            this.cboTntUnits.TabIndex = 10;
            // 
            // lblTNTEquivalent
            // 
            this.lblTNTEquivalent.AutoSize = true;
            this.lblTNTEquivalent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTNTEquivalent.Location = new System.Drawing.Point(6, 121);
            this.lblTNTEquivalent.Name = "lblTNTEquivalent";
            this.lblTNTEquivalent.Size = new System.Drawing.Size(105, 16);
            this.lblTNTEquivalent.TabIndex = 8;
            this.lblTNTEquivalent.Text = "TNT Equivalent:";
            // 
            // cboDistancesUnits
            // 
            this.cboDistancesUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistancesUnits.FormattingEnabled = true;
            this.cboDistancesUnits.Items.AddRange(new object[] {
            "mm",
            "inches"});
            this.cboDistancesUnits.Location = new System.Drawing.Point(135, 24);
            this.cboDistancesUnits.Name = "cboDistancesUnits";
            this.cboDistancesUnits.Size = new System.Drawing.Size(64, 24);
            this.cboDistancesUnits.TabIndex = 2;
            // 
            // cboPressureUnits
            // 
            this.cboPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPressureUnits.FormattingEnabled = true;
            this.cboPressureUnits.Items.AddRange(new object[] {
            "lbs/ft^2",
            "N/m^2",
            "Atm",
            "kpa"});
            this.cboPressureUnits.Location = new System.Drawing.Point(135, 84);
            this.cboPressureUnits.Name = "cboPressureUnits";
            this.cboPressureUnits.Size = new System.Drawing.Size(108, 24);
            this.cboPressureUnits.TabIndex = 9;
            // 
            // lblDistances
            // 
            this.lblDistances.AutoSize = true;
            this.lblDistances.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistances.Location = new System.Drawing.Point(39, 32);
            this.lblDistances.Name = "lblDistances";
            this.lblDistances.Size = new System.Drawing.Size(71, 16);
            this.lblDistances.TabIndex = 0;
            this.lblDistances.Text = "Distances:";
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.Location = new System.Drawing.Point(45, 92);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(65, 16);
            this.lblPressure.TabIndex = 7;
            this.lblPressure.Text = "Pressure:";
            // 
            // cboEnergiesUnits
            // 
            this.cboEnergiesUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergiesUnits.FormattingEnabled = true;
            this.cboEnergiesUnits.Items.AddRange(new object[] {
            "cal/cm^2",
            "J/cm^2"});
            this.cboEnergiesUnits.Location = new System.Drawing.Point(135, 54);
            this.cboEnergiesUnits.Name = "cboEnergiesUnits";
            this.cboEnergiesUnits.Size = new System.Drawing.Size(81, 24);
            this.cboEnergiesUnits.TabIndex = 5;
            // 
            // lblEnergies
            // 
            this.lblEnergies.AutoSize = true;
            this.lblEnergies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnergies.Location = new System.Drawing.Point(45, 62);
            this.lblEnergies.Name = "lblEnergies";
            this.lblEnergies.Size = new System.Drawing.Size(65, 16);
            this.lblEnergies.TabIndex = 6;
            this.lblEnergies.Text = "Energies:";
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(12, 179);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(199, 179);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(107, 179);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUnits
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(289, 214);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gbxInputUnits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmUnits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings: Units";
            this.gbxInputUnits.ResumeLayout(false);
            this.gbxInputUnits.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxInputUnits;
        private System.Windows.Forms.Label lblDistances;
        private System.Windows.Forms.ComboBox cboDistancesUnits;
        private System.Windows.Forms.Label lblEnergies;
        private System.Windows.Forms.ComboBox cboEnergiesUnits;
        private System.Windows.Forms.Label lblPressure;
        private System.Windows.Forms.ComboBox cboTntUnits;
        private System.Windows.Forms.ComboBox cboPressureUnits;
        private System.Windows.Forms.Label lblTNTEquivalent;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
