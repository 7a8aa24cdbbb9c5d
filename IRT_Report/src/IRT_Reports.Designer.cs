namespace IRT_Report
{
    partial class IRT_Reports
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRT_Reports));
            this.lblConnectionState = new System.Windows.Forms.Label();
            this.Timer4 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Zenremex = new System.Windows.Forms.Button();
            this.txtReportCount = new System.Windows.Forms.TextBox();
            this.btnTestJoinBatches = new System.Windows.Forms.Button();
            this.btnExportSelected = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.DgvMaster = new System.Windows.Forms.DataGridView();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.btnViewAllReports = new System.Windows.Forms.Button();
            this.label130 = new System.Windows.Forms.Label();
            this.btnViewReports = new System.Windows.Forms.Button();
            this.txtRepTo = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtRepFrom = new System.Windows.Forms.TextBox();
            this.btnDeleteAllReports = new System.Windows.Forms.Button();
            this.btnDeleteReport = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRepToDel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRepFromDel = new System.Windows.Forms.TextBox();
            this.btnTestExportWorker = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSendToWeb = new System.Windows.Forms.Button();
            this.btnTestExport = new System.Windows.Forms.Button();
            this.pBWait = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.lblDevModel = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMaster)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBWait)).BeginInit();
            this.SuspendLayout();
            // 
            // lblConnectionState
            // 
            this.lblConnectionState.AutoSize = true;
            this.lblConnectionState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblConnectionState.Location = new System.Drawing.Point(6, 6);
            this.lblConnectionState.Name = "lblConnectionState";
            this.lblConnectionState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblConnectionState.Size = new System.Drawing.Size(102, 17);
            this.lblConnectionState.TabIndex = 19;
            this.lblConnectionState.Text = "Not Connected";
            this.lblConnectionState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Timer4
            // 
            this.Timer4.Interval = 3000;
            // 
            // groupBox3
            // 
            this.groupBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox3.Controls.Add(this.Zenremex);
            this.groupBox3.Controls.Add(this.txtReportCount);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox3.Location = new System.Drawing.Point(676, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(230, 91);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تعداد تست ها";
            // 
            // Zenremex
            // 
            this.Zenremex.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Zenremex.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.Zenremex.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Zenremex.ForeColor = System.Drawing.Color.Navy;
            this.Zenremex.Location = new System.Drawing.Point(122, 25);
            this.Zenremex.Name = "Zenremex";
            this.Zenremex.Size = new System.Drawing.Size(98, 28);
            this.Zenremex.TabIndex = 8;
            this.Zenremex.Text = "نمایش تعداد";
            this.Zenremex.UseVisualStyleBackColor = false;
            this.Zenremex.Click += new System.EventHandler(this.Zenremex_Click);
            // 
            // txtReportCount
            // 
            this.txtReportCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReportCount.ForeColor = System.Drawing.Color.Black;
            this.txtReportCount.Location = new System.Drawing.Point(16, 26);
            this.txtReportCount.Name = "txtReportCount";
            this.txtReportCount.ReadOnly = true;
            this.txtReportCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReportCount.Size = new System.Drawing.Size(94, 22);
            this.txtReportCount.TabIndex = 9000;
            // 
            // btnTestJoinBatches
            // 
            this.btnTestJoinBatches.Location = new System.Drawing.Point(818, 228);
            this.btnTestJoinBatches.Name = "btnTestJoinBatches";
            this.btnTestJoinBatches.Size = new System.Drawing.Size(75, 23);
            this.btnTestJoinBatches.TabIndex = 9;
            this.btnTestJoinBatches.Text = "button8";
            this.btnTestJoinBatches.UseVisualStyleBackColor = true;
            this.btnTestJoinBatches.Visible = false;
            this.btnTestJoinBatches.Click += new System.EventHandler(this.btnTestJoinBatches_Click);
            // 
            // btnExportSelected
            // 
            this.btnExportSelected.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExportSelected.ForeColor = System.Drawing.Color.Black;
            this.btnExportSelected.Location = new System.Drawing.Point(543, 228);
            this.btnExportSelected.Name = "btnExportSelected";
            this.btnExportSelected.Size = new System.Drawing.Size(103, 23);
            this.btnExportSelected.TabIndex = 55;
            this.btnExportSelected.Text = "انتخاب شده ها";
            this.btnExportSelected.UseVisualStyleBackColor = true;
            this.btnExportSelected.Visible = false;
            this.btnExportSelected.Click += new System.EventHandler(this.btnExportSelected_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnExportExcel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnExportExcel.ForeColor = System.Drawing.Color.Navy;
            this.btnExportExcel.Location = new System.Drawing.Point(10, 25);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(124, 28);
            this.btnExportExcel.TabIndex = 54;
            this.btnExportExcel.Text = "خروجی اکسل";
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // DgvMaster
            // 
            this.DgvMaster.AllowUserToAddRows = false;
            this.DgvMaster.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.DgvMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMaster.Location = new System.Drawing.Point(6, 126);
            this.DgvMaster.MinimumSize = new System.Drawing.Size(900, 413);
            this.DgvMaster.Name = "DgvMaster";
            this.DgvMaster.ReadOnly = true;
            this.DgvMaster.Size = new System.Drawing.Size(900, 413);
            this.DgvMaster.TabIndex = 52;
            this.DgvMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMaster_CellClick);
            this.DgvMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMaster_CellDoubleClick);
            this.DgvMaster.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvMaster_ColumnAdded);
            this.DgvMaster.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DgvMaster_DataBindingComplete);
            this.DgvMaster.SelectionChanged += new System.EventHandler(this.DgvMaster_SelectionChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnViewAllReports);
            this.groupBox21.Controls.Add(this.label130);
            this.groupBox21.Controls.Add(this.btnViewReports);
            this.groupBox21.Controls.Add(this.txtRepTo);
            this.groupBox21.Controls.Add(this.label129);
            this.groupBox21.Controls.Add(this.txtRepFrom);
            this.groupBox21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox21.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox21.Location = new System.Drawing.Point(418, 31);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox21.Size = new System.Drawing.Size(253, 91);
            this.groupBox21.TabIndex = 51;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "مشاهده نتایج تست";
            // 
            // btnViewAllReports
            // 
            this.btnViewAllReports.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnViewAllReports.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnViewAllReports.ForeColor = System.Drawing.Color.Navy;
            this.btnViewAllReports.Location = new System.Drawing.Point(12, 56);
            this.btnViewAllReports.Name = "btnViewAllReports";
            this.btnViewAllReports.Size = new System.Drawing.Size(75, 28);
            this.btnViewAllReports.TabIndex = 51;
            this.btnViewAllReports.Text = "همه";
            this.btnViewAllReports.UseVisualStyleBackColor = false;
            this.btnViewAllReports.Click += new System.EventHandler(this.btnViewAllReports_Click);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label130.ForeColor = System.Drawing.Color.Blue;
            this.label130.Location = new System.Drawing.Point(159, 30);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 14);
            this.label130.TabIndex = 49;
            this.label130.Text = "تا";
            // 
            // btnViewReports
            // 
            this.btnViewReports.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnViewReports.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnViewReports.ForeColor = System.Drawing.Color.Navy;
            this.btnViewReports.Location = new System.Drawing.Point(12, 25);
            this.btnViewReports.Name = "btnViewReports";
            this.btnViewReports.Size = new System.Drawing.Size(75, 28);
            this.btnViewReports.TabIndex = 45;
            this.btnViewReports.Text = "مشاهده";
            this.btnViewReports.UseVisualStyleBackColor = false;
            this.btnViewReports.Click += new System.EventHandler(this.btnViewReports_Click);
            // 
            // txtRepTo
            // 
            this.txtRepTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRepTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtRepTo.Location = new System.Drawing.Point(108, 26);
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
            this.label129.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label129.ForeColor = System.Drawing.Color.Blue;
            this.label129.Location = new System.Drawing.Point(229, 29);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(16, 16);
            this.label129.TabIndex = 47;
            this.label129.Text = "از";
            // 
            // txtRepFrom
            // 
            this.txtRepFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRepFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtRepFrom.Location = new System.Drawing.Point(179, 26);
            this.txtRepFrom.MaxLength = 5;
            this.txtRepFrom.Name = "txtRepFrom";
            this.txtRepFrom.ShortcutsEnabled = false;
            this.txtRepFrom.Size = new System.Drawing.Size(46, 22);
            this.txtRepFrom.TabIndex = 1;
            this.txtRepFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDeleteAllReports
            // 
            this.btnDeleteAllReports.BackColor = System.Drawing.Color.LightCoral;
            this.btnDeleteAllReports.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnDeleteAllReports.ForeColor = System.Drawing.Color.Navy;
            this.btnDeleteAllReports.Location = new System.Drawing.Point(9, 56);
            this.btnDeleteAllReports.Name = "btnDeleteAllReports";
            this.btnDeleteAllReports.Size = new System.Drawing.Size(85, 28);
            this.btnDeleteAllReports.TabIndex = 51;
            this.btnDeleteAllReports.Text = "حذف همه";
            this.btnDeleteAllReports.UseVisualStyleBackColor = false;
            this.btnDeleteAllReports.Click += new System.EventHandler(this.btnDeleteAllReports_Click);
            // 
            // btnDeleteReport
            // 
            this.btnDeleteReport.BackColor = System.Drawing.Color.LightCoral;
            this.btnDeleteReport.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnDeleteReport.ForeColor = System.Drawing.Color.Navy;
            this.btnDeleteReport.Location = new System.Drawing.Point(9, 23);
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.Size = new System.Drawing.Size(85, 28);
            this.btnDeleteReport.TabIndex = 50;
            this.btnDeleteReport.Text = "حذف";
            this.btnDeleteReport.UseVisualStyleBackColor = false;
            this.btnDeleteReport.Click += new System.EventHandler(this.btnDeleteReport_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDeleteSelected);
            this.groupBox1.Controls.Add(this.btnDeleteAllReports);
            this.groupBox1.Controls.Add(this.btnDeleteReport);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtRepToDel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtRepFromDel);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox1.Location = new System.Drawing.Point(168, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(245, 91);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "حذف تست ها";
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.BackColor = System.Drawing.Color.LightCoral;
            this.btnDeleteSelected.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnDeleteSelected.ForeColor = System.Drawing.Color.Navy;
            this.btnDeleteSelected.Location = new System.Drawing.Point(104, 56);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(122, 28);
            this.btnDeleteSelected.TabIndex = 60;
            this.btnDeleteSelected.Text = "حذف انتخاب شده ها";
            this.btnDeleteSelected.UseVisualStyleBackColor = false;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(155, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 49;
            this.label3.Text = "تا";
            // 
            // txtRepToDel
            // 
            this.txtRepToDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRepToDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtRepToDel.Location = new System.Drawing.Point(104, 24);
            this.txtRepToDel.MaxLength = 5;
            this.txtRepToDel.Name = "txtRepToDel";
            this.txtRepToDel.ShortcutsEnabled = false;
            this.txtRepToDel.Size = new System.Drawing.Size(46, 22);
            this.txtRepToDel.TabIndex = 48;
            this.txtRepToDel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(224, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 16);
            this.label4.TabIndex = 47;
            this.label4.Text = "از";
            // 
            // txtRepFromDel
            // 
            this.txtRepFromDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRepFromDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtRepFromDel.Location = new System.Drawing.Point(175, 24);
            this.txtRepFromDel.MaxLength = 5;
            this.txtRepFromDel.Name = "txtRepFromDel";
            this.txtRepFromDel.ShortcutsEnabled = false;
            this.txtRepFromDel.Size = new System.Drawing.Size(46, 22);
            this.txtRepFromDel.TabIndex = 23;
            this.txtRepFromDel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnTestExportWorker
            // 
            this.btnTestExportWorker.Location = new System.Drawing.Point(653, 228);
            this.btnTestExportWorker.Name = "btnTestExportWorker";
            this.btnTestExportWorker.Size = new System.Drawing.Size(75, 23);
            this.btnTestExportWorker.TabIndex = 57;
            this.btnTestExportWorker.Text = "button7";
            this.btnTestExportWorker.UseVisualStyleBackColor = true;
            this.btnTestExportWorker.Visible = false;
            this.btnTestExportWorker.Click += new System.EventHandler(this.btnTestExportWorker_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSendToWeb);
            this.groupBox2.Controls.Add(this.btnExportExcel);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox2.Location = new System.Drawing.Point(6, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(156, 91);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ذخیره نتایج تست";
            // 
            // btnSendToWeb
            // 
            this.btnSendToWeb.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSendToWeb.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSendToWeb.ForeColor = System.Drawing.Color.Navy;
            this.btnSendToWeb.Location = new System.Drawing.Point(10, 57);
            this.btnSendToWeb.Name = "btnSendToWeb";
            this.btnSendToWeb.Size = new System.Drawing.Size(124, 28);
            this.btnSendToWeb.TabIndex = 57;
            this.btnSendToWeb.Text = "ارسال به وب سرویس";
            this.btnSendToWeb.UseVisualStyleBackColor = false;
            this.btnSendToWeb.Click += new System.EventHandler(this.btnSendToWeb_Click);
            // 
            // btnTestExport
            // 
            this.btnTestExport.Location = new System.Drawing.Point(737, 228);
            this.btnTestExport.Name = "btnTestExport";
            this.btnTestExport.Size = new System.Drawing.Size(75, 23);
            this.btnTestExport.TabIndex = 56;
            this.btnTestExport.Text = "button6";
            this.btnTestExport.UseVisualStyleBackColor = true;
            this.btnTestExport.Visible = false;
            this.btnTestExport.Click += new System.EventHandler(this.btnTestExport_Click);
            // 
            // pBWait
            // 
            this.pBWait.BackColor = System.Drawing.Color.Transparent;
            this.pBWait.Image = global::GarbeRia.Properties.Resources.lg_sandglass_time_loading_gif;
            this.pBWait.Location = new System.Drawing.Point(362, 180);
            this.pBWait.Name = "pBWait";
            this.pBWait.Size = new System.Drawing.Size(120, 96);
            this.pBWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBWait.TabIndex = 61;
            this.pBWait.TabStop = false;
            this.pBWait.Visible = false;
            // 
            // lblDevModel
            // 
            this.lblDevModel.AutoSize = true;
            this.lblDevModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDevModel.Location = new System.Drawing.Point(216, 6);
            this.lblDevModel.Name = "lblDevModel";
            this.lblDevModel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDevModel.Size = new System.Drawing.Size(20, 17);
            this.lblDevModel.TabIndex = 62;
            this.lblDevModel.Text = "...";
            this.lblDevModel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // IRT_Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 547);
            this.Controls.Add(this.btnTestExportWorker);
            this.Controls.Add(this.btnTestJoinBatches);
            this.Controls.Add(this.btnExportSelected);
            this.Controls.Add(this.btnTestExport);
            this.Controls.Add(this.lblDevModel);
            this.Controls.Add(this.pBWait);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DgvMaster);
            this.Controls.Add(this.groupBox21);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblConnectionState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "IRT_Reports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarbeRias  Version 1.0.0.1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IRT_Reports_FormClosed);
            this.Load += new System.EventHandler(this.IRT_Reports_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMaster)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBWait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblConnectionState;
        internal System.Windows.Forms.Timer Timer4;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Button Zenremex;
        internal System.Windows.Forms.TextBox txtReportCount;
        private System.Windows.Forms.Button btnExportSelected;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.DataGridView DgvMaster;
        internal System.Windows.Forms.GroupBox groupBox21;
        internal System.Windows.Forms.Label label130;
        private System.Windows.Forms.Button btnViewReports;
        internal System.Windows.Forms.TextBox txtRepTo;
        internal System.Windows.Forms.Label label129;
        internal System.Windows.Forms.TextBox txtRepFrom;
        private System.Windows.Forms.Button btnDeleteAllReports;
        private System.Windows.Forms.Button btnDeleteReport;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtRepToDel;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtRepFromDel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnViewAllReports;
        private System.Windows.Forms.Button btnDeleteSelected;
        private System.Windows.Forms.Button btnTestExport;
        private System.Windows.Forms.PictureBox pBWait;
        private System.Windows.Forms.Button btnTestExportWorker;
        private System.Windows.Forms.Button btnTestJoinBatches;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnSendToWeb;
        private System.Windows.Forms.Label lblDevModel;
    }
}
