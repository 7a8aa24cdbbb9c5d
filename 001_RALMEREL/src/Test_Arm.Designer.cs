namespace RALMEREL
{
    partial class Test_Arm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Test_Arm));
            this.btnGetVersion = new System.Windows.Forms.Button();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtErrVersion = new System.Windows.Forms.TextBox();
            this.btnVerifyData = new System.Windows.Forms.Button();
            this.btnReadData = new System.Windows.Forms.Button();
            this.txtReadErrFileProperty = new System.Windows.Forms.TextBox();
            this.dgvReadFileProperty = new System.Windows.Forms.DataGridView();
            this.btnReadAllOenFiles = new System.Windows.Forms.Button();
            this.btnReadFileProperty = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.grd_setUP = new System.Windows.Forms.GroupBox();
            this.btnSetParemetres = new System.Windows.Forms.Button();
            this.btnSetErase = new System.Windows.Forms.Button();
            this.btnCloseAll = new System.Windows.Forms.Button();
            this.btnEraseAll = new System.Windows.Forms.Button();
            this.txtErrSetUP = new System.Windows.Forms.TextBox();
            this.txtSetUP_Num = new System.Windows.Forms.TextBox();
            this.txtNOAPPRead = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSetUP_Status = new System.Windows.Forms.ComboBox();
            this.btnReadAllUserProgramSpecification = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grd_ReadVoltage = new System.Windows.Forms.GroupBox();
            this.btnReadVoltage = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtXOR = new System.Windows.Forms.TextBox();
            this.txtStartAdd = new System.Windows.Forms.TextBox();
            this.txtReadSize = new System.Windows.Forms.TextBox();
            this.txtReadName = new System.Windows.Forms.TextBox();
            this.txtErrReadUserProgramSpecification = new System.Windows.Forms.TextBox();
            this.dgvProgramms = new System.Windows.Forms.DataGridView();
            this.btnReadUserProgramSpecification = new System.Windows.Forms.Button();
            this.txtReadTimeH = new System.Windows.Forms.TextBox();
            this.txtReadTimeM = new System.Windows.Forms.TextBox();
            this.txtReadTimeS = new System.Windows.Forms.TextBox();
            this.txtReadDateY = new System.Windows.Forms.TextBox();
            this.txtReadDateM = new System.Windows.Forms.TextBox();
            this.txtReadDateD = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.tvtErrVoltage = new System.Windows.Forms.TextBox();
            this.txtVoltage = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.grpReadDflashID = new System.Windows.Forms.GroupBox();
            this.btnReadDflashID = new System.Windows.Forms.Button();
            this.txtDflashNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDflashID = new System.Windows.Forms.TextBox();
            this.txtErrReadDflashID = new System.Windows.Forms.TextBox();
            this.grdWriteDflashPage = new System.Windows.Forms.GroupBox();
            this.btnWritePage = new System.Windows.Forms.Button();
            this.txtRdPageNumOfBytes = new System.Windows.Forms.TextBox();
            this.txtRdPageOffset = new System.Windows.Forms.TextBox();
            this.txtRdPageNo = new System.Windows.Forms.TextBox();
            this.Label50 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.btnUploadUserProgram = new System.Windows.Forms.Button();
            this.btnReceiveErrFileReport = new System.Windows.Forms.Button();
            this.txtErrConnectToH10 = new System.Windows.Forms.TextBox();
            this.lblConnection = new System.Windows.Forms.Label();
            this.txtReadTimeOut_ms = new System.Windows.Forms.TextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.txtWriteTimeout_ms = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.btnConnectToH11 = new System.Windows.Forms.Button();
            this.lblNoUp = new System.Windows.Forms.Label();
            this.txtErrUserProgram = new System.Windows.Forms.TextBox();
            this.txt_UpNom = new System.Windows.Forms.TextBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.btnDFlashSize = new System.Windows.Forms.Button();
            this.txtDFlashSize = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadFileProperty)).BeginInit();
            this.grd_setUP.SuspendLayout();
            this.grd_ReadVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramms)).BeginInit();
            this.grpReadDflashID.SuspendLayout();
            this.grdWriteDflashPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetVersion
            // 
            this.btnGetVersion.Location = new System.Drawing.Point(332, 47);
            this.btnGetVersion.Name = "btnGetVersion";
            this.btnGetVersion.Size = new System.Drawing.Size(87, 41);
            this.btnGetVersion.TabIndex = 17;
            this.btnGetVersion.Text = "ورژن میکرو";
            this.btnGetVersion.UseVisualStyleBackColor = true;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(218, 41);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(109, 20);
            this.txtVersion.TabIndex = 19;
            this.txtVersion.Text = "1.5.7";
            // 
            // txtErrVersion
            // 
            this.txtErrVersion.BackColor = System.Drawing.Color.White;
            this.txtErrVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrVersion.ForeColor = System.Drawing.Color.Red;
            this.txtErrVersion.Location = new System.Drawing.Point(6, 21);
            this.txtErrVersion.Name = "txtErrVersion";
            this.txtErrVersion.Size = new System.Drawing.Size(36, 14);
            this.txtErrVersion.TabIndex = 19;
            // 
            // btnVerifyData
            // 
            this.btnVerifyData.Location = new System.Drawing.Point(420, 103);
            this.btnVerifyData.Name = "btnVerifyData";
            this.btnVerifyData.Size = new System.Drawing.Size(74, 35);
            this.btnVerifyData.TabIndex = 18;
            this.btnVerifyData.Text = "تایید داده";
            this.btnVerifyData.UseVisualStyleBackColor = true;
            this.btnVerifyData.Click += new System.EventHandler(this.btnVerifyData_Click);
            // 
            // btnReadData
            // 
            this.btnReadData.Location = new System.Drawing.Point(238, 55);
            this.btnReadData.Name = "btnReadData";
            this.btnReadData.Size = new System.Drawing.Size(75, 23);
            this.btnReadData.TabIndex = 17;
            this.btnReadData.Text = "خواندن داده";
            this.btnReadData.UseVisualStyleBackColor = true;
            // 
            // txtReadErrFileProperty
            // 
            this.txtReadErrFileProperty.ForeColor = System.Drawing.Color.Red;
            this.txtReadErrFileProperty.Location = new System.Drawing.Point(6, 28);
            this.txtReadErrFileProperty.Name = "txtReadErrFileProperty";
            this.txtReadErrFileProperty.Size = new System.Drawing.Size(39, 20);
            this.txtReadErrFileProperty.TabIndex = 19;
            // 
            // dgvReadFileProperty
            // 
            this.dgvReadFileProperty.AllowUserToDeleteRows = false;
            this.dgvReadFileProperty.AllowUserToResizeRows = false;
            this.dgvReadFileProperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReadFileProperty.Location = new System.Drawing.Point(26, 56);
            this.dgvReadFileProperty.Name = "dgvReadFileProperty";
            this.dgvReadFileProperty.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvReadFileProperty.Size = new System.Drawing.Size(468, 278);
            this.dgvReadFileProperty.TabIndex = 17;
            // 
            // btnReadAllOenFiles
            // 
            this.btnReadAllOenFiles.Location = new System.Drawing.Point(238, 93);
            this.btnReadAllOenFiles.Name = "btnReadAllOenFiles";
            this.btnReadAllOenFiles.Size = new System.Drawing.Size(75, 43);
            this.btnReadAllOenFiles.TabIndex = 17;
            this.btnReadAllOenFiles.Text = "خواندن همه فایل ها";
            this.btnReadAllOenFiles.UseVisualStyleBackColor = true;
            // 
            // btnReadFileProperty
            // 
            this.btnReadFileProperty.Location = new System.Drawing.Point(238, 26);
            this.btnReadFileProperty.Name = "btnReadFileProperty";
            this.btnReadFileProperty.Size = new System.Drawing.Size(75, 23);
            this.btnReadFileProperty.TabIndex = 17;
            this.btnReadFileProperty.Text = "خواندن فایل ها";
            this.btnReadFileProperty.UseVisualStyleBackColor = true;
            this.btnReadFileProperty.Click += new System.EventHandler(this.btnReadFileProperty_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Location = new System.Drawing.Point(6, 19);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(415, 320);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "read file";
            // 
            // grd_setUP
            // 
            this.grd_setUP.Controls.Add(this.btnSetParemetres);
            this.grd_setUP.Controls.Add(this.btnSetErase);
            this.grd_setUP.Controls.Add(this.btnCloseAll);
            this.grd_setUP.Controls.Add(this.btnEraseAll);
            this.grd_setUP.Controls.Add(this.txtErrSetUP);
            this.grd_setUP.Controls.Add(this.txtSetUP_Num);
            this.grd_setUP.Controls.Add(this.txtNOAPPRead);
            this.grd_setUP.Controls.Add(this.label3);
            this.grd_setUP.Controls.Add(this.Label4);
            this.grd_setUP.Controls.Add(this.label7);
            this.grd_setUP.Controls.Add(this.cmbSetUP_Status);
            this.grd_setUP.Controls.Add(this.btnReadAllUserProgramSpecification);
            this.grd_setUP.Location = new System.Drawing.Point(88, 22);
            this.grd_setUP.Name = "grd_setUP";
            this.grd_setUP.Size = new System.Drawing.Size(178, 97);
            this.grd_setUP.TabIndex = 22;
            this.grd_setUP.TabStop = false;
            this.grd_setUP.Text = "تنظیمات برنامه";
            // 
            // btnSetParemetres
            // 
            this.btnSetParemetres.Location = new System.Drawing.Point(10, 48);
            this.btnSetParemetres.Name = "btnSetParemetres";
            this.btnSetParemetres.Size = new System.Drawing.Size(72, 21);
            this.btnSetParemetres.TabIndex = 27;
            this.btnSetParemetres.Text = "تنظیم وضعیت";
            this.btnSetParemetres.UseVisualStyleBackColor = true;
            // 
            // btnSetErase
            // 
            this.btnSetErase.Location = new System.Drawing.Point(10, 75);
            this.btnSetErase.Name = "btnSetErase";
            this.btnSetErase.Size = new System.Drawing.Size(72, 21);
            this.btnSetErase.TabIndex = 20;
            this.btnSetErase.Text = "پاک کردن";
            this.btnSetErase.UseVisualStyleBackColor = true;
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.Location = new System.Drawing.Point(132, 49);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(36, 21);
            this.btnCloseAll.TabIndex = 26;
            this.btnCloseAll.Text = "بستن";
            this.btnCloseAll.UseVisualStyleBackColor = true;
            // 
            // btnEraseAll
            // 
            this.btnEraseAll.Location = new System.Drawing.Point(132, 75);
            this.btnEraseAll.Name = "btnEraseAll";
            this.btnEraseAll.Size = new System.Drawing.Size(36, 21);
            this.btnEraseAll.TabIndex = 21;
            this.btnEraseAll.Text = "همه";
            this.btnEraseAll.UseVisualStyleBackColor = true;
            // 
            // txtErrSetUP
            // 
            this.txtErrSetUP.BackColor = System.Drawing.Color.White;
            this.txtErrSetUP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrSetUP.ForeColor = System.Drawing.Color.Red;
            this.txtErrSetUP.Location = new System.Drawing.Point(6, 26);
            this.txtErrSetUP.Multiline = true;
            this.txtErrSetUP.Name = "txtErrSetUP";
            this.txtErrSetUP.Size = new System.Drawing.Size(38, 17);
            this.txtErrSetUP.TabIndex = 22;
            this.txtErrSetUP.Text = "1234";
            // 
            // txtSetUP_Num
            // 
            this.txtSetUP_Num.Enabled = false;
            this.txtSetUP_Num.Location = new System.Drawing.Point(103, 21);
            this.txtSetUP_Num.Name = "txtSetUP_Num";
            this.txtSetUP_Num.Size = new System.Drawing.Size(27, 20);
            this.txtSetUP_Num.TabIndex = 25;
            this.txtSetUP_Num.Text = "1";
            this.txtSetUP_Num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigit_KeyPress);
            // 
            // txtNOAPPRead
            // 
            this.txtNOAPPRead.Location = new System.Drawing.Point(82, 0);
            this.txtNOAPPRead.Name = "txtNOAPPRead";
            this.txtNOAPPRead.Size = new System.Drawing.Size(27, 20);
            this.txtNOAPPRead.TabIndex = 25;
            this.txtNOAPPRead.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(135, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "برنامه";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(132, 25);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(27, 13);
            this.Label4.TabIndex = 26;
            this.Label4.Text = "لطفا";
            this.Label4.Click += new System.EventHandler(this.Label4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(112, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "شماره :";
            // 
            // cmbSetUP_Status
            // 
            this.cmbSetUP_Status.FormattingEnabled = true;
            this.cmbSetUP_Status.Items.AddRange(new object[] {
            "A",
            "U"});
            this.cmbSetUP_Status.Location = new System.Drawing.Point(48, 21);
            this.cmbSetUP_Status.Name = "cmbSetUP_Status";
            this.cmbSetUP_Status.Size = new System.Drawing.Size(48, 21);
            this.cmbSetUP_Status.TabIndex = 23;
            // 
            // btnReadAllUserProgramSpecification
            // 
            this.btnReadAllUserProgramSpecification.Location = new System.Drawing.Point(41, 47);
            this.btnReadAllUserProgramSpecification.Name = "btnReadAllUserProgramSpecification";
            this.btnReadAllUserProgramSpecification.Size = new System.Drawing.Size(87, 43);
            this.btnReadAllUserProgramSpecification.TabIndex = 24;
            this.btnReadAllUserProgramSpecification.Text = "خواندن تنظیمات همه برنامه";
            this.btnReadAllUserProgramSpecification.UseVisualStyleBackColor = true;
            this.btnReadAllUserProgramSpecification.Click += new System.EventHandler(this.btnReadAllUserProgramSpecification_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(204, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "/";
            // 
            // grd_ReadVoltage
            // 
            this.grd_ReadVoltage.BackColor = System.Drawing.Color.Transparent;
            this.grd_ReadVoltage.Controls.Add(this.btnReadVoltage);
            this.grd_ReadVoltage.Controls.Add(this.txtStatus);
            this.grd_ReadVoltage.Controls.Add(this.txtXOR);
            this.grd_ReadVoltage.Controls.Add(this.txtStartAdd);
            this.grd_ReadVoltage.Controls.Add(this.txtReadSize);
            this.grd_ReadVoltage.Controls.Add(this.txtReadName);
            this.grd_ReadVoltage.Controls.Add(this.txtErrReadUserProgramSpecification);
            this.grd_ReadVoltage.Controls.Add(this.dgvProgramms);
            this.grd_ReadVoltage.Controls.Add(this.btnReadUserProgramSpecification);
            this.grd_ReadVoltage.Controls.Add(this.txtReadTimeH);
            this.grd_ReadVoltage.Controls.Add(this.txtReadTimeM);
            this.grd_ReadVoltage.Controls.Add(this.txtReadTimeS);
            this.grd_ReadVoltage.Controls.Add(this.txtReadDateY);
            this.grd_ReadVoltage.Controls.Add(this.txtReadDateM);
            this.grd_ReadVoltage.Controls.Add(this.txtReadDateD);
            this.grd_ReadVoltage.Controls.Add(this.Label2);
            this.grd_ReadVoltage.Controls.Add(this.tvtErrVoltage);
            this.grd_ReadVoltage.Controls.Add(this.txtVoltage);
            this.grd_ReadVoltage.Controls.Add(this.Label32);
            this.grd_ReadVoltage.Controls.Add(this.label33);
            this.grd_ReadVoltage.Location = new System.Drawing.Point(424, 25);
            this.grd_ReadVoltage.Name = "grd_ReadVoltage";
            this.grd_ReadVoltage.Size = new System.Drawing.Size(657, 294);
            this.grd_ReadVoltage.TabIndex = 26;
            this.grd_ReadVoltage.TabStop = false;
            this.grd_ReadVoltage.Paint += new System.Windows.Forms.PaintEventHandler(this.grd_ReadVoltage_Paint);
            // 
            // btnReadVoltage
            // 
            this.btnReadVoltage.Location = new System.Drawing.Point(107, 232);
            this.btnReadVoltage.Name = "btnReadVoltage";
            this.btnReadVoltage.Size = new System.Drawing.Size(64, 35);
            this.btnReadVoltage.TabIndex = 27;
            this.btnReadVoltage.Text = "خواندن ولتاژ";
            this.btnReadVoltage.UseVisualStyleBackColor = true;
            this.btnReadVoltage.Click += new System.EventHandler(this.btnReadVoltage_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(469, 108);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(20, 20);
            this.txtStatus.TabIndex = 22;
            // 
            // txtXOR
            // 
            this.txtXOR.Location = new System.Drawing.Point(496, 108);
            this.txtXOR.Name = "txtXOR";
            this.txtXOR.Size = new System.Drawing.Size(31, 20);
            this.txtXOR.TabIndex = 20;
            // 
            // txtStartAdd
            // 
            this.txtStartAdd.Location = new System.Drawing.Point(533, 108);
            this.txtStartAdd.Name = "txtStartAdd";
            this.txtStartAdd.Size = new System.Drawing.Size(55, 20);
            this.txtStartAdd.TabIndex = 21;
            // 
            // txtReadSize
            // 
            this.txtReadSize.Location = new System.Drawing.Point(590, 108);
            this.txtReadSize.Name = "txtReadSize";
            this.txtReadSize.Size = new System.Drawing.Size(42, 20);
            this.txtReadSize.TabIndex = 20;
            // 
            // txtReadName
            // 
            this.txtReadName.Location = new System.Drawing.Point(350, 108);
            this.txtReadName.Name = "txtReadName";
            this.txtReadName.Size = new System.Drawing.Size(112, 20);
            this.txtReadName.TabIndex = 21;
            // 
            // txtErrReadUserProgramSpecification
            // 
            this.txtErrReadUserProgramSpecification.BackColor = System.Drawing.Color.White;
            this.txtErrReadUserProgramSpecification.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrReadUserProgramSpecification.ForeColor = System.Drawing.Color.Red;
            this.txtErrReadUserProgramSpecification.Location = new System.Drawing.Point(64, 111);
            this.txtErrReadUserProgramSpecification.Name = "txtErrReadUserProgramSpecification";
            this.txtErrReadUserProgramSpecification.Size = new System.Drawing.Size(39, 14);
            this.txtErrReadUserProgramSpecification.TabIndex = 18;
            // 
            // dgvProgramms
            // 
            this.dgvProgramms.AllowUserToDeleteRows = false;
            this.dgvProgramms.AllowUserToResizeColumns = false;
            this.dgvProgramms.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProgramms.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProgramms.Location = new System.Drawing.Point(350, 24);
            this.dgvProgramms.MultiSelect = false;
            this.dgvProgramms.Name = "dgvProgramms";
            this.dgvProgramms.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvProgramms.Size = new System.Drawing.Size(300, 78);
            this.dgvProgramms.TabIndex = 19;
            this.dgvProgramms.SelectionChanged += new System.EventHandler(this.dgvProgramms_SelectionChanged);
            // 
            // btnReadUserProgramSpecification
            // 
            this.btnReadUserProgramSpecification.Location = new System.Drawing.Point(107, 107);
            this.btnReadUserProgramSpecification.Name = "btnReadUserProgramSpecification";
            this.btnReadUserProgramSpecification.Size = new System.Drawing.Size(64, 32);
            this.btnReadUserProgramSpecification.TabIndex = 22;
            this.btnReadUserProgramSpecification.Text = "خواندن تنظیمات برنامه";
            this.btnReadUserProgramSpecification.UseVisualStyleBackColor = true;
            // 
            // txtReadTimeH
            // 
            this.txtReadTimeH.Location = new System.Drawing.Point(193, 133);
            this.txtReadTimeH.Name = "txtReadTimeH";
            this.txtReadTimeH.Size = new System.Drawing.Size(29, 20);
            this.txtReadTimeH.TabIndex = 18;
            // 
            // txtReadTimeM
            // 
            this.txtReadTimeM.Location = new System.Drawing.Point(164, 134);
            this.txtReadTimeM.Name = "txtReadTimeM";
            this.txtReadTimeM.Size = new System.Drawing.Size(29, 20);
            this.txtReadTimeM.TabIndex = 16;
            // 
            // txtReadTimeS
            // 
            this.txtReadTimeS.Location = new System.Drawing.Point(135, 133);
            this.txtReadTimeS.Name = "txtReadTimeS";
            this.txtReadTimeS.Size = new System.Drawing.Size(29, 20);
            this.txtReadTimeS.TabIndex = 17;
            // 
            // txtReadDateY
            // 
            this.txtReadDateY.Location = new System.Drawing.Point(193, 159);
            this.txtReadDateY.Name = "txtReadDateY";
            this.txtReadDateY.Size = new System.Drawing.Size(48, 20);
            this.txtReadDateY.TabIndex = 16;
            // 
            // txtReadDateM
            // 
            this.txtReadDateM.Location = new System.Drawing.Point(135, 160);
            this.txtReadDateM.Name = "txtReadDateM";
            this.txtReadDateM.Size = new System.Drawing.Size(29, 20);
            this.txtReadDateM.TabIndex = 16;
            // 
            // txtReadDateD
            // 
            this.txtReadDateD.Location = new System.Drawing.Point(106, 160);
            this.txtReadDateD.Name = "txtReadDateD";
            this.txtReadDateD.Size = new System.Drawing.Size(29, 20);
            this.txtReadDateD.TabIndex = 17;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(2, 167);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(53, 13);
            this.Label2.TabIndex = 15;
            this.Label2.Text = "تاریخ/ساعت";
            // 
            // tvtErrVoltage
            // 
            this.tvtErrVoltage.BackColor = System.Drawing.Color.White;
            this.tvtErrVoltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvtErrVoltage.ForeColor = System.Drawing.Color.Red;
            this.tvtErrVoltage.Location = new System.Drawing.Point(166, 202);
            this.tvtErrVoltage.Name = "tvtErrVoltage";
            this.tvtErrVoltage.Size = new System.Drawing.Size(40, 14);
            this.tvtErrVoltage.TabIndex = 24;
            // 
            // txtVoltage
            // 
            this.txtVoltage.Location = new System.Drawing.Point(68, 198);
            this.txtVoltage.Name = "txtVoltage";
            this.txtVoltage.Size = new System.Drawing.Size(91, 20);
            this.txtVoltage.TabIndex = 23;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(205, 112);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(146, 13);
            this.Label32.TabIndex = 18;
            this.Label32.Text = "اطلاعات برنامه منتخب در ردیف اول";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 202);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(51, 13);
            this.label33.TabIndex = 22;
            this.label33.Text = "مقدار ولتاژ";
            // 
            // grpReadDflashID
            // 
            this.grpReadDflashID.Controls.Add(this.btnReadDflashID);
            this.grpReadDflashID.Controls.Add(this.txtDflashNo);
            this.grpReadDflashID.Controls.Add(this.label4);
            this.grpReadDflashID.Controls.Add(this.txtDflashID);
            this.grpReadDflashID.Controls.Add(this.txtErrReadDflashID);
            this.grpReadDflashID.Location = new System.Drawing.Point(8, 145);
            this.grpReadDflashID.Name = "grpReadDflashID";
            this.grpReadDflashID.Size = new System.Drawing.Size(82, 94);
            this.grpReadDflashID.TabIndex = 27;
            this.grpReadDflashID.TabStop = false;
            this.grpReadDflashID.Text = "فلش";
            // 
            // btnReadDflashID
            // 
            this.btnReadDflashID.Location = new System.Drawing.Point(44, 39);
            this.btnReadDflashID.Name = "btnReadDflashID";
            this.btnReadDflashID.Size = new System.Drawing.Size(36, 42);
            this.btnReadDflashID.TabIndex = 26;
            this.btnReadDflashID.Text = "ID خواندن";
            this.btnReadDflashID.UseVisualStyleBackColor = true;
            this.btnReadDflashID.Click += new System.EventHandler(this.btnReadDflashID_Click);
            // 
            // txtDflashNo
            // 
            this.txtDflashNo.Enabled = false;
            this.txtDflashNo.Location = new System.Drawing.Point(16, 39);
            this.txtDflashNo.Name = "txtDflashNo";
            this.txtDflashNo.Size = new System.Drawing.Size(24, 20);
            this.txtDflashNo.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(17, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "شماره : ";
            // 
            // txtDflashID
            // 
            this.txtDflashID.Location = new System.Drawing.Point(16, 70);
            this.txtDflashID.Name = "txtDflashID";
            this.txtDflashID.Size = new System.Drawing.Size(62, 20);
            this.txtDflashID.TabIndex = 25;
            // 
            // txtErrReadDflashID
            // 
            this.txtErrReadDflashID.BackColor = System.Drawing.Color.White;
            this.txtErrReadDflashID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrReadDflashID.ForeColor = System.Drawing.Color.Red;
            this.txtErrReadDflashID.Location = new System.Drawing.Point(1, 12);
            this.txtErrReadDflashID.Name = "txtErrReadDflashID";
            this.txtErrReadDflashID.Size = new System.Drawing.Size(16, 14);
            this.txtErrReadDflashID.TabIndex = 21;
            // 
            // grdWriteDflashPage
            // 
            this.grdWriteDflashPage.Controls.Add(this.btnWritePage);
            this.grdWriteDflashPage.Controls.Add(this.txtRdPageNumOfBytes);
            this.grdWriteDflashPage.Controls.Add(this.txtRdPageOffset);
            this.grdWriteDflashPage.Controls.Add(this.txtRdPageNo);
            this.grdWriteDflashPage.Controls.Add(this.Label50);
            this.grdWriteDflashPage.Controls.Add(this.Label7);
            this.grdWriteDflashPage.Location = new System.Drawing.Point(99, 145);
            this.grdWriteDflashPage.Name = "grdWriteDflashPage";
            this.grdWriteDflashPage.Size = new System.Drawing.Size(134, 83);
            this.grdWriteDflashPage.TabIndex = 43;
            this.grdWriteDflashPage.TabStop = false;
            this.grdWriteDflashPage.Text = "انتقال به فلش";
            // 
            // btnWritePage
            // 
            this.btnWritePage.Location = new System.Drawing.Point(101, 53);
            this.btnWritePage.Name = "btnWritePage";
            this.btnWritePage.Size = new System.Drawing.Size(27, 24);
            this.btnWritePage.TabIndex = 45;
            this.btnWritePage.Text = "...";
            this.btnWritePage.UseVisualStyleBackColor = true;
            this.btnWritePage.Click += new System.EventHandler(this.btnWritePage_Click);
            // 
            // txtRdPageNumOfBytes
            // 
            this.txtRdPageNumOfBytes.Location = new System.Drawing.Point(4, 54);
            this.txtRdPageNumOfBytes.Name = "txtRdPageNumOfBytes";
            this.txtRdPageNumOfBytes.Size = new System.Drawing.Size(67, 20);
            this.txtRdPageNumOfBytes.TabIndex = 40;
            this.txtRdPageNumOfBytes.Text = "264";
            // 
            // txtRdPageOffset
            // 
            this.txtRdPageOffset.Location = new System.Drawing.Point(5, 33);
            this.txtRdPageOffset.Name = "txtRdPageOffset";
            this.txtRdPageOffset.Size = new System.Drawing.Size(28, 20);
            this.txtRdPageOffset.TabIndex = 41;
            this.txtRdPageOffset.Text = "0";
            // 
            // txtRdPageNo
            // 
            this.txtRdPageNo.Location = new System.Drawing.Point(56, 33);
            this.txtRdPageNo.Name = "txtRdPageNo";
            this.txtRdPageNo.Size = new System.Drawing.Size(28, 20);
            this.txtRdPageNo.TabIndex = 42;
            this.txtRdPageNo.Text = "0";
            // 
            // Label50
            // 
            this.Label50.AutoSize = true;
            this.Label50.Location = new System.Drawing.Point(2, 20);
            this.Label50.Name = "Label50";
            this.Label50.Size = new System.Drawing.Size(119, 13);
            this.Label50.TabIndex = 19;
            this.Label50.Text = "تعدادبایت-آفست-شماره صفحه";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(37, 57);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(65, 13);
            this.Label7.TabIndex = 44;
            this.Label7.Text = "...آدرس فایل";
            // 
            // btnUploadUserProgram
            // 
            this.btnUploadUserProgram.Location = new System.Drawing.Point(88, 219);
            this.btnUploadUserProgram.Name = "btnUploadUserProgram";
            this.btnUploadUserProgram.Size = new System.Drawing.Size(147, 30);
            this.btnUploadUserProgram.TabIndex = 44;
            this.btnUploadUserProgram.Text = "ارسال برنامه -آدرس مربوط به فایل";
            this.btnUploadUserProgram.UseVisualStyleBackColor = true;
            // 
            // btnReceiveErrFileReport
            // 
            this.btnReceiveErrFileReport.Location = new System.Drawing.Point(88, 256);
            this.btnReceiveErrFileReport.Name = "btnReceiveErrFileReport";
            this.btnReceiveErrFileReport.Size = new System.Drawing.Size(178, 29);
            this.btnReceiveErrFileReport.TabIndex = 45;
            this.btnReceiveErrFileReport.Text = "گزارش خطا در فایل -دستگاه evnemex7c";
            this.btnReceiveErrFileReport.UseVisualStyleBackColor = true;
            // 
            // txtErrConnectToH10
            // 
            this.txtErrConnectToH10.BackColor = System.Drawing.Color.White;
            this.txtErrConnectToH10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrConnectToH10.Enabled = false;
            this.txtErrConnectToH10.ForeColor = System.Drawing.Color.Red;
            this.txtErrConnectToH10.Location = new System.Drawing.Point(96, 337);
            this.txtErrConnectToH10.Name = "txtErrConnectToH10";
            this.txtErrConnectToH10.Size = new System.Drawing.Size(42, 14);
            this.txtErrConnectToH10.TabIndex = 53;
            this.txtErrConnectToH10.Text = "txtErrConn__ToHard";
            this.txtErrConnectToH10.TextChanged += new System.EventHandler(this.txtErrConnectToH10_TextChanged);
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblConnection.ForeColor = System.Drawing.Color.Red;
            this.lblConnection.Location = new System.Drawing.Point(47, 333);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(256, 17);
            this.lblConnection.TabIndex = 50;
            this.lblConnection.Text = "! توسط نرم افزار شش ،  دستگاه به کامپیوتر وصل نیست";
            // 
            // txtReadTimeOut_ms
            // 
            this.txtReadTimeOut_ms.Location = new System.Drawing.Point(96, 0);
            this.txtReadTimeOut_ms.Name = "txtReadTimeOut_ms";
            this.txtReadTimeOut_ms.Size = new System.Drawing.Size(55, 20);
            this.txtReadTimeOut_ms.TabIndex = 54;
            this.txtReadTimeOut_ms.Text = "5000";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(156, 4);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(102, 13);
            this.Label29.TabIndex = 54;
            this.Label29.Text = "(تا 30,000) خواندن ms";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(135, 25);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(123, 13);
            this.Label30.TabIndex = 54;
            this.Label30.Text = "(تا 30,000) نوشتن ms  ";
            // 
            // txtWriteTimeout_ms
            // 
            this.txtWriteTimeout_ms.Location = new System.Drawing.Point(96, 22);
            this.txtWriteTimeout_ms.Name = "txtWriteTimeout_ms";
            this.txtWriteTimeout_ms.Size = new System.Drawing.Size(55, 20);
            this.txtWriteTimeout_ms.TabIndex = 54;
            this.txtWriteTimeout_ms.Text = "30000";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(332, 7);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(96, 13);
            this.Label31.TabIndex = 44;
            this.Label31.Text = "تنظیمات ارتباط با ارت";
            // 
            // btnConnectToH11
            // 
            this.btnConnectToH11.Location = new System.Drawing.Point(3, 329);
            this.btnConnectToH11.Name = "btnConnectToH11";
            this.btnConnectToH11.Size = new System.Drawing.Size(41, 22);
            this.btnConnectToH11.TabIndex = 22;
            this.btnConnectToH11.Text = "اتصال";
            this.btnConnectToH11.UseVisualStyleBackColor = true;
            this.btnConnectToH11.Click += (s, ev) => this.ConnetT0H11();
            // 
            // lblNoUp
            // 
            this.lblNoUp.AutoSize = true;
            this.lblNoUp.Location = new System.Drawing.Point(169, 221);
            this.lblNoUp.Name = "lblNoUp";
            this.lblNoUp.Size = new System.Drawing.Size(33, 13);
            this.lblNoUp.TabIndex = 46;
            this.lblNoUp.Text = "شماره";
            // 
            // txtErrUserProgram
            // 
            this.txtErrUserProgram.BackColor = System.Drawing.Color.White;
            this.txtErrUserProgram.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrUserProgram.ForeColor = System.Drawing.Color.Red;
            this.txtErrUserProgram.Location = new System.Drawing.Point(6, 240);
            this.txtErrUserProgram.Name = "txtErrUserProgram";
            this.txtErrUserProgram.Size = new System.Drawing.Size(40, 14);
            this.txtErrUserProgram.TabIndex = 48;
            // 
            // txt_UpNom
            // 
            this.txt_UpNom.Location = new System.Drawing.Point(132, 218);
            this.txt_UpNom.Name = "txt_UpNom";
            this.txt_UpNom.Size = new System.Drawing.Size(33, 20);
            this.txt_UpNom.TabIndex = 45;
            this.txt_UpNom.Text = "1";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(95, 165);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(52, 13);
            this.Label21.TabIndex = 55;
            this.Label21.Text = "سایز بافر";
            // 
            // btnDFlashSize
            // 
            this.btnDFlashSize.Location = new System.Drawing.Point(103, 180);
            this.btnDFlashSize.Name = "btnDFlashSize";
            this.btnDFlashSize.Size = new System.Drawing.Size(36, 36);
            this.btnDFlashSize.TabIndex = 56;
            this.btnDFlashSize.Text = "خواندن سایز";
            this.btnDFlashSize.UseVisualStyleBackColor = true;
            this.btnDFlashSize.Click += new System.EventHandler(this.btnDFlashSize_Click);
            // 
            // txtDFlashSize
            // 
            this.txtDFlashSize.Location = new System.Drawing.Point(99, 164);
            this.txtDFlashSize.Name = "txtDFlashSize";
            this.txtDFlashSize.Size = new System.Drawing.Size(38, 20);
            this.txtDFlashSize.TabIndex = 57;
            // 
            // Test_Arm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 359);
            this.Controls.Add(this.txtDFlashSize);
            this.Controls.Add(this.btnDFlashSize);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.txtWriteTimeout_ms);
            this.Controls.Add(this.Label30);
            this.Controls.Add(this.txtReadTimeOut_ms);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.Label31);
            this.Controls.Add(this.grdWriteDflashPage);
            this.Controls.Add(this.btnReceiveErrFileReport);
            this.Controls.Add(this.btnUploadUserProgram);
            this.Controls.Add(this.lblNoUp);
            this.Controls.Add(this.grpReadDflashID);
            this.Controls.Add(this.grd_ReadVoltage);
            this.Controls.Add(this.grd_setUP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.txtErrConnectToH10);
            this.Controls.Add(this.txtErrUserProgram);
            this.Controls.Add(this.btnConnectToH11);
            this.Controls.Add(this.txt_UpNom);
            this.Controls.Add(this.btnGetVersion);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.txtErrVersion);
            this.Controls.Add(this.dgvReadFileProperty);
            this.Controls.Add(this.txtReadErrFileProperty);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnVerifyData);
            this.Controls.Add(this.btnReadAllOenFiles);
            this.Controls.Add(this.btnReadData);
            this.Controls.Add(this.btnReadFileProperty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Test_Arm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "Test Program Of Microcontroller";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadFileProperty)).EndInit();
            this.grd_setUP.ResumeLayout(false);
            this.grd_setUP.PerformLayout();
            this.grd_ReadVoltage.ResumeLayout(false);
            this.grd_ReadVoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramms)).EndInit();
            this.grpReadDflashID.ResumeLayout(false);
            this.grpReadDflashID.PerformLayout();
            this.grdWriteDflashPage.ResumeLayout(false);
            this.grdWriteDflashPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGetVersion;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.TextBox txtErrVersion;
        private System.Windows.Forms.Button btnVerifyData;
        private System.Windows.Forms.Button btnReadData;
        internal System.Windows.Forms.TextBox txtReadErrFileProperty;
        internal System.Windows.Forms.DataGridView dgvReadFileProperty;
        private System.Windows.Forms.Button btnReadAllOenFiles;
        private System.Windows.Forms.Button btnReadFileProperty;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.GroupBox grd_setUP;
        internal System.Windows.Forms.Button btnSetParemetres;
        internal System.Windows.Forms.Button btnSetErase;
        internal System.Windows.Forms.Button btnCloseAll;
        internal System.Windows.Forms.Button btnEraseAll;
        internal System.Windows.Forms.TextBox txtErrSetUP;
        internal System.Windows.Forms.TextBox txtSetUP_Num;
        internal System.Windows.Forms.TextBox txtNOAPPRead;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbSetUP_Status;
        internal System.Windows.Forms.Button btnReadAllUserProgramSpecification;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.GroupBox grd_ReadVoltage;
        internal System.Windows.Forms.Button btnReadVoltage;
        internal System.Windows.Forms.TextBox txtStatus;
        internal System.Windows.Forms.TextBox txtXOR;
        internal System.Windows.Forms.TextBox txtStartAdd;
        internal System.Windows.Forms.TextBox txtReadSize;
        internal System.Windows.Forms.TextBox txtReadName;
        internal System.Windows.Forms.TextBox txtErrReadUserProgramSpecification;
        private System.Windows.Forms.DataGridView dgvProgramms;
        internal System.Windows.Forms.Button btnReadUserProgramSpecification;
        internal System.Windows.Forms.TextBox txtReadTimeH;
        internal System.Windows.Forms.TextBox txtReadTimeM;
        internal System.Windows.Forms.TextBox txtReadTimeS;
        internal System.Windows.Forms.TextBox txtReadDateY;
        internal System.Windows.Forms.TextBox txtReadDateM;
        internal System.Windows.Forms.TextBox txtReadDateD;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox tvtErrVoltage;
        internal System.Windows.Forms.TextBox txtVoltage;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.GroupBox grpReadDflashID;
        internal System.Windows.Forms.Button btnReadDflashID;
        internal System.Windows.Forms.TextBox txtDflashNo;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtDflashID;
        internal System.Windows.Forms.TextBox txtErrReadDflashID;
        internal System.Windows.Forms.GroupBox grdWriteDflashPage;
        internal System.Windows.Forms.Button btnWritePage;
        private System.Windows.Forms.TextBox txtRdPageNumOfBytes;
        private System.Windows.Forms.TextBox txtRdPageOffset;
        private System.Windows.Forms.TextBox txtRdPageNo;
        internal System.Windows.Forms.Label Label50;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Button btnUploadUserProgram;
        internal System.Windows.Forms.Button btnReceiveErrFileReport;
        internal System.Windows.Forms.TextBox txtErrConnectToH10;
        private System.Windows.Forms.Label lblConnection;
        internal System.Windows.Forms.TextBox txtReadTimeOut_ms;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox txtWriteTimeout_ms;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Button btnConnectToH11;
        internal System.Windows.Forms.Label lblNoUp;
        internal System.Windows.Forms.TextBox txtErrUserProgram;
        internal System.Windows.Forms.TextBox txt_UpNom;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Button btnDFlashSize;
        internal System.Windows.Forms.TextBox txtDFlashSize;
    }
}
