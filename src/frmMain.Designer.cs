namespace AFA_V5
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCurrentEquipmentToDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseSavedRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arcDurationCutOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incidentEnergyAtAFBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siteSpecificPPEDescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fusesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.breakersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpEquipmentClass = new System.Windows.Forms.GroupBox();
            this.cboEquipmentClass = new System.Windows.Forms.ComboBox();
            this.grpSystemVoltage = new System.Windows.Forms.GroupBox();
            this.lblVoltageRange = new System.Windows.Forms.Label();
            this.txtSystemVoltage = new System.Windows.Forms.TextBox();
            this.lblSystemsVoltage = new System.Windows.Forms.Label();
            this.grpShortCircuitCurrent = new System.Windows.Forms.GroupBox();
            this.lblAsccFromUpRange = new System.Windows.Forms.Label();
            this.lblShortCircuitCurrent = new System.Windows.Forms.Label();
            this.txtSCCurrentThruProtectionDevice = new System.Windows.Forms.TextBox();
            this.grpConductorGap = new System.Windows.Forms.GroupBox();
            this.lgdConductorGap = new System.Windows.Forms.Label();
            this.txtConductorGap = new System.Windows.Forms.TextBox();
            this.lblConductorGap = new System.Windows.Forms.Label();
            this.grpWorkingDistance = new System.Windows.Forms.GroupBox();
            this.lgdWorkingDistance = new System.Windows.Forms.Label();
            this.txtWorkingDistance = new System.Windows.Forms.TextBox();
            this.lblWorkingDistance = new System.Windows.Forms.Label();
            this.grpGroundingType = new System.Windows.Forms.GroupBox();
            this.rdoGrounded = new System.Windows.Forms.RadioButton();
            this.rdoUngrounded = new System.Windows.Forms.RadioButton();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.grpReducedArcDuration = new System.Windows.Forms.GroupBox();
            this.lgdReducedArcDuration = new System.Windows.Forms.Label();
            this.lblReducedArcDuration = new System.Windows.Forms.Label();
            this.txtReducedArcDuration = new System.Windows.Forms.TextBox();
            this.grpArcDuration = new System.Windows.Forms.GroupBox();
            this.lgdArcDuration = new System.Windows.Forms.Label();
            this.txtArcDuration = new System.Windows.Forms.TextBox();
            this.lblArcDuration = new System.Windows.Forms.Label();
            this.grpReducedArcingCurrent = new System.Windows.Forms.GroupBox();
            this.txtReducedArcingCurrent = new System.Windows.Forms.TextBox();
            this.lblReducedArcingCurrent = new System.Windows.Forms.Label();
            this.grpArcingCurrent = new System.Windows.Forms.GroupBox();
            this.txtArcingCurrent = new System.Windows.Forms.TextBox();
            this.lblArcingCurrent = new System.Windows.Forms.Label();
            this.grpProtectiveDevice = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboSeries = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboMake = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rdoNotListed = new System.Windows.Forms.RadioButton();
            this.rdoBreaker = new System.Windows.Forms.RadioButton();
            this.rdoFuse = new System.Windows.Forms.RadioButton();
            this.cboProtectiveDevice = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtEquipmentName = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTotalAsccRange = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtShortCircuitCurrent = new System.Windows.Forms.TextBox();
            this.btnSaveData = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.grpEquipmentClass.SuspendLayout();
            this.grpSystemVoltage.SuspendLayout();
            this.grpShortCircuitCurrent.SuspendLayout();
            this.grpConductorGap.SuspendLayout();
            this.grpWorkingDistance.SuspendLayout();
            this.grpGroundingType.SuspendLayout();
            this.grpReducedArcDuration.SuspendLayout();
            this.grpArcDuration.SuspendLayout();
            this.grpReducedArcingCurrent.SuspendLayout();
            this.grpArcingCurrent.SuspendLayout();
            this.grpProtectiveDevice.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.protectionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(556, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveCurrentEquipmentToDatabaseToolStripMenuItem,
            this.browseSavedRecordsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveCurrentEquipmentToDatabaseToolStripMenuItem
            // 
            this.saveCurrentEquipmentToDatabaseToolStripMenuItem.Name = "saveCurrentEquipmentToDatabaseToolStripMenuItem";
            this.saveCurrentEquipmentToDatabaseToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.saveCurrentEquipmentToDatabaseToolStripMenuItem.Text = "Save Current Equipment to Database";
            this.saveCurrentEquipmentToDatabaseToolStripMenuItem.Click += new System.EventHandler(this.onSaveEquipmentConfiguration);
            // 
            // browseSavedRecordsToolStripMenuItem
            // 
            this.browseSavedRecordsToolStripMenuItem.Name = "browseSavedRecordsToolStripMenuItem";
            this.browseSavedRecordsToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.browseSavedRecordsToolStripMenuItem.Text = "Browse Saved Records";
            this.browseSavedRecordsToolStripMenuItem.Click += new System.EventHandler(this.browseSavedRecordsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click_1);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unitsToolStripMenuItem,
            this.arcDurationCutOffToolStripMenuItem,
            this.incidentEnergyAtAFBToolStripMenuItem,
            this.siteSpecificPPEDescriptionToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Settings";
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.unitsToolStripMenuItem.Text = "Units of Measurement";
            this.unitsToolStripMenuItem.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // arcDurationCutOffToolStripMenuItem
            // 
            this.arcDurationCutOffToolStripMenuItem.Name = "arcDurationCutOffToolStripMenuItem";
            this.arcDurationCutOffToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.arcDurationCutOffToolStripMenuItem.Text = "Arc Duration Cut-Off";
            this.arcDurationCutOffToolStripMenuItem.Click += new System.EventHandler(this.arcDurationCutOffToolStripMenuItem_Click);
            // 
            // incidentEnergyAtAFBToolStripMenuItem
            // 
            this.incidentEnergyAtAFBToolStripMenuItem.Name = "incidentEnergyAtAFBToolStripMenuItem";
            this.incidentEnergyAtAFBToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.incidentEnergyAtAFBToolStripMenuItem.Text = "Incident Energy at AFB";
            this.incidentEnergyAtAFBToolStripMenuItem.Click += new System.EventHandler(this.incidentEnergyAtAFBToolStripMenuItem_Click);
            // 
            // siteSpecificPPEDescriptionToolStripMenuItem
            // 
            this.siteSpecificPPEDescriptionToolStripMenuItem.Name = "siteSpecificPPEDescriptionToolStripMenuItem";
            this.siteSpecificPPEDescriptionToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.siteSpecificPPEDescriptionToolStripMenuItem.Text = "Site Specific PPE Recommendations";
            this.siteSpecificPPEDescriptionToolStripMenuItem.Click += new System.EventHandler(this.siteSpecificPPEDescriptionToolStripMenuItem_Click);
            // 
            // protectionToolStripMenuItem
            // 
            this.protectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fusesToolStripMenuItem1,
            this.breakersToolStripMenuItem});
            this.protectionToolStripMenuItem.Name = "protectionToolStripMenuItem";
            this.protectionToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.protectionToolStripMenuItem.Text = "Library";
            // 
            // fusesToolStripMenuItem1
            // 
            this.fusesToolStripMenuItem1.Name = "fusesToolStripMenuItem1";
            this.fusesToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this.fusesToolStripMenuItem1.Text = "Fuses";
            this.fusesToolStripMenuItem1.Click += new System.EventHandler(this.fusesToolStripMenuItem1_Click);
            // 
            // breakersToolStripMenuItem
            // 
            this.breakersToolStripMenuItem.Name = "breakersToolStripMenuItem";
            this.breakersToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.breakersToolStripMenuItem.Text = "Circuit Breakers";
            this.breakersToolStripMenuItem.Click += new System.EventHandler(this.breakersToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // grpEquipmentClass
            // 
            this.grpEquipmentClass.Controls.Add(this.cboEquipmentClass);
            this.grpEquipmentClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEquipmentClass.Location = new System.Drawing.Point(9, 34);
            this.grpEquipmentClass.Name = "grpEquipmentClass";
            this.grpEquipmentClass.Size = new System.Drawing.Size(265, 50);
            this.grpEquipmentClass.TabIndex = 0;
            this.grpEquipmentClass.TabStop = false;
            this.grpEquipmentClass.Text = "Equipment Class";
            this.toolTip1.SetToolTip(this.grpEquipmentClass, "Classes of equipment included in IEEE 1584 and NFPA 70E.");
            // 
            // cboEquipmentClass
            // 
            this.cboEquipmentClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEquipmentClass.FormattingEnabled = true;
            this.cboEquipmentClass.Items.AddRange(new object[] {
            "Switchgear",
            "Open Air",
            "MCC and Panels",
            "Cable"});
            this.cboEquipmentClass.Location = new System.Drawing.Point(6, 19);
            this.cboEquipmentClass.Name = "cboEquipmentClass";
            this.cboEquipmentClass.Size = new System.Drawing.Size(159, 21);
            this.cboEquipmentClass.TabIndex = 0;
            this.cboEquipmentClass.SelectedIndexChanged += new System.EventHandler(this.paramForArcingCurrent_TextChanged);
            // 
            // grpSystemVoltage
            // 
            this.grpSystemVoltage.Controls.Add(this.lblVoltageRange);
            this.grpSystemVoltage.Controls.Add(this.txtSystemVoltage);
            this.grpSystemVoltage.Controls.Add(this.lblSystemsVoltage);
            this.grpSystemVoltage.Location = new System.Drawing.Point(280, 89);
            this.grpSystemVoltage.Name = "grpSystemVoltage";
            this.grpSystemVoltage.Size = new System.Drawing.Size(265, 50);
            this.grpSystemVoltage.TabIndex = 3;
            this.grpSystemVoltage.TabStop = false;
            this.grpSystemVoltage.Text = "System Voltage";
            this.toolTip1.SetToolTip(this.grpSystemVoltage, "System Line to Line Voltage.");
            // 
            // lblVoltageRange
            // 
            this.lblVoltageRange.AutoSize = true;
            this.lblVoltageRange.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblVoltageRange.Location = new System.Drawing.Point(164, 23);
            this.lblVoltageRange.Name = "lblVoltageRange";
            this.lblVoltageRange.Size = new System.Drawing.Size(52, 13);
            this.lblVoltageRange.TabIndex = 3;
            this.lblVoltageRange.Text = "(?? to ??)";
            // 
            // txtSystemVoltage
            // 
            this.txtSystemVoltage.Location = new System.Drawing.Point(9, 18);
            this.txtSystemVoltage.Name = "txtSystemVoltage";
            this.txtSystemVoltage.ReadOnly = true;
            this.txtSystemVoltage.Size = new System.Drawing.Size(100, 20);
            this.txtSystemVoltage.TabIndex = 0;
            this.txtSystemVoltage.Text = "208";
            this.txtSystemVoltage.TextChanged += new System.EventHandler(this.paramForArcingCurrent_TextChanged);
            // 
            // lblSystemsVoltage
            // 
            this.lblSystemsVoltage.AutoSize = true;
            this.lblSystemsVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemsVoltage.Location = new System.Drawing.Point(115, 21);
            this.lblSystemsVoltage.Name = "lblSystemsVoltage";
            this.lblSystemsVoltage.Size = new System.Drawing.Size(31, 16);
            this.lblSystemsVoltage.TabIndex = 1;
            this.lblSystemsVoltage.Text = "Volt";
            // 
            // grpShortCircuitCurrent
            // 
            this.grpShortCircuitCurrent.Controls.Add(this.lblAsccFromUpRange);
            this.grpShortCircuitCurrent.Controls.Add(this.lblShortCircuitCurrent);
            this.grpShortCircuitCurrent.Controls.Add(this.txtSCCurrentThruProtectionDevice);
            this.grpShortCircuitCurrent.Location = new System.Drawing.Point(7, 145);
            this.grpShortCircuitCurrent.Name = "grpShortCircuitCurrent";
            this.grpShortCircuitCurrent.Size = new System.Drawing.Size(265, 50);
            this.grpShortCircuitCurrent.TabIndex = 4;
            this.grpShortCircuitCurrent.TabStop = false;
            this.grpShortCircuitCurrent.Text = "Part of the ASCC thru Protection Device";
            this.toolTip1.SetToolTip(this.grpShortCircuitCurrent, "Part of available 3 phase short circuit current through protection device");
            // 
            // lblAsccFromUpRange
            // 
            this.lblAsccFromUpRange.AutoSize = true;
            this.lblAsccFromUpRange.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblAsccFromUpRange.Location = new System.Drawing.Point(173, 24);
            this.lblAsccFromUpRange.Name = "lblAsccFromUpRange";
            this.lblAsccFromUpRange.Size = new System.Drawing.Size(58, 13);
            this.lblAsccFromUpRange.TabIndex = 2;
            this.lblAsccFromUpRange.Text = "(?? to ???)";
            // 
            // lblShortCircuitCurrent
            // 
            this.lblShortCircuitCurrent.AutoSize = true;
            this.lblShortCircuitCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortCircuitCurrent.Location = new System.Drawing.Point(114, 22);
            this.lblShortCircuitCurrent.Name = "lblShortCircuitCurrent";
            this.lblShortCircuitCurrent.Size = new System.Drawing.Size(24, 16);
            this.lblShortCircuitCurrent.TabIndex = 1;
            this.lblShortCircuitCurrent.Text = "kA";
            // 
            // txtSCCurrentThruProtectionDevice
            // 
            this.txtSCCurrentThruProtectionDevice.BackColor = System.Drawing.SystemColors.Window;
            this.txtSCCurrentThruProtectionDevice.Location = new System.Drawing.Point(7, 18);
            this.txtSCCurrentThruProtectionDevice.Name = "txtSCCurrentThruProtectionDevice";
            this.txtSCCurrentThruProtectionDevice.Size = new System.Drawing.Size(100, 20);
            this.txtSCCurrentThruProtectionDevice.TabIndex = 0;
            this.txtSCCurrentThruProtectionDevice.TextChanged += new System.EventHandler(this.paramForArcingCurrent_TextChanged);
            // 
            // grpConductorGap
            // 
            this.grpConductorGap.Controls.Add(this.lgdConductorGap);
            this.grpConductorGap.Controls.Add(this.txtConductorGap);
            this.grpConductorGap.Controls.Add(this.lblConductorGap);
            this.grpConductorGap.Location = new System.Drawing.Point(280, 145);
            this.grpConductorGap.Name = "grpConductorGap";
            this.grpConductorGap.Size = new System.Drawing.Size(265, 50);
            this.grpConductorGap.TabIndex = 5;
            this.grpConductorGap.TabStop = false;
            this.grpConductorGap.Text = "Gap between Conductors";
            this.toolTip1.SetToolTip(this.grpConductorGap, "Distance between conductors at the point of fault.");
            // 
            // lgdConductorGap
            // 
            this.lgdConductorGap.AutoSize = true;
            this.lgdConductorGap.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lgdConductorGap.Location = new System.Drawing.Point(164, 25);
            this.lgdConductorGap.Name = "lgdConductorGap";
            this.lgdConductorGap.Size = new System.Drawing.Size(58, 13);
            this.lgdConductorGap.TabIndex = 3;
            this.lgdConductorGap.Text = "(?? to ???)";
            // 
            // txtConductorGap
            // 
            this.txtConductorGap.Location = new System.Drawing.Point(9, 20);
            this.txtConductorGap.Name = "txtConductorGap";
            this.txtConductorGap.Size = new System.Drawing.Size(100, 20);
            this.txtConductorGap.TabIndex = 0;
            this.txtConductorGap.TextChanged += new System.EventHandler(this.paramForArcingCurrent_TextChanged);
            // 
            // lblConductorGap
            // 
            this.lblConductorGap.AutoSize = true;
            this.lblConductorGap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConductorGap.Location = new System.Drawing.Point(117, 23);
            this.lblConductorGap.Name = "lblConductorGap";
            this.lblConductorGap.Size = new System.Drawing.Size(30, 16);
            this.lblConductorGap.TabIndex = 1;
            this.lblConductorGap.Text = "mm";
            // 
            // grpWorkingDistance
            // 
            this.grpWorkingDistance.Controls.Add(this.lgdWorkingDistance);
            this.grpWorkingDistance.Controls.Add(this.txtWorkingDistance);
            this.grpWorkingDistance.Controls.Add(this.lblWorkingDistance);
            this.grpWorkingDistance.Location = new System.Drawing.Point(9, 383);
            this.grpWorkingDistance.Name = "grpWorkingDistance";
            this.grpWorkingDistance.Size = new System.Drawing.Size(265, 50);
            this.grpWorkingDistance.TabIndex = 11;
            this.grpWorkingDistance.TabStop = false;
            this.grpWorkingDistance.Text = "Working Distance";
            this.toolTip1.SetToolTip(this.grpWorkingDistance, "Typical working distance is the sum of the distance between the worker standing in front of the equipment, and from the front of the equipment to the potential arc source inside the equipment.");
            // 
            // lgdWorkingDistance
            // 
            this.lgdWorkingDistance.AutoSize = true;
            this.lgdWorkingDistance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lgdWorkingDistance.Location = new System.Drawing.Point(171, 24);
            this.lgdWorkingDistance.Name = "lgdWorkingDistance";
            this.lgdWorkingDistance.Size = new System.Drawing.Size(58, 13);
            this.lgdWorkingDistance.TabIndex = 3;
            this.lgdWorkingDistance.Text = "(?? to ???)";
            // 
            // txtWorkingDistance
            // 
            this.txtWorkingDistance.Location = new System.Drawing.Point(7, 18);
            this.txtWorkingDistance.Name = "txtWorkingDistance";
            this.txtWorkingDistance.Size = new System.Drawing.Size(100, 20);
            this.txtWorkingDistance.TabIndex = 0;
            // 
            // lblWorkingDistance
            // 
            this.lblWorkingDistance.AutoSize = true;
            this.lblWorkingDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingDistance.Location = new System.Drawing.Point(114, 23);
            this.lblWorkingDistance.Name = "lblWorkingDistance";
            this.lblWorkingDistance.Size = new System.Drawing.Size(30, 16);
            this.lblWorkingDistance.TabIndex = 1;
            this.lblWorkingDistance.Text = "mm";
            // 
            // grpGroundingType
            // 
            this.grpGroundingType.Controls.Add(this.rdoGrounded);
            this.grpGroundingType.Controls.Add(this.rdoUngrounded);
            this.grpGroundingType.Location = new System.Drawing.Point(280, 34);
            this.grpGroundingType.Name = "grpGroundingType";
            this.grpGroundingType.Size = new System.Drawing.Size(265, 50);
            this.grpGroundingType.TabIndex = 1;
            this.grpGroundingType.TabStop = false;
            this.grpGroundingType.Text = "Grounding Type";
            // 
            // rdoGrounded
            // 
            this.rdoGrounded.AutoSize = true;
            this.rdoGrounded.Checked = true;
            this.rdoGrounded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGrounded.Location = new System.Drawing.Point(136, 20);
            this.rdoGrounded.Name = "rdoGrounded";
            this.rdoGrounded.Size = new System.Drawing.Size(86, 20);
            this.rdoGrounded.TabIndex = 1;
            this.rdoGrounded.TabStop = true;
            this.rdoGrounded.Text = "Grounded";
            this.toolTip1.SetToolTip(this.rdoGrounded, "Solidly grounded.");
            this.rdoGrounded.UseVisualStyleBackColor = true;
            // 
            // rdoUngrounded
            // 
            this.rdoUngrounded.AutoSize = true;
            this.rdoUngrounded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUngrounded.Location = new System.Drawing.Point(6, 20);
            this.rdoUngrounded.Name = "rdoUngrounded";
            this.rdoUngrounded.Size = new System.Drawing.Size(101, 20);
            this.rdoUngrounded.TabIndex = 0;
            this.rdoUngrounded.Text = "Ungrounded";
            this.toolTip1.SetToolTip(this.rdoUngrounded, "Includes ungrounded, high-resistance grounding and low-resistance grounding.");
            this.rdoUngrounded.UseVisualStyleBackColor = true;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(445, 446);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 24);
            this.btnCalculate.TabIndex = 14;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // grpReducedArcDuration
            // 
            this.grpReducedArcDuration.Controls.Add(this.lgdReducedArcDuration);
            this.grpReducedArcDuration.Controls.Add(this.lblReducedArcDuration);
            this.grpReducedArcDuration.Controls.Add(this.txtReducedArcDuration);
            this.grpReducedArcDuration.Location = new System.Drawing.Point(280, 325);
            this.grpReducedArcDuration.Name = "grpReducedArcDuration";
            this.grpReducedArcDuration.Size = new System.Drawing.Size(265, 50);
            this.grpReducedArcDuration.TabIndex = 10;
            this.grpReducedArcDuration.TabStop = false;
            this.grpReducedArcDuration.Text = "Arc Duration at the Reduced Arcing Current";
            this.toolTip1.SetToolTip(this.grpReducedArcDuration, resources.GetString("grpReducedArcDuration.ToolTip"));
            // 
            // lgdReducedArcDuration
            // 
            this.lgdReducedArcDuration.AutoSize = true;
            this.lgdReducedArcDuration.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lgdReducedArcDuration.Location = new System.Drawing.Point(161, 24);
            this.lgdReducedArcDuration.Name = "lgdReducedArcDuration";
            this.lgdReducedArcDuration.Size = new System.Drawing.Size(61, 13);
            this.lgdReducedArcDuration.TabIndex = 7;
            this.lgdReducedArcDuration.Text = "(0.01 to 10)";
            // 
            // lblReducedArcDuration
            // 
            this.lblReducedArcDuration.AutoSize = true;
            this.lblReducedArcDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReducedArcDuration.Location = new System.Drawing.Point(117, 22);
            this.lblReducedArcDuration.Name = "lblReducedArcDuration";
            this.lblReducedArcDuration.Size = new System.Drawing.Size(30, 16);
            this.lblReducedArcDuration.TabIndex = 6;
            this.lblReducedArcDuration.Text = "sec";
            // 
            // txtReducedArcDuration
            // 
            this.txtReducedArcDuration.Location = new System.Drawing.Point(9, 17);
            this.txtReducedArcDuration.Name = "txtReducedArcDuration";
            this.txtReducedArcDuration.ReadOnly = true;
            this.txtReducedArcDuration.Size = new System.Drawing.Size(100, 20);
            this.txtReducedArcDuration.TabIndex = 0;
            // 
            // grpArcDuration
            // 
            this.grpArcDuration.Controls.Add(this.lgdArcDuration);
            this.grpArcDuration.Controls.Add(this.txtArcDuration);
            this.grpArcDuration.Controls.Add(this.lblArcDuration);
            this.grpArcDuration.Location = new System.Drawing.Point(8, 326);
            this.grpArcDuration.Name = "grpArcDuration";
            this.grpArcDuration.Size = new System.Drawing.Size(265, 50);
            this.grpArcDuration.TabIndex = 9;
            this.grpArcDuration.TabStop = false;
            this.grpArcDuration.Text = "Arc Duration at the Predicted Arcing Current";
            this.toolTip1.SetToolTip(this.grpArcDuration, resources.GetString("grpArcDuration.ToolTip"));
            // 
            // lgdArcDuration
            // 
            this.lgdArcDuration.AutoSize = true;
            this.lgdArcDuration.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lgdArcDuration.Location = new System.Drawing.Point(172, 23);
            this.lgdArcDuration.Name = "lgdArcDuration";
            this.lgdArcDuration.Size = new System.Drawing.Size(61, 13);
            this.lgdArcDuration.TabIndex = 5;
            this.lgdArcDuration.Text = "(0.01 to 10)";
            // 
            // txtArcDuration
            // 
            this.txtArcDuration.Location = new System.Drawing.Point(8, 17);
            this.txtArcDuration.Name = "txtArcDuration";
            this.txtArcDuration.ReadOnly = true;
            this.txtArcDuration.Size = new System.Drawing.Size(100, 20);
            this.txtArcDuration.TabIndex = 0;
            // 
            // lblArcDuration
            // 
            this.lblArcDuration.AutoSize = true;
            this.lblArcDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcDuration.Location = new System.Drawing.Point(115, 21);
            this.lblArcDuration.Name = "lblArcDuration";
            this.lblArcDuration.Size = new System.Drawing.Size(30, 16);
            this.lblArcDuration.TabIndex = 3;
            this.lblArcDuration.Text = "sec";
            // 
            // grpReducedArcingCurrent
            // 
            this.grpReducedArcingCurrent.Controls.Add(this.txtReducedArcingCurrent);
            this.grpReducedArcingCurrent.Controls.Add(this.lblReducedArcingCurrent);
            this.grpReducedArcingCurrent.Location = new System.Drawing.Point(279, 273);
            this.grpReducedArcingCurrent.Name = "grpReducedArcingCurrent";
            this.grpReducedArcingCurrent.Size = new System.Drawing.Size(265, 50);
            this.grpReducedArcingCurrent.TabIndex = 8;
            this.grpReducedArcingCurrent.TabStop = false;
            this.grpReducedArcingCurrent.Text = "Arcing Current thru Protection Reduced by 15%";
            this.toolTip1.SetToolTip(this.grpReducedArcingCurrent, "Value calculated by the program as a function of avail short circuit current thru protection device, system voltage, gap bw. conductors and equipment type.");
            // 
            // txtReducedArcingCurrent
            // 
            this.txtReducedArcingCurrent.Location = new System.Drawing.Point(10, 18);
            this.txtReducedArcingCurrent.Name = "txtReducedArcingCurrent";
            this.txtReducedArcingCurrent.ReadOnly = true;
            this.txtReducedArcingCurrent.Size = new System.Drawing.Size(100, 20);
            this.txtReducedArcingCurrent.TabIndex = 4;
            this.txtReducedArcingCurrent.TabStop = false;
            // 
            // lblReducedArcingCurrent
            // 
            this.lblReducedArcingCurrent.AutoSize = true;
            this.lblReducedArcingCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReducedArcingCurrent.Location = new System.Drawing.Point(117, 20);
            this.lblReducedArcingCurrent.Name = "lblReducedArcingCurrent";
            this.lblReducedArcingCurrent.Size = new System.Drawing.Size(24, 16);
            this.lblReducedArcingCurrent.TabIndex = 3;
            this.lblReducedArcingCurrent.Text = "kA";
            // 
            // grpArcingCurrent
            // 
            this.grpArcingCurrent.Controls.Add(this.txtArcingCurrent);
            this.grpArcingCurrent.Controls.Add(this.lblArcingCurrent);
            this.grpArcingCurrent.Location = new System.Drawing.Point(6, 273);
            this.grpArcingCurrent.Name = "grpArcingCurrent";
            this.grpArcingCurrent.Size = new System.Drawing.Size(265, 50);
            this.grpArcingCurrent.TabIndex = 7;
            this.grpArcingCurrent.TabStop = false;
            this.grpArcingCurrent.Text = "Predicted Arcing Current thru Protection Device";
            this.toolTip1.SetToolTip(this.grpArcingCurrent, "Value calculated by the program as a function of avail short circuit current thru protection device, system voltage, gap bw. conductors and equipment type.");
            // 
            // txtArcingCurrent
            // 
            this.txtArcingCurrent.Location = new System.Drawing.Point(8, 16);
            this.txtArcingCurrent.Name = "txtArcingCurrent";
            this.txtArcingCurrent.ReadOnly = true;
            this.txtArcingCurrent.Size = new System.Drawing.Size(96, 20);
            this.txtArcingCurrent.TabIndex = 3;
            this.txtArcingCurrent.TabStop = false;
            // 
            // lblArcingCurrent
            // 
            this.lblArcingCurrent.AutoSize = true;
            this.lblArcingCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcingCurrent.Location = new System.Drawing.Point(115, 19);
            this.lblArcingCurrent.Name = "lblArcingCurrent";
            this.lblArcingCurrent.Size = new System.Drawing.Size(24, 16);
            this.lblArcingCurrent.TabIndex = 2;
            this.lblArcingCurrent.Text = "kA";
            // 
            // grpProtectiveDevice
            // 
            this.grpProtectiveDevice.Controls.Add(this.label7);
            this.grpProtectiveDevice.Controls.Add(this.cboSeries);
            this.grpProtectiveDevice.Controls.Add(this.label6);
            this.grpProtectiveDevice.Controls.Add(this.cboMake);
            this.grpProtectiveDevice.Controls.Add(this.label5);
            this.grpProtectiveDevice.Controls.Add(this.rdoNotListed);
            this.grpProtectiveDevice.Controls.Add(this.rdoBreaker);
            this.grpProtectiveDevice.Controls.Add(this.rdoFuse);
            this.grpProtectiveDevice.Controls.Add(this.cboProtectiveDevice);
            this.grpProtectiveDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpProtectiveDevice.Location = new System.Drawing.Point(6, 201);
            this.grpProtectiveDevice.Name = "grpProtectiveDevice";
            this.grpProtectiveDevice.Size = new System.Drawing.Size(539, 65);
            this.grpProtectiveDevice.TabIndex = 6;
            this.grpProtectiveDevice.TabStop = false;
            this.grpProtectiveDevice.Text = "Upstream Protection Device";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Part #:";
            this.toolTip1.SetToolTip(this.label7, "The protection device part number & description");
            // 
            // cboSeries
            // 
            this.cboSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeries.FormattingEnabled = true;
            this.cboSeries.Items.AddRange(new object[] {
            "All Available"});
            this.cboSeries.Location = new System.Drawing.Point(429, 13);
            this.cboSeries.Name = "cboSeries";
            this.cboSeries.Size = new System.Drawing.Size(96, 21);
            this.cboSeries.TabIndex = 4;
            this.cboSeries.SelectedIndexChanged += new System.EventHandler(this.cboSeries_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(388, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Series:";
            this.toolTip1.SetToolTip(this.label6, "Protection device product series.");
            // 
            // cboMake
            // 
            this.cboMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMake.FormattingEnabled = true;
            this.cboMake.Items.AddRange(new object[] {
            "All Available"});
            this.cboMake.Location = new System.Drawing.Point(283, 13);
            this.cboMake.Name = "cboMake";
            this.cboMake.Size = new System.Drawing.Size(98, 21);
            this.cboMake.TabIndex = 3;
            this.cboMake.SelectedIndexChanged += new System.EventHandler(this.cboMake_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Make:";
            this.toolTip1.SetToolTip(this.label5, "Protection device manufacturer name.");
            // 
            // rdoNotListed
            // 
            this.rdoNotListed.AutoSize = true;
            this.rdoNotListed.Location = new System.Drawing.Point(9, 41);
            this.rdoNotListed.Name = "rdoNotListed";
            this.rdoNotListed.Size = new System.Drawing.Size(208, 17);
            this.rdoNotListed.TabIndex = 2;
            this.rdoNotListed.Text = "Not Listed / Manual Arc Duration Entry";
            this.toolTip1.SetToolTip(this.rdoNotListed, "Check it if upstream fuse or breakers can not be found in protection device library or if you'd like to enter arc duration values manualy.");
            this.rdoNotListed.UseVisualStyleBackColor = true;
            // 
            // rdoBreaker
            // 
            this.rdoBreaker.AutoSize = true;
            this.rdoBreaker.Location = new System.Drawing.Point(64, 18);
            this.rdoBreaker.Name = "rdoBreaker";
            this.rdoBreaker.Size = new System.Drawing.Size(62, 17);
            this.rdoBreaker.TabIndex = 1;
            this.rdoBreaker.Text = "Breaker";
            this.toolTip1.SetToolTip(this.rdoBreaker, "Check it if the fault is cleared by a circuit breaker.");
            this.rdoBreaker.UseVisualStyleBackColor = true;
            this.rdoBreaker.CheckedChanged += new System.EventHandler(this.rdoBreaker_CheckedChanged);
            // 
            // rdoFuse
            // 
            this.rdoFuse.AutoSize = true;
            this.rdoFuse.Checked = true;
            this.rdoFuse.Location = new System.Drawing.Point(9, 18);
            this.rdoFuse.Name = "rdoFuse";
            this.rdoFuse.Size = new System.Drawing.Size(48, 17);
            this.rdoFuse.TabIndex = 0;
            this.rdoFuse.TabStop = true;
            this.rdoFuse.Text = "Fuse";
            this.toolTip1.SetToolTip(this.rdoFuse, "Check it if the fault is cleared by a fuse.");
            this.rdoFuse.UseVisualStyleBackColor = true;
            this.rdoFuse.CheckedChanged += new System.EventHandler(this.rdoFuse_CheckedChanged);
            // 
            // cboProtectiveDevice
            // 
            this.cboProtectiveDevice.BackColor = System.Drawing.SystemColors.Window;
            this.cboProtectiveDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProtectiveDevice.FormattingEnabled = true;
            this.cboProtectiveDevice.Items.AddRange(new object[] {
            "Please select ...",
            "Fuse 1",
            "Fuse 2",
            "Fuse 3",
            "Not Listed"});
            this.cboProtectiveDevice.Location = new System.Drawing.Point(283, 38);
            this.cboProtectiveDevice.Name = "cboProtectiveDevice";
            this.cboProtectiveDevice.Size = new System.Drawing.Size(242, 21);
            this.cboProtectiveDevice.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cboProtectiveDevice, "Protection device part number and short description. Consider checking \"Not Listed\" or add device by clicking on Options -> Fuses -> Add Fuse if the part is not listed.");
            this.cboProtectiveDevice.SelectedIndexChanged += new System.EventHandler(this.cboProtectiveDevice_SelectedIndexChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(9, 446);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 24);
            this.btnReset.TabIndex = 15;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtEquipmentName);
            this.groupBox2.Location = new System.Drawing.Point(280, 384);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 49);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Equipment Name";
            this.toolTip1.SetToolTip(this.groupBox2, "Equipment name up to 30 symbols long.");
            // 
            // txtEquipmentName
            // 
            this.txtEquipmentName.Location = new System.Drawing.Point(7, 18);
            this.txtEquipmentName.Name = "txtEquipmentName";
            this.txtEquipmentName.Size = new System.Drawing.Size(199, 20);
            this.txtEquipmentName.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "txt";
            this.openFileDialog.Filter = "Text file (*.txt)|*.txt";
            this.openFileDialog.Title = "Open File";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTotalAsccRange);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtShortCircuitCurrent);
            this.groupBox1.Location = new System.Drawing.Point(8, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 50);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Available 3-ph Short Circuit Current (ASCC)";
            this.toolTip1.SetToolTip(this.groupBox1, "Available 3 phase bolted short circuit fault current.");
            // 
            // lblTotalAsccRange
            // 
            this.lblTotalAsccRange.AutoSize = true;
            this.lblTotalAsccRange.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTotalAsccRange.Location = new System.Drawing.Point(172, 24);
            this.lblTotalAsccRange.Name = "lblTotalAsccRange";
            this.lblTotalAsccRange.Size = new System.Drawing.Size(58, 13);
            this.lblTotalAsccRange.TabIndex = 2;
            this.lblTotalAsccRange.Text = "(?? to ???)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(114, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "kA";
            // 
            // txtShortCircuitCurrent
            // 
            this.txtShortCircuitCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.txtShortCircuitCurrent.Location = new System.Drawing.Point(7, 18);
            this.txtShortCircuitCurrent.Name = "txtShortCircuitCurrent";
            this.txtShortCircuitCurrent.Size = new System.Drawing.Size(100, 20);
            this.txtShortCircuitCurrent.TabIndex = 0;
            this.txtShortCircuitCurrent.TextChanged += new System.EventHandler(this.paramForArcingCurrent_TextChanged);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Location = new System.Drawing.Point(229, 446);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(101, 24);
            this.btnSaveData.TabIndex = 16;
            this.btnSaveData.Text = "Save Data";
            this.btnSaveData.UseVisualStyleBackColor = true;
            this.btnSaveData.Click += new System.EventHandler(this.onSaveEquipmentConfiguration);
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(556, 495);
            this.Controls.Add(this.btnSaveData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.grpProtectiveDevice);
            this.Controls.Add(this.grpReducedArcingCurrent);
            this.Controls.Add(this.grpArcingCurrent);
            this.Controls.Add(this.grpReducedArcDuration);
            this.Controls.Add(this.grpArcDuration);
            this.Controls.Add(this.grpEquipmentClass);
            this.Controls.Add(this.grpSystemVoltage);
            this.Controls.Add(this.grpShortCircuitCurrent);
            this.Controls.Add(this.grpConductorGap);
            this.Controls.Add(this.grpWorkingDistance);
            this.Controls.Add(this.grpGroundingType);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.grpEquipmentClass.ResumeLayout(false);
            this.grpSystemVoltage.ResumeLayout(false);
            this.grpSystemVoltage.PerformLayout();
            this.grpShortCircuitCurrent.ResumeLayout(false);
            this.grpShortCircuitCurrent.PerformLayout();
            this.grpConductorGap.ResumeLayout(false);
            this.grpConductorGap.PerformLayout();
            this.grpWorkingDistance.ResumeLayout(false);
            this.grpWorkingDistance.PerformLayout();
            this.grpGroundingType.ResumeLayout(false);
            this.grpGroundingType.PerformLayout();
            this.grpReducedArcDuration.ResumeLayout(false);
            this.grpReducedArcDuration.PerformLayout();
            this.grpArcDuration.ResumeLayout(false);
            this.grpArcDuration.PerformLayout();
            this.grpReducedArcingCurrent.ResumeLayout(false);
            this.grpReducedArcingCurrent.PerformLayout();
            this.grpArcingCurrent.ResumeLayout(false);
            this.grpArcingCurrent.PerformLayout();
            this.grpProtectiveDevice.ResumeLayout(false);
            this.grpProtectiveDevice.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpEquipmentClass;
        private System.Windows.Forms.GroupBox grpSystemVoltage;
        internal System.Windows.Forms.TextBox txtSystemVoltage;
        public System.Windows.Forms.Label lblSystemsVoltage;
        private System.Windows.Forms.GroupBox grpShortCircuitCurrent;
        public System.Windows.Forms.Label lblShortCircuitCurrent;
        internal System.Windows.Forms.TextBox txtSCCurrentThruProtectionDevice;
        private System.Windows.Forms.GroupBox grpConductorGap;
        internal System.Windows.Forms.TextBox txtConductorGap;
        internal System.Windows.Forms.Label lblConductorGap;
        private System.Windows.Forms.GroupBox grpWorkingDistance;
        internal System.Windows.Forms.TextBox txtWorkingDistance;
        internal System.Windows.Forms.Label lblWorkingDistance;
        private System.Windows.Forms.GroupBox grpGroundingType;
        private System.Windows.Forms.RadioButton rdoGrounded;
        public System.Windows.Forms.RadioButton rdoUngrounded;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.GroupBox grpReducedArcDuration;
        private System.Windows.Forms.Label lblReducedArcDuration;
        private System.Windows.Forms.TextBox txtReducedArcDuration;
        private System.Windows.Forms.GroupBox grpArcDuration;
        private System.Windows.Forms.TextBox txtArcDuration;
        private System.Windows.Forms.Label lblArcDuration;
        private System.Windows.Forms.GroupBox grpReducedArcingCurrent;
        private System.Windows.Forms.Label lblReducedArcingCurrent;
        private System.Windows.Forms.GroupBox grpArcingCurrent;
        private System.Windows.Forms.Label lblArcingCurrent;
        private System.Windows.Forms.GroupBox grpProtectiveDevice;
        internal System.Windows.Forms.ComboBox cboProtectiveDevice;
        private System.Windows.Forms.TextBox txtReducedArcingCurrent;
        private System.Windows.Forms.TextBox txtArcingCurrent;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtEquipmentName;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentEquipmentToDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browseSavedRecordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lblVoltageRange;
        private System.Windows.Forms.Label lblAsccFromUpRange;
        private System.Windows.Forms.Label lgdConductorGap;
        private System.Windows.Forms.Label lgdWorkingDistance;
        private System.Windows.Forms.Label lgdReducedArcDuration;
        private System.Windows.Forms.Label lgdArcDuration;
        private System.Windows.Forms.RadioButton rdoBreaker;
        private System.Windows.Forms.RadioButton rdoFuse;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rdoNotListed;
        private System.Windows.Forms.ComboBox cboSeries;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboMake;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboEquipmentClass;
        private System.Windows.Forms.ToolStripMenuItem arcDurationCutOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incidentEnergyAtAFBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fusesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem breakersToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTotalAsccRange;
        public System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtShortCircuitCurrent;
        private System.Windows.Forms.ToolStripMenuItem siteSpecificPPEDescriptionToolStripMenuItem;
        private System.Windows.Forms.Button btnSaveData;
    }
}
