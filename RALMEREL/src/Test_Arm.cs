/*
 * Windows Forms bench form that drives a HID unit through WelvaNor and keeps one selected
 * HidDevice in the device field, which every command handler reuses. btnDeviceModel_Click is the
 * only code here that assigns that field, through select_Device, so the other handlers act on
 * whichever unit it last picked. Each handler builds a new WelvaNor, passes an int err by
 * reference and branches on the result code: no device selected, a stream write error handed to
 * Msb_ErrConnection, success, or a generic error box. Loading the form hides three tab pages, puts
 * the assembly version in the title and fills the selection lists, presetting the clock fields
 * from the PC clock. ToTextFile writes raw bytes to a text file beside the executable and
 * highlights that file in Explorer.
 */
namespace RALMEREL
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Linq;    
    using System.Text;
    using System.IO;
    using System.Threading;
    using System.Reflection;
    using System.Diagnostics;

    using HidSharp;
    using System.Data;
    using Microsoft.VisualBasic.CompilerServices;

    #region Interaction between Form and HIDSharp

    public partial class Test_Arm : System.Windows.Forms.Form
    {
        private WelvaNor.report_type[] rep;
        private bool isProcessRunning;
        private int device_type;
        /// <summary>
        /// Name passed to both fillDeviceList and select_Device, so the device list and the device
        /// selection use the same name.
        /// </summary>
        private string USB_HID_Name = "IRT10";
        /// <summary>
        /// Product and vendor IDs are filled by reference when select_Device runs in
        /// btnDeviceModel_Click.
        /// </summary>
        private int P_id, V_id;
        /// <summary>
        /// The selected unit, shared by all handlers. Only select_Device in btnDeviceModel_Click
        /// assigns it here. Turn-off, file creation, buffer-size reads and ReadModelNumber all pass
        /// whatever value it holds at that moment.
        /// </summary>
        private HidDevice device;


        #region 'Test_Arm'
        public Test_Arm()
        {
                this.InitializeComponent();          
                // Without this setting, calls to ReportProgress on backgroundWorker1 throw
                // InvalidOperationException. It must be set after InitializeComponent has created
                // the worker.
                this.backgroundWorker1.WorkerReportsProgress = true;

        }
        /// <summary>
        /// Returns the raw bytes of one input report read from the first attached device with the
        /// vendor and product IDs below. A caller such as ToTextFile can then save them.
        /// </summary>
        public byte[] ReadModelNumber()
        {
                // Vendor and product IDs written in hex. Each trailing comment gives the same
                // value in decimal.
                const int vid = 0xC251; //'49745; 
                const int pid = 0x2201; //'8705; 
                // Timeout in milliseconds (10 s) for the single read below.
                const int readTimeout = 10000;
                HidDeviceLoader loader = new HidDeviceLoader();
                // First throws InvalidOperationException when no attached device has this vendor
                // and product ID, so the method fails here before any stream is opened.
                HidDevice found = loader.GetDevices(vid, pid).First();
                HidStream stream;
                // The stream is opened on the device found above; null is returned when it cannot
                // be opened.
                if (!found.TryOpen(out stream))
                    return null;
                using (stream)
                {
                    stream.ReadTimeout = readTimeout;
                    // Read blocks for one input report, waiting at most the 10 s read timeout set
                    // above.
                    return stream.Read();
                }
            
        }

        /// <summary>
        /// Saves each byte as its decimal value on its own line in RFiles\myData.txt next to the
        /// executable. For example, {1, 255} becomes "1", newline, "255", newline.
        /// </summary>
        public void ToTextFile(byte[] input)
        {
            string text = "";

            // convert the input byte array to a string
            foreach (byte b in input)
            {
                // Each value is followed by a newline, so the file always ends with one. An empty
                // array gives an empty file.
                text += b.ToString() + Environment.NewLine;
            }

            // creates an appropriate file path
            string folder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\RFiles";

            // The RFiles folder is created on first use. Without it, File.Create below would throw
            // DirectoryNotFoundException.
            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            // replaces the existing file or creates a new one
            string filePath = folder + "\\myData.txt";
            // An existing file is replaced only after a Yes/No prompt. Yes deletes it; No leaves
            // the old file untouched and writes nothing.
            if (System.IO.File.Exists(filePath))
            {
                if (MessageBox.Show("فایل موجود است باز نویسی شود", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    System.IO.File.Delete(filePath);
                }
                else
                {
                    return;
                }
            }

            // File.Create returns an open stream. It is closed at once so the StreamWriter below
            // can open the same path.
            System.IO.FileStream createdFile = System.IO.File.Create(filePath);
            createdFile.Close();


            // writes the given text to the file
            System.IO.StreamWriter writter = new System.IO.StreamWriter(filePath);

            // StreamWriter writes UTF-8 without a byte-order mark. The digits and newlines
            // therefore come out as plain ASCII.
            writter.Write(text);
            writter.Close();

            // select the file path in the windows explorer
            string argument = "/select, \"" + filePath + "\"";
            // The /select switch makes Explorer open the folder with the new file highlighted. The
            // path is quoted so spaces in the folder name stay part of one argument.
            System.Diagnostics.Process.Start("explorer.exe", argument);
        }
        #endregion 'Test_Arm'

        
        /// <summary>
        /// Selects the device and reads its model string. The string goes to txtDeviceModel as text
        /// and to txtCharDeviceModel as comma-separated ASCII codes.
        /// </summary>
        private void btnDeviceModel_Click(System.Object sender, System.EventArgs e)
        {
            string deviceName = "";
            WelvaNor irt_Commands = new WelvaNor();
            // Side effect relied on by other handlers: this call fills the shared device field and
            // P_id and V_id by reference.
            irt_Commands.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);
            int err = 0;
            string DeviceModel = "";
            SetStatus(txtDeviceModel, "");
            SetStatus(txtErrDeviceModel, "");
            SetStatus(txtCharDeviceModel, "");
            // Short pauses bracket the model read. The code gives them fixed lengths of 50 ms
            // before and 100 ms after.
            Thread.Sleep(50);
            irt_Commands.Read_Device_Model(device, ref DeviceModel, ref err);
            Thread.Sleep(100);
            // The raw error code is always shown before branching, including on success where it
            // shows the value of ErrNone.
            txtErrDeviceModel.Text = Conversions.ToString(err);
            // A stream write error stops here, so no model text is written.
            if ((err == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(err);
                return;
            }
            if ((err == WelvaNor.Error_Response.ErrNone))
            {
                txtDeviceModel.Text = DeviceModel;
                // Worked example: model "AB" gives bytes 65 and 66. AppendText builds
                // "65,66,", and the trailing comma is removed below to leave "65,66".
                byte[] charArray = Encoding.ASCII.GetBytes(DeviceModel);
                foreach (byte ch in charArray)
                {
                    txtCharDeviceModel.AppendText(ch.ToString() + ',');
                }

                // Guard against an empty model: the box is then still empty, and Remove(Length
                // - 1, 1) would throw ArgumentOutOfRangeException on a start index of -1.
                if (!string.IsNullOrWhiteSpace(DeviceModel))
                {
                    txtCharDeviceModel.Text = txtCharDeviceModel.Text.Remove(txtCharDeviceModel.Text.Length - 1, 1);
                }
            }
            // Checked after the success branch. Any other nonzero code only shows the number in
            // txtErrDeviceModel, with no message box.
            if ((err == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Conversions.ToString(err), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Fills the device list and the fixed option lists, then copies the current PC date and
        /// time into the clock fields. It is called on load and by both refresh buttons, and each
        /// list is cleared first so repeat calls do not duplicate items.
        /// </summary>
        public void fill_combobox()
        {
            WelvaNor irt_Commands = new WelvaNor();
            irt_Commands.fillDeviceList(this.cmbDeviceList, USB_HID_Name);


            // Items are added in this order, so a handler reading SelectedIndex gets 0 for Chip
            // through 3 for Page.
            cmbEraseType.Items.Clear();
            cmbEraseType.Items.Add("Chip");
            cmbEraseType.Items.Add("Sector");
            cmbEraseType.Items.Add("Block");
            cmbEraseType.Items.Add("Page");

            cmbWD.Items.Clear();
            // Weekdays start at Sunday, so SelectedIndex 0 is Sunday and 6 is Saturday.
            cmbWD.Items.Add("Sunday");
            cmbWD.Items.Add("Monday");
            cmbWD.Items.Add("Tuesday");
            cmbWD.Items.Add("Wednesday");
            cmbWD.Items.Add("Thursday");
            cmbWD.Items.Add("Friday");
            cmbWD.Items.Add("Saturday");


            // First entry is the text "Defaualt"; the rest are decimal numbers stored as strings.
            cmbFixedAddress.Items.Clear();
            cmbFixedAddress.Items.Add("Defaualt");
            cmbFixedAddress.Items.Add("65536");
            cmbFixedAddress.Items.Add("229376");
            cmbFixedAddress.Items.Add("393216");


            cmbRRTCMod.Items.Clear();
            cmbRRTCMod.Items.Add("date & weekday");
            cmbRRTCMod.Items.Add("only time");
            cmbRRTCMod.Items.Add("only weekday");
            cmbRRTCMod.Items.Add("date & time & weekday");
            // Index 3 selects "date & time & weekday" in the read-mode list, which has four
            // entries.
            cmbRRTCMod.SelectedIndex = 3;

            cmbWRTCMod.Items.Clear();
            cmbWRTCMod.Items.Add("date & weekday");
            cmbWRTCMod.Items.Add("only time");
            cmbWRTCMod.Items.Add("date & time & weekday");
            // The write-mode list has only three entries, with no "only weekday", so index 2
            // selects the same "date & time & weekday" text.
            cmbWRTCMod.SelectedIndex = 2;


            DateTime now = DateTime.Now;



            string stamp = null;
            // Fixed 14-digit layout: characters 0-3 are the year, 4-5 the month, 6-7 the day, 8-9
            // the 24-hour hour, 10-11 the minute and 12-13 the second. The Substring offsets below
            // rely on this layout.
            stamp = now.ToString("yyyyMMddHHmmss");
            this.txtY.Text = stamp.Substring(0, 4);
            this.txtMo.Text = stamp.Substring(4, 2);
            this.txtD.Text = stamp.Substring(6, 2);
            this.txtH.Text = stamp.Substring(8, 2);
            this.txtM.Text = stamp.Substring(10, 2);
            this.txtS.Text = stamp.Substring(12, 2);

            // "dddd" gives the full day name in the current culture. SelectedItem finds a match
            // only when that name equals one of the English items added above.
            stamp = now.ToString("dddd");
            cmbWD.SelectedItem = stamp;
           

        }


        #region 'Load'
        /// <summary>
        /// Runs once when the form loads. The three pages removed here stay out of the TabControl
        /// for the life of the form.
        /// </summary>
        private void Test_Arm_Load(object sender, System.EventArgs e)
        {
            TabControl1.TabPages.Remove(this.TabPage2);
            TabControl1.TabPages.Remove(this.TabPage3);
            TabControl1.TabPages.Remove(this.tabPage4);
            // The window title shows the executing assembly's version, taken from its assembly
            // metadata.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text = string.Format("ARM Commands Version {0}", version);

            // Filling the lists here means the clock fields show the time the form opened until a
            // refresh button calls fill_combobox again.
            fill_combobox();



        }

        #endregion 'Load'


        /// <summary>
        /// Refresh button: refills every list and resets the clock fields to the current time.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            fill_combobox();
        }

        /// <summary>
        /// Sends the turn-off command to the device held in the device field. The resulting error
        /// code is always shown in txtErrTurnOff.
        /// </summary>
        private void btnTurnOff_Click(object sender, EventArgs e)
        {
            int err = 0;
            WelvaNor irt_Commands = new WelvaNor();
            irt_Commands.Turn_Off(device, ref err);

            txtErrTurnOff.Text = Conversions.ToString(err);
            // Only the no-device code gets a message box. Any other code is shown solely in
            // txtErrTurnOff.
            if ((err == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Conversions.ToString(err), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        #region  File_System
        #region 'Button_Click'
        /// <summary>
        /// Second refresh handler with the same effect as button5_Click.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            fill_combobox();
        }

        /// <summary>
        /// Creates a file on the device after checking its inputs and asking the user to confirm.
        /// On success it refreshes the file property view.
        /// </summary>
        private void btnCreateFile_Click(object sender, EventArgs e)
        {
            int err = 0;
            WelvaNor irt_Commands = new WelvaNor();
            // Both name and maximum size must be non-blank before anything is sent. Blank input
            // shows an error and returns.
            if (string.IsNullOrWhiteSpace(this.txtFileName.Text) || string.IsNullOrWhiteSpace(this.txtFileMaxSize.Text) || !int.TryParse(this.txtFileMaxSize.Text, out _) || !int.TryParse(this.txtReadTimeOut_ms.Text, out _) || !int.TryParse(this.txtWriteTimeout_ms.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
           
            // Any answer other than Yes cancels before timeouts are parsed or the device is
            // touched.
            if (MessageBox.Show("آیا قصد ایجاد فایل جدید را دارید؟" + Environment.NewLine + this.txtFileName.Text.Trim() + "  :نام فایل" + Environment.NewLine + this.txtFileMaxSize.Text.Trim() + "  :حداکثر سایز", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }

            // Timeouts come from the form in milliseconds; the check above refused text that is
            // not a number in the int range.
            irt_Commands.ReadTimeOut = Convert.ToInt32(this.txtReadTimeOut_ms.Text);
            irt_Commands.WriteTimeOut = Convert.ToInt32(this.txtWriteTimeout_ms.Text);
            // The name is trimmed before sending. The size is parsed untrimmed, which
            // Convert.ToInt32 accepts because it allows surrounding whitespace.
            irt_Commands.Create_File(device, this.txtFileName.Text.Trim(), Convert.ToInt32(this.txtFileMaxSize.Text), ref err);
            // Error codes are checked in a fixed order: no device, then stream write error, then
            // success. Any other code falls through to the generic message at the end.
            if ((err == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Conversions.ToString(err), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if ((err == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(err);
                return;
            }
            if ((err == WelvaNor.Error_Response.ErrNone))
            {
                MessageBox.Show("فایل با موفقیت ایجاد شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The same sender and event args are passed on, so the file property read runs
                // exactly as if its own button had been clicked.
                btnReadFileProperty_Click(sender, e);
                return;
            }
            MessageBox.Show(Conversions.ToString(err) + " " + Environment.NewLine + "خطا در ایجاد فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        #endregion '

        #region 'Function'
        /// <summary>
        /// Reads the device's USB buffer size, shows it, and stores it for later commands.
        /// </summary>
        private void btnBufferSize_Click(object sender, EventArgs e)
        {
            // An empty string is passed to SetStatus for the output box, and the handler then
            // pauses 100 ms before the read.
            SetStatus(txtBufferSize, "");
            Thread.Sleep(100);
            int err = 0;
            int bufferSize = 0;
            WelvaNor irt_Commands = new WelvaNor();
            irt_Commands.ReadUsb_BufferSize(device, ref bufferSize, ref err);
            if ((err == WelvaNor.Error_Response.ErrNone))
            {
                this.txtBufferSize.Text = Conversions.ToString(bufferSize);
                // BufferSize is static, so the value is shared with every WelvaNor instance
                // created later in this process, not just this one.
                WelvaNor.BufferSize = bufferSize;
                return;
            }
            // Error codes are checked in this order after success: no device, then stream write
            // error. Anything else gets the generic buffer-size message.
            if ((err == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Conversions.ToString(err), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if ((err == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(err);
                return;
            }
            MessageBox.Show(Conversions.ToString(err) + " " + Environment.NewLine + "خطا درخواندن سایز بافر=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        #endregion 'Function'
        #endregion  File_System


    }

    #endregion 'Interaction-between-Form-HIDSHARP'
}
