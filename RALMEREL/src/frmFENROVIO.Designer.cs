namespace RALMEREL
{
    partial class frmFENROVIO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFENROVIO));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.grpBackFrom = new System.Windows.Forms.GroupBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cmdGetData = new System.Windows.Forms.Button();
            this.txtErrActivityMode = new System.Windows.Forms.TextBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.txtErrDeviceModel = new System.Windows.Forms.TextBox();
            this.Label1_2 = new System.Windows.Forms.Label();
            this.GroupBox16 = new System.Windows.Forms.GroupBox();
            this.pnlResource_Open = new System.Windows.Forms.Panel();
            this.pnlResourceSelection = new System.Windows.Forms.Panel();
            this.cmbResource = new System.Windows.Forms.ComboBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ToolStrip3 = new System.Windows.Forms.ToolStrip();
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.grpBackFrom.SuspendLayout();
            this.GroupBox16.SuspendLayout();
            this.pnlResource_Open.SuspendLayout();
            this.pnlResourceSelection.SuspendLayout();
            this.ToolStrip3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 77);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBar1.Size = new System.Drawing.Size(283, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RALMEREL.Properties.Resources.iran_logo1;
            this.pictureBox2.Location = new System.Drawing.Point(20, 359);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(294, 87);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;
            // 
            // grpBackFrom
            // 
            this.grpBackFrom.Controls.Add(this.lblFrom);
            this.grpBackFrom.Controls.Add(this.lblTotal);
            this.grpBackFrom.Controls.Add(this.progressBar1);
            this.grpBackFrom.Location = new System.Drawing.Point(19, 224);
            this.grpBackFrom.Name = "grpBackFrom";
            this.grpBackFrom.Size = new System.Drawing.Size(295, 116);
            this.grpBackFrom.TabIndex = 34;
            this.grpBackFrom.TabStop = false;
            this.grpBackFrom.Text = "درصد انجام:";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(49, 43);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(26, 13);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "      ";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(121, 44);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(26, 13);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "      ";
            // 
            // cmdGetData
            // 
            this.cmdGetData.Location = new System.Drawing.Point(20, 169);
            this.cmdGetData.Name = "cmdGetData";
            this.cmdGetData.Size = new System.Drawing.Size(293, 45);
            this.cmdGetData.TabIndex = 35;
            this.cmdGetData.Text = "دریافت اطلاعات پایه ،سیگنال 1 و 2";
            this.cmdGetData.UseVisualStyleBackColor = true;
            this.cmdGetData.Click += new System.EventHandler(this.cmdGetData_Click);
            // 
            // txtErrActivityMode
            // 
            this.txtErrActivityMode.Location = new System.Drawing.Point(263, 67);
            this.txtErrActivityMode.Name = "txtErrActivityMode";
            this.txtErrActivityMode.Size = new System.Drawing.Size(50, 20);
            this.txtErrActivityMode.TabIndex = 38;
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new System.Drawing.Point(316, 70);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(260, 13);
            this.Label27.TabIndex = 39;
            this.Label27.Text = "کد خطا در فرستادن دیتا هنگام انتخاب حالت دستگاه:";
            // 
            // txtErrDeviceModel
            // 
            this.txtErrDeviceModel.Location = new System.Drawing.Point(206, 36);
            this.txtErrDeviceModel.Name = "txtErrDeviceModel";
            this.txtErrDeviceModel.Size = new System.Drawing.Size(86, 20);
            this.txtErrDeviceModel.TabIndex = 36;
            // 
            // Label1_2
            // 
            this.Label1_2.AutoSize = true;
            this.Label1_2.Location = new System.Drawing.Point(300, 39);
            this.Label1_2.Name = "Label1_2";
            this.Label1_2.Size = new System.Drawing.Size(276, 13);
            this.Label1_2.TabIndex = 37;
            this.Label1_2.Text = "کد خطا در فرستادن دیتا هنگام خواندن مدل دستگاه:";
            // 
            // GroupBox16
            // 
            this.GroupBox16.Controls.Add(this.pnlResource_Open);
            this.GroupBox16.Location = new System.Drawing.Point(19, 12);
            this.GroupBox16.Name = "GroupBox16";
            this.GroupBox16.Size = new System.Drawing.Size(294, 100);
            this.GroupBox16.TabIndex = 33;
            this.GroupBox16.TabStop = false;
            this.GroupBox16.Text = "آدرس دستگاه:";
            // 
            // pnlResource_Open
            // 
            this.pnlResource_Open.Controls.Add(this.pnlResourceSelection);
            this.pnlResource_Open.Controls.Add(this.ToolStrip3);
            this.pnlResource_Open.Location = new System.Drawing.Point(6, 14);
            this.pnlResource_Open.Name = "pnlResource_Open";
            this.pnlResource_Open.Size = new System.Drawing.Size(284, 73);
            this.pnlResource_Open.TabIndex = 2;
            // 
            // pnlResourceSelection
            // 
            this.pnlResourceSelection.Controls.Add(this.cmbResource);
            this.pnlResourceSelection.Location = new System.Drawing.Point(81, 3);
            this.pnlResourceSelection.Name = "pnlResourceSelection";
            this.pnlResourceSelection.Size = new System.Drawing.Size(198, 70);
            this.pnlResourceSelection.TabIndex = 1;
            // 
            // cmbResource
            // 
            this.cmbResource.FormattingEnabled = true;
            this.cmbResource.Location = new System.Drawing.Point(6, 48);
            this.cmbResource.Name = "cmbResource";
            this.cmbResource.Size = new System.Drawing.Size(188, 21);
            this.cmbResource.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RALMEREL.Properties.Resources.fenrovio;
            this.pictureBox1.InitialImage = global::RALMEREL.Properties.Resources.fenrovio;
            this.pictureBox1.Location = new System.Drawing.Point(69, 464);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 40;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // ToolStrip3
            // 
            this.ToolStrip3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open});
            this.ToolStrip3.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.ToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip3.Name = "ToolStrip3";
            this.ToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip3.Size = new System.Drawing.Size(76, 73);
            this.ToolStrip3.Stretch = true;
            this.ToolStrip3.TabIndex = 0;
            // 
            // Open
            // 
            this.Open.AccessibleName = "Open";
            this.Open.Image = global::RALMEREL.Properties.Resources.SectionOpen;
            this.Open.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Open.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(73, 70);
            this.Open.Text = "Connect";
            this.Open.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Open.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Open.ToolTipText = "ارتباط با دستگاه";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox5);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Location = new System.Drawing.Point(19, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 100);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شرکت نمونه آزما جهت تولید این نرم افزار حمایت مالی کرده است.";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox5.Image = global::RALMEREL.Properties.Resources.logo22;
            this.pictureBox5.InitialImage = global::RALMEREL.Properties.Resources.logo22;
            this.pictureBox5.Location = new System.Drawing.Point(161, 31);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Image = global::RALMEREL.Properties.Resources.logo_49;
            this.pictureBox3.InitialImage = global::RALMEREL.Properties.Resources.logo_49;
            this.pictureBox3.Location = new System.Drawing.Point(57, 32);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // frmFENROVIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(331, 460);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpBackFrom);
            this.Controls.Add(this.cmdGetData);
            this.Controls.Add(this.txtErrActivityMode);
            this.Controls.Add(this.Label27);
            this.Controls.Add(this.txtErrDeviceModel);
            this.Controls.Add(this.Label1_2);
            this.Controls.Add(this.GroupBox16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFENROVIO";
            this.Text = "FENROVIO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFENROVIO_FormClosed);
            this.grpBackFrom.ResumeLayout(false);
            this.grpBackFrom.PerformLayout();
            this.GroupBox16.ResumeLayout(false);
            this.pnlResource_Open.ResumeLayout(false);
            this.pnlResource_Open.PerformLayout();
            this.pnlResourceSelection.ResumeLayout(false);
            this.ToolStrip3.ResumeLayout(false);
            this.ToolStrip3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ProgressBar progressBar1;
        internal System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.GroupBox grpBackFrom;
        internal System.Windows.Forms.Label lblFrom;
        internal System.Windows.Forms.Label lblTotal;
        internal System.Windows.Forms.Button cmdGetData;
        internal System.Windows.Forms.TextBox txtErrActivityMode;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.TextBox txtErrDeviceModel;
        internal System.Windows.Forms.Label Label1_2;
        internal System.Windows.Forms.GroupBox GroupBox16;
        internal System.Windows.Forms.Panel pnlResource_Open;
        internal System.Windows.Forms.Panel pnlResourceSelection;
        internal System.Windows.Forms.ComboBox cmbResource;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.ToolStrip ToolStrip3;
        internal System.Windows.Forms.ToolStripButton Open;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.PictureBox pictureBox3;
    }
}
