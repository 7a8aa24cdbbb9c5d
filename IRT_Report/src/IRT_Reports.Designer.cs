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
            this.button8 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.DgvMaster = new System.Windows.Forms.DataGridView();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label130 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.txtRepTo = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtRepFrom = new System.Windows.Forms.TextBox();
            this.btnDeleteAllReports = new System.Windows.Forms.Button();
            this.btnDeleteReport = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRepToDel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRepFromDel = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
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
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(818, 228);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 9;
            this.button8.Text = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(543, 228);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(103, 23);
            this.button5.TabIndex = 55;
            this.button5.Text = "انتخاب شده ها";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button1.ForeColor = System.Drawing.Color.Navy;
            this.button1.Location = new System.Drawing.Point(10, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 28);
            this.button1.TabIndex = 54;
            this.button1.Text = "خروجی اکسل";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.groupBox21.Controls.Add(this.button2);
            this.groupBox21.Controls.Add(this.label130);
            this.groupBox21.Controls.Add(this.button4);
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
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button2.ForeColor = System.Drawing.Color.Navy;
            this.button2.Location = new System.Drawing.Point(12, 56);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 51;
            this.button2.Text = "همه";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button4.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button4.ForeColor = System.Drawing.Color.Navy;
            this.button4.Location = new System.Drawing.Point(12, 25);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 28);
            this.button4.TabIndex = 45;
            this.button4.Text = "مشاهده";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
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
            this.groupBox1.Controls.Add(this.button3);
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
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.LightCoral;
            this.button3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button3.ForeColor = System.Drawing.Color.Navy;
            this.button3.Location = new System.Drawing.Point(104, 56);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(122, 28);
            this.button3.TabIndex = 60;
            this.button3.Text = "حذف انتخاب شده ها";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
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
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(653, 228);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 57;
            this.button7.Text = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.button1);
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
            // button9
            // 
            this.button9.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button9.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button9.ForeColor = System.Drawing.Color.Navy;
            this.button9.Location = new System.Drawing.Point(10, 57);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(124, 28);
            this.button9.TabIndex = 57;
            this.button9.Text = "ارسال به وب سرویس";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(737, 228);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 56;
            this.button6.Text = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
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
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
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
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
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
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView DgvMaster;
        internal System.Windows.Forms.GroupBox groupBox21;
        internal System.Windows.Forms.Label label130;
        private System.Windows.Forms.Button button4;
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
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.PictureBox pBWait;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label lblDevModel;
    }
}
