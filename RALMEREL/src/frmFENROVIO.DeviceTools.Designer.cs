namespace RALMEREL
{
    partial class frmFENROVIO
    {
        /// <summary>
        /// The device tools beside the form's own controls: their group boxes as Test_Arm's
        /// layout places them, with the controls that frmFENROVIO's handlers use.
        /// </summary>
        private void InitializeDeviceTools()
        {
            this.pnlDeviceTools = new System.Windows.Forms.FlowLayoutPanel();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDFlashSize = new System.Windows.Forms.TextBox();
            this.btnDFlashSize = new System.Windows.Forms.Button();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.txtErrReadHardProperty = new System.Windows.Forms.TextBox();
            this.txtNOUC = new System.Windows.Forms.TextBox();
            this.txtNOF = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tvtErrVoltage = new System.Windows.Forms.TextBox();
            this.btnReadVoltage = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtVoltage = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Label111 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVoltTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtVoltDate = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtVoltage_P = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.Label109 = new System.Windows.Forms.Label();
            this.btnReadBatteryVoltage = new System.Windows.Forms.Button();
            this.txtReadBatteryVoltageErr = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.txtTimeLowPower = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtDateLowPower = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.txtTimeAPF = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtDateAPF = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtTimeUser = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.txtDateUser = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.txtTypeOfPowerOff = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtPowerOffStatusErr = new System.Windows.Forms.TextBox();
            this.btnPowerOffStatus = new System.Windows.Forms.Button();
            this.GroupBox17 = new System.Windows.Forms.GroupBox();
            this.btnFormat_Dflash = new System.Windows.Forms.Button();
            this.txtReadErrFileProperty = new System.Windows.Forms.TextBox();
            this.Label108 = new System.Windows.Forms.Label();
            this.dgvReadFileProperty = new System.Windows.Forms.DataGridView();
            this.btnReadFileProperty = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnWritePage = new System.Windows.Forms.Button();
            this.txtRdPageNumOfBytes = new System.Windows.Forms.TextBox();
            this.txtRdPageOffset = new System.Windows.Forms.TextBox();
            this.txtRdPageNo = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkDeletePhysically = new System.Windows.Forms.CheckBox();
            this.btnquickDel = new System.Windows.Forms.Button();
            this.btnDeleteAllFiles = new System.Windows.Forms.Button();
            this.lblwait = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.GroupBox17.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadFileProperty)).BeginInit();
            this.pnlDeviceTools.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.txtDFlashSize);
            this.GroupBox1.Controls.Add(this.btnDFlashSize);
            this.GroupBox1.Location = new System.Drawing.Point(16, -1);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(120, 80);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Connection";
            // 
            // txtDFlashSize
            // 
            this.txtDFlashSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDFlashSize.ForeColor = System.Drawing.Color.Black;
            this.txtDFlashSize.Location = new System.Drawing.Point(10, 45);
            this.txtDFlashSize.Name = "txtDFlashSize";
            this.txtDFlashSize.Size = new System.Drawing.Size(97, 22);
            this.txtDFlashSize.TabIndex = 41;
            // 
            // btnDFlashSize
            // 
            this.btnDFlashSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDFlashSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDFlashSize.Location = new System.Drawing.Point(10, 17);
            this.btnDFlashSize.Name = "btnDFlashSize";
            this.btnDFlashSize.Size = new System.Drawing.Size(98, 26);
            this.btnDFlashSize.TabIndex = 40;
            this.btnDFlashSize.Text = "ReadDFlashSize";
            this.btnDFlashSize.UseVisualStyleBackColor = true;
            this.btnDFlashSize.Click += new System.EventHandler(this.btnDFlashSize_Click);
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label26);
            this.GroupBox7.Controls.Add(this.Label25);
            this.GroupBox7.Controls.Add(this.Label24);
            this.GroupBox7.Controls.Add(this.Label23);
            this.GroupBox7.Controls.Add(this.txtErrReadHardProperty);
            this.GroupBox7.Controls.Add(this.txtNOUC);
            this.GroupBox7.Controls.Add(this.txtNOF);
            this.GroupBox7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupBox7.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.GroupBox7.Location = new System.Drawing.Point(6, 6);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(179, 234);
            this.GroupBox7.TabIndex = 6;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Read Hard Property";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label26.ForeColor = System.Drawing.Color.Black;
            this.Label26.Location = new System.Drawing.Point(6, 159);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(54, 14);
            this.Label26.TabIndex = 39;
            this.Label26.Text = "Reserve:";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label25.ForeColor = System.Drawing.Color.Black;
            this.Label25.Location = new System.Drawing.Point(6, 134);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(43, 14);
            this.Label25.TabIndex = 38;
            this.Label25.Text = "NOUC:";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label24.ForeColor = System.Drawing.Color.Black;
            this.Label24.Location = new System.Drawing.Point(19, 108);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(34, 14);
            this.Label24.TabIndex = 37;
            this.Label24.Text = "NOF:";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label23.ForeColor = System.Drawing.Color.Black;
            this.Label23.Location = new System.Drawing.Point(19, 206);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(37, 14);
            this.Label23.TabIndex = 36;
            this.Label23.Text = "Error:";
            // 
            // txtErrReadHardProperty
            // 
            this.txtErrReadHardProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrReadHardProperty.ForeColor = System.Drawing.Color.Black;
            this.txtErrReadHardProperty.Location = new System.Drawing.Point(68, 203);
            this.txtErrReadHardProperty.Name = "txtErrReadHardProperty";
            this.txtErrReadHardProperty.Size = new System.Drawing.Size(58, 22);
            this.txtErrReadHardProperty.TabIndex = 35;
            // 
            // txtNOUC
            // 
            this.txtNOUC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNOUC.ForeColor = System.Drawing.Color.Black;
            this.txtNOUC.Location = new System.Drawing.Point(68, 130);
            this.txtNOUC.Name = "txtNOUC";
            this.txtNOUC.ShortcutsEnabled = false;
            this.txtNOUC.Size = new System.Drawing.Size(100, 22);
            this.txtNOUC.TabIndex = 33;
            // 
            // txtNOF
            // 
            this.txtNOF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNOF.ForeColor = System.Drawing.Color.Black;
            this.txtNOF.Location = new System.Drawing.Point(68, 104);
            this.txtNOF.Name = "txtNOF";
            this.txtNOF.ShortcutsEnabled = false;
            this.txtNOF.Size = new System.Drawing.Size(100, 22);
            this.txtNOF.TabIndex = 32;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Controls.Add(this.tvtErrVoltage);
            this.groupBox14.Controls.Add(this.btnReadVoltage);
            this.groupBox14.Controls.Add(this.label32);
            this.groupBox14.Controls.Add(this.txtVoltage);
            this.groupBox14.Location = new System.Drawing.Point(6, 372);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(179, 113);
            this.groupBox14.TabIndex = 66;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Read Voltage";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(10, 59);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 14);
            this.label31.TabIndex = 60;
            this.label31.Text = "Error:";
            // 
            // tvtErrVoltage
            // 
            this.tvtErrVoltage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tvtErrVoltage.ForeColor = System.Drawing.Color.Black;
            this.tvtErrVoltage.Location = new System.Drawing.Point(49, 56);
            this.tvtErrVoltage.Name = "tvtErrVoltage";
            this.tvtErrVoltage.Size = new System.Drawing.Size(58, 22);
            this.tvtErrVoltage.TabIndex = 59;
            // 
            // btnReadVoltage
            // 
            this.btnReadVoltage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadVoltage.ForeColor = System.Drawing.Color.Black;
            this.btnReadVoltage.Location = new System.Drawing.Point(7, 20);
            this.btnReadVoltage.Name = "btnReadVoltage";
            this.btnReadVoltage.Size = new System.Drawing.Size(100, 26);
            this.btnReadVoltage.TabIndex = 58;
            this.btnReadVoltage.Text = "Read Voltage";
            this.btnReadVoltage.UseVisualStyleBackColor = true;
            this.btnReadVoltage.Click += new System.EventHandler(this.btnReadVoltage_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(2, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 13);
            this.label32.TabIndex = 45;
            this.label32.Text = "Voltage:";
            // 
            // txtVoltage
            // 
            this.txtVoltage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVoltage.ForeColor = System.Drawing.Color.Black;
            this.txtVoltage.Location = new System.Drawing.Point(50, 83);
            this.txtVoltage.Name = "txtVoltage";
            this.txtVoltage.ShortcutsEnabled = false;
            this.txtVoltage.Size = new System.Drawing.Size(120, 22);
            this.txtVoltage.TabIndex = 39;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.Label111);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.txtVoltTime);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.txtVoltDate);
            this.groupBox6.Controls.Add(this.label85);
            this.groupBox6.Controls.Add(this.txtVoltage_P);
            this.groupBox6.Controls.Add(this.label86);
            this.groupBox6.Controls.Add(this.Label109);
            this.groupBox6.Controls.Add(this.btnReadBatteryVoltage);
            this.groupBox6.Controls.Add(this.txtReadBatteryVoltageErr);
            this.groupBox6.Location = new System.Drawing.Point(19, 25);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(304, 296);
            this.groupBox6.TabIndex = 36;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Read Battery Voltage";
            // 
            // Label111
            // 
            this.Label111.AutoSize = true;
            this.Label111.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label111.ForeColor = System.Drawing.Color.Blue;
            this.Label111.Location = new System.Drawing.Point(182, 84);
            this.Label111.Name = "Label111";
            this.Label111.Size = new System.Drawing.Size(104, 13);
            this.Label111.TabIndex = 37;
            this.Label111.Text = "0=Ok \\ 1=OverFlow";
            this.Label111.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(29, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 14);
            this.label10.TabIndex = 36;
            this.label10.Text = "Time:";
            // 
            // txtVoltTime
            // 
            this.txtVoltTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVoltTime.Location = new System.Drawing.Point(85, 221);
            this.txtVoltTime.Name = "txtVoltTime";
            this.txtVoltTime.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVoltTime.Size = new System.Drawing.Size(113, 22);
            this.txtVoltTime.TabIndex = 35;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(29, 185);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 14);
            this.label11.TabIndex = 34;
            this.label11.Text = "Date:";
            // 
            // txtVoltDate
            // 
            this.txtVoltDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVoltDate.Location = new System.Drawing.Point(83, 181);
            this.txtVoltDate.Name = "txtVoltDate";
            this.txtVoltDate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVoltDate.Size = new System.Drawing.Size(115, 22);
            this.txtVoltDate.TabIndex = 33;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label85.Location = new System.Drawing.Point(29, 146);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(53, 14);
            this.label85.TabIndex = 32;
            this.label85.Text = "Voltage:";
            // 
            // txtVoltage_P
            // 
            this.txtVoltage_P.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVoltage_P.Location = new System.Drawing.Point(84, 142);
            this.txtVoltage_P.Name = "txtVoltage_P";
            this.txtVoltage_P.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVoltage_P.Size = new System.Drawing.Size(114, 22);
            this.txtVoltage_P.TabIndex = 31;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label86.Location = new System.Drawing.Point(29, 108);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(174, 14);
            this.label86.TabIndex = 30;
            this.label86.Text = "Status Of Calculating Voltage :";
            this.label86.Visible = false;
            // 
            // Label109
            // 
            this.Label109.AutoSize = true;
            this.Label109.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label109.Location = new System.Drawing.Point(29, 264);
            this.Label109.Name = "Label109";
            this.Label109.Size = new System.Drawing.Size(37, 14);
            this.Label109.TabIndex = 24;
            this.Label109.Text = "Error:";
            // 
            // btnReadBatteryVoltage
            // 
            this.btnReadBatteryVoltage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadBatteryVoltage.Location = new System.Drawing.Point(56, 37);
            this.btnReadBatteryVoltage.Name = "btnReadBatteryVoltage";
            this.btnReadBatteryVoltage.Size = new System.Drawing.Size(173, 27);
            this.btnReadBatteryVoltage.TabIndex = 23;
            this.btnReadBatteryVoltage.Text = "Read Battery Voltage";
            this.btnReadBatteryVoltage.UseVisualStyleBackColor = true;
            this.btnReadBatteryVoltage.Click += new System.EventHandler(this.btnReadBatteryVoltage_Click);
            // 
            // txtReadBatteryVoltageErr
            // 
            this.txtReadBatteryVoltageErr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadBatteryVoltageErr.Location = new System.Drawing.Point(85, 260);
            this.txtReadBatteryVoltageErr.Name = "txtReadBatteryVoltageErr";
            this.txtReadBatteryVoltageErr.Size = new System.Drawing.Size(58, 22);
            this.txtReadBatteryVoltageErr.TabIndex = 22;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox9.Controls.Add(this.label87);
            this.groupBox9.Controls.Add(this.label88);
            this.groupBox9.Controls.Add(this.txtTimeLowPower);
            this.groupBox9.Controls.Add(this.label91);
            this.groupBox9.Controls.Add(this.txtDateLowPower);
            this.groupBox9.Controls.Add(this.label92);
            this.groupBox9.Controls.Add(this.label93);
            this.groupBox9.Controls.Add(this.label94);
            this.groupBox9.Controls.Add(this.txtTimeAPF);
            this.groupBox9.Controls.Add(this.label95);
            this.groupBox9.Controls.Add(this.txtDateAPF);
            this.groupBox9.Controls.Add(this.label96);
            this.groupBox9.Controls.Add(this.txtTimeUser);
            this.groupBox9.Controls.Add(this.label97);
            this.groupBox9.Controls.Add(this.txtDateUser);
            this.groupBox9.Controls.Add(this.label98);
            this.groupBox9.Controls.Add(this.label112);
            this.groupBox9.Controls.Add(this.txtTypeOfPowerOff);
            this.groupBox9.Controls.Add(this.label113);
            this.groupBox9.Controls.Add(this.txtPowerOffStatusErr);
            this.groupBox9.Controls.Add(this.btnPowerOffStatus);
            this.groupBox9.Location = new System.Drawing.Point(348, 25);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(341, 441);
            this.groupBox9.TabIndex = 35;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Power Off Status";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label87.ForeColor = System.Drawing.Color.Blue;
            this.label87.Location = new System.Drawing.Point(13, 349);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(271, 13);
            this.label87.TabIndex = 78;
            this.label87.Text = "--------------------------Low Power---------------------------";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(43, 399);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(33, 13);
            this.label88.TabIndex = 77;
            this.label88.Text = "Time:";
            // 
            // txtTimeLowPower
            // 
            this.txtTimeLowPower.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTimeLowPower.Location = new System.Drawing.Point(87, 395);
            this.txtTimeLowPower.Name = "txtTimeLowPower";
            this.txtTimeLowPower.Size = new System.Drawing.Size(165, 22);
            this.txtTimeLowPower.TabIndex = 76;
            this.txtTimeLowPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(43, 369);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(33, 13);
            this.label91.TabIndex = 75;
            this.label91.Text = "Date:";
            // 
            // txtDateLowPower
            // 
            this.txtDateLowPower.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateLowPower.Location = new System.Drawing.Point(86, 365);
            this.txtDateLowPower.Name = "txtDateLowPower";
            this.txtDateLowPower.Size = new System.Drawing.Size(166, 22);
            this.txtDateLowPower.TabIndex = 74;
            this.txtDateLowPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label92.ForeColor = System.Drawing.Color.Blue;
            this.label92.Location = new System.Drawing.Point(42, 256);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(242, 13);
            this.label92.TabIndex = 73;
            this.label92.Text = "---------------------------APF---------------------------";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label93.ForeColor = System.Drawing.Color.Blue;
            this.label93.Location = new System.Drawing.Point(30, 161);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(289, 13);
            this.label93.TabIndex = 72;
            this.label93.Text = "---------------------User or Serial Command---------------------";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(41, 306);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(33, 13);
            this.label94.TabIndex = 71;
            this.label94.Text = "Time:";
            // 
            // txtTimeAPF
            // 
            this.txtTimeAPF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTimeAPF.Location = new System.Drawing.Point(85, 302);
            this.txtTimeAPF.Name = "txtTimeAPF";
            this.txtTimeAPF.Size = new System.Drawing.Size(165, 22);
            this.txtTimeAPF.TabIndex = 63;
            this.txtTimeAPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(41, 276);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(33, 13);
            this.label95.TabIndex = 62;
            this.label95.Text = "Date:";
            // 
            // txtDateAPF
            // 
            this.txtDateAPF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateAPF.Location = new System.Drawing.Point(84, 272);
            this.txtDateAPF.Name = "txtDateAPF";
            this.txtDateAPF.Size = new System.Drawing.Size(166, 22);
            this.txtDateAPF.TabIndex = 56;
            this.txtDateAPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(42, 211);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(33, 13);
            this.label96.TabIndex = 53;
            this.label96.Text = "Time:";
            // 
            // txtTimeUser
            // 
            this.txtTimeUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTimeUser.Location = new System.Drawing.Point(86, 207);
            this.txtTimeUser.Name = "txtTimeUser";
            this.txtTimeUser.Size = new System.Drawing.Size(164, 22);
            this.txtTimeUser.TabIndex = 45;
            this.txtTimeUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(42, 181);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(33, 13);
            this.label97.TabIndex = 44;
            this.label97.Text = "Date:";
            // 
            // txtDateUser
            // 
            this.txtDateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateUser.Location = new System.Drawing.Point(85, 177);
            this.txtDateUser.Name = "txtDateUser";
            this.txtDateUser.Size = new System.Drawing.Size(166, 22);
            this.txtDateUser.TabIndex = 38;
            this.txtDateUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label98.ForeColor = System.Drawing.Color.Blue;
            this.label98.Location = new System.Drawing.Point(157, 112);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(162, 13);
            this.label98.TabIndex = 18;
            this.label98.Text = "0=User / 1=APF / 2=Low Power";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(7, 111);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(115, 13);
            this.label112.TabIndex = 17;
            this.label112.Text = "Type of last power off :";
            // 
            // txtTypeOfPowerOff
            // 
            this.txtTypeOfPowerOff.Location = new System.Drawing.Point(128, 107);
            this.txtTypeOfPowerOff.Name = "txtTypeOfPowerOff";
            this.txtTypeOfPowerOff.Size = new System.Drawing.Size(24, 20);
            this.txtTypeOfPowerOff.TabIndex = 16;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(83, 78);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(32, 13);
            this.label113.TabIndex = 15;
            this.label113.Text = "Error:";
            // 
            // txtPowerOffStatusErr
            // 
            this.txtPowerOffStatusErr.Location = new System.Drawing.Point(122, 74);
            this.txtPowerOffStatusErr.Name = "txtPowerOffStatusErr";
            this.txtPowerOffStatusErr.Size = new System.Drawing.Size(58, 20);
            this.txtPowerOffStatusErr.TabIndex = 14;
            // 
            // btnPowerOffStatus
            // 
            this.btnPowerOffStatus.Location = new System.Drawing.Point(76, 33);
            this.btnPowerOffStatus.Name = "btnPowerOffStatus";
            this.btnPowerOffStatus.Size = new System.Drawing.Size(130, 27);
            this.btnPowerOffStatus.TabIndex = 5;
            this.btnPowerOffStatus.Text = "Power Off Status";
            this.btnPowerOffStatus.UseVisualStyleBackColor = true;
            this.btnPowerOffStatus.Click += new System.EventHandler(this.btnPowerOffStatus_Click);
            // 
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.btnFormat_Dflash);
            this.GroupBox17.Controls.Add(this.groupBox11);
            this.GroupBox17.Controls.Add(this.groupBox4);
            this.GroupBox17.Controls.Add(this.txtReadErrFileProperty);
            this.GroupBox17.Controls.Add(this.Label108);
            this.GroupBox17.Controls.Add(this.dgvReadFileProperty);
            this.GroupBox17.Controls.Add(this.btnReadFileProperty);
            this.GroupBox17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupBox17.ForeColor = System.Drawing.Color.Blue;
            this.GroupBox17.Location = new System.Drawing.Point(191, 6);
            this.GroupBox17.Name = "GroupBox17";
            this.GroupBox17.Size = new System.Drawing.Size(870, 469);
            this.GroupBox17.TabIndex = 5;
            this.GroupBox17.TabStop = false;
            this.GroupBox17.Text = "لیست فایل های موجود در پایانه";
            // 
            // btnFormat_Dflash
            // 
            this.btnFormat_Dflash.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFormat_Dflash.ForeColor = System.Drawing.Color.Black;
            this.btnFormat_Dflash.Location = new System.Drawing.Point(310, 432);
            this.btnFormat_Dflash.Name = "btnFormat_Dflash";
            this.btnFormat_Dflash.Size = new System.Drawing.Size(93, 26);
            this.btnFormat_Dflash.TabIndex = 58;
            this.btnFormat_Dflash.Text = "Format Dflash";
            this.btnFormat_Dflash.UseVisualStyleBackColor = true;
            this.btnFormat_Dflash.Click += new System.EventHandler(this.btnFormat_Dflash_Click);
            // 
            // txtReadErrFileProperty
            // 
            this.txtReadErrFileProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadErrFileProperty.ForeColor = System.Drawing.Color.Red;
            this.txtReadErrFileProperty.Location = new System.Drawing.Point(393, 30);
            this.txtReadErrFileProperty.Name = "txtReadErrFileProperty";
            this.txtReadErrFileProperty.Size = new System.Drawing.Size(454, 22);
            this.txtReadErrFileProperty.TabIndex = 11;
            // 
            // Label108
            // 
            this.Label108.AutoSize = true;
            this.Label108.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label108.ForeColor = System.Drawing.Color.Black;
            this.Label108.Location = new System.Drawing.Point(338, 33);
            this.Label108.Name = "Label108";
            this.Label108.Size = new System.Drawing.Size(37, 14);
            this.Label108.TabIndex = 10;
            this.Label108.Text = "Error:";
            // 
            // dgvReadFileProperty
            // 
            this.dgvReadFileProperty.AllowUserToAddRows = false;
            this.dgvReadFileProperty.AllowUserToDeleteRows = false;
            this.dgvReadFileProperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReadFileProperty.Location = new System.Drawing.Point(14, 68);
            this.dgvReadFileProperty.Name = "dgvReadFileProperty";
            this.dgvReadFileProperty.ReadOnly = true;
            this.dgvReadFileProperty.Size = new System.Drawing.Size(844, 177);
            this.dgvReadFileProperty.TabIndex = 1;
            // 
            // btnReadFileProperty
            // 
            this.btnReadFileProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadFileProperty.ForeColor = System.Drawing.Color.Black;
            this.btnReadFileProperty.Location = new System.Drawing.Point(33, 23);
            this.btnReadFileProperty.Name = "btnReadFileProperty";
            this.btnReadFileProperty.Size = new System.Drawing.Size(164, 34);
            this.btnReadFileProperty.TabIndex = 0;
            this.btnReadFileProperty.Text = "Read File Property";
            this.btnReadFileProperty.UseVisualStyleBackColor = true;
            this.btnReadFileProperty.Click += new System.EventHandler(this.btnReadFileProperty_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnWritePage);
            this.groupBox4.Controls.Add(this.txtRdPageNumOfBytes);
            this.groupBox4.Controls.Add(this.txtRdPageOffset);
            this.groupBox4.Controls.Add(this.txtRdPageNo);
            this.groupBox4.Controls.Add(this.label84);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(512, 347);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(338, 79);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Read Dflash Page";
            // 
            // btnWritePage
            // 
            this.btnWritePage.ForeColor = System.Drawing.Color.Black;
            this.btnWritePage.Location = new System.Drawing.Point(143, 47);
            this.btnWritePage.Name = "btnWritePage";
            this.btnWritePage.Size = new System.Drawing.Size(103, 26);
            this.btnWritePage.TabIndex = 47;
            this.btnWritePage.Text = "Write Page";
            this.btnWritePage.UseVisualStyleBackColor = true;
            this.btnWritePage.Click += new System.EventHandler(this.btnWritePage_Click);
            // 
            // txtRdPageNumOfBytes
            // 
            this.txtRdPageNumOfBytes.Location = new System.Drawing.Point(279, 19);
            this.txtRdPageNumOfBytes.Name = "txtRdPageNumOfBytes";
            this.txtRdPageNumOfBytes.ShortcutsEnabled = false;
            this.txtRdPageNumOfBytes.Size = new System.Drawing.Size(47, 22);
            this.txtRdPageNumOfBytes.TabIndex = 26;
            // 
            // txtRdPageOffset
            // 
            this.txtRdPageOffset.Location = new System.Drawing.Point(156, 19);
            this.txtRdPageOffset.Name = "txtRdPageOffset";
            this.txtRdPageOffset.ShortcutsEnabled = false;
            this.txtRdPageOffset.Size = new System.Drawing.Size(55, 22);
            this.txtRdPageOffset.TabIndex = 25;
            // 
            // txtRdPageNo
            // 
            this.txtRdPageNo.Location = new System.Drawing.Point(59, 19);
            this.txtRdPageNo.Name = "txtRdPageNo";
            this.txtRdPageNo.ShortcutsEnabled = false;
            this.txtRdPageNo.Size = new System.Drawing.Size(51, 22);
            this.txtRdPageNo.TabIndex = 24;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label84.Location = new System.Drawing.Point(274, 47);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(61, 13);
            this.label84.TabIndex = 45;
            this.label84.Text = "Max=264";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(211, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 14);
            this.label40.TabIndex = 45;
            this.label40.Text = "#OfBytes:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(111, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(49, 14);
            this.label39.TabIndex = 45;
            this.label39.Text = "Offset:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 45;
            this.label2.Text = "PageNo:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkDeletePhysically);
            this.groupBox11.Controls.Add(this.btnquickDel);
            this.groupBox11.Controls.Add(this.btnDeleteAllFiles);
            this.groupBox11.Location = new System.Drawing.Point(241, 251);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(249, 82);
            this.groupBox11.TabIndex = 64;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Delete File";
            // 
            // chkDeletePhysically
            // 
            this.chkDeletePhysically.AutoSize = true;
            this.chkDeletePhysically.Checked = true;
            this.chkDeletePhysically.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeletePhysically.Location = new System.Drawing.Point(27, 56);
            this.chkDeletePhysically.Name = "chkDeletePhysically";
            this.chkDeletePhysically.Size = new System.Drawing.Size(127, 18);
            this.chkDeletePhysically.TabIndex = 57;
            this.chkDeletePhysically.Text = "Delete Physically";
            this.chkDeletePhysically.UseVisualStyleBackColor = true;
            // 
            // btnquickDel
            // 
            this.btnquickDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnquickDel.ForeColor = System.Drawing.Color.Black;
            this.btnquickDel.Location = new System.Drawing.Point(160, 13);
            this.btnquickDel.Name = "btnquickDel";
            this.btnquickDel.Size = new System.Drawing.Size(83, 37);
            this.btnquickDel.TabIndex = 13;
            this.btnquickDel.Text = "quick delete all files";
            this.btnquickDel.UseVisualStyleBackColor = true;
            this.btnquickDel.Click += new System.EventHandler(this.btnquickDel_Click);
            // 
            // btnDeleteAllFiles
            // 
            this.btnDeleteAllFiles.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDeleteAllFiles.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteAllFiles.Location = new System.Drawing.Point(82, 14);
            this.btnDeleteAllFiles.Name = "btnDeleteAllFiles";
            this.btnDeleteAllFiles.Size = new System.Drawing.Size(75, 36);
            this.btnDeleteAllFiles.TabIndex = 13;
            this.btnDeleteAllFiles.Text = "Delete All Files";
            this.btnDeleteAllFiles.UseVisualStyleBackColor = true;
            this.btnDeleteAllFiles.Click += new System.EventHandler(this.btnDeleteAllFiles_Click);
            // 
            // lblwait
            // 
            this.lblwait.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblwait.ForeColor = System.Drawing.Color.Red;
            this.lblwait.Location = new System.Drawing.Point(19, 470);
            this.lblwait.Name = "lblwait";
            this.lblwait.Size = new System.Drawing.Size(281, 25);
            this.lblwait.TabIndex = 42;
            this.lblwait.Text = "...لطفا تا پایان عملیات منتظر بمانید";
            this.lblwait.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblwait.Visible = false;
            // 
            // pnlDeviceTools
            // 
            this.pnlDeviceTools.AutoScroll = true;
            this.pnlDeviceTools.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.GroupBox1,
            this.GroupBox7,
            this.groupBox14,
            this.groupBox6,
            this.groupBox9,
            this.GroupBox17});
            this.pnlDeviceTools.Location = new System.Drawing.Point(620, 0);
            this.pnlDeviceTools.Name = "pnlDeviceTools";
            this.pnlDeviceTools.Size = new System.Drawing.Size(960, 740);
            // 
            // timer1
            // 
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Controls.Add(this.pnlDeviceTools);
            this.Controls.Add(this.lblwait);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadFileProperty)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.GroupBox17.ResumeLayout(false);
            this.GroupBox17.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.pnlDeviceTools.ResumeLayout(false);
        }

        internal System.Windows.Forms.FlowLayoutPanel pnlDeviceTools;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.TextBox txtDFlashSize;
        internal System.Windows.Forms.Button btnDFlashSize;
        internal System.Windows.Forms.GroupBox GroupBox7;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.TextBox txtErrReadHardProperty;
        internal System.Windows.Forms.TextBox txtNOUC;
        internal System.Windows.Forms.TextBox txtNOF;
        internal System.Windows.Forms.GroupBox groupBox14;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox tvtErrVoltage;
        internal System.Windows.Forms.Button btnReadVoltage;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox txtVoltage;
        internal System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.Label Label111;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtVoltTime;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtVoltDate;
        internal System.Windows.Forms.Label label85;
        internal System.Windows.Forms.TextBox txtVoltage_P;
        internal System.Windows.Forms.Label label86;
        internal System.Windows.Forms.Label Label109;
        internal System.Windows.Forms.Button btnReadBatteryVoltage;
        internal System.Windows.Forms.TextBox txtReadBatteryVoltageErr;
        internal System.Windows.Forms.GroupBox groupBox9;
        internal System.Windows.Forms.Label label87;
        internal System.Windows.Forms.Label label88;
        internal System.Windows.Forms.TextBox txtTimeLowPower;
        internal System.Windows.Forms.Label label91;
        internal System.Windows.Forms.TextBox txtDateLowPower;
        internal System.Windows.Forms.Label label92;
        internal System.Windows.Forms.Label label93;
        internal System.Windows.Forms.Label label94;
        internal System.Windows.Forms.TextBox txtTimeAPF;
        internal System.Windows.Forms.Label label95;
        internal System.Windows.Forms.TextBox txtDateAPF;
        internal System.Windows.Forms.Label label96;
        internal System.Windows.Forms.TextBox txtTimeUser;
        internal System.Windows.Forms.Label label97;
        internal System.Windows.Forms.TextBox txtDateUser;
        internal System.Windows.Forms.Label label98;
        internal System.Windows.Forms.Label label112;
        internal System.Windows.Forms.TextBox txtTypeOfPowerOff;
        internal System.Windows.Forms.Label label113;
        internal System.Windows.Forms.TextBox txtPowerOffStatusErr;
        internal System.Windows.Forms.Button btnPowerOffStatus;
        internal System.Windows.Forms.GroupBox GroupBox17;
        internal System.Windows.Forms.Button btnFormat_Dflash;
        internal System.Windows.Forms.TextBox txtReadErrFileProperty;
        internal System.Windows.Forms.Label Label108;
        internal System.Windows.Forms.DataGridView dgvReadFileProperty;
        internal System.Windows.Forms.Button btnReadFileProperty;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.Button btnWritePage;
        internal System.Windows.Forms.TextBox txtRdPageNumOfBytes;
        internal System.Windows.Forms.TextBox txtRdPageOffset;
        internal System.Windows.Forms.TextBox txtRdPageNo;
        internal System.Windows.Forms.Label label84;
        internal System.Windows.Forms.Label label40;
        internal System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.GroupBox groupBox11;
        internal System.Windows.Forms.CheckBox chkDeletePhysically;
        internal System.Windows.Forms.Button btnquickDel;
        internal System.Windows.Forms.Button btnDeleteAllFiles;
        internal System.Windows.Forms.Label lblwait;
    }
}
