/*
 * Runs the report form. A one-second System.Timers.Timer polls for the USB HID tester and keeps
 * the connection and model labels current. Button handlers each open an WelvaNor instance,
 * select the device and then read the count, read reports or delete reports. Every device
 * operation first disables that timer and turns it back on along each exit path, so polling never
 * interleaves with a command exchange. Reports are read in batches of up to 200 and joined into
 * the rep array, which the grid, the selection-based deletes, the exports and the web upload all
 * share. Long jobs run on BackgroundWorker threads; their completion handlers re-enable the group
 * boxes, hide the wait image and, after deletes, reload the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.OleDb;
using RALMEREL;
using HidSharp;
using System.Threading;
using System.Timers;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace IRT_Report
{
    public partial class IRT_Reports : Form
    {

        /// <summary>
        /// Product name passed to select_Device. The poll treats the device as present only when
        /// the name it gets back equals this string exactly.
        /// </summary>
        string USB_HID_Name = "ZENREMEX IRT10 HID";
        /// <summary>
        /// Upper bound for the grid height in DgvMaster_DataBindingComplete. IRT_Reports_Load replaces
        /// this starting value with the designer height of DgvMaster.
        /// </summary>
        public int masterGrid_DefaultHeight = 173;
        public int detailGrid_DefaultYOffset = 173;
        private Int32 fileCount;
        /// <summary>
        /// Reports last loaded from the device, in report-number order. rep[i] backs grid row i, so
        /// row i stands for report number g_from_index + i when every batch returned its full
        /// range.
        /// </summary>
        private WelvaNor.report_type[] rep;
        private List<WelvaNor.report_type> rep2;
        private bool isProcessRunning = false;
        /// <summary>
        /// Path picked in the save dialog by btnExportExcel_Click, set before the export worker starts.
        /// </summary>
        string Curr_Path = "";
        int device_type = 0;
        /// <summary>
        /// Model string read once per connection by RefreshConnectionState. It is shown in
        /// lblDevModel and copied into every uploaded record.
        /// </summary>
        string Curr_DeviceModel = "";
        int P_id;
        int V_id;
        /// <summary>
        /// HID handle filled by reference on every select_Device call and then passed to each
        /// WelvaNor request in the same handler.
        /// </summary>
        HidDevice device;
        /// <summary>
        /// Report number of the first grid row, raised to at least 1 when a list is loaded. The
        /// selection delete converts grid rows back to device numbers with it.
        /// </summary>
        public int g_from_index;
        public int g_to_index;
        public bool show_Waiting;
        /// <summary>
        /// Set whenever the device is missing or answered with an error, so the next successful
        /// poll reads the model again. It is cleared after that read.
        /// </summary>
        public bool needsModelRead = true;

        public IRT_Reports()
        {
            InitializeComponent();
            // The pollTimer field initializer runs before this constructor body, so the timer already
            // exists here. It stays disabled until IRT_Reports_Load, so no device traffic starts before
            // the form loads.
            pollTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            pollTimer.Interval = 1000;
        }

        /// <summary>
        /// Poll timer. System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the
        /// labels it touches are updated through SetLabel and its Invoke.
        /// </summary>
        private System.Timers.Timer pollTimer = new System.Timers.Timer();

        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            RefreshConnectionState();
        }

        /// <summary>
        /// Called from the timer thread on each tick and once from IRT_Reports_Load on the UI thread.
        /// </summary>
        public void RefreshConnectionState()
        {
            // Returns early for a tick that was already queued when a handler disabled the timer,
            // so a late tick cannot start a select_Device in the middle of a command.
            if (!pollTimer.Enabled) return;

            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            // A new WelvaNor per tick. select_Device writes the found handle, its name and the
            // product and vendor ids into the fields passed by reference.
            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);

            if (selectedDevice == USB_HID_Name)
            {
                int error_r = 0; string DeviceModel = "";
                System.Threading.Thread.Sleep(50);

                // The model is requested only on the first successful poll after a disconnect. On
                // later ticks no request is made, error_r keeps its initial value and the stored
                // Curr_DeviceModel is shown again.
                if (needsModelRead)
                {
                    IRT.Read_Device_Model(device, ref DeviceModel, ref error_r);
                    System.Threading.Thread.Sleep(100);
                    Curr_DeviceModel = DeviceModel;
                    needsModelRead = false;
                }

                // Reached with either the model read's error code or the untouched initial
                // error_r. Any other code marks the link as lost so the model is fetched again
                // next time.
                if (error_r == WelvaNor.Error_Response.ErrNone)
                {
                    SetLabel(lblConnectionState, "Connected to "+selectedDevice, Color.Green);
                    SetLabel(lblDevModel, Curr_DeviceModel, Color.Blue);
                    
                }
                else
                {
                    needsModelRead = true;
                    SetLabel(lblConnectionState, "Not Connected", Color.Red);
                    SetLabel(lblDevModel, "", Color.Blue);
                }
            }
            else
            {

                // No device found under the expected name: reset the flag and blank the model
                // label.
                needsModelRead = true;
                SetLabel(lblConnectionState, "Not Connected", Color.Red);
                SetLabel(lblDevModel, "", Color.Blue);
            }
        }

        
        /// <summary>
        /// Sets a control's text and forces an immediate repaint plus a pass of the message queue.
        /// The new text then shows even though the caller keeps the UI thread busy with sleeps and
        /// device I/O afterwards.
        /// </summary>
        private void SetStatus(Control control, string value)
        {
            control.Text = value;
            control.Invalidate();
            control.Update();
            control.Refresh();
            Application.DoEvents();
        }
        /// <summary>
        /// Same message as Msb_ErrConnection but leaves DgvMaster alone, which lets worker threads
        /// call it. They set deleteFailed instead, and the completion handler clears the grid on
        /// the UI thread.
        /// </summary>
        public void Msb_ErrConnection_InsideThread(int errNum)
        {
            MessageBox.Show("خطا در ارتباط با دستگاه" + Environment.NewLine + " کد خطا :" + errNum.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }

        /// <summary>
        /// Shows the connection error with its code and empties the grid, so no report list stays
        /// on screen that may no longer match the device.
        /// </summary>
        public void Msb_ErrConnection(int errNum)
        {
            MessageBox.Show("خطا در ارتباط با دستگاه" + Environment.NewLine + " کد خطا :" + errNum.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            DgvMaster.DataSource = null;
            DgvMaster.Rows.Clear();
            DgvMaster.Refresh();
        }

        private void IRT_Reports_Load(object sender, EventArgs e)
        {
            // Captures the designer height (413 as laid out) as the most
            // DgvMaster_DataBindingComplete may grow the grid to.
            masterGrid_DefaultHeight = DgvMaster.Height;
           
            // Enable the poll, then run one check right away so the labels are correct before the
            // first one-second tick.
            pollTimer.Enabled = true;
            RefreshConnectionState();
        }

        /// <summary>
        /// Delegate used to marshal SetLabel onto the UI thread.
        /// </summary>
        delegate void SetLabelCallback(Label label, string text, Color color);
        /// <summary>
        /// When called off the UI thread, re-invokes itself through Invoke with the same arguments
        /// and waits for it to finish. Every exception is swallowed, for example one raised when a
        /// tick arrives while the form is closing.
        /// </summary>
        private void SetLabel(Label label, string text, Color color)
        {
            try
            {
            if (label.InvokeRequired)
            {
                SetLabelCallback d = new SetLabelCallback(SetLabel);
                this.Invoke(d, new object[] { label, text, color });
            }
            else
            {
                label.Text = text;
                label.ForeColor = color;

            }
            }
            catch
            { }
        }

        delegate void SetImgVisibleCallback(PictureBox pb, bool visible);
        /// <summary>
        /// Same Invoke pattern as SetLabel, applied to a PictureBox's Visible flag.
        /// </summary>
        private void SetImgVis(PictureBox pb, bool visible)
        {
            try
            {
            if (pb.InvokeRequired)
            {
                SetImgVisibleCallback d = new SetImgVisibleCallback(SetImgVis);
                this.Invoke(d, new object[] { pb, visible });
            }
            else
            {
                pb.Visible = visible;
            }
            }
            catch
            {}
        }

        private void pollTimer_Tick(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Shows the number of reports stored on the device in txtReportCount.
        /// </summary>
        private void Zenremex_Click(object sender, EventArgs e)
        {
            pollTimer.Enabled = false;
            System.Threading.Thread.Sleep(100);
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            // Selects the device and reads the count while the poll is paused, then restarts the
            // poll.
            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            System.Threading.Thread.Sleep(100);
            int error1 = 0;
            Int32 reportCount = 0;
            // Clears the box first so an old count is not left visible during the read.
            SetStatus(txtReportCount, "");
            System.Threading.Thread.Sleep(50);
            IRT.Read_Report_count(device, ref reportCount, ref error1);
            pollTimer.Enabled = true;
            System.Threading.Thread.Sleep(100);
            // The count is written even when the read failed; in that case it shows whatever value
            // the call left in reportCount.
            SetStatus(txtReportCount, reportCount.ToString());
            if (error1 != WelvaNor.Error_Response.ErrNone)
            {
                // A stream write failure means the link itself broke, and Msb_ErrConnection also
                // clears the grid.
                if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(error1);
                    return;
                }
                else if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                    Msb_ErrConnection(error1);
            }
        }

        /// <summary>
        /// Deletes the range typed in txtRepFromDel and txtRepToDel synchronously on the UI thread,
        /// without first reading the device's report count.
        /// </summary>
        private void btnDeleteReport_Click_old(object sender, EventArgs e)
        {

            pollTimer.Enabled = false;
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            string DeviceModel = "";
            System.Threading.Thread.Sleep(50);

            if (String.IsNullOrEmpty(txtRepFromDel.Text.Trim()) ||
                String.IsNullOrEmpty(txtRepToDel.Text.Trim()) ||
                !int.TryParse(txtRepFromDel.Text, out _) || !int.TryParse(txtRepToDel.Text, out _))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }


            DialogResult dialogResult = MessageBox.Show("آیا می خواهید گزارش های انتخابی حذف شوند؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dialogResult == DialogResult.Yes)
            {
                // Both bounds are passed to the device as typed.
                IRT.Delete_Report_number(device, ref DeviceModel, ref error1, Convert.ToInt32(txtRepFromDel.Text), Convert.ToInt32(txtRepToDel.Text));
                System.Threading.Thread.Sleep(100);
                if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(error1);

                    pollTimer.Enabled = true;
                    return;
                }
                else if (error1 == WelvaNor.Error_Response.ErrNone)
                {
                    pollTimer.Enabled = true;
                    // After a successful delete the full list is reloaded, so the grid rows match
                    // the device's numbering again.
                    btnViewAllReports_Click( sender,  e);
                    return;
                }
                else if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    pollTimer.Enabled = true;
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    pollTimer.Enabled = true;
                    Msb_ErrConnection(error1);

                }

            }



        }

        /// <summary>
        /// Deletes a typed range of reports on a worker thread, after checking the range against
        /// the device's current count.
        /// </summary>
        private void btnDeleteReport_Click(object sender, EventArgs e)
        {
            
            pollTimer.Enabled = false;
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            // Timeouts are set before select_Device so every exchange made through this instance
            // uses them.
            IRT.WriteTimeOut = 50000;
            IRT.ReadTimeOut = 50000;

            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            Int32 reportCount = 0;
            string DeviceModel = "";
            System.Threading.Thread.Sleep(50);

            // Fresh count read; it bounds the typed range below.
            IRT.Read_Report_count(device, ref reportCount, ref error1);
            
            // A broken stream gets the full connection message and a grid clear. Any other error
            // code gets a count-read message and leaves the grid as it is.
            if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(error1);

                pollTimer.Enabled = true;
                return;
            }
            if (error1 != WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خطا در خواندن تعداد گزارشهای دستگاه" + Environment.NewLine + " کد خطا :" + error1.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }
            System.Threading.Thread.Sleep(100);
            // Nothing is stored, so nothing can be deleted.
            if (reportCount == 0)
            {
                MessageBox.Show("رکوردی یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                pollTimer.Enabled = true;
                return;
            }

            if (String.IsNullOrEmpty(txtRepFromDel.Text.Trim()) ||
                String.IsNullOrEmpty(txtRepToDel.Text.Trim()) ||
                !int.TryParse(txtRepFromDel.Text, out _) || !int.TryParse(txtRepToDel.Text, out _))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }

            // The upper bound may not exceed the stored count. For example, with 120 reports a
            // range of 100 to 130 is refused and the message shows 120.
            if (reportCount < Convert.ToInt32(txtRepToDel.Text))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine + " تعداد کل گزارش ها :" + reportCount.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }

            // The lower bound must not exceed the upper one. A lower bound of 0 or less passes
            // this check and is raised to 1 by the worker.
            if (Convert.ToInt32(txtRepFromDel.Text) > Convert.ToInt32(txtRepToDel.Text))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }

            DialogResult dialogResult = MessageBox.Show("آیا می خواهید گزارش ها حذف شوند؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dialogResult == DialogResult.Yes)
            {
                // Disable every group box so no other device command can start while the worker
                // deletes; Worker_DeleteCompleted enables them again.
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                groupBox3.Enabled = false;
                groupBox21.Enabled = false;
                pBWait.Visible = true;
                BackgroundWorker worker = new BackgroundWorker();
                // The worker runs WorkerDoWork_DeleteFromTo, which selects the device again and
                // re-reads both boxes, so their text must still be valid numbers at that time.
                worker.DoWork += (obj, n) =>
                {
                    WorkerDoWork_DeleteFromTo(sender, e);
                };
                // RunWorkerCompleted is raised on the UI thread that started the worker, so the
                // reload and control updates in the completion handler can touch the form
                // directly.
                worker.RunWorkerCompleted += (obj, n) =>
                {
                    Worker_DeleteCompleted(sender, e);
                };
                worker.RunWorkerAsync();
                
            }
            else
            {
                // The user declined: resume polling. Nothing was sent to the device besides the
                // count request.
                pollTimer.Enabled = true;
            }



        }

        /// <summary>
        /// Asks for confirmation before any device access, so declining leaves the poll timer
        /// running untouched.
        /// </summary>
        private void btnDeleteAllReports_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("آیا می خواهید تمامی گزارش ها حذف شوند؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dialogResult == DialogResult.Yes)
            {
                pollTimer.Enabled = false;
                string selectedDevice = "";
                WelvaNor IRT = new WelvaNor();
                IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
                int error1 = 0;
                string DeviceModel = "";
                System.Threading.Thread.Sleep(50);

                // A single command erases every stored report.
                IRT.Delete_All_Report(device, ref DeviceModel, ref error1);
                System.Threading.Thread.Sleep(100);
                if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    pollTimer.Enabled = true;
                    Msb_ErrConnection(error1);
                    return;
                }
                else if (error1 == WelvaNor.Error_Response.ErrNone)
                {
                    // On success the grid is emptied rather than reloaded, since the device holds
                    // no reports afterwards.
                    rep = null;
                    DgvMaster.DataSource = null;
                    DgvMaster.Refresh();
                    pollTimer.Enabled = true;
                    return;
                }
                else if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    pollTimer.Enabled = true;
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    pollTimer.Enabled = true;
                    Msb_ErrConnection(error1);
                }

            }

        }

        /// <summary>
        /// Loads the typed range with a single Read_Report_number call, where btnViewReports_Click splits
        /// the range into batches of 200.
        /// </summary>
        private void btnViewReports_Click_980525(object sender, EventArgs e)
        {
            
            pollTimer.Enabled = false;
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            IRT.WriteTimeOut = 50000;
            IRT.ReadTimeOut = 50000;

            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            rep = null;
            Int32 reportCount = 0;
            System.Threading.Thread.Sleep(50);

            IRT.Read_Report_count(device, ref reportCount, ref error1);
            if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(error1);

                pollTimer.Enabled = true;
                return;
            }
            if(error1 != WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خطا در خواندن تعداد گزارشهای دستگاه" + Environment.NewLine + " کد خطا :" + error1.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }
            System.Threading.Thread.Sleep(100);
            if (reportCount == 0)
            {
                MessageBox.Show("رکوردی یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                pollTimer.Enabled = true;
                return;
            }

            if (String.IsNullOrEmpty(txtRepTo.Text.Trim()) ||
                String.IsNullOrEmpty(txtRepFrom.Text.Trim()) ||
                !int.TryParse(txtRepTo.Text, out _) || !int.TryParse(txtRepFrom.Text, out _))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              
                
                pollTimer.Enabled = true;
                return;
            }

            if (reportCount < Convert.ToInt32(txtRepTo.Text))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine + " تعداد کل گزارش ها :" + reportCount.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                
                pollTimer.Enabled = true;
                return;
            }

            if (Convert.ToInt32(txtRepFrom.Text) > Convert.ToInt32(txtRepTo.Text))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               
                
                pollTimer.Enabled = true;
                return;
            }

            IRT.Read_Report_number(device, ref error1, Convert.ToInt32(txtRepFrom.Text), Convert.ToInt32(txtRepTo.Text), ref rep);
            System.Threading.Thread.Sleep(100);
            // ErrXORRespond_Format is accepted together with ErrNone, so the returned reports are
            // still shown.
            if (error1 == WelvaNor.Error_Response.ErrNone || error1 == WelvaNor.Error_Response.ErrXORRespond_Format)
            {
                if (rep != null)
                {
                
                
                    
                    // Stored so later row-to-report conversions know which report number row 0
                    // holds.
                    g_from_index = Convert.ToInt32(txtRepFrom.Text);
                    g_to_index = Convert.ToInt32(txtRepTo.Text);
                    if (g_from_index < 1)
                    {
                        g_from_index = 1;
                    }
                    // Builds the grid table from the reports, numbering them from g_from_index.
                    DataTable dt = IRT.GetmasterDataTable(rep, g_from_index);
                    DgvMaster.DataSource = dt;


                    if (DgvMaster != null)
                    {
                        // Size the columns to their content and let the last column take the
                        // remaining width.
                        DgvMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                        DgvMaster.Columns[DgvMaster.ColumnCount - 1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                    }

                    pollTimer.Enabled = true;
                }

            }
            else
            {
                // On ERROR_DeviceSelected only a message is shown here.
                if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    Msb_ErrConnection(error1);
                    pollTimer.Enabled = true;
                }
                
            }



        }
        /// <summary>
        /// Loads a typed range of reports into the grid. The device is read in batches of at most
        /// 200 reports, which are then joined into rep.
        /// </summary>
        private void btnViewReports_Click(object sender, EventArgs e)
        {

            pollTimer.Enabled = false;
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            IRT.WriteTimeOut = 50000;
            IRT.ReadTimeOut = 50000;

            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            rep = null;
            Int32 reportCount = 0;
            System.Threading.Thread.Sleep(50);

            // Same count check and range validation as btnDeleteReport_Click, applied to
            // txtRepFrom and txtRepTo.
            IRT.Read_Report_count(device, ref reportCount, ref error1);
            if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(error1);

                pollTimer.Enabled = true;
                return;
            }
            if (error1 != WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خطا در خواندن تعداد گزارشهای دستگاه" + Environment.NewLine + " کد خطا :" + error1.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }
            System.Threading.Thread.Sleep(100);
            if (reportCount == 0)
            {
                MessageBox.Show("رکوردی یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                pollTimer.Enabled = true;
                return;
            }

            if (String.IsNullOrEmpty(txtRepTo.Text.Trim()) ||
                String.IsNullOrEmpty(txtRepFrom.Text.Trim()) ||
                !int.TryParse(txtRepTo.Text, out _) || !int.TryParse(txtRepFrom.Text, out _))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                pollTimer.Enabled = true;
                return;
            }

            if (reportCount < Convert.ToInt32(txtRepTo.Text))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine + " تعداد کل گزارش ها :" + reportCount.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                pollTimer.Enabled = true;
                return;
            }

            if (Convert.ToInt32(txtRepFrom.Text) > Convert.ToInt32(txtRepTo.Text))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                pollTimer.Enabled = true;
                return;
            }

            int start = Convert.ToInt32(txtRepFrom.Text);
            int end = Convert.ToInt32(txtRepTo.Text);

            // One array per batch, in the order the batches were read.
            List<WelvaNor.report_type[]> batches = new List<WelvaNor.report_type[]>();
            // Splits the range into batches of 200. For 1 to 450 the total is 450, fullReads is 2
            // and remainder is 50, so NoOfReads is 3 and the reads cover 1–200, 201–400 and
            // 401–450. For 1 to 400 the remainder is 0 and exactly 2 reads are made.
            int totalCount = end - start + 1;
            int reportsPerRead = 200;
            int remainder = totalCount % reportsPerRead;
            int fullReads = totalCount / reportsPerRead;
            int NoOfReads = (remainder == 0) ? fullReads : fullReads + 1;

            for (int i = 0; i < NoOfReads; i++)
            {
                int start_read = start + (i * reportsPerRead);
                // The last batch always ends at end, so a short remainder is read without going
                // past the requested range.
                int end_read = (NoOfReads == i + 1) ? end : start_read + reportsPerRead - 1;
                WelvaNor.report_type[] batchReports = null;
                IRT.Read_Report_number(device, ref error1, start_read , end_read , ref batchReports);
                if (error1 == WelvaNor.Error_Response.ErrNone || error1 == WelvaNor.Error_Response.ErrXORRespond_Format)
                {
                    // Batches are kept in read order, so the joined array stays in report-number
                    // order.
                    batches.Add(batchReports);
                }
                else
                {
                    // A device-selection error shows a message and the loop goes on with the next
                    // batch, leaving this batch out. Any other error stops the whole load.
                    if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                       
                    }
                    else
                    {
                        Msb_ErrConnection(error1);
                        pollTimer.Enabled = true;
                        return;
                    }
                }
                    System.Threading.Thread.Sleep(100);
            }
            

            // Total length of all batches, used to size the joined array.
            int lenTotal = 0;
            foreach (WelvaNor.report_type[] batch in batches)
                {
                    lenTotal += batch.Length;
                }

                rep = new RALMEREL.WelvaNor.report_type[lenTotal];
                int pos = 0;

                foreach (WelvaNor.report_type[] batch in batches)
                {
                    // Copies each batch behind the previous one. Batches of 200, 200 and 50
                    // reports land at positions 0, 200 and 400 of a 450-element rep.
                    System.Array.Copy(batch, 0, rep, pos, batch.Length);
                    pos += batch.Length;
                }
                // The error code checked here is the one left by the last batch read.
                if (error1 == WelvaNor.Error_Response.ErrNone || error1 == WelvaNor.Error_Response.ErrXORRespond_Format)
                {
                    if (rep != null)
                    {



                        g_from_index = Convert.ToInt32(txtRepFrom.Text);
                        g_to_index = Convert.ToInt32(txtRepTo.Text);
                        // Numbers below 1 are raised to 1, so the first row is numbered at least
                        // 1.
                        if (g_from_index < 1)
                        {
                            g_from_index = 1;
                        }
                        DataTable dt = IRT.GetmasterDataTable(rep, g_from_index);
                        DgvMaster.DataSource = dt;


                        if (DgvMaster != null)
                        {
                            DgvMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                            DgvMaster.Columns[DgvMaster.ColumnCount - 1].AutoSizeMode =
                                DataGridViewAutoSizeColumnMode.Fill;
                        }

                        pollTimer.Enabled = true;
                    }

                }
                else
                {
                    if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        pollTimer.Enabled = true;
                    }
                    else
                    {
                    Msb_ErrConnection(error1);
                    pollTimer.Enabled = true;
                    }
                }
            
        }

        /// <summary>
        /// Builds one table per report with GetReportDataTables, picks the tables behind the
        /// selected rows and exports them to a chosen .xlsx file on a worker thread.
        /// </summary>
        private void btnExportSelected_Click_980526(object sender, EventArgs e)
        {
            if (rep == null)
            {
                return;
            }
            if (rep.Length < 1)
            {
                return;
            }

            WelvaNor IRT = new WelvaNor();

            DataTable[] reportTables = IRT.GetReportDataTables(rep);

            if (DgvMaster.SelectedRows.Count < 1)
            {
                MessageBox.Show("سطری انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
         
            DataTable[] Selected_dts = new DataTable[DgvMaster.SelectedRows.Count];
            int i = 0;
            // Selected rows are sorted by grid index, since SelectedRows lists them in selection
            // order; new-row placeholders are skipped.
            var rows = DgvMaster.SelectedRows
                   .Cast<DataGridViewRow>()
                   .Where(row => !row.IsNewRow)
                   .OrderBy(row => row.Index)
                   .ToList();
            // Index of the lowest selected row, handed to the export as its report index.
            int firstIndex = rows[0].Index;
            foreach (DataGridViewRow item in rows)
            {

                int index = item.Index;
                // The row index doubles as the index into the per-report tables, which holds while
                // the grid shows rep in its loaded order.
                Selected_dts[i] = reportTables[index];
                i++;
            }

            // The default file name carries the current local time to the second: IRT_Report_,
            // then yyyyMMddHHmmss, then .xlsx.
            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;


            pBWait.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_ExportTables(Selected_dts, saveFileDialog1.FileName, firstIndex);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                WorkerCompleted("");
            };
            worker.RunWorkerAsync();


        }

        /// <summary>
        /// Gathers the reports behind the selected rows, asks for a folder and starts WorkerDoWork_ExportToFolder
        /// with a new timestamped subfolder of it.
        /// </summary>
        private void btnExportSelected_Click(object sender, EventArgs e)
        {
            if (rep == null)
            {
                return;
            }
            if (rep.Length < 1)
            {
                return;
            }

            WelvaNor IRT = new WelvaNor();

            if (DgvMaster.SelectedRows.Count < 1)
            {
                MessageBox.Show("سطری انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int i = 0;
            var rows = DgvMaster.SelectedRows
                   .Cast<DataGridViewRow>()
                   .Where(row => !row.IsNewRow)
                   .OrderBy(row => row.Index)
                   .ToList();
            WelvaNor.report_type[] SelReports = new WelvaNor.report_type[rows.Count];
            int firstIndex = rows[0].Index;
            foreach (DataGridViewRow item in rows)
            {

                int index = item.Index;
                // The grid row index maps straight to the rep index, since the grid was built from
                // rep in order.
                SelReports[i] = rep[index];
                i++;
            }

            DataTable Ldts = new DataTable();
            List<WelvaNor.report_type> reports = null;

            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;

            pBWait.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            
            // Trailing separators are trimmed and one backslash is added, so the path ends in
            // exactly one separator before the timestamped name is appended.
            string folderPath = folderBrowserDialog1.SelectedPath.TrimEnd(Path.DirectorySeparatorChar) + @"\";
            String fName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            string folder = folderPath+ fName;
            // The subfolder is created on the UI thread before the worker starts, so it already
            // exists when the worker runs.
            System.IO.Directory.CreateDirectory(folder);
            worker.DoWork += (obj, n) =>
            {
                // The worker gets the folder path, a new empty table and a null list.
                WorkerDoWork_ExportToFolder(folder, Ldts, reports);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                WorkerCompleted(folder);
            };

            worker.RunWorkerAsync();

        }
        public void ExportToExcel2(DataTable[] mdt,
                                         WelvaNor.report_type rp,
                                         string excelFilePath = null,
                                         int Repindex = 0
                                         )
        {

            
        }

        public void ExportToExcel3(DataTable[] mdt,
                                        WelvaNor.report_type rp,
                                        string excelFilePath = null,
                                        int Repindex = 0
                                        )
        {
           
        }
        public void ExportToExcel(DataTable[] mdt,
                                         string excelFilePath = null,
                                         int Repindex = 0
                                         )
        {
            // Each table goes under its headings, one blank row after the one before it.
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            excelApp.Workbooks.Add();
            Microsoft.Office.Interop.Excel._Worksheet workSheet = excelApp.ActiveSheet;
            int row = 1;
            foreach (DataTable tbl in mdt.Where(t => t != null))
            {
                for (int j = 0; j < tbl.Columns.Count; j++)
                    workSheet.Cells[row, j + 1] = tbl.Columns[j].ColumnName;
                foreach (DataRow dr in tbl.Rows)
                {
                    row++;
                    for (int j = 0; j < tbl.Columns.Count; j++)
                        workSheet.Cells[row, j + 1] = dr[j];
                }
                row += 2;
            }
            workSheet.Columns.AutoFit();
            workSheet.SaveAs(excelFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            excelApp.Quit();
        }

        /// <summary>
        /// Writes one workbook per report into folder. A null list stands for the reports behind
        /// the grid's selected rows.
        /// </summary>
        private void WorkerDoWork_ExportToFolder(string folder, DataTable Ldts, List<WelvaNor.report_type> reports)
        {
            WelvaNor IRT = new WelvaNor();
            if (reports == null)
                reports = DgvMaster.SelectedRows.Cast<DataGridViewRow>().OrderBy(row => row.Index).Select(row => rep[row.Index]).ToList();
            DataTable[] tables = IRT.GetReportDataTables(reports.ToArray());
            for (int k = 0; k < tables.Length; k++)
                ExportToExcel(new[] { tables[k] }, Path.Combine(folder, "IRT_Report_" + (k + 1) + ".xlsx"), k);
        }

        /// <summary>
        /// Worker body of the Excel output: writes the grid's table to Curr_Path.
        /// </summary>
        private void WorkerDoWork_ExportGrid(object sender, EventArgs e)
        {
            ExportToExcel(new[] { (DataTable)DgvMaster.DataSource }, Curr_Path);
        }
        /// <summary>
        /// Selects every grid cell and puts the grid content on the clipboard with header text and
        /// without row headers. The full selection stays that way afterwards.
        /// </summary>
        void copyAlltoClipboard()
        {
            DgvMaster.RowHeadersVisible = false;

            DgvMaster.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            DgvMaster.SelectAll();
            DataObject dataObj = DgvMaster.GetClipboardContent();
            DgvMaster.RowHeadersVisible = true;
            // GetClipboardContent returns null when there is nothing to copy, so the clipboard is
            // set only when there is content.
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// Exports the loaded list to a workbook chosen in the save dialog; the conversion itself
        /// runs on a worker thread.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (rep == null)
            {
                return;
            }
            if (rep.Length < 1)
            {
                return;
            }

            // The default folder is an "excel files" directory next to the program, created on
            // first use.
            string excelFolder = AppDomain.CurrentDomain.BaseDirectory + "\\excel files";


            if (!Directory.Exists(excelFolder))
                Directory.CreateDirectory(excelFolder);

            saveFileDialog1.InitialDirectory = excelFolder;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            saveFileDialog1.RestoreDirectory = true;

            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // Stored in Curr_Path before the worker starts.
            Curr_Path = saveFileDialog1.FileName;
            // Group boxes stay disabled and the wait image visible until Worker_GlobalCompleted
            // runs.
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox21.Enabled = false;
            
            pBWait.Visible = true;

            // Clipboard access needs a single-threaded apartment thread, which a BackgroundWorker
            // thread is not, so the grid is copied here on the UI thread before the worker starts.
            copyAlltoClipboard();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_ExportGrid(sender, e);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                Worker_GlobalCompleted(sender, e);
            };

            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Starts WorkerDoWork_ExportToFolder with a timestamped subfolder under the folder last picked in
        /// folderBrowserDialog1, without showing either dialog.
        /// </summary>
        private void btnExportExcel_Click_old(object sender, EventArgs e)
        {
            if (rep == null)
            {
                return;
            }
            if (rep.Length < 1)
            {
                return;
            }

            WelvaNor IRT = new WelvaNor();
            List<WelvaNor.report_type> reports = null;
            DataTable Ldts = new DataTable();
            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
            
            pBWait.Visible = true;
            BackgroundWorker worker = new BackgroundWorker();
            string folderPath = folderBrowserDialog1.SelectedPath.TrimEnd(Path.DirectorySeparatorChar) + @"\";
            String fName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            string folder = folderPath + fName;
            System.IO.Directory.CreateDirectory(folder);
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_ExportToFolder(folder, Ldts, reports);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
               WorkerCompleted(folder);
            };

            worker.RunWorkerAsync();

        }

        /// <summary>
        /// Builds one table per loaded report and exports all of them to a chosen .xlsx file on a
        /// worker thread, starting at report index 0.
        /// </summary>
        private void btnExportExcel_Click_980525(object sender, EventArgs e)
        {
            if (rep == null)
            {
                return;
            }
            if (rep.Length < 1)
            {
                return;
            }

            WelvaNor IRT = new WelvaNor();

            DataTable[] reportTables = IRT.GetReportDataTables(rep);

            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            pBWait.Visible = true;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_ExportTables(reportTables, saveFileDialog1.FileName, 0);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                WorkerCompleted("");
            };
            worker.RunWorkerAsync();

        }

        

        private void DgvMaster_SelectionChanged(object sender, EventArgs e)
        {
          

        }

        private void DgvMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DgvMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Stop polling when the form closes so no further tick runs RefreshConnectionState.
        /// </summary>
        private void IRT_Reports_FormClosed(object sender, FormClosedEventArgs e)
        {
            pollTimer.Enabled = false;
        }

        /// <summary>
        /// Reloads every stored report into the grid. It reads the count, puts the range 1 to count
        /// into txtRepFrom and txtRepTo, then reads in batches of 200 like btnViewReports_Click. The
        /// delete handlers call it directly to refresh the grid after deleting.
        /// </summary>
        private void btnViewAllReports_Click(object sender, EventArgs e)
        {
            pollTimer.Enabled = false;
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            // Cleared first, so after a failed step rep holds no reports and the export, upload
            // and selection actions return early.
            rep = null;
            Int32 reportCount = 0;
            System.Threading.Thread.Sleep(50);

            IRT.Read_Report_count(device, ref reportCount, ref error1);

            if (error1 == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(error1);

                pollTimer.Enabled = true;
                return;
            }
            if (error1 != WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خطا در خواندن تعداد گزارشهای دستگاه" + Environment.NewLine + " کد خطا :" + error1.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                pollTimer.Enabled = true;
                return;
            }
            System.Threading.Thread.Sleep(100);

            // The range boxes are filled before the zero check, so with no reports they show 1 and
            // 0.
            SetStatus(txtRepTo, reportCount.ToString());
            
            SetStatus(txtRepFrom, "1");
            
            if (reportCount == 0)
            {
                MessageBox.Show("رکوردی یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // No reports: empty the grid so nothing already deleted stays on screen.
                DgvMaster.DataSource = null;
                DgvMaster.Refresh();

                pollTimer.Enabled = true;
                return;
            }
            
            // Parsed back from the boxes just written, so start is always 1 here and end equals
            // the count.
            int start = Convert.ToInt32(txtRepFrom.Text);
            int end = Convert.ToInt32(txtRepTo.Text);
            
            List<WelvaNor.report_type[]> batches = new List<WelvaNor.report_type[]>();
            int totalCount = end - start + 1;
            int reportsPerRead = 200;
            int remainder = totalCount % reportsPerRead;
            int fullReads = totalCount / reportsPerRead;
            // For example, 200 reports give a remainder of 0 and fullReads of 1, so a single read of
            // 1 to 200 is made.
            int NoOfReads = (remainder == 0) ? fullReads : fullReads+1;

            for (int i = 0; i < NoOfReads; i++)
            {
                int start_read = start + (i*reportsPerRead);
                int end_read = (NoOfReads == i+1) ? end : start_read + reportsPerRead - 1;
                WelvaNor.report_type[] batchReports = null;
                IRT.Read_Report_number(device, ref error1, start_read, end_read, ref batchReports);
                if (error1 == WelvaNor.Error_Response.ErrNone || error1 == WelvaNor.Error_Response.ErrXORRespond_Format)
                {
                    batches.Add(batchReports);
                }
                else
                {
                    if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                    else
                    {
                        Msb_ErrConnection(error1);
                        pollTimer.Enabled = true;
                        return;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }


            int lenTotal = 0;
            foreach (WelvaNor.report_type[] batch in batches)
            {
                lenTotal += batch.Length;
            }

            // Joined array sized to the sum of the batch lengths, filled in read order below.
            rep = new RALMEREL.WelvaNor.report_type[lenTotal];
            int pos = 0;

            foreach (WelvaNor.report_type[] batch in batches)
            {
                System.Array.Copy(batch, 0, rep, pos, batch.Length);
                pos += batch.Length;
            }
            // Checked against the last batch's error code only.
            if (error1 == WelvaNor.Error_Response.ErrNone || error1 == WelvaNor.Error_Response.ErrXORRespond_Format)
            {
                if (rep != null)
                {



                    g_from_index = Convert.ToInt32(txtRepFrom.Text);
                    g_to_index = Convert.ToInt32(txtRepTo.Text);
                    if (g_from_index < 1)
                    {
                        g_from_index = 1;
                    }
                    DataTable dt = IRT.GetmasterDataTable(rep, g_from_index);
                    DgvMaster.DataSource = dt;


                    if (DgvMaster != null)
                    {
                        DgvMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                        DgvMaster.Columns[DgvMaster.ColumnCount - 1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                    }

                    pollTimer.Enabled = true;
                }

            }
            else
            {
                if (error1 == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + error1.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    pollTimer.Enabled = true;
                }
                else
                {
                    Msb_ErrConnection(error1);
                    pollTimer.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Deletes the selected rows one report at a time on the UI thread, then reloads the list.
        /// </summary>
        private void btnDeleteSelected_Click_old(object sender, EventArgs e)
        {

            WelvaNor IRT = new WelvaNor();
            pollTimer.Enabled = false;
            string selectedDevice = "";

            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            string DeviceModel = "";
            if (DgvMaster.SelectedRows.Count < 1)
            {
                MessageBox.Show("سطری انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DialogResult dialogResult = MessageBox.Show("آیا می خواهید گزارش های انتخابی حذف شوند؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dialogResult != DialogResult.Yes)
                return;

            var rows = DgvMaster.SelectedRows
                   .Cast<DataGridViewRow>()
                   .Where(row => !row.IsNewRow)
                   .OrderBy(row => row.Index)
                   .ToList();
            int j = 1;
            foreach (DataGridViewRow item in rows)
            {
                // Same row-to-number arithmetic as WorkerDoWork_DeleteSelection, where it is
                // traced with numbers.
                int index = item.Index + j + g_from_index - 1;
                IRT.Delete_Report_number(device, ref DeviceModel, ref error1, Convert.ToByte(index), Convert.ToByte(index));
                j--;
                System.Threading.Thread.Sleep(50);
                if (error1 != WelvaNor.Error_Response.ErrNone)
                {
                    Msb_ErrConnection(error1);
                    pollTimer.Enabled = true;
                    return;
                }

                
            }
            btnViewAllReports_Click( sender,  e);
        }
        /// <summary>
        /// Deletes the reports behind the selected rows on a worker thread after confirmation. The
        /// list is reloaded by the same completion handler as the range delete.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            if (DgvMaster.SelectedRows.Count < 1)
            {
                MessageBox.Show("سطری انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DialogResult dialogResult = MessageBox.Show("آیا می خواهید گزارش های انتخابی حذف شوند؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dialogResult != DialogResult.Yes)
                return;
            // Group boxes stay disabled and the wait image visible until
            // Worker_DeleteCompleted runs.
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox21.Enabled = false;
            pBWait.Visible = true;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_DeleteSelection(sender, e);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                Worker_DeleteCompleted(sender, e);
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Builds a single report from a blank data buffer, takes test tables from
        /// GetReportDataTables_test and exports them synchronously on the UI thread.
        /// </summary>
        private void btnTestExport_Click(object sender, EventArgs e)
        {

            WelvaNor IRT = new WelvaNor();
            rep = new WelvaNor.report_type[1];
            for (int i = 0; i < 1; i++)
            {
                byte[] data = new byte[244];
                rep[i] = IRT.getreport_type(data, i);
            }
            DataTable[] reportTables = IRT.GetReportDataTables_test();

            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;


           
            // Forces the wait image to paint before ExportToExcel blocks the UI thread; it is
            // hidden again once the call returns.
            pBWait.Visible = true;
            pBWait.Invalidate();
            pBWait.Update();
            pBWait.Refresh();
            System.Windows.Forms.Application.DoEvents();
            ExportToExcel(reportTables, saveFileDialog1.FileName, 0);
            pBWait.Visible = false;
        }

        /// <summary>
        /// Same test data as btnTestExport_Click, but the export runs through WorkerDoWork_ExportTables on a worker
        /// thread.
        /// </summary>
        private void btnTestExportWorker_Click(object sender, EventArgs e)
        {
            WelvaNor IRT = new WelvaNor();
            rep = new WelvaNor.report_type[1];
            for (int i = 0; i < 1; i++)
            {
                byte[] data = new byte[244];
                rep[i] = IRT.getreport_type(data, i);
            }
            DataTable[] reportTables = IRT.GetReportDataTables_test();

            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;


            pBWait.Visible = true;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_ExportTables(reportTables, saveFileDialog1.FileName, 0);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                WorkerCompleted("");
            };
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Worker body for the table-based exports; runs ExportToExcel off the UI thread.
        /// </summary>
        private void WorkerDoWork_ExportTables( DataTable[] reportTables, string filepath,int repindex)
        {
            ExportToExcel(reportTables, filepath, repindex);
        }

        /// <summary>
        /// Completion handler shared by the table and folder exports: re-enables the group boxes
        /// and hides the wait image.
        /// </summary>
        private void WorkerCompleted(string filePath)
        {
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            groupBox21.Enabled = true;
            
            pBWait.Visible = false;
        }

        /// <summary>
        /// Worker body for the range delete. It selects the device again and sends one delete for
        /// the whole typed range.
        /// </summary>
        private void WorkerDoWork_DeleteFromTo(object sender, EventArgs e)
        {

            pollTimer.Enabled = false;
            string selectedDevice = "";
            WelvaNor IRT = new WelvaNor();
            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            string DeviceModel = "";
            System.Threading.Thread.Sleep(50);

            int FromIndex = Convert.ToInt32(txtRepFromDel.Text);
            int ToIndex = Convert.ToInt32(txtRepToDel.Text);
            // A lower bound of 0 or less becomes 1.
            if (FromIndex < 1)
            {
                FromIndex = 1;
            }

            IRT.Delete_Report_number(device, ref DeviceModel, ref error1, FromIndex, ToIndex);
            System.Threading.Thread.Sleep(50);
            // Any non-success code sets deleteFailed, so the completion handler clears the grid.
            if (error1 != WelvaNor.Error_Response.ErrNone)
            {
                deleteFailed = true;
                Msb_ErrConnection_InsideThread(error1);

                pollTimer.Enabled = true;
                return;
            }

            pollTimer.Enabled = true;
        }
        /// <summary>
        /// Runs on the UI thread after a range or selection delete. It reloads the full list first,
        /// then re-enables the controls.
        /// </summary>
        private void Worker_DeleteCompleted(object sender, EventArgs e)
        {
            btnViewAllReports_Click(sender, e);
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            groupBox21.Enabled = true;
            pBWait.Visible = false;
            // After a failed delete the grid is cleared, replacing whatever the reload just
            // showed, and the flag is reset for the next job.
            if (deleteFailed)
            {
                deleteFailed = false;

                DgvMaster.DataSource = null;
                DgvMaster.Refresh();
            }
           
        }

        /// <summary>
        /// Set by the delete workers on a device error and consumed once by
        /// Worker_DeleteCompleted.
        /// </summary>
        public bool deleteFailed = false;

        /// <summary>
        /// Worker body for the selection delete. It sends one single-report delete per selected
        /// row, lowest row first.
        /// </summary>
        private void WorkerDoWork_DeleteSelection(object sender, EventArgs e)
        {

            WelvaNor IRT = new WelvaNor();
            pollTimer.Enabled = false;
            string selectedDevice = "";

            IRT.select_Device(USB_HID_Name, ref device, ref selectedDevice, ref P_id, ref V_id);
            int error1 = 0;
            string DeviceModel = "";


            // Ascending row order matters for the index arithmetic below.
            var rows = DgvMaster.SelectedRows
                   .Cast<DataGridViewRow>()
                   .Where(row => !row.IsNewRow)
                   .OrderBy(row => row.Index)
                   .ToList();
            int j = 1;
            foreach (DataGridViewRow item in rows)
            {
                // Maps a grid row to the report number to delete now. Row r was report
                // g_from_index + r when loaded. j starts at 1 and drops by 1 after each delete, so
                // the offset shrinks by one per earlier deletion, which assumes the device closes
                // the gap. With g_from_index 5 and rows 2, 3 and 7 selected, the numbers sent are
                // 7, 7 and 10.
                int index = item.Index + j + g_from_index - 1;
                IRT.Delete_Report_number(device, ref DeviceModel, ref error1, index, index);
                j--;
                System.Threading.Thread.Sleep(50);
                // The first failure stops the loop; reports already deleted stay deleted.
                if (error1 != WelvaNor.Error_Response.ErrNone)
                {
                    deleteFailed = true;
                    Msb_ErrConnection_InsideThread(error1);
                    pollTimer.Enabled = true;
                    return;
                }
            }


            
        }
        /// <summary>
        /// Worker body for the upload. It turns every loaded report into an IRT_Report record,
        /// posts them all as one JSON array and shows the server's reply.
        /// </summary>
        private void WorkerDoWork_SendtoWeb(object sender, EventArgs e)
        {
            if (rep == null)
            {
                return;
            }
            if (rep.Length < 1)
            {
                return;
            }
            // Reachability check first, so an offline machine gets a connection message instead of
            // an HTTP exception.
            bool isOnline = CheckForInternetConnection();
            if (!isOnline)
            {
                MessageBox.Show("خطا در ارتباط با سرور" + Environment.NewLine + "ارتباط با اینترنت را بررسی نمایید!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
            WelvaNor IRT = new WelvaNor();
            var records = new List<IRT_Report>();
            
            foreach (WelvaNor.report_type rp in rep)
            {
                var record = new IRT_Report();
                // Every record carries the model read at connection time in Curr_DeviceModel.
                record.devicemodel = Curr_DeviceModel;
                record.device = rp.device;
                record.date = rp.date;
                record.time = rp.time;
                record.curr_meen = rp.curr_meen;
                record.volt_meen = rp.volt_meen;
                record.volt_set = rp.volt_set;
                record.sn = rp.sn;
                record.t1 = rp.t1;
                record.t2 = rp.t2;
                record.t3 = rp.t3;
                record.ir_im = rp.ir_im;
                record.ir_range = rp.ir_range;
                record.dar = rp.dar;
                record.pi = rp.pi;
                record.run_time = rp.run_time;
                record.processed = rp.processed;
                record.measure_status = rp.measure_status;
                // Every record is sent with the fixed customerid "-1".
                record.customerid = "-1";
                record.test_number = rp.test_number;
                records.Add(record);
            }
                System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
                // JavaScriptSerializer writes the list as a JSON array with one object per report,
                // in rep order.
                string json = js.Serialize(records);



                string url = System.Configuration.ConfigurationManager.AppSettings["ReportServiceUrl"] ?? @"http://ws.report-service.example/RestService/RestServiceImpl.svc/insert_IRT_Report/new";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(url);

            // Add an Accept header for JSON format.
            client.DefaultRequestHeaders.Accept.Add(
            new MediaTypeWithQualityHeaderValue("application/json"));
            // The body is sent as UTF-8 JSON.
            HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");

            // .Result blocks this worker thread until the response arrives, while the UI thread
            // stays free.
            HttpResponseMessage response = client.PostAsync(url, content).Result;
            string responseString = String.Empty;
            // A non-success status code produces no message.
            if (response.IsSuccessStatusCode)
            {
                responseString = response.Content.ReadAsStringAsync().Result;

                // The response body is parsed as a JSON object. ResultAct chooses between showing
                // the counts in New_Records and duplicated_Records and showing the Error text.
                dynamic dynObj = JObject.Parse(responseString);

                if ((bool)dynObj.ResultAct)
                {
                    string new_rec = dynObj.New_Records;
                    string dup_rec = dynObj.duplicated_Records;
                    MessageBox.Show("ارسال اطلاعات با موفقیت انجام شد"+ Environment.NewLine+"تعداد رکورد جدید: "+ new_rec
                        + Environment.NewLine + "تعداد رکورد تکراری: " + dup_rec,
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                         
                }
                else
                {
                    string serverError = dynObj.Error;

                    MessageBox.Show("ارسال اطلاعات با خطا مواجه شد" + Environment.NewLine + serverError,
                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            }
            catch (Exception x)
            {
                // Any exception from the network call or from parsing the reply ends here, and its
                // message is shown.
                MessageBox.Show("خطا در ارسال اطلاعات" +Environment.NewLine +" کد خطا :" + x.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          
            }


        }
        /// <summary>
        /// Completion handler for the Excel export and the upload: re-enables the four group boxes
        /// and hides the wait image.
        /// </summary>
        private void Worker_GlobalCompleted(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            groupBox21.Enabled = true;

            pBWait.Visible = false;
        }
        #region Excel

        void LoadExcel()
        {
            // Blocks the calling thread for five seconds.
            System.Threading.Thread.Sleep(5000);
        }
        #endregion

        private void DgvMaster_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
        }

        private void Dgvdetail_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
        }

        /// <summary>
        /// Shrinks the grid to fit its rows, capped at masterGrid_DefaultHeight. The count starts
        /// at 40 pixels before any row. With 22-pixel rows and a cap of 413, three rows give 40 +
        /// 66 = 106. The seventeenth row would bring the total to 414, so the grid stays at 413 and
        /// scrolls.
        /// </summary>
        private void DgvMaster_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int height = 40;

            foreach (DataGridViewRow row in DgvMaster.Rows)
            {
                if ((height + row.Height) > masterGrid_DefaultHeight)
                {
                    DgvMaster.Height = masterGrid_DefaultHeight;
                    return;
                }

                height += row.Height;
            }
            DgvMaster.Height = height;
         
        }

        private void btnTestJoinBatches_Click(object sender, EventArgs e)
        {
            

            // Two default-filled arrays of 2 and 3 reports run through the same joining code as
            // the batch reads; rep ends up with 5 reports shown from number 1.
            WelvaNor.report_type[] firstBatch = new WelvaNor.report_type[2];
            WelvaNor.report_type[] secondBatch = new WelvaNor.report_type[3];
            WelvaNor.report_type r = new WelvaNor.report_type();
            // Add items to the list collection
            List<WelvaNor.report_type[]> batches = new List<WelvaNor.report_type[]>();
            batches.Add(firstBatch);
            batches.Add(secondBatch);

            int len = 0;
            foreach (WelvaNor.report_type[] batch in batches)
            {
                len += batch.Length;
            }
            WelvaNor.report_type[] joined = new RALMEREL.WelvaNor.report_type[len];
            // Also replaces the rep2 field with a new empty list.
            this.rep2 = new List<WelvaNor.report_type>();
            int pos = 0;

            foreach (WelvaNor.report_type[] batch in  batches)
            {
                System.Array.Copy(batch, 0, joined, pos, batch.Length);
                pos += batch.Length;
            }
            rep = joined;
            WelvaNor IRT = new WelvaNor();
            DataTable dt = IRT.GetmasterDataTable(rep, 1);
            DgvMaster.DataSource= dt;

            if (DgvMaster != null)
            {
                DgvMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                DgvMaster.Columns[DgvMaster.ColumnCount - 1].AutoSizeMode =
                    DataGridViewAutoSizeColumnMode.Fill;
            }

        }

        /// <summary>
        /// Starts the upload on a worker thread with the controls disabled; Worker_GlobalCompleted
        /// re-enables them.
        /// </summary>
        private void btnSendToWeb_Click(object sender, EventArgs e)
        {
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox21.Enabled = false;
            
            pBWait.Visible = true;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (obj, n) =>
            {
                WorkerDoWork_SendtoWeb(sender, e);
            };
            worker.RunWorkerCompleted += (obj, n) =>
            {
                Worker_GlobalCompleted(sender, e);
            };

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true when a fixed web page can be opened and false on any exception. The stream
        /// is closed right away without being read.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["ConnectionCheckUrl"] ?? "http://www.vendor-site.example/fa/index"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
