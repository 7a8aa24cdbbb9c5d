namespace RALMEREL
{
    partial class frmIRT
    {
        /// <summary>
        /// The "IRT Commands" layout: frmIRT's own controls, placed and wired as in Test_Arm's layout.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtReadErrFileProperty = new System.Windows.Forms.TextBox();
            this.Label108 = new System.Windows.Forms.Label();
            this.dgvReadFileProperty = new System.Windows.Forms.DataGridView();
            this.btnReadFileProperty = new System.Windows.Forms.Button();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btnReadUserProgramInformation = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_UpNom = new System.Windows.Forms.TextBox();
            this.btnWriteUserProgramInformation = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.txtErrUserProgram = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.cmbFixedAddress = new System.Windows.Forms.ComboBox();
            this.btnSendFrimWare = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.txtErrfrmW = new System.Windows.Forms.TextBox();
            this.lbltotal2 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnExecuteUserProgram = new System.Windows.Forms.Button();
            this.lblfrom2 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cmbSetUP_Status = new System.Windows.Forms.ComboBox();
            this.btnReadAllUserProgramSpecification = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.dgvProgramms = new System.Windows.Forms.DataGridView();
            this.txtSetUP_Num = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.btnSetUserProgramStatus = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.txtErrSetUP = new System.Windows.Forms.TextBox();
            this.GroupBox28 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.Label107 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReadTimeH = new System.Windows.Forms.TextBox();
            this.txtNOAPPRead = new System.Windows.Forms.TextBox();
            this.txtReadTimeM = new System.Windows.Forms.TextBox();
            this.txtReadTimeS = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Label106 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.Label105 = new System.Windows.Forms.Label();
            this.txtXOR = new System.Windows.Forms.TextBox();
            this.Label104 = new System.Windows.Forms.Label();
            this.txtReadDateY = new System.Windows.Forms.TextBox();
            this.txtReadDateM = new System.Windows.Forms.TextBox();
            this.txtStartAdd = new System.Windows.Forms.TextBox();
            this.Label103 = new System.Windows.Forms.Label();
            this.txtReadDateD = new System.Windows.Forms.TextBox();
            this.Label101 = new System.Windows.Forms.Label();
            this.Label100 = new System.Windows.Forms.Label();
            this.txtReadSize = new System.Windows.Forms.TextBox();
            this.Label99 = new System.Windows.Forms.Label();
            this.txtReadName = new System.Windows.Forms.TextBox();
            this.Label102 = new System.Windows.Forms.Label();
            this.txtErrReadUserProgramSpecification = new System.Windows.Forms.TextBox();
            this.btnWriteUserProgramSpecification = new System.Windows.Forms.Button();
            this.btnReadUserProgramSpecification = new System.Windows.Forms.Button();
            this.btnCreateFile = new System.Windows.Forms.Button();
            this.btnDelFile = new System.Windows.Forms.Button();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.GroupBox17 = new System.Windows.Forms.GroupBox();
            this.btnDeviceModel2 = new System.Windows.Forms.Button();
            this.btnAutoCheck = new System.Windows.Forms.Button();
            this.btnFormat_Dflash = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btnReadFromOffset = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNumOfss = new System.Windows.Forms.TextBox();
            this.txtFromOffs = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkDeletePhysically = new System.Windows.Forms.CheckBox();
            this.btnquickDel = new System.Windows.Forms.Button();
            this.btnDeleteAllFiles = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtFileMaxSize = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkUpdateLbl = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnWritePage = new System.Windows.Forms.Button();
            this.txtRdPageNumOfBytes = new System.Windows.Forms.TextBox();
            this.txtRdPageOffset = new System.Windows.Forms.TextBox();
            this.txtRdPageNo = new System.Windows.Forms.TextBox();
            this.btnReadPage = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.btn1stMicroEmptySector = new System.Windows.Forms.Button();
            this.btnCloseAllFiles = new System.Windows.Forms.Button();
            this.btnWriteBulk = new System.Windows.Forms.Button();
            this.btnVerifyData = new System.Windows.Forms.Button();
            this.btnReadBulk = new System.Windows.Forms.Button();
            this.btnEmptyFile = new System.Windows.Forms.Button();
            this.btnRenameFile = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnReadReports = new System.Windows.Forms.Button();
            this.lblwait = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.btnFormat = new System.Windows.Forms.Button();
            this.Label23 = new System.Windows.Forms.Label();
            this.txtErrReadHardProperty = new System.Windows.Forms.TextBox();
            this.txtReserved = new System.Windows.Forms.TextBox();
            this.txtNOUC = new System.Windows.Forms.TextBox();
            this.txtNOF = new System.Windows.Forms.TextBox();
            this.btnReadHardProperty = new System.Windows.Forms.Button();
            this.Label77 = new System.Windows.Forms.Label();
            this.txtSetDateTimeErr = new System.Windows.Forms.TextBox();
            this.Label66 = new System.Windows.Forms.Label();
            this.btnSetDateTimeOfRTC = new System.Windows.Forms.Button();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label67 = new System.Windows.Forms.Label();
            this.Label68 = new System.Windows.Forms.Label();
            this.Label73 = new System.Windows.Forms.Label();
            this.Label74 = new System.Windows.Forms.Label();
            this.Label70 = new System.Windows.Forms.Label();
            this.Label71 = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.TextBox();
            this.txtMo = new System.Windows.Forms.TextBox();
            this.Label72 = new System.Windows.Forms.Label();
            this.txtD = new System.Windows.Forms.TextBox();
            this.btnReadSettings = new System.Windows.Forms.Button();
            this.btnWriteSettings = new System.Windows.Forms.Button();
            this.Label14 = new System.Windows.Forms.Label();
            this.nudContrast = new System.Windows.Forms.NumericUpDown();
            this.gbLCDBacklight = new System.Windows.Forms.GroupBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtErrContrast = new System.Windows.Forms.TextBox();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.GroupBox20 = new System.Windows.Forms.GroupBox();
            this.btnSetFromPc = new System.Windows.Forms.Button();
            this.Label75 = new System.Windows.Forms.Label();
            this.Label76 = new System.Windows.Forms.Label();
            this.txtH = new System.Windows.Forms.TextBox();
            this.txtM = new System.Windows.Forms.TextBox();
            this.txtS = new System.Windows.Forms.TextBox();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.Dgvdetail = new System.Windows.Forms.DataGridView();
            this.DgvMaster = new System.Windows.Forms.DataGridView();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtRepTo = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtRepFrom = new System.Windows.Forms.TextBox();
            this.txtReportAscii = new System.Windows.Forms.TextBox();
            this.txtReport = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.txtErrReport = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Zenremex = new System.Windows.Forms.Button();
            this.txtReportCount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtErrReportCount = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.GroupBox15 = new System.Windows.Forms.GroupBox();
            this.txtCharDeviceModel = new System.Windows.Forms.TextBox();
            this.txtDeviceModel = new System.Windows.Forms.TextBox();
            this.Label89 = new System.Windows.Forms.Label();
            this.Label90 = new System.Windows.Forms.Label();
            this.txtErrDeviceModel = new System.Windows.Forms.TextBox();
            this.btnDeviceModel = new System.Windows.Forms.Button();
            this.Label117 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbEraseType = new System.Windows.Forms.ComboBox();
            this.txtPageOrSectorOrBlockNo = new System.Windows.Forms.TextBox();
            this.btnEraseDflash = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tvtErrVoltage = new System.Windows.Forms.TextBox();
            this.btnReadVoltage = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtVoltage = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Label111 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVoltTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtVoltDate = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtVoltage_P = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtStatusVoltage = new System.Windows.Forms.TextBox();
            this.Label109 = new System.Windows.Forms.Label();
            this.btnReadBatteryVoltage = new System.Windows.Forms.Button();
            this.txtReadBatteryVoltageErr = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txtLowPowerError = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.txtErrTime = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtErrDate = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txtErrChar = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtRTCErr = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtFileErr = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.txtBlueErr = new System.Windows.Forms.TextBox();
            this.btnReadErrors = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.txtErrorsErr = new System.Windows.Forms.TextBox();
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
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnDeleteReport = new System.Windows.Forms.Button();
            this.btnDeleteAllReports = new System.Windows.Forms.Button();
            this.btnExportSelected = new System.Windows.Forms.Button();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.btnConnectToH11 = new System.Windows.Forms.Button();
            this.btnBufferSize = new System.Windows.Forms.Button();
            this.btnTurnOff = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadFileProperty)).BeginInit();
            this.TabPage3.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramms)).BeginInit();
            this.GroupBox28.SuspendLayout();
            this.GroupBox17.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrast)).BeginInit();
            this.gbLCDBacklight.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.GroupBox20.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgvdetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMaster)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.GroupBox15.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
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
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.groupBox19);
            this.TabPage3.Controls.Add(this.groupBox8);
            this.TabPage3.Controls.Add(this.groupBox12);
            this.TabPage3.Controls.Add(this.GroupBox28);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage3.Size = new System.Drawing.Size(1069, 587);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "برنامه ها";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnReadUserProgramInformation);
            this.groupBox19.Controls.Add(this.label28);
            this.groupBox19.Controls.Add(this.txt_UpNom);
            this.groupBox19.Controls.Add(this.btnWriteUserProgramInformation);
            this.groupBox19.Controls.Add(this.label22);
            this.groupBox19.Controls.Add(this.txtErrUserProgram);
            this.groupBox19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox19.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.groupBox19.Location = new System.Drawing.Point(41, 222);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(541, 100);
            this.groupBox19.TabIndex = 74;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Program Information";
            // 
            // btnReadUserProgramInformation
            // 
            this.btnReadUserProgramInformation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadUserProgramInformation.ForeColor = System.Drawing.Color.Black;
            this.btnReadUserProgramInformation.Location = new System.Drawing.Point(71, 21);
            this.btnReadUserProgramInformation.Name = "btnReadUserProgramInformation";
            this.btnReadUserProgramInformation.Size = new System.Drawing.Size(201, 27);
            this.btnReadUserProgramInformation.TabIndex = 67;
            this.btnReadUserProgramInformation.Text = "Read User Program Information";
            this.btnReadUserProgramInformation.UseVisualStyleBackColor = true;
            this.btnReadUserProgramInformation.Click += new System.EventHandler(this.btnReadUserProgramInformation_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(376, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 14);
            this.label28.TabIndex = 71;
            this.label28.Text = "Error:";
            // 
            // txt_UpNom
            // 
            this.txt_UpNom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_UpNom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txt_UpNom.Location = new System.Drawing.Point(425, 25);
            this.txt_UpNom.MaxLength = 1;
            this.txt_UpNom.Name = "txt_UpNom";
            this.txt_UpNom.Size = new System.Drawing.Size(46, 22);
            this.txt_UpNom.TabIndex = 72;
            this.txt_UpNom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnWriteUserProgramInformation
            // 
            this.btnWriteUserProgramInformation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnWriteUserProgramInformation.ForeColor = System.Drawing.Color.Black;
            this.btnWriteUserProgramInformation.Location = new System.Drawing.Point(71, 58);
            this.btnWriteUserProgramInformation.Name = "btnWriteUserProgramInformation";
            this.btnWriteUserProgramInformation.Size = new System.Drawing.Size(201, 27);
            this.btnWriteUserProgramInformation.TabIndex = 68;
            this.btnWriteUserProgramInformation.Text = "Write User Program Information";
            this.btnWriteUserProgramInformation.UseVisualStyleBackColor = true;
            this.btnWriteUserProgramInformation.Click += new System.EventHandler(this.btnWriteUserProgramInformation_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(286, 28);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(135, 14);
            this.label22.TabIndex = 73;
            this.label22.Text = "شماره برنامه پیش فرض :";
            // 
            // txtErrUserProgram
            // 
            this.txtErrUserProgram.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrUserProgram.ForeColor = System.Drawing.Color.Black;
            this.txtErrUserProgram.Location = new System.Drawing.Point(425, 65);
            this.txtErrUserProgram.Name = "txtErrUserProgram";
            this.txtErrUserProgram.Size = new System.Drawing.Size(46, 22);
            this.txtErrUserProgram.TabIndex = 70;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label58);
            this.groupBox8.Controls.Add(this.label118);
            this.groupBox8.Controls.Add(this.cmbFixedAddress);
            this.groupBox8.Controls.Add(this.btnSendFrimWare);
            this.groupBox8.Controls.Add(this.label59);
            this.groupBox8.Controls.Add(this.txtErrfrmW);
            this.groupBox8.Controls.Add(this.lbltotal2);
            this.groupBox8.Controls.Add(this.progressBar2);
            this.groupBox8.Controls.Add(this.btnExecuteUserProgram);
            this.groupBox8.Controls.Add(this.lblfrom2);
            this.groupBox8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox8.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.groupBox8.Location = new System.Drawing.Point(41, 320);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(541, 155);
            this.groupBox8.TabIndex = 68;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Firmware";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(304, 28);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(43, 14);
            this.label58.TabIndex = 76;
            this.label58.Text = "آدرس :";
            this.label58.Visible = false;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label118.ForeColor = System.Drawing.Color.Black;
            this.label118.Location = new System.Drawing.Point(304, 66);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(37, 14);
            this.label118.TabIndex = 71;
            this.label118.Text = "Error:";
            // 
            // cmbFixedAddress
            // 
            this.cmbFixedAddress.FormattingEnabled = true;
            this.cmbFixedAddress.Location = new System.Drawing.Point(353, 25);
            this.cmbFixedAddress.Name = "cmbFixedAddress";
            this.cmbFixedAddress.Size = new System.Drawing.Size(121, 22);
            this.cmbFixedAddress.TabIndex = 75;
            this.cmbFixedAddress.Visible = false;
            // 
            // btnSendFrimWare
            // 
            this.btnSendFrimWare.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSendFrimWare.ForeColor = System.Drawing.Color.Black;
            this.btnSendFrimWare.Location = new System.Drawing.Point(71, 21);
            this.btnSendFrimWare.Name = "btnSendFrimWare";
            this.btnSendFrimWare.Size = new System.Drawing.Size(201, 27);
            this.btnSendFrimWare.TabIndex = 69;
            this.btnSendFrimWare.Text = "Send Firmware";
            this.btnSendFrimWare.UseVisualStyleBackColor = true;
            this.btnSendFrimWare.Click += new System.EventHandler(this.btnSendFrimWare_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(418, 117);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(14, 14);
            this.label59.TabIndex = 78;
            this.label59.Text = "/";
            // 
            // txtErrfrmW
            // 
            this.txtErrfrmW.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrfrmW.ForeColor = System.Drawing.Color.Black;
            this.txtErrfrmW.Location = new System.Drawing.Point(353, 61);
            this.txtErrfrmW.Name = "txtErrfrmW";
            this.txtErrfrmW.Size = new System.Drawing.Size(46, 22);
            this.txtErrfrmW.TabIndex = 70;
            // 
            // lbltotal2
            // 
            this.lbltotal2.AutoSize = true;
            this.lbltotal2.Location = new System.Drawing.Point(443, 117);
            this.lbltotal2.Name = "lbltotal2";
            this.lbltotal2.Size = new System.Drawing.Size(15, 14);
            this.lbltotal2.TabIndex = 80;
            this.lbltotal2.Text = "0";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(71, 114);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(288, 23);
            this.progressBar2.TabIndex = 77;
            // 
            // btnExecuteUserProgram
            // 
            this.btnExecuteUserProgram.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExecuteUserProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExecuteUserProgram.Location = new System.Drawing.Point(71, 58);
            this.btnExecuteUserProgram.Name = "btnExecuteUserProgram";
            this.btnExecuteUserProgram.Size = new System.Drawing.Size(201, 26);
            this.btnExecuteUserProgram.TabIndex = 74;
            this.btnExecuteUserProgram.Text = "Execute User Program";
            this.btnExecuteUserProgram.UseVisualStyleBackColor = true;
            this.btnExecuteUserProgram.Click += new System.EventHandler(this.btnExecuteUserProgram_Click);
            // 
            // lblfrom2
            // 
            this.lblfrom2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblfrom2.AutoSize = true;
            this.lblfrom2.Location = new System.Drawing.Point(379, 118);
            this.lblfrom2.Name = "lblfrom2";
            this.lblfrom2.Size = new System.Drawing.Size(15, 14);
            this.lblfrom2.TabIndex = 79;
            this.lblfrom2.Text = "0";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cmbSetUP_Status);
            this.groupBox12.Controls.Add(this.btnReadAllUserProgramSpecification);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Controls.Add(this.dgvProgramms);
            this.groupBox12.Controls.Add(this.txtSetUP_Num);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.btnSetUserProgramStatus);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.txtErrSetUP);
            this.groupBox12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox12.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.groupBox12.Location = new System.Drawing.Point(41, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1013, 219);
            this.groupBox12.TabIndex = 67;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "User Program Specification";
            // 
            // cmbSetUP_Status
            // 
            this.cmbSetUP_Status.FormattingEnabled = true;
            this.cmbSetUP_Status.Items.AddRange(new object[] {
            "V",
            "I",
            "D"});
            this.cmbSetUP_Status.Location = new System.Drawing.Point(669, 191);
            this.cmbSetUP_Status.Name = "cmbSetUP_Status";
            this.cmbSetUP_Status.Size = new System.Drawing.Size(46, 22);
            this.cmbSetUP_Status.TabIndex = 24;
            // 
            // btnReadAllUserProgramSpecification
            // 
            this.btnReadAllUserProgramSpecification.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadAllUserProgramSpecification.ForeColor = System.Drawing.Color.Black;
            this.btnReadAllUserProgramSpecification.Location = new System.Drawing.Point(9, 21);
            this.btnReadAllUserProgramSpecification.Name = "btnReadAllUserProgramSpecification";
            this.btnReadAllUserProgramSpecification.Size = new System.Drawing.Size(83, 27);
            this.btnReadAllUserProgramSpecification.TabIndex = 68;
            this.btnReadAllUserProgramSpecification.Text = "Read ";
            this.btnReadAllUserProgramSpecification.UseVisualStyleBackColor = true;
            this.btnReadAllUserProgramSpecification.Click += new System.EventHandler(this.btnReadAllUserProgramSpecification_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(581, 163);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 14);
            this.label36.TabIndex = 23;
            this.label36.Text = "شماره برنامه :";
            // 
            // dgvProgramms
            // 
            this.dgvProgramms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProgramms.Location = new System.Drawing.Point(124, 21);
            this.dgvProgramms.Name = "dgvProgramms";
            this.dgvProgramms.ReadOnly = true;
            this.dgvProgramms.Size = new System.Drawing.Size(816, 123);
            this.dgvProgramms.TabIndex = 0;
            this.dgvProgramms.SelectionChanged += new System.EventHandler(this.dgvProgramms_SelectionChanged);
            // 
            // txtSetUP_Num
            // 
            this.txtSetUP_Num.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSetUP_Num.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtSetUP_Num.Location = new System.Drawing.Point(669, 160);
            this.txtSetUP_Num.MaxLength = 1;
            this.txtSetUP_Num.Name = "txtSetUP_Num";
            this.txtSetUP_Num.ShortcutsEnabled = false;
            this.txtSetUP_Num.Size = new System.Drawing.Size(46, 22);
            this.txtSetUP_Num.TabIndex = 22;
            this.txtSetUP_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetUP_Num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(615, 195);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(46, 14);
            this.label38.TabIndex = 21;
            this.label38.Text = "وضعیت:";
            // 
            // btnSetUserProgramStatus
            // 
            this.btnSetUserProgramStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSetUserProgramStatus.ForeColor = System.Drawing.Color.Black;
            this.btnSetUserProgramStatus.Location = new System.Drawing.Point(358, 159);
            this.btnSetUserProgramStatus.Name = "btnSetUserProgramStatus";
            this.btnSetUserProgramStatus.Size = new System.Drawing.Size(201, 27);
            this.btnSetUserProgramStatus.TabIndex = 0;
            this.btnSetUserProgramStatus.Text = "Set User Program Status";
            this.btnSetUserProgramStatus.UseVisualStyleBackColor = true;
            this.btnSetUserProgramStatus.Click += new System.EventHandler(this.btnSetUserProgramStatus_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(750, 163);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 14);
            this.label37.TabIndex = 2;
            this.label37.Text = "Error:";
            // 
            // txtErrSetUP
            // 
            this.txtErrSetUP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrSetUP.ForeColor = System.Drawing.Color.Black;
            this.txtErrSetUP.Location = new System.Drawing.Point(797, 159);
            this.txtErrSetUP.Name = "txtErrSetUP";
            this.txtErrSetUP.Size = new System.Drawing.Size(46, 22);
            this.txtErrSetUP.TabIndex = 1;
            // 
            // GroupBox28
            // 
            this.GroupBox28.Controls.Add(this.label33);
            this.GroupBox28.Controls.Add(this.label30);
            this.GroupBox28.Controls.Add(this.label34);
            this.GroupBox28.Controls.Add(this.label20);
            this.GroupBox28.Controls.Add(this.label56);
            this.GroupBox28.Controls.Add(this.label6);
            this.GroupBox28.Controls.Add(this.label57);
            this.GroupBox28.Controls.Add(this.Label107);
            this.GroupBox28.Controls.Add(this.label60);
            this.GroupBox28.Controls.Add(this.label7);
            this.GroupBox28.Controls.Add(this.txtReadTimeH);
            this.GroupBox28.Controls.Add(this.txtNOAPPRead);
            this.GroupBox28.Controls.Add(this.txtReadTimeM);
            this.GroupBox28.Controls.Add(this.txtReadTimeS);
            this.GroupBox28.Controls.Add(this.label12);
            this.GroupBox28.Controls.Add(this.Label106);
            this.GroupBox28.Controls.Add(this.txtStatus);
            this.GroupBox28.Controls.Add(this.Label105);
            this.GroupBox28.Controls.Add(this.txtXOR);
            this.GroupBox28.Controls.Add(this.Label104);
            this.GroupBox28.Controls.Add(this.txtReadDateY);
            this.GroupBox28.Controls.Add(this.txtReadDateM);
            this.GroupBox28.Controls.Add(this.txtStartAdd);
            this.GroupBox28.Controls.Add(this.Label103);
            this.GroupBox28.Controls.Add(this.txtReadDateD);
            this.GroupBox28.Controls.Add(this.Label101);
            this.GroupBox28.Controls.Add(this.Label100);
            this.GroupBox28.Controls.Add(this.txtReadSize);
            this.GroupBox28.Controls.Add(this.Label99);
            this.GroupBox28.Controls.Add(this.txtReadName);
            this.GroupBox28.Controls.Add(this.Label102);
            this.GroupBox28.Controls.Add(this.txtErrReadUserProgramSpecification);
            this.GroupBox28.Controls.Add(this.btnWriteUserProgramSpecification);
            this.GroupBox28.Controls.Add(this.btnReadUserProgramSpecification);
            this.GroupBox28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupBox28.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.GroupBox28.Location = new System.Drawing.Point(588, 286);
            this.GroupBox28.Name = "GroupBox28";
            this.GroupBox28.Size = new System.Drawing.Size(466, 192);
            this.GroupBox28.TabIndex = 21;
            this.GroupBox28.TabStop = false;
            this.GroupBox28.Text = "Read User Program Specification";
            this.GroupBox28.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(179, 96);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(14, 14);
            this.label33.TabIndex = 81;
            this.label33.Text = "S";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(424, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 14);
            this.label30.TabIndex = 77;
            this.label30.Text = "/";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(130, 94);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(16, 14);
            this.label34.TabIndex = 80;
            this.label34.Text = "M";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(384, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 14);
            this.label20.TabIndex = 78;
            this.label20.Text = "/";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(82, 94);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(15, 14);
            this.label56.TabIndex = 79;
            this.label56.Text = "H";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(442, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 14);
            this.label6.TabIndex = 85;
            this.label6.Text = "D";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(157, 117);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(11, 14);
            this.label57.TabIndex = 76;
            this.label57.Text = ":";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label107
            // 
            this.Label107.AutoSize = true;
            this.Label107.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label107.ForeColor = System.Drawing.Color.Blue;
            this.Label107.Location = new System.Drawing.Point(318, 156);
            this.Label107.Name = "Label107";
            this.Label107.Size = new System.Drawing.Size(76, 14);
            this.Label107.TabIndex = 23;
            this.Label107.Text = "شماره برنامه:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(108, 117);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(11, 14);
            this.label60.TabIndex = 75;
            this.label60.Text = ":";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(404, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 14);
            this.label7.TabIndex = 84;
            this.label7.Text = "M";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtReadTimeH
            // 
            this.txtReadTimeH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadTimeH.ForeColor = System.Drawing.Color.Black;
            this.txtReadTimeH.Location = new System.Drawing.Point(72, 113);
            this.txtReadTimeH.MaxLength = 2;
            this.txtReadTimeH.Name = "txtReadTimeH";
            this.txtReadTimeH.ShortcutsEnabled = false;
            this.txtReadTimeH.Size = new System.Drawing.Size(34, 22);
            this.txtReadTimeH.TabIndex = 69;
            this.txtReadTimeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReadTimeH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtNOAPPRead
            // 
            this.txtNOAPPRead.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNOAPPRead.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtNOAPPRead.Location = new System.Drawing.Point(395, 152);
            this.txtNOAPPRead.MaxLength = 1;
            this.txtNOAPPRead.Name = "txtNOAPPRead";
            this.txtNOAPPRead.Size = new System.Drawing.Size(35, 22);
            this.txtNOAPPRead.TabIndex = 22;
            this.txtNOAPPRead.Text = "1";
            this.txtNOAPPRead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNOAPPRead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtReadTimeM
            // 
            this.txtReadTimeM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadTimeM.ForeColor = System.Drawing.Color.Black;
            this.txtReadTimeM.Location = new System.Drawing.Point(121, 113);
            this.txtReadTimeM.MaxLength = 2;
            this.txtReadTimeM.Name = "txtReadTimeM";
            this.txtReadTimeM.ShortcutsEnabled = false;
            this.txtReadTimeM.Size = new System.Drawing.Size(34, 22);
            this.txtReadTimeM.TabIndex = 70;
            this.txtReadTimeM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReadTimeM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtReadTimeS
            // 
            this.txtReadTimeS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadTimeS.ForeColor = System.Drawing.Color.Black;
            this.txtReadTimeS.Location = new System.Drawing.Point(170, 113);
            this.txtReadTimeS.MaxLength = 2;
            this.txtReadTimeS.Name = "txtReadTimeS";
            this.txtReadTimeS.ShortcutsEnabled = false;
            this.txtReadTimeS.Size = new System.Drawing.Size(34, 22);
            this.txtReadTimeS.TabIndex = 71;
            this.txtReadTimeS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReadTimeS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(354, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 14);
            this.label12.TabIndex = 83;
            this.label12.Text = "Y";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label106
            // 
            this.Label106.AutoSize = true;
            this.Label106.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label106.ForeColor = System.Drawing.Color.Black;
            this.Label106.Location = new System.Drawing.Point(215, 156);
            this.Label106.Name = "Label106";
            this.Label106.Size = new System.Drawing.Size(46, 14);
            this.Label106.TabIndex = 21;
            this.Label106.Text = "وضعیت:";
            // 
            // txtStatus
            // 
            this.txtStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtStatus.ForeColor = System.Drawing.Color.Black;
            this.txtStatus.Location = new System.Drawing.Point(261, 153);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(46, 22);
            this.txtStatus.TabIndex = 20;
            // 
            // Label105
            // 
            this.Label105.AutoSize = true;
            this.Label105.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label105.ForeColor = System.Drawing.Color.Black;
            this.Label105.Location = new System.Drawing.Point(116, 156);
            this.Label105.Name = "Label105";
            this.Label105.Size = new System.Drawing.Size(58, 14);
            this.Label105.TabIndex = 19;
            this.Label105.Text = "چک سام:";
            // 
            // txtXOR
            // 
            this.txtXOR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtXOR.ForeColor = System.Drawing.Color.Black;
            this.txtXOR.Location = new System.Drawing.Point(174, 152);
            this.txtXOR.Name = "txtXOR";
            this.txtXOR.Size = new System.Drawing.Size(35, 22);
            this.txtXOR.TabIndex = 18;
            // 
            // Label104
            // 
            this.Label104.AutoSize = true;
            this.Label104.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label104.ForeColor = System.Drawing.Color.Black;
            this.Label104.Location = new System.Drawing.Point(247, 114);
            this.Label104.Name = "Label104";
            this.Label104.Size = new System.Drawing.Size(122, 14);
            this.Label104.TabIndex = 17;
            this.Label104.Text = "ادرس شروع در حافظه:";
            // 
            // txtReadDateY
            // 
            this.txtReadDateY.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadDateY.ForeColor = System.Drawing.Color.Black;
            this.txtReadDateY.Location = new System.Drawing.Point(346, 70);
            this.txtReadDateY.MaxLength = 4;
            this.txtReadDateY.Name = "txtReadDateY";
            this.txtReadDateY.ShortcutsEnabled = false;
            this.txtReadDateY.Size = new System.Drawing.Size(35, 22);
            this.txtReadDateY.TabIndex = 74;
            this.txtReadDateY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReadDateY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtReadDateM
            // 
            this.txtReadDateM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadDateM.ForeColor = System.Drawing.Color.Black;
            this.txtReadDateM.Location = new System.Drawing.Point(401, 70);
            this.txtReadDateM.MaxLength = 2;
            this.txtReadDateM.Name = "txtReadDateM";
            this.txtReadDateM.ShortcutsEnabled = false;
            this.txtReadDateM.Size = new System.Drawing.Size(22, 22);
            this.txtReadDateM.TabIndex = 73;
            this.txtReadDateM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReadDateM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtStartAdd
            // 
            this.txtStartAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtStartAdd.ForeColor = System.Drawing.Color.Black;
            this.txtStartAdd.Location = new System.Drawing.Point(369, 110);
            this.txtStartAdd.Name = "txtStartAdd";
            this.txtStartAdd.ShortcutsEnabled = false;
            this.txtStartAdd.Size = new System.Drawing.Size(67, 22);
            this.txtStartAdd.TabIndex = 16;
            this.txtStartAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // Label103
            // 
            this.Label103.AutoSize = true;
            this.Label103.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label103.ForeColor = System.Drawing.Color.Black;
            this.Label103.Location = new System.Drawing.Point(17, 114);
            this.Label103.Name = "Label103";
            this.Label103.Size = new System.Drawing.Size(45, 14);
            this.Label103.TabIndex = 15;
            this.Label103.Text = "ساعت:";
            // 
            // txtReadDateD
            // 
            this.txtReadDateD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadDateD.ForeColor = System.Drawing.Color.Black;
            this.txtReadDateD.Location = new System.Drawing.Point(438, 70);
            this.txtReadDateD.MaxLength = 2;
            this.txtReadDateD.Name = "txtReadDateD";
            this.txtReadDateD.ShortcutsEnabled = false;
            this.txtReadDateD.Size = new System.Drawing.Size(25, 22);
            this.txtReadDateD.TabIndex = 72;
            this.txtReadDateD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReadDateD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // Label101
            // 
            this.Label101.AutoSize = true;
            this.Label101.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label101.ForeColor = System.Drawing.Color.Black;
            this.Label101.Location = new System.Drawing.Point(312, 73);
            this.Label101.Name = "Label101";
            this.Label101.Size = new System.Drawing.Size(33, 14);
            this.Label101.TabIndex = 13;
            this.Label101.Text = "تاریخ:";
            // 
            // Label100
            // 
            this.Label100.AutoSize = true;
            this.Label100.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label100.ForeColor = System.Drawing.Color.Black;
            this.Label100.Location = new System.Drawing.Point(205, 73);
            this.Label100.Name = "Label100";
            this.Label100.Size = new System.Drawing.Size(35, 14);
            this.Label100.TabIndex = 11;
            this.Label100.Text = "سایز:";
            // 
            // txtReadSize
            // 
            this.txtReadSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadSize.ForeColor = System.Drawing.Color.Black;
            this.txtReadSize.Location = new System.Drawing.Point(242, 69);
            this.txtReadSize.Name = "txtReadSize";
            this.txtReadSize.ShortcutsEnabled = false;
            this.txtReadSize.Size = new System.Drawing.Size(59, 22);
            this.txtReadSize.TabIndex = 10;
            this.txtReadSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // Label99
            // 
            this.Label99.AutoSize = true;
            this.Label99.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label99.ForeColor = System.Drawing.Color.Black;
            this.Label99.Location = new System.Drawing.Point(11, 73);
            this.Label99.Name = "Label99";
            this.Label99.Size = new System.Drawing.Size(25, 14);
            this.Label99.TabIndex = 9;
            this.Label99.Text = "نام:";
            // 
            // txtReadName
            // 
            this.txtReadName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadName.ForeColor = System.Drawing.Color.Black;
            this.txtReadName.Location = new System.Drawing.Point(42, 69);
            this.txtReadName.MaxLength = 20;
            this.txtReadName.Name = "txtReadName";
            this.txtReadName.Size = new System.Drawing.Size(156, 22);
            this.txtReadName.TabIndex = 8;
            // 
            // Label102
            // 
            this.Label102.AutoSize = true;
            this.Label102.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label102.ForeColor = System.Drawing.Color.Black;
            this.Label102.Location = new System.Drawing.Point(20, 156);
            this.Label102.Name = "Label102";
            this.Label102.Size = new System.Drawing.Size(37, 14);
            this.Label102.TabIndex = 2;
            this.Label102.Text = "Error:";
            // 
            // txtErrReadUserProgramSpecification
            // 
            this.txtErrReadUserProgramSpecification.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrReadUserProgramSpecification.ForeColor = System.Drawing.Color.Black;
            this.txtErrReadUserProgramSpecification.Location = new System.Drawing.Point(60, 152);
            this.txtErrReadUserProgramSpecification.Name = "txtErrReadUserProgramSpecification";
            this.txtErrReadUserProgramSpecification.Size = new System.Drawing.Size(46, 22);
            this.txtErrReadUserProgramSpecification.TabIndex = 1;
            // 
            // btnWriteUserProgramSpecification
            // 
            this.btnWriteUserProgramSpecification.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnWriteUserProgramSpecification.ForeColor = System.Drawing.Color.Black;
            this.btnWriteUserProgramSpecification.Location = new System.Drawing.Point(235, 27);
            this.btnWriteUserProgramSpecification.Name = "btnWriteUserProgramSpecification";
            this.btnWriteUserProgramSpecification.Size = new System.Drawing.Size(201, 27);
            this.btnWriteUserProgramSpecification.TabIndex = 0;
            this.btnWriteUserProgramSpecification.Text = "Write User Program Specification";
            this.btnWriteUserProgramSpecification.UseVisualStyleBackColor = true;
            this.btnWriteUserProgramSpecification.Click += new System.EventHandler(this.btnWriteUserProgramSpecification_Click);
            // 
            // btnReadUserProgramSpecification
            // 
            this.btnReadUserProgramSpecification.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadUserProgramSpecification.ForeColor = System.Drawing.Color.Black;
            this.btnReadUserProgramSpecification.Location = new System.Drawing.Point(28, 27);
            this.btnReadUserProgramSpecification.Name = "btnReadUserProgramSpecification";
            this.btnReadUserProgramSpecification.Size = new System.Drawing.Size(201, 27);
            this.btnReadUserProgramSpecification.TabIndex = 0;
            this.btnReadUserProgramSpecification.Text = "Read User Program Specification";
            this.btnReadUserProgramSpecification.UseVisualStyleBackColor = true;
            this.btnReadUserProgramSpecification.Click += new System.EventHandler(this.btnReadUserProgramSpecification_Click);
            // 
            // btnCreateFile
            // 
            this.btnCreateFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCreateFile.ForeColor = System.Drawing.Color.Black;
            this.btnCreateFile.Location = new System.Drawing.Point(84, 14);
            this.btnCreateFile.Name = "btnCreateFile";
            this.btnCreateFile.Size = new System.Drawing.Size(75, 27);
            this.btnCreateFile.TabIndex = 12;
            this.btnCreateFile.Text = "Create File";
            this.btnCreateFile.UseVisualStyleBackColor = true;
            this.btnCreateFile.Click += new System.EventHandler(this.btnCreateFile_Click);
            // 
            // btnDelFile
            // 
            this.btnDelFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelFile.ForeColor = System.Drawing.Color.Black;
            this.btnDelFile.Location = new System.Drawing.Point(6, 14);
            this.btnDelFile.Name = "btnDelFile";
            this.btnDelFile.Size = new System.Drawing.Size(75, 36);
            this.btnDelFile.TabIndex = 13;
            this.btnDelFile.Text = "Delete File";
            this.btnDelFile.UseVisualStyleBackColor = true;
            this.btnDelFile.Click += new System.EventHandler(this.btnDelFile_Click);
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
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.btnDeviceModel2);
            this.GroupBox17.Controls.Add(this.btnAutoCheck);
            this.GroupBox17.Controls.Add(this.btnFormat_Dflash);
            this.GroupBox17.Controls.Add(this.groupBox13);
            this.GroupBox17.Controls.Add(this.groupBox11);
            this.GroupBox17.Controls.Add(this.groupBox5);
            this.GroupBox17.Controls.Add(this.chkUpdateLbl);
            this.GroupBox17.Controls.Add(this.label55);
            this.GroupBox17.Controls.Add(this.lblTotal);
            this.GroupBox17.Controls.Add(this.lblFrom);
            this.GroupBox17.Controls.Add(this.progressBar1);
            this.GroupBox17.Controls.Add(this.groupBox4);
            this.GroupBox17.Controls.Add(this.btnOpenFile);
            this.GroupBox17.Controls.Add(this.btn1stMicroEmptySector);
            this.GroupBox17.Controls.Add(this.btnCloseAllFiles);
            this.GroupBox17.Controls.Add(this.btnWriteBulk);
            this.GroupBox17.Controls.Add(this.btnVerifyData);
            this.GroupBox17.Controls.Add(this.btnReadBulk);
            this.GroupBox17.Controls.Add(this.btnEmptyFile);
            this.GroupBox17.Controls.Add(this.btnRenameFile);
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
            // btnDeviceModel2
            // 
            this.btnDeviceModel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDeviceModel2.ForeColor = System.Drawing.Color.Black;
            this.btnDeviceModel2.Location = new System.Drawing.Point(172, 362);
            this.btnDeviceModel2.Name = "btnDeviceModel2";
            this.btnDeviceModel2.Size = new System.Drawing.Size(120, 26);
            this.btnDeviceModel2.TabIndex = 61;
            this.btnDeviceModel2.Text = "DeviceModel2";
            this.btnDeviceModel2.UseVisualStyleBackColor = true;
            this.btnDeviceModel2.Click += new System.EventHandler(this.btnDeviceModel2_Click);
            // 
            // btnAutoCheck
            // 
            this.btnAutoCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAutoCheck.ForeColor = System.Drawing.Color.Black;
            this.btnAutoCheck.Location = new System.Drawing.Point(415, 433);
            this.btnAutoCheck.Name = "btnAutoCheck";
            this.btnAutoCheck.Size = new System.Drawing.Size(93, 26);
            this.btnAutoCheck.TabIndex = 58;
            this.btnAutoCheck.Text = "Auto Check";
            this.btnAutoCheck.UseVisualStyleBackColor = true;
            this.btnAutoCheck.Click += new System.EventHandler(this.btnAutoCheck_Click);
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
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btnReadFromOffset);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.Controls.Add(this.txtNumOfss);
            this.groupBox13.Controls.Add(this.txtFromOffs);
            this.groupBox13.Location = new System.Drawing.Point(312, 352);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(199, 74);
            this.groupBox13.TabIndex = 65;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Read Data";
            // 
            // btnReadFromOffset
            // 
            this.btnReadFromOffset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadFromOffset.ForeColor = System.Drawing.Color.Black;
            this.btnReadFromOffset.Location = new System.Drawing.Point(12, 21);
            this.btnReadFromOffset.Name = "btnReadFromOffset";
            this.btnReadFromOffset.Size = new System.Drawing.Size(75, 47);
            this.btnReadFromOffset.TabIndex = 58;
            this.btnReadFromOffset.Text = "Read File Data";
            this.btnReadFromOffset.UseVisualStyleBackColor = true;
            this.btnReadFromOffset.Click += new System.EventHandler(this.btnReadFromOffset_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(88, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 14);
            this.label21.TabIndex = 45;
            this.label21.Text = "offset:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(96, 52);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 14);
            this.label35.TabIndex = 45;
            this.label35.Text = "num:";
            // 
            // txtNumOfss
            // 
            this.txtNumOfss.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNumOfss.ForeColor = System.Drawing.Color.Black;
            this.txtNumOfss.Location = new System.Drawing.Point(136, 49);
            this.txtNumOfss.Name = "txtNumOfss";
            this.txtNumOfss.ShortcutsEnabled = false;
            this.txtNumOfss.Size = new System.Drawing.Size(58, 22);
            this.txtNumOfss.TabIndex = 39;
            this.txtNumOfss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtFromOffs
            // 
            this.txtFromOffs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromOffs.ForeColor = System.Drawing.Color.Black;
            this.txtFromOffs.Location = new System.Drawing.Point(136, 20);
            this.txtFromOffs.Name = "txtFromOffs";
            this.txtFromOffs.ShortcutsEnabled = false;
            this.txtFromOffs.Size = new System.Drawing.Size(58, 22);
            this.txtFromOffs.TabIndex = 39;
            this.txtFromOffs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkDeletePhysically);
            this.groupBox11.Controls.Add(this.btnquickDel);
            this.groupBox11.Controls.Add(this.btnDeleteAllFiles);
            this.groupBox11.Controls.Add(this.btnDelFile);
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
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtFileName);
            this.groupBox5.Controls.Add(this.txtFileMaxSize);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.btnCreateFile);
            this.groupBox5.Location = new System.Drawing.Point(14, 251);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(221, 99);
            this.groupBox5.TabIndex = 64;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Create file";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 14);
            this.label27.TabIndex = 41;
            this.label27.Text = "FileName:";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(83, 44);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(107, 22);
            this.txtFileName.TabIndex = 38;
            this.txtFileName.Text = "t1                 ";
            // 
            // txtFileMaxSize
            // 
            this.txtFileMaxSize.Location = new System.Drawing.Point(83, 72);
            this.txtFileMaxSize.Name = "txtFileMaxSize";
            this.txtFileMaxSize.ShortcutsEnabled = false;
            this.txtFileMaxSize.Size = new System.Drawing.Size(90, 22);
            this.txtFileMaxSize.TabIndex = 46;
            this.txtFileMaxSize.Text = "10000";
            this.txtFileMaxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 14);
            this.label19.TabIndex = 49;
            this.label19.Text = "FileMaxSize:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(175, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 14);
            this.label13.TabIndex = 51;
            this.label13.Text = "Bytes";
            // 
            // chkUpdateLbl
            // 
            this.chkUpdateLbl.AutoSize = true;
            this.chkUpdateLbl.Checked = true;
            this.chkUpdateLbl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateLbl.Location = new System.Drawing.Point(18, 371);
            this.chkUpdateLbl.Name = "chkUpdateLbl";
            this.chkUpdateLbl.Size = new System.Drawing.Size(148, 18);
            this.chkUpdateLbl.TabIndex = 63;
            this.chkUpdateLbl.Text = "Show Num Of Bytes";
            this.chkUpdateLbl.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(165, 433);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(14, 14);
            this.label55.TabIndex = 62;
            this.label55.Text = "/";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(180, 430);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(15, 14);
            this.lblTotal.TabIndex = 62;
            this.lblTotal.Text = "0";
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(111, 430);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(15, 14);
            this.lblFrom.TabIndex = 62;
            this.lblFrom.Text = "0";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(17, 394);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(288, 23);
            this.progressBar1.TabIndex = 61;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnWritePage);
            this.groupBox4.Controls.Add(this.txtRdPageNumOfBytes);
            this.groupBox4.Controls.Add(this.txtRdPageOffset);
            this.groupBox4.Controls.Add(this.txtRdPageNo);
            this.groupBox4.Controls.Add(this.btnReadPage);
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
            // 
            // txtRdPageNumOfBytes
            // 
            this.txtRdPageNumOfBytes.Location = new System.Drawing.Point(279, 19);
            this.txtRdPageNumOfBytes.Name = "txtRdPageNumOfBytes";
            this.txtRdPageNumOfBytes.ShortcutsEnabled = false;
            this.txtRdPageNumOfBytes.Size = new System.Drawing.Size(47, 22);
            this.txtRdPageNumOfBytes.TabIndex = 26;
            this.txtRdPageNumOfBytes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtRdPageOffset
            // 
            this.txtRdPageOffset.Location = new System.Drawing.Point(156, 19);
            this.txtRdPageOffset.Name = "txtRdPageOffset";
            this.txtRdPageOffset.ShortcutsEnabled = false;
            this.txtRdPageOffset.Size = new System.Drawing.Size(55, 22);
            this.txtRdPageOffset.TabIndex = 25;
            this.txtRdPageOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtRdPageNo
            // 
            this.txtRdPageNo.Location = new System.Drawing.Point(59, 19);
            this.txtRdPageNo.Name = "txtRdPageNo";
            this.txtRdPageNo.ShortcutsEnabled = false;
            this.txtRdPageNo.Size = new System.Drawing.Size(51, 22);
            this.txtRdPageNo.TabIndex = 24;
            this.txtRdPageNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // btnReadPage
            // 
            this.btnReadPage.ForeColor = System.Drawing.Color.Black;
            this.btnReadPage.Location = new System.Drawing.Point(34, 47);
            this.btnReadPage.Name = "btnReadPage";
            this.btnReadPage.Size = new System.Drawing.Size(103, 26);
            this.btnReadPage.TabIndex = 21;
            this.btnReadPage.Text = "Read Page";
            this.btnReadPage.UseVisualStyleBackColor = true;
            this.btnReadPage.Click += new System.EventHandler(this.btnReadPage_Click);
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
            // btnOpenFile
            // 
            this.btnOpenFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOpenFile.ForeColor = System.Drawing.Color.Black;
            this.btnOpenFile.Location = new System.Drawing.Point(496, 298);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(88, 35);
            this.btnOpenFile.TabIndex = 59;
            this.btnOpenFile.Text = "Open File";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btn1stMicroEmptySector
            // 
            this.btn1stMicroEmptySector.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn1stMicroEmptySector.ForeColor = System.Drawing.Color.Black;
            this.btn1stMicroEmptySector.Location = new System.Drawing.Point(691, 298);
            this.btn1stMicroEmptySector.Name = "btn1stMicroEmptySector";
            this.btn1stMicroEmptySector.Size = new System.Drawing.Size(87, 35);
            this.btn1stMicroEmptySector.TabIndex = 59;
            this.btn1stMicroEmptySector.Text = "1st Micro Empty Sector";
            this.btn1stMicroEmptySector.UseVisualStyleBackColor = true;
            this.btn1stMicroEmptySector.Click += new System.EventHandler(this.btn1stMicroEmptySector_Click);
            // 
            // btnCloseAllFiles
            // 
            this.btnCloseAllFiles.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCloseAllFiles.ForeColor = System.Drawing.Color.Black;
            this.btnCloseAllFiles.Location = new System.Drawing.Point(589, 298);
            this.btnCloseAllFiles.Name = "btnCloseAllFiles";
            this.btnCloseAllFiles.Size = new System.Drawing.Size(95, 35);
            this.btnCloseAllFiles.TabIndex = 59;
            this.btnCloseAllFiles.Text = "Close All Files";
            this.btnCloseAllFiles.UseVisualStyleBackColor = true;
            this.btnCloseAllFiles.Click += new System.EventHandler(this.btnCloseAllFiles_Click);
            // 
            // btnWriteBulk
            // 
            this.btnWriteBulk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnWriteBulk.ForeColor = System.Drawing.Color.Black;
            this.btnWriteBulk.Location = new System.Drawing.Point(691, 257);
            this.btnWriteBulk.Name = "btnWriteBulk";
            this.btnWriteBulk.Size = new System.Drawing.Size(87, 35);
            this.btnWriteBulk.TabIndex = 20;
            this.btnWriteBulk.Text = "Write Bulk";
            this.btnWriteBulk.UseVisualStyleBackColor = true;
            this.btnWriteBulk.Click += new System.EventHandler(this.btnWriteBulk_Click);
            // 
            // btnVerifyData
            // 
            this.btnVerifyData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnVerifyData.ForeColor = System.Drawing.Color.Black;
            this.btnVerifyData.Location = new System.Drawing.Point(785, 298);
            this.btnVerifyData.Name = "btnVerifyData";
            this.btnVerifyData.Size = new System.Drawing.Size(75, 35);
            this.btnVerifyData.TabIndex = 18;
            this.btnVerifyData.Text = "Verify Data";
            this.btnVerifyData.UseVisualStyleBackColor = true;
            this.btnVerifyData.Click += new System.EventHandler(this.btnVerifyData_Click);
            // 
            // btnReadBulk
            // 
            this.btnReadBulk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadBulk.ForeColor = System.Drawing.Color.Black;
            this.btnReadBulk.Location = new System.Drawing.Point(785, 257);
            this.btnReadBulk.Name = "btnReadBulk";
            this.btnReadBulk.Size = new System.Drawing.Size(75, 35);
            this.btnReadBulk.TabIndex = 17;
            this.btnReadBulk.Text = "Read Bulk";
            this.btnReadBulk.UseVisualStyleBackColor = true;
            this.btnReadBulk.Click += new System.EventHandler(this.btnReadBulk_Click);
            // 
            // btnEmptyFile
            // 
            this.btnEmptyFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEmptyFile.ForeColor = System.Drawing.Color.Black;
            this.btnEmptyFile.Location = new System.Drawing.Point(589, 257);
            this.btnEmptyFile.Name = "btnEmptyFile";
            this.btnEmptyFile.Size = new System.Drawing.Size(96, 35);
            this.btnEmptyFile.TabIndex = 14;
            this.btnEmptyFile.Text = "Empty File";
            this.btnEmptyFile.UseVisualStyleBackColor = true;
            this.btnEmptyFile.Click += new System.EventHandler(this.btnEmptyFile_Click);
            // 
            // btnRenameFile
            // 
            this.btnRenameFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRenameFile.ForeColor = System.Drawing.Color.Black;
            this.btnRenameFile.Location = new System.Drawing.Point(495, 257);
            this.btnRenameFile.Name = "btnRenameFile";
            this.btnRenameFile.Size = new System.Drawing.Size(88, 35);
            this.btnRenameFile.TabIndex = 14;
            this.btnRenameFile.Text = "Rename File";
            this.btnRenameFile.UseVisualStyleBackColor = true;
            this.btnRenameFile.Click += new System.EventHandler(this.btnRenameFile_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(232, 563);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(296, 19);
            this.lblMsg.TabIndex = 19;
            this.lblMsg.Text = "... در حال نوشتن اطلاعات منتظر بمانید";
            this.lblMsg.Visible = false;
            // 
            // btnReadReports
            // 
            this.btnReadReports.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnReadReports.ForeColor = System.Drawing.Color.Black;
            this.btnReadReports.Location = new System.Drawing.Point(206, 16);
            this.btnReadReports.Name = "btnReadReports";
            this.btnReadReports.Size = new System.Drawing.Size(75, 23);
            this.btnReadReports.TabIndex = 45;
            this.btnReadReports.Text = "Report";
            this.btnReadReports.UseVisualStyleBackColor = true;
            this.btnReadReports.Click += new System.EventHandler(this.btnReadReports_Click);
            // 
            // lblwait
            // 
            this.lblwait.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblwait.ForeColor = System.Drawing.Color.Red;
            this.lblwait.Location = new System.Drawing.Point(404, 720);
            this.lblwait.Name = "lblwait";
            this.lblwait.Size = new System.Drawing.Size(281, 25);
            this.lblwait.TabIndex = 42;
            this.lblwait.Text = "...لطفا تا پایان عملیات منتظر بمانید";
            this.lblwait.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblwait.Visible = false;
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
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label26);
            this.GroupBox7.Controls.Add(this.Label25);
            this.GroupBox7.Controls.Add(this.btnFormat);
            this.GroupBox7.Controls.Add(this.Label24);
            this.GroupBox7.Controls.Add(this.Label23);
            this.GroupBox7.Controls.Add(this.txtErrReadHardProperty);
            this.GroupBox7.Controls.Add(this.txtReserved);
            this.GroupBox7.Controls.Add(this.txtNOUC);
            this.GroupBox7.Controls.Add(this.txtNOF);
            this.GroupBox7.Controls.Add(this.btnReadHardProperty);
            this.GroupBox7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupBox7.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.GroupBox7.Location = new System.Drawing.Point(6, 6);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(179, 234);
            this.GroupBox7.TabIndex = 6;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Read Hard Property";
            // 
            // btnFormat
            // 
            this.btnFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFormat.ForeColor = System.Drawing.Color.Black;
            this.btnFormat.Location = new System.Drawing.Point(18, 65);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(133, 34);
            this.btnFormat.TabIndex = 32;
            this.btnFormat.Text = "Write Hard Property";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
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
            // txtReserved
            // 
            this.txtReserved.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReserved.ForeColor = System.Drawing.Color.Black;
            this.txtReserved.Location = new System.Drawing.Point(68, 155);
            this.txtReserved.Multiline = true;
            this.txtReserved.Name = "txtReserved";
            this.txtReserved.Size = new System.Drawing.Size(100, 38);
            this.txtReserved.TabIndex = 34;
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
            this.txtNOUC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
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
            this.txtNOF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // btnReadHardProperty
            // 
            this.btnReadHardProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReadHardProperty.ForeColor = System.Drawing.Color.Black;
            this.btnReadHardProperty.Location = new System.Drawing.Point(18, 25);
            this.btnReadHardProperty.Name = "btnReadHardProperty";
            this.btnReadHardProperty.Size = new System.Drawing.Size(133, 34);
            this.btnReadHardProperty.TabIndex = 31;
            this.btnReadHardProperty.Text = "Read Hard Property";
            this.btnReadHardProperty.UseVisualStyleBackColor = true;
            this.btnReadHardProperty.Click += new System.EventHandler(this.btnReadHardProperty_Click);
            // 
            // Label77
            // 
            this.Label77.AutoSize = true;
            this.Label77.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label77.ForeColor = System.Drawing.Color.Black;
            this.Label77.Location = new System.Drawing.Point(163, 389);
            this.Label77.Name = "Label77";
            this.Label77.Size = new System.Drawing.Size(37, 14);
            this.Label77.TabIndex = 24;
            this.Label77.Text = "Error:";
            // 
            // txtSetDateTimeErr
            // 
            this.txtSetDateTimeErr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSetDateTimeErr.ForeColor = System.Drawing.Color.Black;
            this.txtSetDateTimeErr.Location = new System.Drawing.Point(201, 385);
            this.txtSetDateTimeErr.Name = "txtSetDateTimeErr";
            this.txtSetDateTimeErr.Size = new System.Drawing.Size(38, 22);
            this.txtSetDateTimeErr.TabIndex = 22;
            // 
            // Label66
            // 
            this.Label66.AutoSize = true;
            this.Label66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label66.ForeColor = System.Drawing.Color.Black;
            this.Label66.Location = new System.Drawing.Point(102, 333);
            this.Label66.Name = "Label66";
            this.Label66.Size = new System.Drawing.Size(15, 14);
            this.Label66.TabIndex = 35;
            this.Label66.Text = "D";
            this.Label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetDateTimeOfRTC
            // 
            this.btnSetDateTimeOfRTC.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSetDateTimeOfRTC.ForeColor = System.Drawing.Color.Black;
            this.btnSetDateTimeOfRTC.Location = new System.Drawing.Point(11, 383);
            this.btnSetDateTimeOfRTC.Name = "btnSetDateTimeOfRTC";
            this.btnSetDateTimeOfRTC.Size = new System.Drawing.Size(146, 27);
            this.btnSetDateTimeOfRTC.TabIndex = 23;
            this.btnSetDateTimeOfRTC.Text = "Set RTC";
            this.btnSetDateTimeOfRTC.UseVisualStyleBackColor = true;
            this.btnSetDateTimeOfRTC.Click += new System.EventHandler(this.btnSetDateTimeOfRTC_Click);
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label16.ForeColor = System.Drawing.Color.Blue;
            this.Label16.Location = new System.Drawing.Point(15, 218);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(100, 14);
            this.Label16.TabIndex = 48;
            this.Label16.Text = "Write RTC Time";
            // 
            // Label67
            // 
            this.Label67.AutoSize = true;
            this.Label67.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label67.ForeColor = System.Drawing.Color.Black;
            this.Label67.Location = new System.Drawing.Point(63, 333);
            this.Label67.Name = "Label67";
            this.Label67.Size = new System.Drawing.Size(16, 14);
            this.Label67.TabIndex = 34;
            this.Label67.Text = "M";
            this.Label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label68
            // 
            this.Label68.AutoSize = true;
            this.Label68.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label68.ForeColor = System.Drawing.Color.Black;
            this.Label68.Location = new System.Drawing.Point(20, 333);
            this.Label68.Name = "Label68";
            this.Label68.Size = new System.Drawing.Size(15, 14);
            this.Label68.TabIndex = 33;
            this.Label68.Text = "Y";
            this.Label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label73
            // 
            this.Label73.AutoSize = true;
            this.Label73.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label73.ForeColor = System.Drawing.Color.Black;
            this.Label73.Location = new System.Drawing.Point(45, 351);
            this.Label73.Name = "Label73";
            this.Label73.Size = new System.Drawing.Size(14, 14);
            this.Label73.TabIndex = 28;
            this.Label73.Text = "/";
            this.Label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label74
            // 
            this.Label74.AutoSize = true;
            this.Label74.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label74.ForeColor = System.Drawing.Color.Black;
            this.Label74.Location = new System.Drawing.Point(83, 351);
            this.Label74.Name = "Label74";
            this.Label74.Size = new System.Drawing.Size(14, 14);
            this.Label74.TabIndex = 27;
            this.Label74.Text = "/";
            this.Label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label70
            // 
            this.Label70.AutoSize = true;
            this.Label70.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label70.ForeColor = System.Drawing.Color.Black;
            this.Label70.Location = new System.Drawing.Point(180, 287);
            this.Label70.Name = "Label70";
            this.Label70.Size = new System.Drawing.Size(14, 14);
            this.Label70.TabIndex = 31;
            this.Label70.Text = "S";
            this.Label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label71
            // 
            this.Label71.AutoSize = true;
            this.Label71.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label71.ForeColor = System.Drawing.Color.Black;
            this.Label71.Location = new System.Drawing.Point(131, 285);
            this.Label71.Name = "Label71";
            this.Label71.Size = new System.Drawing.Size(16, 14);
            this.Label71.TabIndex = 30;
            this.Label71.Text = "M";
            this.Label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtY
            // 
            this.txtY.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtY.ForeColor = System.Drawing.Color.Black;
            this.txtY.Location = new System.Drawing.Point(10, 347);
            this.txtY.MaxLength = 4;
            this.txtY.Name = "txtY";
            this.txtY.ShortcutsEnabled = false;
            this.txtY.Size = new System.Drawing.Size(35, 22);
            this.txtY.TabIndex = 20;
            this.txtY.Text = "2016";
            this.txtY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtMo
            // 
            this.txtMo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMo.ForeColor = System.Drawing.Color.Black;
            this.txtMo.Location = new System.Drawing.Point(60, 347);
            this.txtMo.MaxLength = 2;
            this.txtMo.Name = "txtMo";
            this.txtMo.ShortcutsEnabled = false;
            this.txtMo.Size = new System.Drawing.Size(22, 22);
            this.txtMo.TabIndex = 19;
            this.txtMo.Text = "02";
            this.txtMo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // Label72
            // 
            this.Label72.AutoSize = true;
            this.Label72.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label72.ForeColor = System.Drawing.Color.Black;
            this.Label72.Location = new System.Drawing.Point(83, 285);
            this.Label72.Name = "Label72";
            this.Label72.Size = new System.Drawing.Size(15, 14);
            this.Label72.TabIndex = 29;
            this.Label72.Text = "H";
            this.Label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD
            // 
            this.txtD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtD.ForeColor = System.Drawing.Color.Black;
            this.txtD.Location = new System.Drawing.Point(98, 347);
            this.txtD.MaxLength = 2;
            this.txtD.Name = "txtD";
            this.txtD.ShortcutsEnabled = false;
            this.txtD.Size = new System.Drawing.Size(25, 22);
            this.txtD.TabIndex = 18;
            this.txtD.Text = "04";
            this.txtD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // btnReadSettings
            // 
            this.btnReadSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadSettings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReadSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReadSettings.Location = new System.Drawing.Point(130, 30);
            this.btnReadSettings.Name = "btnReadSettings";
            this.btnReadSettings.Size = new System.Drawing.Size(110, 23);
            this.btnReadSettings.TabIndex = 50;
            this.btnReadSettings.Text = "Read LCD Contrast";
            this.btnReadSettings.UseVisualStyleBackColor = true;
            this.btnReadSettings.Click += new System.EventHandler(this.btnReadSettings_Click);
            // 
            // btnWriteSettings
            // 
            this.btnWriteSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteSettings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnWriteSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnWriteSettings.Location = new System.Drawing.Point(130, 61);
            this.btnWriteSettings.Name = "btnWriteSettings";
            this.btnWriteSettings.Size = new System.Drawing.Size(110, 23);
            this.btnWriteSettings.TabIndex = 49;
            this.btnWriteSettings.Text = "Write LCD Contrast";
            this.btnWriteSettings.UseVisualStyleBackColor = true;
            this.btnWriteSettings.Click += new System.EventHandler(this.btnWriteSettings_Click);
            // 
            // Label14
            // 
            this.Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label14.ForeColor = System.Drawing.Color.Blue;
            this.Label14.Location = new System.Drawing.Point(51, 129);
            this.Label14.Name = "Label14";
            this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label14.Size = new System.Drawing.Size(135, 13);
            this.Label14.TabIndex = 47;
            this.Label14.Text = "0: بی رنگ ---> 254: پر رنگ";
            // 
            // nudContrast
            // 
            this.nudContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudContrast.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nudContrast.Location = new System.Drawing.Point(62, 49);
            this.nudContrast.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudContrast.Name = "nudContrast";
            this.nudContrast.Size = new System.Drawing.Size(53, 20);
            this.nudContrast.TabIndex = 45;
            this.nudContrast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbLCDBacklight
            // 
            this.gbLCDBacklight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLCDBacklight.Controls.Add(this.btnReadSettings);
            this.gbLCDBacklight.Controls.Add(this.btnWriteSettings);
            this.gbLCDBacklight.Controls.Add(this.Label14);
            this.gbLCDBacklight.Controls.Add(this.Label15);
            this.gbLCDBacklight.Controls.Add(this.nudContrast);
            this.gbLCDBacklight.Controls.Add(this.label17);
            this.gbLCDBacklight.Controls.Add(this.txtErrContrast);
            this.gbLCDBacklight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbLCDBacklight.ForeColor = System.Drawing.Color.Fuchsia;
            this.gbLCDBacklight.Location = new System.Drawing.Point(815, 10);
            this.gbLCDBacklight.Name = "gbLCDBacklight";
            this.gbLCDBacklight.Size = new System.Drawing.Size(246, 168);
            this.gbLCDBacklight.TabIndex = 33;
            this.gbLCDBacklight.TabStop = false;
            this.gbLCDBacklight.Text = " Contrast";
            this.gbLCDBacklight.Enter += new System.EventHandler(this.gbLCDBacklight_Enter);
            // 
            // Label15
            // 
            this.Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label15.Location = new System.Drawing.Point(7, 52);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(52, 13);
            this.Label15.TabIndex = 46;
            this.Label15.Text = " Contrast";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(22, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 14);
            this.label17.TabIndex = 24;
            this.label17.Text = "Error:";
            // 
            // txtErrContrast
            // 
            this.txtErrContrast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrContrast.ForeColor = System.Drawing.Color.Black;
            this.txtErrContrast.Location = new System.Drawing.Point(66, 86);
            this.txtErrContrast.Name = "txtErrContrast";
            this.txtErrContrast.Size = new System.Drawing.Size(32, 22);
            this.txtErrContrast.TabIndex = 22;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.gbLCDBacklight);
            this.TabPage1.Controls.Add(this.GroupBox20);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(1069, 587);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "عمومی";
            // 
            // GroupBox20
            // 
            this.GroupBox20.Controls.Add(this.btnSetFromPc);
            this.GroupBox20.Controls.Add(this.Label77);
            this.GroupBox20.Controls.Add(this.txtSetDateTimeErr);
            this.GroupBox20.Controls.Add(this.Label66);
            this.GroupBox20.Controls.Add(this.btnSetDateTimeOfRTC);
            this.GroupBox20.Controls.Add(this.Label16);
            this.GroupBox20.Controls.Add(this.Label67);
            this.GroupBox20.Controls.Add(this.Label68);
            this.GroupBox20.Controls.Add(this.Label73);
            this.GroupBox20.Controls.Add(this.Label74);
            this.GroupBox20.Controls.Add(this.Label70);
            this.GroupBox20.Controls.Add(this.Label71);
            this.GroupBox20.Controls.Add(this.txtY);
            this.GroupBox20.Controls.Add(this.txtMo);
            this.GroupBox20.Controls.Add(this.Label72);
            this.GroupBox20.Controls.Add(this.txtD);
            this.GroupBox20.Controls.Add(this.Label75);
            this.GroupBox20.Controls.Add(this.Label76);
            this.GroupBox20.Controls.Add(this.txtH);
            this.GroupBox20.Controls.Add(this.txtM);
            this.GroupBox20.Controls.Add(this.txtS);
            this.GroupBox20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupBox20.ForeColor = System.Drawing.Color.Red;
            this.GroupBox20.Location = new System.Drawing.Point(549, 10);
            this.GroupBox20.Name = "GroupBox20";
            this.GroupBox20.Size = new System.Drawing.Size(260, 453);
            this.GroupBox20.TabIndex = 30;
            this.GroupBox20.TabStop = false;
            this.GroupBox20.Text = "RTC";
            // 
            // btnSetFromPc
            // 
            this.btnSetFromPc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSetFromPc.ForeColor = System.Drawing.Color.Black;
            this.btnSetFromPc.Location = new System.Drawing.Point(11, 420);
            this.btnSetFromPc.Name = "btnSetFromPc";
            this.btnSetFromPc.Size = new System.Drawing.Size(146, 27);
            this.btnSetFromPc.TabIndex = 50;
            this.btnSetFromPc.Text = "Set From Pc";
            this.btnSetFromPc.UseVisualStyleBackColor = true;
            this.btnSetFromPc.Click += new System.EventHandler(this.btnSetFromPc_Click);
            // 
            // Label75
            // 
            this.Label75.AutoSize = true;
            this.Label75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label75.ForeColor = System.Drawing.Color.Black;
            this.Label75.Location = new System.Drawing.Point(158, 308);
            this.Label75.Name = "Label75";
            this.Label75.Size = new System.Drawing.Size(11, 14);
            this.Label75.TabIndex = 26;
            this.Label75.Text = ":";
            this.Label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label76
            // 
            this.Label76.AutoSize = true;
            this.Label76.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label76.ForeColor = System.Drawing.Color.Black;
            this.Label76.Location = new System.Drawing.Point(109, 308);
            this.Label76.Name = "Label76";
            this.Label76.Size = new System.Drawing.Size(11, 14);
            this.Label76.TabIndex = 25;
            this.Label76.Text = ":";
            this.Label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtH
            // 
            this.txtH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtH.ForeColor = System.Drawing.Color.Black;
            this.txtH.Location = new System.Drawing.Point(73, 304);
            this.txtH.MaxLength = 2;
            this.txtH.Name = "txtH";
            this.txtH.ShortcutsEnabled = false;
            this.txtH.Size = new System.Drawing.Size(34, 22);
            this.txtH.TabIndex = 15;
            this.txtH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtM
            // 
            this.txtM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtM.ForeColor = System.Drawing.Color.Black;
            this.txtM.Location = new System.Drawing.Point(122, 304);
            this.txtM.MaxLength = 2;
            this.txtM.Name = "txtM";
            this.txtM.ShortcutsEnabled = false;
            this.txtM.Size = new System.Drawing.Size(34, 22);
            this.txtM.TabIndex = 16;
            this.txtM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtS
            // 
            this.txtS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtS.ForeColor = System.Drawing.Color.Black;
            this.txtS.Location = new System.Drawing.Point(171, 304);
            this.txtS.MaxLength = 2;
            this.txtS.Name = "txtS";
            this.txtS.ShortcutsEnabled = false;
            this.txtS.Size = new System.Drawing.Size(34, 22);
            this.txtS.TabIndex = 17;
            this.txtS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.tabPage5);
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.tabPage4);
            this.TabControl1.Location = new System.Drawing.Point(16, 100);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(1077, 613);
            this.TabControl1.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.Dgvdetail);
            this.tabPage5.Controls.Add(this.DgvMaster);
            this.tabPage5.Controls.Add(this.groupBox21);
            this.tabPage5.Controls.Add(this.btnExportAll);
            this.tabPage5.Controls.Add(this.btnExportSelected);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.GroupBox15);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1069, 587);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "IRT";
            // 
            // Dgvdetail
            // 
            this.Dgvdetail.AllowUserToAddRows = false;
            this.Dgvdetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Dgvdetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgvdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgvdetail.Location = new System.Drawing.Point(223, 331);
            this.Dgvdetail.Name = "Dgvdetail";
            this.Dgvdetail.ReadOnly = true;
            this.Dgvdetail.Size = new System.Drawing.Size(598, 234);
            this.Dgvdetail.TabIndex = 48;
            // 
            // DgvMaster
            // 
            this.DgvMaster.AllowUserToAddRows = false;
            this.DgvMaster.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.DgvMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMaster.Location = new System.Drawing.Point(22, 152);
            this.DgvMaster.Name = "DgvMaster";
            this.DgvMaster.ReadOnly = true;
            this.DgvMaster.Size = new System.Drawing.Size(953, 173);
            this.DgvMaster.TabIndex = 47;
            this.DgvMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMaster_CellClick);
            this.DgvMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMaster_CellDoubleClick);
            this.DgvMaster.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DgvMaster_Scroll);
            this.DgvMaster.SelectionChanged += new System.EventHandler(this.DgvMaster_SelectionChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnDeleteAllReports);
            this.groupBox21.Controls.Add(this.btnDeleteReport);
            this.groupBox21.Controls.Add(this.label130);
            this.groupBox21.Controls.Add(this.btnReadReports);
            this.groupBox21.Controls.Add(this.txtRepTo);
            this.groupBox21.Controls.Add(this.label129);
            this.groupBox21.Controls.Add(this.txtRepFrom);
            this.groupBox21.Controls.Add(this.txtReportAscii);
            this.groupBox21.Controls.Add(this.txtReport);
            this.groupBox21.Controls.Add(this.label80);
            this.groupBox21.Controls.Add(this.label127);
            this.groupBox21.Controls.Add(this.txtErrReport);
            this.groupBox21.Controls.Add(this.label128);
            this.groupBox21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox21.ForeColor = System.Drawing.Color.Teal;
            this.groupBox21.Location = new System.Drawing.Point(520, 12);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(424, 131);
            this.groupBox21.TabIndex = 46;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Report";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label130.ForeColor = System.Drawing.Color.Blue;
            this.label130.Location = new System.Drawing.Point(113, 19);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(19, 14);
            this.label130.TabIndex = 49;
            this.label130.Text = "to";
            // 
            // txtRepTo
            // 
            this.txtRepTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRepTo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtRepTo.Location = new System.Drawing.Point(137, 16);
            this.txtRepTo.MaxLength = 5;
            this.txtRepTo.Name = "txtRepTo";
            this.txtRepTo.ShortcutsEnabled = false;
            this.txtRepTo.Size = new System.Drawing.Size(46, 22);
            this.txtRepTo.TabIndex = 48;
            this.txtRepTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label129.ForeColor = System.Drawing.Color.Blue;
            this.label129.Location = new System.Drawing.Point(19, 19);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(32, 14);
            this.label129.TabIndex = 47;
            this.label129.Text = "from";
            // 
            // txtRepFrom
            // 
            this.txtRepFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRepFrom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtRepFrom.Location = new System.Drawing.Point(53, 16);
            this.txtRepFrom.MaxLength = 5;
            this.txtRepFrom.Name = "txtRepFrom";
            this.txtRepFrom.ShortcutsEnabled = false;
            this.txtRepFrom.Size = new System.Drawing.Size(46, 22);
            this.txtRepFrom.TabIndex = 23;
            this.txtRepFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtReportAscii
            // 
            this.txtReportAscii.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReportAscii.ForeColor = System.Drawing.Color.Black;
            this.txtReportAscii.Location = new System.Drawing.Point(58, 76);
            this.txtReportAscii.Name = "txtReportAscii";
            this.txtReportAscii.Size = new System.Drawing.Size(183, 22);
            this.txtReportAscii.TabIndex = 7;
            // 
            // txtReport
            // 
            this.txtReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReport.ForeColor = System.Drawing.Color.Black;
            this.txtReport.Location = new System.Drawing.Point(84, 49);
            this.txtReport.Name = "txtReport";
            this.txtReport.Size = new System.Drawing.Size(151, 22);
            this.txtReport.TabIndex = 7;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(5, 50);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(48, 14);
            this.label80.TabIndex = 6;
            this.label80.Text = "Report:";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label127.ForeColor = System.Drawing.Color.Black;
            this.label127.Location = new System.Drawing.Point(5, 80);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(50, 14);
            this.label127.TabIndex = 5;
            this.label127.Text = "ID Ascii:";
            // 
            // txtErrReport
            // 
            this.txtErrReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrReport.ForeColor = System.Drawing.Color.Black;
            this.txtErrReport.Location = new System.Drawing.Point(150, 101);
            this.txtErrReport.Name = "txtErrReport";
            this.txtErrReport.Size = new System.Drawing.Size(58, 22);
            this.txtErrReport.TabIndex = 5;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label128.ForeColor = System.Drawing.Color.Black;
            this.label128.Location = new System.Drawing.Point(91, 107);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(37, 14);
            this.label128.TabIndex = 5;
            this.label128.Text = "Error:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Zenremex);
            this.groupBox3.Controls.Add(this.txtReportCount);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtErrReportCount);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.ForeColor = System.Drawing.Color.Teal;
            this.groupBox3.Location = new System.Drawing.Point(256, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(247, 131);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Report Count";
            // 
            // Zenremex
            // 
            this.Zenremex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Zenremex.ForeColor = System.Drawing.Color.Black;
            this.Zenremex.Location = new System.Drawing.Point(94, 17);
            this.Zenremex.Name = "Zenremex";
            this.Zenremex.Size = new System.Drawing.Size(98, 26);
            this.Zenremex.TabIndex = 8;
            this.Zenremex.Text = "Report_count";
            this.Zenremex.UseVisualStyleBackColor = true;
            this.Zenremex.Click += new System.EventHandler(this.Zenremex_Click);
            // 
            // txtReportCount
            // 
            this.txtReportCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReportCount.ForeColor = System.Drawing.Color.Black;
            this.txtReportCount.Location = new System.Drawing.Point(90, 49);
            this.txtReportCount.Name = "txtReportCount";
            this.txtReportCount.Size = new System.Drawing.Size(151, 22);
            this.txtReportCount.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(5, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "Report Count:";
            // 
            // txtErrReportCount
            // 
            this.txtErrReportCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrReportCount.ForeColor = System.Drawing.Color.Black;
            this.txtErrReportCount.Location = new System.Drawing.Point(150, 101);
            this.txtErrReportCount.Name = "txtErrReportCount";
            this.txtErrReportCount.Size = new System.Drawing.Size(58, 22);
            this.txtErrReportCount.TabIndex = 5;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(91, 107);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(37, 14);
            this.label61.TabIndex = 5;
            this.label61.Text = "Error:";
            // 
            // GroupBox15
            // 
            this.GroupBox15.Controls.Add(this.txtCharDeviceModel);
            this.GroupBox15.Controls.Add(this.txtDeviceModel);
            this.GroupBox15.Controls.Add(this.Label89);
            this.GroupBox15.Controls.Add(this.Label90);
            this.GroupBox15.Controls.Add(this.txtErrDeviceModel);
            this.GroupBox15.Controls.Add(this.btnDeviceModel);
            this.GroupBox15.Controls.Add(this.Label117);
            this.GroupBox15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupBox15.ForeColor = System.Drawing.Color.Teal;
            this.GroupBox15.Location = new System.Drawing.Point(3, 12);
            this.GroupBox15.Name = "GroupBox15";
            this.GroupBox15.Size = new System.Drawing.Size(247, 131);
            this.GroupBox15.TabIndex = 17;
            this.GroupBox15.TabStop = false;
            this.GroupBox15.Text = "Device Model";
            // 
            // txtCharDeviceModel
            // 
            this.txtCharDeviceModel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCharDeviceModel.ForeColor = System.Drawing.Color.Black;
            this.txtCharDeviceModel.Location = new System.Drawing.Point(58, 76);
            this.txtCharDeviceModel.Name = "txtCharDeviceModel";
            this.txtCharDeviceModel.Size = new System.Drawing.Size(183, 22);
            this.txtCharDeviceModel.TabIndex = 7;
            // 
            // txtDeviceModel
            // 
            this.txtDeviceModel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDeviceModel.ForeColor = System.Drawing.Color.Black;
            this.txtDeviceModel.Location = new System.Drawing.Point(90, 49);
            this.txtDeviceModel.Name = "txtDeviceModel";
            this.txtDeviceModel.Size = new System.Drawing.Size(151, 22);
            this.txtDeviceModel.TabIndex = 7;
            // 
            // Label89
            // 
            this.Label89.AutoSize = true;
            this.Label89.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label89.ForeColor = System.Drawing.Color.Black;
            this.Label89.Location = new System.Drawing.Point(5, 50);
            this.Label89.Name = "Label89";
            this.Label89.Size = new System.Drawing.Size(79, 14);
            this.Label89.TabIndex = 6;
            this.Label89.Text = "DeviceModel:";
            // 
            // Label90
            // 
            this.Label90.AutoSize = true;
            this.Label90.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label90.ForeColor = System.Drawing.Color.Black;
            this.Label90.Location = new System.Drawing.Point(5, 80);
            this.Label90.Name = "Label90";
            this.Label90.Size = new System.Drawing.Size(50, 14);
            this.Label90.TabIndex = 5;
            this.Label90.Text = "ID Ascii:";
            // 
            // txtErrDeviceModel
            // 
            this.txtErrDeviceModel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrDeviceModel.ForeColor = System.Drawing.Color.Black;
            this.txtErrDeviceModel.Location = new System.Drawing.Point(150, 101);
            this.txtErrDeviceModel.Name = "txtErrDeviceModel";
            this.txtErrDeviceModel.Size = new System.Drawing.Size(58, 22);
            this.txtErrDeviceModel.TabIndex = 5;
            // 
            // btnDeviceModel
            // 
            this.btnDeviceModel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDeviceModel.ForeColor = System.Drawing.Color.Black;
            this.btnDeviceModel.Location = new System.Drawing.Point(65, 16);
            this.btnDeviceModel.Name = "btnDeviceModel";
            this.btnDeviceModel.Size = new System.Drawing.Size(120, 26);
            this.btnDeviceModel.TabIndex = 5;
            this.btnDeviceModel.Text = "DeviceModel";
            this.btnDeviceModel.UseVisualStyleBackColor = true;
            this.btnDeviceModel.Click += new System.EventHandler(this.btnDeviceModel_Click);
            // 
            // Label117
            // 
            this.Label117.AutoSize = true;
            this.Label117.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label117.ForeColor = System.Drawing.Color.Black;
            this.Label117.Location = new System.Drawing.Point(91, 107);
            this.Label117.Name = "Label117";
            this.Label117.Size = new System.Drawing.Size(37, 14);
            this.Label117.TabIndex = 5;
            this.Label117.Text = "Error:";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.groupBox10);
            this.TabPage2.Controls.Add(this.groupBox14);
            this.TabPage2.Controls.Add(this.GroupBox7);
            this.TabPage2.Controls.Add(this.GroupBox17);
            this.TabPage2.Controls.Add(this.lblMsg);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(1069, 587);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "فایل";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cmbEraseType);
            this.groupBox10.Controls.Add(this.txtPageOrSectorOrBlockNo);
            this.groupBox10.Controls.Add(this.btnEraseDflash);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Location = new System.Drawing.Point(6, 246);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(179, 121);
            this.groupBox10.TabIndex = 67;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Erase";
            // 
            // cmbEraseType
            // 
            this.cmbEraseType.FormattingEnabled = true;
            this.cmbEraseType.Location = new System.Drawing.Point(61, 19);
            this.cmbEraseType.Name = "cmbEraseType";
            this.cmbEraseType.Size = new System.Drawing.Size(111, 21);
            this.cmbEraseType.TabIndex = 45;
            // 
            // txtPageOrSectorOrBlockNo
            // 
            this.txtPageOrSectorOrBlockNo.Location = new System.Drawing.Point(61, 48);
            this.txtPageOrSectorOrBlockNo.Name = "txtPageOrSectorOrBlockNo";
            this.txtPageOrSectorOrBlockNo.ShortcutsEnabled = false;
            this.txtPageOrSectorOrBlockNo.Size = new System.Drawing.Size(54, 20);
            this.txtPageOrSectorOrBlockNo.TabIndex = 44;
            // 
            // btnEraseDflash
            // 
            this.btnEraseDflash.Location = new System.Drawing.Point(53, 79);
            this.btnEraseDflash.Name = "btnEraseDflash";
            this.btnEraseDflash.Size = new System.Drawing.Size(77, 26);
            this.btnEraseDflash.TabIndex = 43;
            this.btnEraseDflash.Text = "Erase Dflash";
            this.btnEraseDflash.UseVisualStyleBackColor = true;
            this.btnEraseDflash.Click += new System.EventHandler(this.btnEraseDflash_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(6, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(39, 14);
            this.label42.TabIndex = 5;
            this.label42.Text = "Type:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(6, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(54, 14);
            this.label41.TabIndex = 5;
            this.label41.Text = "Number:";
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
            this.groupBox14.Visible = false;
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
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1069, 587);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "وضعیت";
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
            this.groupBox6.Controls.Add(this.txtStatusVoltage);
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
            // txtStatusVoltage
            // 
            this.txtStatusVoltage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtStatusVoltage.Location = new System.Drawing.Point(209, 104);
            this.txtStatusVoltage.Name = "txtStatusVoltage";
            this.txtStatusVoltage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatusVoltage.Size = new System.Drawing.Size(36, 22);
            this.txtStatusVoltage.TabIndex = 27;
            this.txtStatusVoltage.Visible = false;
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
            // 
            // txtReadBatteryVoltageErr
            // 
            this.txtReadBatteryVoltageErr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReadBatteryVoltageErr.Location = new System.Drawing.Point(85, 260);
            this.txtReadBatteryVoltageErr.Name = "txtReadBatteryVoltageErr";
            this.txtReadBatteryVoltageErr.Size = new System.Drawing.Size(58, 22);
            this.txtReadBatteryVoltageErr.TabIndex = 22;
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox18.Controls.Add(this.label126);
            this.groupBox18.Controls.Add(this.txtLowPowerError);
            this.groupBox18.Controls.Add(this.label116);
            this.groupBox18.Controls.Add(this.label120);
            this.groupBox18.Controls.Add(this.txtErrTime);
            this.groupBox18.Controls.Add(this.label122);
            this.groupBox18.Controls.Add(this.txtErrDate);
            this.groupBox18.Controls.Add(this.label124);
            this.groupBox18.Controls.Add(this.txtErrChar);
            this.groupBox18.Controls.Add(this.label79);
            this.groupBox18.Controls.Add(this.txtRTCErr);
            this.groupBox18.Controls.Add(this.label78);
            this.groupBox18.Controls.Add(this.txtFileErr);
            this.groupBox18.Controls.Add(this.label125);
            this.groupBox18.Controls.Add(this.txtBlueErr);
            this.groupBox18.Controls.Add(this.btnReadErrors);
            this.groupBox18.Controls.Add(this.label114);
            this.groupBox18.Controls.Add(this.label115);
            this.groupBox18.Controls.Add(this.txtErrorsErr);
            this.groupBox18.Location = new System.Drawing.Point(711, 25);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(341, 441);
            this.groupBox18.TabIndex = 35;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Errors";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(69, 232);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(87, 13);
            this.label126.TabIndex = 74;
            this.label126.Text = "Low power Error:";
            // 
            // txtLowPowerError
            // 
            this.txtLowPowerError.Location = new System.Drawing.Point(161, 228);
            this.txtLowPowerError.Name = "txtLowPowerError";
            this.txtLowPowerError.Size = new System.Drawing.Size(58, 20);
            this.txtLowPowerError.TabIndex = 73;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label116.ForeColor = System.Drawing.Color.Blue;
            this.label116.Location = new System.Drawing.Point(84, 260);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(176, 13);
            this.label116.TabIndex = 72;
            this.label116.Text = "---------------------Errors--------------";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(47, 310);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(33, 13);
            this.label120.TabIndex = 53;
            this.label120.Text = "Time:";
            // 
            // txtErrTime
            // 
            this.txtErrTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrTime.Location = new System.Drawing.Point(91, 306);
            this.txtErrTime.Name = "txtErrTime";
            this.txtErrTime.Size = new System.Drawing.Size(164, 22);
            this.txtErrTime.TabIndex = 45;
            this.txtErrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(47, 280);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(33, 13);
            this.label122.TabIndex = 44;
            this.label122.Text = "Date:";
            // 
            // txtErrDate
            // 
            this.txtErrDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtErrDate.Location = new System.Drawing.Point(90, 276);
            this.txtErrDate.Name = "txtErrDate";
            this.txtErrDate.Size = new System.Drawing.Size(166, 22);
            this.txtErrDate.TabIndex = 38;
            this.txtErrDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(73, 78);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(54, 13);
            this.label124.TabIndex = 17;
            this.label124.Text = "Errr Char :";
            // 
            // txtErrChar
            // 
            this.txtErrChar.Location = new System.Drawing.Point(161, 74);
            this.txtErrChar.Name = "txtErrChar";
            this.txtErrChar.Size = new System.Drawing.Size(58, 20);
            this.txtErrChar.TabIndex = 16;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(69, 203);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(57, 13);
            this.label79.TabIndex = 15;
            this.label79.Text = "RTC Error:";
            // 
            // txtRTCErr
            // 
            this.txtRTCErr.Location = new System.Drawing.Point(161, 199);
            this.txtRTCErr.Name = "txtRTCErr";
            this.txtRTCErr.Size = new System.Drawing.Size(58, 20);
            this.txtRTCErr.TabIndex = 14;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(69, 169);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(60, 13);
            this.label78.TabIndex = 15;
            this.label78.Text = "Flash Error:";
            // 
            // txtFileErr
            // 
            this.txtFileErr.Location = new System.Drawing.Point(161, 168);
            this.txtFileErr.Name = "txtFileErr";
            this.txtFileErr.Size = new System.Drawing.Size(58, 20);
            this.txtFileErr.TabIndex = 14;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(69, 136);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(53, 13);
            this.label125.TabIndex = 15;
            this.label125.Text = "Wifi Error:";
            // 
            // txtBlueErr
            // 
            this.txtBlueErr.Location = new System.Drawing.Point(161, 136);
            this.txtBlueErr.Name = "txtBlueErr";
            this.txtBlueErr.Size = new System.Drawing.Size(58, 20);
            this.txtBlueErr.TabIndex = 14;
            // 
            // btnReadErrors
            // 
            this.btnReadErrors.Location = new System.Drawing.Point(76, 33);
            this.btnReadErrors.Name = "btnReadErrors";
            this.btnReadErrors.Size = new System.Drawing.Size(130, 27);
            this.btnReadErrors.TabIndex = 5;
            this.btnReadErrors.Text = "Read Errors";
            this.btnReadErrors.UseVisualStyleBackColor = true;
            this.btnReadErrors.Click += new System.EventHandler(this.btnReadErrors_Click);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(224, 40);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(32, 13);
            this.label114.TabIndex = 15;
            this.label114.Text = "Error:";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label115.ForeColor = System.Drawing.Color.Blue;
            this.label115.Location = new System.Drawing.Point(69, 110);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(136, 13);
            this.label115.TabIndex = 18;
            this.label115.Text = "0=No Error    /       1=Error";
            // 
            // txtErrorsErr
            // 
            this.txtErrorsErr.Location = new System.Drawing.Point(263, 36);
            this.txtErrorsErr.Name = "txtErrorsErr";
            this.txtErrorsErr.Size = new System.Drawing.Size(58, 20);
            this.txtErrorsErr.TabIndex = 14;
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
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btnDeleteReport
            // 
            this.btnDeleteReport.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteReport.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteReport.Location = new System.Drawing.Point(288, 17);
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.Size = new System.Drawing.Size(127, 23);
            this.btnDeleteReport.TabIndex = 50;
            this.btnDeleteReport.Text = "Delete Reports";
            this.btnDeleteReport.UseVisualStyleBackColor = true;
            this.btnDeleteReport.Click += new System.EventHandler(this.btnDeleteReport_Click);
            // 
            // btnDeleteAllReports
            // 
            this.btnDeleteAllReports.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteAllReports.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteAllReports.Location = new System.Drawing.Point(287, 50);
            this.btnDeleteAllReports.Name = "btnDeleteAllReports";
            this.btnDeleteAllReports.Size = new System.Drawing.Size(128, 23);
            this.btnDeleteAllReports.TabIndex = 51;
            this.btnDeleteAllReports.Text = "Delete All Reports";
            this.btnDeleteAllReports.UseVisualStyleBackColor = true;
            this.btnDeleteAllReports.Click += new System.EventHandler(this.btnDeleteAllReports_Click);
            // 
            // btnExportSelected
            // 
            this.btnExportSelected.Location = new System.Drawing.Point(960, 90);
            this.btnExportSelected.Name = "btnExportSelected";
            this.btnExportSelected.Size = new System.Drawing.Size(110, 23);
            this.btnExportSelected.TabIndex = 14;
            this.btnExportSelected.Text = "Excel (selected)";
            this.btnExportSelected.UseVisualStyleBackColor = true;
            this.btnExportSelected.Click += new System.EventHandler(this.btnExportSelected_Click);
            // 
            // btnExportAll
            // 
            this.btnExportAll.Location = new System.Drawing.Point(960, 60);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(110, 23);
            this.btnExportAll.TabIndex = 43;
            this.btnExportAll.Text = "Excel (all)";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // btnConnectToH11
            // 
            this.btnConnectToH11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnConnectToH11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConnectToH11.Location = new System.Drawing.Point(392, 40);
            this.btnConnectToH11.Name = "btnConnectToH11";
            this.btnConnectToH11.Size = new System.Drawing.Size(121, 26);
            this.btnConnectToH11.TabIndex = 34;
            this.btnConnectToH11.Text = "Connect";
            this.btnConnectToH11.UseVisualStyleBackColor = true;
            this.btnConnectToH11.Click += new System.EventHandler(this.btnConnectToH11_Click);
            // 
            // btnBufferSize
            // 
            this.btnBufferSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBufferSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBufferSize.Location = new System.Drawing.Point(866, 40);
            this.btnBufferSize.Name = "btnBufferSize";
            this.btnBufferSize.Size = new System.Drawing.Size(98, 26);
            this.btnBufferSize.TabIndex = 23;
            this.btnBufferSize.Text = "ReadBufferSize";
            this.btnBufferSize.UseVisualStyleBackColor = true;
            this.btnBufferSize.Click += new System.EventHandler(this.btnBufferSize_Click);
            // 
            // btnTurnOff
            // 
            this.btnTurnOff.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTurnOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTurnOff.Location = new System.Drawing.Point(22, 40);
            this.btnTurnOff.Name = "btnTurnOff";
            this.btnTurnOff.Size = new System.Drawing.Size(121, 26);
            this.btnTurnOff.TabIndex = 28;
            this.btnTurnOff.Text = "Turn Off";
            this.btnTurnOff.UseVisualStyleBackColor = true;
            this.btnTurnOff.Click += new System.EventHandler(this.btnTurnOff_Click);
            // 
            // frmIRT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 749);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.btnConnectToH11);
            this.Controls.Add(this.btnBufferSize);
            this.Controls.Add(this.btnTurnOff);
            this.Controls.Add(this.lblwait);
            this.Name = "frmIRT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IRT Commands";
            this.Load += new System.EventHandler(this.frmIRT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadFileProperty)).EndInit();
            this.TabPage3.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramms)).EndInit();
            this.GroupBox28.ResumeLayout(false);
            this.GroupBox28.PerformLayout();
            this.GroupBox17.ResumeLayout(false);
            this.GroupBox17.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrast)).EndInit();
            this.gbLCDBacklight.ResumeLayout(false);
            this.gbLCDBacklight.PerformLayout();
            this.TabPage1.ResumeLayout(false);
            this.GroupBox20.ResumeLayout(false);
            this.GroupBox20.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgvdetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMaster)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.GroupBox15.ResumeLayout(false);
            this.GroupBox15.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnConnectToH11;
        private System.Windows.Forms.Button btnBufferSize;
        private System.Windows.Forms.Button btnTurnOff;
    }
}
