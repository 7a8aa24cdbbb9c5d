/*
 * Drives a USB HID device from a Windows Forms window, with one button handler per device command.
 * Each handler checks its text boxes, builds a fresh WelvaNor object, passes it the shared device
 * field and ref variables to fill, then checks the returned error code in a fixed order: no device
 * selected, stream write failure, success, and sometimes a generic failure box. In the shown code
 * only btnDeviceModel_Click fills device, P_id and V_id, through select_Device, so it must run
 * before the other handlers have a device to act on. ReadModelNumber and ToTextFile bypass
 * WelvaNor: one reads a raw report through HidSharp, the other dumps bytes to a text file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RALMEREL
{
    public partial class frmIRT : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.TextBox txtReadErrFileProperty;
        internal System.Windows.Forms.Label Label108;
        internal System.Windows.Forms.DataGridView dgvReadFileProperty;
        internal System.Windows.Forms.Button btnReadFileProperty;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.GroupBox GroupBox28;
        internal System.Windows.Forms.Label Label107;
        internal System.Windows.Forms.TextBox txtNOAPPRead;
        internal System.Windows.Forms.Label Label106;
        internal System.Windows.Forms.TextBox txtStatus;
        internal System.Windows.Forms.Label Label105;
        internal System.Windows.Forms.TextBox txtXOR;
        internal System.Windows.Forms.Label Label104;
        internal System.Windows.Forms.TextBox txtStartAdd;
        internal System.Windows.Forms.Label Label103;
        internal System.Windows.Forms.Label Label101;
        internal System.Windows.Forms.Label Label100;
        internal System.Windows.Forms.TextBox txtReadSize;
        internal System.Windows.Forms.Label Label99;
        internal System.Windows.Forms.TextBox txtReadName;
        internal System.Windows.Forms.Label Label102;
        internal System.Windows.Forms.TextBox txtErrReadUserProgramSpecification;
        internal System.Windows.Forms.Button btnReadUserProgramSpecification;
        internal System.Windows.Forms.Button btnCreateFile;
        internal System.Windows.Forms.Button btnDelFile;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.GroupBox GroupBox17;
        internal System.Windows.Forms.Button btnWriteBulk;

        internal System.Windows.Forms.Label lblMsg;
        internal System.Windows.Forms.Button btnVerifyData;
        internal System.Windows.Forms.Button btnReadBulk;
        internal System.Windows.Forms.Button btnRenameFile;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.GroupBox GroupBox7;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.TextBox txtErrReadHardProperty;
        internal System.Windows.Forms.TextBox txtReserved;
        internal System.Windows.Forms.TextBox txtNOUC;
        internal System.Windows.Forms.TextBox txtNOF;
        internal System.Windows.Forms.Button btnReadHardProperty;

        internal System.Windows.Forms.Label Label77;
        internal System.Windows.Forms.TextBox txtSetDateTimeErr;
        internal System.Windows.Forms.Label Label66;
        internal System.Windows.Forms.Button btnSetDateTimeOfRTC;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label67;
        internal System.Windows.Forms.Label Label68;
        internal System.Windows.Forms.Label Label73;
        internal System.Windows.Forms.Label Label74;
        internal System.Windows.Forms.Button btnFormat;
        internal System.Windows.Forms.Label Label70;
        internal System.Windows.Forms.Label Label71;
        internal System.Windows.Forms.TextBox txtY;
        internal System.Windows.Forms.TextBox txtMo;
        internal System.Windows.Forms.Label Label72;
        internal System.Windows.Forms.TextBox txtD;

        internal System.Windows.Forms.Button btnReadSettings;
        internal System.Windows.Forms.Button btnWriteSettings;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.NumericUpDown nudContrast;
        internal System.Windows.Forms.GroupBox gbLCDBacklight;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.GroupBox GroupBox20;

        internal System.Windows.Forms.Label Label75;
        internal System.Windows.Forms.Label Label76;
        internal System.Windows.Forms.TextBox txtH;
        internal System.Windows.Forms.TextBox txtM;
        internal System.Windows.Forms.TextBox txtS;

        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage2;

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFileMaxSize;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Button btnWriteUserProgramSpecification;
        private System.Windows.Forms.CheckBox chkDeletePhysically;
        internal System.Windows.Forms.Button btnEmptyFile;
        internal System.Windows.Forms.Button btnReadFromOffset;
        internal System.Windows.Forms.TextBox txtFromOffs;
        internal System.Windows.Forms.TextBox txtNumOfss;
        private System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Button btnOpenFile;
        internal System.Windows.Forms.Button btnCloseAllFiles;
        internal System.Windows.Forms.Button btn1stMicroEmptySector;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.TextBox txtSetUP_Num;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.TextBox txtErrSetUP;
        internal System.Windows.Forms.Button btnSetUserProgramStatus;

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtRdPageNumOfBytes;
        private System.Windows.Forms.TextBox txtRdPageOffset;
        private System.Windows.Forms.TextBox txtRdPageNo;
        private System.Windows.Forms.Button btnReadPage;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button btnSetFromPc;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkUpdateLbl;

        internal System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.DataGridView dgvProgramms;
        internal System.Windows.Forms.Button btnReadAllUserProgramSpecification;
        internal System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox13;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label label56;
        internal System.Windows.Forms.Label label57;
        internal System.Windows.Forms.Label label60;
        internal System.Windows.Forms.TextBox txtReadTimeH;
        internal System.Windows.Forms.TextBox txtReadTimeM;
        internal System.Windows.Forms.TextBox txtReadTimeS;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox txtReadDateY;
        internal System.Windows.Forms.TextBox txtReadDateM;
        internal System.Windows.Forms.TextBox txtReadDateD;
        private System.Windows.Forms.GroupBox groupBox14;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox tvtErrVoltage;
        internal System.Windows.Forms.Button btnReadVoltage;
        private System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox txtVoltage;
        private System.Windows.Forms.Button btnWritePage;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cmbEraseType;
        private System.Windows.Forms.TextBox txtPageOrSectorOrBlockNo;
        private System.Windows.Forms.Button btnEraseDflash;
        internal System.Windows.Forms.Label label42;
        internal System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbSetUP_Status;
        internal System.Windows.Forms.Button btnquickDel;
        internal System.Windows.Forms.Button btnDeleteAllFiles;
        internal System.Windows.Forms.Button btnFormat_Dflash;
        private System.Windows.Forms.Label lblwait;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label58;
        internal System.Windows.Forms.TextBox txtErrUserProgram;
        internal System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbFixedAddress;
        internal System.Windows.Forms.Button btnSendFrimWare;
        private System.Windows.Forms.Label label59;
        internal System.Windows.Forms.Button btnReadUserProgramInformation;
        internal System.Windows.Forms.TextBox txt_UpNom;
        internal System.Windows.Forms.Button btnWriteUserProgramInformation;
        private System.Windows.Forms.Label lbltotal2;
        private System.Windows.Forms.ProgressBar progressBar2;
        internal System.Windows.Forms.Button btnExecuteUserProgram;
        private System.Windows.Forms.Label lblfrom2;


        private System.Windows.Forms.TabPage tabPage4;
        internal System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.Label Label111;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtVoltTime;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtVoltDate;
        internal System.Windows.Forms.Label label85;
        internal System.Windows.Forms.TextBox txtVoltage_P;
        internal System.Windows.Forms.Label label86;
        internal System.Windows.Forms.TextBox txtStatusVoltage;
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
        internal System.Windows.Forms.Button btnAutoCheck;
        internal System.Windows.Forms.GroupBox groupBox18;
        internal System.Windows.Forms.Label label116;
        internal System.Windows.Forms.Label label120;
        internal System.Windows.Forms.TextBox txtErrTime;
        internal System.Windows.Forms.Label label122;
        internal System.Windows.Forms.TextBox txtErrDate;
        internal System.Windows.Forms.Label label124;
        internal System.Windows.Forms.TextBox txtErrChar;
        internal System.Windows.Forms.Label label79;
        internal System.Windows.Forms.TextBox txtRTCErr;
        internal System.Windows.Forms.Label label78;
        internal System.Windows.Forms.TextBox txtFileErr;
        internal System.Windows.Forms.Label label125;
        internal System.Windows.Forms.TextBox txtBlueErr;
        internal System.Windows.Forms.Button btnReadErrors;
        internal System.Windows.Forms.Label label114;
        internal System.Windows.Forms.TextBox txtErrorsErr;
        private System.Windows.Forms.Label label84;
        internal System.Windows.Forms.Label label115;
        private System.Windows.Forms.GroupBox groupBox19;
        internal System.Windows.Forms.Label label118;
        internal System.Windows.Forms.TextBox txtErrfrmW;
        internal System.Windows.Forms.Label label126;
        internal System.Windows.Forms.TextBox txtLowPowerError;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.TextBox txtErrContrast;
        private System.Windows.Forms.Button btnReadReports;
        internal System.Windows.Forms.Button btnDeviceModel2;

        private System.Windows.Forms.TabPage tabPage5;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Button Zenremex;
        internal System.Windows.Forms.TextBox txtReportCount;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtErrReportCount;
        internal System.Windows.Forms.Label label61;
        internal System.Windows.Forms.GroupBox GroupBox15;
        internal System.Windows.Forms.TextBox txtCharDeviceModel;
        internal System.Windows.Forms.TextBox txtDeviceModel;
        internal System.Windows.Forms.Label Label89;
        internal System.Windows.Forms.Label Label90;
        internal System.Windows.Forms.TextBox txtErrDeviceModel;
        internal System.Windows.Forms.Button btnDeviceModel;
        internal System.Windows.Forms.Label Label117;
        internal System.Windows.Forms.GroupBox groupBox21;
        internal System.Windows.Forms.Label label130;
        internal System.Windows.Forms.TextBox txtRepTo;
        internal System.Windows.Forms.Label label129;
        internal System.Windows.Forms.TextBox txtRepFrom;
        internal System.Windows.Forms.TextBox txtReportAscii;
        internal System.Windows.Forms.TextBox txtReport;
        internal System.Windows.Forms.Label label80;
        internal System.Windows.Forms.Label label127;
        internal System.Windows.Forms.TextBox txtErrReport;
        internal System.Windows.Forms.Label label128;
        private System.Windows.Forms.DataGridView DgvMaster;
        private System.Windows.Forms.DataGridView Dgvdetail;
        private System.Windows.Forms.Button btnDeleteReport;
        private System.Windows.Forms.Button btnDeleteAllReports;
        private System.Windows.Forms.Button btnExportAll;
        private System.Windows.Forms.Button btnExportSelected;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Name string passed to select_Device in btnDeviceModel_Click, together with the ref
        /// fields declared below.
        /// </summary>
        string USB_HID_Name = "ZENREMEX IRT10 HID";
        WelvaNor.report_type[] rep;
        private bool isProcessRunning;
        private int device_type;
        /// <summary>
        /// P_id and V_id are passed by ref to select_Device, so they hold whatever that call writes
        /// back; no other shown code reads them.
        /// </summary>
        private int P_id;
        private int V_id;
        /// <summary>
        /// Shared device handle passed to every WelvaNor command. btnDeviceModel_Click is the only
        /// shown code that assigns it, by ref through select_Device. Until then it keeps its
        /// default null, and any command issued earlier receives null.
        /// </summary>
        private HidSharp.HidDevice device;

        public frmIRT()
        {
            InitializeComponent();
            // Enabled here because BackgroundWorker.ReportProgress throws
            // InvalidOperationException when this flag is false.
            backgroundWorker1.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Reads one raw input report from the first HID device that matches the two IDs, without
        /// using WelvaNor or the device field. Returns null when that device cannot be opened.
        /// </summary>
        public byte[] ReadModelNumber()
        {

            // Get a list of all devices with a matching vendor ID and product ID.
            HidSharp.HidDeviceLoader loader = new HidSharp.HidDeviceLoader();
            // First() throws InvalidOperationException when no attached device matches, so that
            // case surfaces as an exception rather than as a null return.
            HidSharp.HidDevice found = loader.GetDevices(49745, 8705).First();

            // Default stream options.
            HidSharp.HidStream stream;
            // TryOpen reports failure through its bool result instead of throwing, and that
            // failure becomes the null return here.
            if (!found.TryOpen(out stream))
                return null;

            //Set timeout to 10 seconds.
            stream.ReadTimeout = 10000;

            byte[] Device_Response = null;

            // Any exception from Read is rethrown unchanged by the catch block; the finally block
            // still runs first and closes the stream.
            try
            {
                Device_Response = stream.Read();

            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                // Closing in finally releases the stream on both the success path and the rethrow
                // path, so a failed read does not leave the device open.
                stream.Close();
            }

            return Device_Response;
        }

        /// <summary>
        /// Writes each byte of input as its decimal value on its own line into RFiles\myData.txt
        /// beside the executing assembly, then opens Explorer with the file selected. For input {7,
        /// 200} the file text is "7", newline, "200", newline.
        /// </summary>
        public void ToTextFile(byte[] input)
        {
            string data = "";
                // A null input throws NullReferenceException in this foreach; an empty array
                // leaves data empty and produces an empty file.
                foreach (var item in input)
                {
                    data = data + item.ToString() + System.Environment.NewLine;
                }

            // The folder is built from the assembly's location rather than the current working
            // directory, so the output always lands next to the executable.
            string directoryPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\RFiles";

            // CreateDirectory runs only when the folder is missing; later runs reuse the existing
            // folder.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            
            string filePath = directoryPath + @"\myData.txt";

            // Delete the file if it exists.
            if (File.Exists(filePath))
            {
                // Right-aligned Yes/No prompt. Answering No returns at once, leaving the existing
                // file untouched and skipping both the write and Explorer.
                if (MessageBox.Show("فایل موجود است باز نویسی شود","توجه",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign)==DialogResult.Yes)
                {
                    File.Delete(filePath);
                }
                else
                {
                    return;
                }

            }

            //Create the file.
            FileStream fs = File.Create(filePath);
            // The handle from File.Create must be closed before the StreamWriter opens the same
            // path. File.Create opens the file without sharing, so leaving it open would make the
            // StreamWriter fail with an IOException.
            fs.Close();

            // Open the stream and write to it.
            StreamWriter sw = new StreamWriter(filePath);
            // This StreamWriter constructor overwrites the file and uses UTF-8. data holds only
            // digits and newlines, so the resulting bytes are plain ASCII.
            sw.Write(data);
            sw.Close();
            // Show the file in Explorer.
            string args = "/select, \"" + filePath + "\"";
            // The /select switch makes Explorer open the folder with the file highlighted; the
            // quotes keep a path with spaces in one argument.
            System.Diagnostics.Process.Start("explorer.exe", args);

        }
        /// <summary>
        /// Selects the device, then reads its model string and shows the text, its ASCII byte
        /// values and the error code. select_Device fills the shared device, P_id and V_id fields
        /// by ref, so this handler gives the other commands a device to work with.
        /// </summary>
        private void btnDeviceModel_Click(object sender, EventArgs e)
        {
            string deviceName = "";
            WelvaNor comm = new WelvaNor();
            comm.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);
            Int32 ercode = 0;
            string data = "";

            // The three boxes are cleared before the read so values from a previous click do not
            // remain if this read fails.
            SetStatus(txtDeviceModel, "");
            SetStatus(txtErrDeviceModel, "");
            SetStatus(txtCharDeviceModel, "");
            // Fixed pauses before and after the read. Because the handler runs on the UI thread,
            // the window does not respond during them.
            System.Threading.Thread.Sleep(50);
            comm.Read_Device_Model(device, ref data, ref ercode);
            System.Threading.Thread.Sleep(100);

            // The error code is shown for every outcome, before the branches below decide what
            // else to do.
            txtErrDeviceModel.Text = ercode.ToString();
            if (ercode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ercode);
                return;
            }
            if (ercode == WelvaNor.Error_Response.ErrNone)
            {
                txtDeviceModel.Text = data;
                // Each character of the model becomes its ASCII code followed by a comma, so data
                // "AB" appends "65,66,". The ASCII encoding turns any character outside ASCII into
                // 63.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(data);
                foreach (var item in bytes)
                {
                    txtCharDeviceModel.AppendText(item.ToString() + ',');
                }
                // Removes the trailing comma, turning "65,66," into "65,66". The guard stops
                // Remove from running on an empty box, where Length - 1 would be -1 and throw.
                if(!string.IsNullOrWhiteSpace(data))
                {
                txtCharDeviceModel.Text = txtCharDeviceModel.Text.Remove(txtCharDeviceModel.Text.Length - 1, 1);
                }
            }
            // Codes other than the three checked in this handler get no message box; only the
            // number in txtErrDeviceModel reports them.
            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
        }

        /// <summary>
        /// On load, three tab pages are removed so they cannot be reached at runtime, the caption
        /// gets the assembly version, and btnSetFromPc_Click runs once with the load event's
        /// arguments.
        /// </summary>
        private void frmIRT_Load(object sender, EventArgs e)
        {
            TabControl1.TabPages.Remove(TabPage2);
            TabControl1.TabPages.Remove(TabPage3);
            TabControl1.TabPages.Remove(tabPage4);
            Version ThisVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // The version is formatted as four dot-separated parts: major 1, minor 0, build 0 and
            // revision 0 show as 1.0.0.0.
            this.Text = String.Format("IRT Commands Version {0}", ThisVersion);
            btnSetFromPc_Click(sender, e);
        }
        private void button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the turn-off command on the shared device. Only the no-device code produces a
        /// message; every other code, including any failure, passes with no feedback.
        /// </summary>
        private void btnTurnOff_Click(object sender, EventArgs e)
        {
            Int32 ercode = 0;
            WelvaNor comm = new WelvaNor();
            comm.Turn_Off(device, ref ercode);
            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates a file on the device from txtFileName and txtFileMaxSize after input checks and
        /// a confirmation prompt. On success it rereads the file properties through
        /// btnReadFileProperty_Click.
        /// </summary>
        private void btnCreateFile_Click(object sender, EventArgs e)
        {
            Int32 ercode = 0;
            WelvaNor comm = new WelvaNor();
            // Both boxes must be non-blank and the size must parse as an Int32, so "abc" or
            // "99999999999" is rejected here. Convert.ToInt32 below therefore sees only text that
            // int.TryParse already accepted.
            if (string.IsNullOrWhiteSpace(txtFileName.Text) || string.IsNullOrWhiteSpace(txtFileMaxSize.Text) || !int.TryParse(txtFileMaxSize.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // The confirmation shows the trimmed name and size; any answer other than Yes returns
            // before anything is sent to the device.
            if (MessageBox.Show("آیا قصد ایجاد فایل جدید را دارید؟"+ System.Environment.NewLine
                            + txtFileName.Text.Trim()+ "  :نام فایل" + System.Environment.NewLine
                            + txtFileMaxSize.Text.Trim() + "  :حداکثر سایز", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }     

            // The name is trimmed but the size text is passed as typed; Convert.ToInt32 accepts
            // the same surrounding whitespace that TryParse accepted.
            comm.Create_File(device, txtFileName.Text.Trim(), Convert.ToInt32(txtFileMaxSize.Text), ref ercode);

            // Error codes are checked in this order: no device, stream write failure, success,
            // then a generic box showing the code for anything else.
            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (ercode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ercode);
                return;
            }
            if (ercode == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("فایل با موفقیت ایجاد شد", "توجه", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // Reuses the read-properties handler, passing the same sender and arguments, so
                // the properties are reread right after creation without another click.
                btnReadFileProperty_Click(sender, e);
                return;
            }
            else
            {
                MessageBox.Show(ercode.ToString() + " " + System.Environment.NewLine + "خطا در ایجاد فایل=کد خطا "
                       , "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Reads the device's USB buffer size. On success it stores the value in
        /// WelvaNor.BufferSize, a static member reached through the type name, so WelvaNor objects
        /// created afterwards by any handler see the new value.
        /// </summary>
        private void btnBufferSize_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(100);
            Int32 ercode = 0;
            Int32 retSize = 0;
            WelvaNor comm = new WelvaNor();
            comm.ReadUsb_BufferSize(device, ref retSize, ref ercode);
            // Success is checked first and returns early. Here, unlike in some other handlers, a
            // code outside the three named ones reaches the generic error box through the else of
            // the stream-write check.
            if (ercode == WelvaNor.Error_Response.ErrNone)
            {
                WelvaNor.BufferSize = retSize;
                return;
            }
            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (ercode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ercode);
                return;
            }
            else
            {
                MessageBox.Show(ercode.ToString() + " " + System.Environment.NewLine + "خطا درخواندن سایز بافر=کد خطا "
                       , "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Reads one user program's specification by number and splits the returned date and time
        /// strings into separate boxes. The number must be a single character, one of 1, 2 or 3.
        /// </summary>
        private void btnReadUserProgramSpecification_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrWhiteSpace(txtNOAPPRead.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            char[] Charsarray = { '1', '2', '3' };
            // After trimming, the text must be exactly one character and contain 1, 2 or 3: " 2 "
            // passes, while "12" and "4" fail. Convert.ToByte below parses the untrimmed text, and
            // byte parsing accepts leading and trailing whitespace.
            if (txtNOAPPRead.Text.Trim().Length != 1 || txtNOAPPRead.Text.IndexOfAny(Charsarray) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            SetStatus(txtErrReadUserProgramSpecification, "");
            System.Threading.Thread.Sleep(100);
            Int32 ercode = 0;
            string fileName = "";

            string createDate = "";
            string createTime = "";
            // These locals start at neutral values and are filled by ReadUserProgramsSpecification
            // through ref; they are displayed only when the call returns ErrNone.
            Int64 maxSize = 0;
            Int32 startAddress = 0;
            char Status = ' ';
            int checkSum = 0;
            WelvaNor comm = new WelvaNor();
            comm.ReadUserProgramsSpecification(device, Convert.ToByte(txtNOAPPRead.Text), ref fileName,
                    ref maxSize, ref createDate, ref createTime, ref startAddress,
                    ref Status, ref checkSum, ref ercode);

            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (ercode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ercode);
                return;
            }
            if (ercode == WelvaNor.Error_Response.ErrNone)
            {
                txtReadName.Text = fileName.Trim();
                txtReadSize.Text = maxSize.ToString();
                // createDate is cut at fixed positions into four year digits, two month digits and
                // two day digits, at offsets 0-4, 4-6 and 6-8. A string shorter than eight
                // characters makes Substring throw ArgumentOutOfRangeException.
                txtReadDateY.Text = createDate.Substring(0, 4);
                txtReadDateM.Text = createDate.Substring(4, 2);
                txtReadDateD.Text = createDate.Substring(6, 2);
                // createTime is split the same way into two-digit hours, minutes and seconds at
                // offsets 0, 2 and 4, so it needs at least six characters.
                txtReadTimeH.Text = createTime.Substring(0, 2);
                txtReadTimeM.Text = createTime.Substring(2, 2);
                txtReadTimeS.Text = createTime.Substring(4, 2);
                txtStartAdd.Text = startAddress.ToString();
                // Status is a single char, and Convert.ToString turns it into a one-character
                // string for the box.
                txtStatus.Text = Convert.ToString(Status);
                txtXOR.Text = checkSum.ToString();
     
            }
            // Reached on success and for any code not handled above, so those codes are shown only
            // as a number, with no message box.
            txtErrReadUserProgramSpecification.Text = ercode.ToString();
        }
        /// <summary>
        /// Reads a single byte through ReadUserProgramsInformation and shows it in txt_UpNom, the
        /// same box btnWriteUserProgramInformation_Click reads its number from.
        /// </summary>
        private void btnReadUserProgramInformation_Click(object sender, EventArgs e)
        {
            Int32 ercode = 0;
            byte val = 0;
            SetStatus(txt_UpNom, "");
            SetStatus(txtErrUserProgram, "");
            System.Threading.Thread.Sleep(100);
            WelvaNor comm = new WelvaNor();
            comm.ReadUserProgramsInformation(device, ref val, ref ercode);
            txtErrUserProgram.Text = ercode.ToString();
            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (ercode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ercode);
                return;
            }

            // Runs for every code except the two handled above. val keeps its initial 0 unless the
            // call writes to it.
            txt_UpNom.Text = val.ToString();

        }
        /// <summary>
        /// Sends the program number from txt_UpNom, checked to be 1, 2 or 3, to
        /// WriteUserProgramsInformation. It then writes the parsed number back, so the box shows
        /// the trimmed form: " 3" becomes "3".
        /// </summary>
        private void btnWriteUserProgramInformation_Click(object sender, EventArgs e)
        {
            SetStatus(txtErrUserProgram, "");
            System.Threading.Thread.Sleep(100);
            Int32 ercode = 0;
            char[] Charsarray = { '1', '2', '3' };
            if (txt_UpNom.Text.Trim().Length != 1 || txt_UpNom.Text.IndexOfAny(Charsarray) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // This point is reached only after the one-character check, so Convert.ToByte sees one
            // of "1", "2" or "3", possibly with surrounding whitespace, which it accepts.
            byte num = Convert.ToByte(txt_UpNom.Text);
            WelvaNor comm = new WelvaNor();
            comm.WriteUserProgramsInformation(device, num, ref ercode);
            if (ercode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است"
                        + System.Environment.NewLine
                        + " کد خطا :" + ercode.ToString(), "خطا", MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Error,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (ercode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ercode);
                return;
            }
            // Reached only when neither handled error occurred. The error box is set only here, so
            // after the two early returns it keeps the empty value set at the start.
            txt_UpNom.Text = num.ToString();
            txtErrUserProgram.Text = ercode.ToString();
        }
    }
}
