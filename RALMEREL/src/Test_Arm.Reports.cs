/*
 * Runs the test form's device actions from button and grid events. Each handler creates a new
 * WelvaNor object, calls one device operation with the form's shared device handle, writes the
 * returned error code to a text box and maps known codes to message boxes. Several handlers first
 * call select_Device, which overwrites the shared device, P_id and V_id fields; the others reuse
 * whatever device an earlier call left there. Report reads fill the shared rep array, and the
 * master grid's click and selection handlers index it by row. Report text is read on one thread,
 * and a second thread polls a finish flag and then shows the text through SetText and SetLabel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static RALMEREL.WelvaNor;

namespace RALMEREL
{
    public partial class Test_Arm : Form
    {
        /// <summary>
        /// Runs on the worker's thread and reports progress from 1 to 100 in steps of one, sleeping
        /// 100 ms between steps, so a full run takes about ten seconds. It touches no controls and
        /// leaves that to ProgressChanged. ReportProgress throws InvalidOperationException unless
        /// WorkerReportsProgress is set on backgroundWorker1.
        /// </summary>
        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 1; i <= 100; ++i)
            {
                backgroundWorker1.ReportProgress(i);
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Raised on the thread that started the worker, normally the UI thread, so the bar can be
        /// set directly. The values 1 to 100 fit a bar with the default range of 0 to 100.
        /// </summary>
        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        #region Delete_All_Files

        /// <summary>
        /// Deletes every file listed in dgvReadFileProperty, one row at a time, and stops at the
        /// first error code other than ErrNone. After a full pass it reloads the list and calls
        /// WriteHardProperty with zeros. It returns true unless an exception was thrown, a delete
        /// failed, or WriteHardProperty returned ERROR_DeviceSelected or Err_Stream_Write. The
        /// sender and event arguments are passed on to btnReadFileProperty_Click.
        /// </summary>
        bool Delete_All_Files(object sender, EventArgs e)
        {
            bool result = false;
            int err = 0;

            lblwait.Visible = true;

            // Invalidate followed by Refresh paints the wait label immediately, because the loop
            // below blocks the UI thread and no paint message would be handled until it ends.
            lblwait.Invalidate();
            lblwait.Refresh();

            WelvaNor IRTC = new WelvaNor();

            try
            {
                // Each row supplies the file name from its Name cell and the size limit from its
                // MaxFileSize cell. A null Name value throws NullReferenceException, which the
                // catch block turns into a message box. A null MaxFileSize becomes 0 through
                // Convert.ToInt32.
                foreach (DataGridViewRow row in dgvReadFileProperty.Rows)
                {
                    string fileName = row.Cells["Name"].Value.ToString();
                    int MaxSize = Convert.ToInt32(row.Cells["MaxFileSize"].Value);

                    // The checkbox is read again for each row and passed to Delete_File as its
                    // physical-or-virtual flag.
                    bool PhysicalOrVirtual = chkDeletePhysically.Checked;
                    IRTC.Delete_File(device, fileName, PhysicalOrVirtual, MaxSize, ref err);


                    // Codes are checked in this order: no device selected, then a stream write
                    // failure, then any other code that is not ErrNone. Every path hides the wait
                    // label and returns false, so rows after the failing one are not deleted.
                    if (err == Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" +
                                        Environment.NewLine +
                                        " کد خطا :" +
                                        err.ToString(),
                            "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        lblwait.Visible = false;
                        return false;
                    }
                    // Before returning, btnReadFileProperty_Click is called again with the same
                    // arguments. The other file error paths do the same; the no-device path does
                    // not.
                    if (err == Error_Response.Err_Stream_Write)
                    {
                        Msb_ErrConnection(err);
                        lblwait.Visible = false;
                        btnReadFileProperty_Click(sender, e);

                        return false;
                    }
                    // Inside the general failure branch, three Error_File codes get their own
                    // messages: file open, file not found and DFLASH read error. The first two
                    // messages include the trimmed file name. Any other code falls through to the
                    // generic delete-failure message.
                    if (err != Error_Response.ErrNone)
                    {
                        if (err == Error_File.ERROR_FILE_IS_OPEN)
                        {
                            MessageBox.Show("باز می باشد  " + fileName.Trim() + "  فایل" +
                                            Environment.NewLine +
                                            err.ToString() +
                                            "=کد خطا",
                                "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                                lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);
                            return false;

                        }
                        if (err == Error_File.ERROR_FILE_NOT_FOUND)
                        {
                            MessageBox.Show("یافت نشد  " + fileName.Trim() + " فایل " +
                                            Environment.NewLine +
                                            err.ToString() +
                                            "=کد خطا ",
                                    "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);
                            return false;
                        }
                        if (err == Error_File.ERROR_READ_DFLASH)
                        {
                            MessageBox.Show("data خطا در خواندن از فلش " + 
                                            Environment.NewLine +
                                            err.ToString(),
                                    "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);
                            return false;
                        }
                        MessageBox.Show(err.ToString() + " " +
                                        Environment.NewLine +
                                        "خطا در حذف فایل=کد خطا ",
                                    "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);
                        return false;
                    }
                }

                // Reached only when every row was deleted with ErrNone. The list is reloaded here
                // and once more after a successful WriteHardProperty.
                lblwait.Visible = false;
                Thread.Sleep(50);
                btnReadFileProperty_Click(sender, e);

                #region Write_Hard_Property

                // NOF and NOUC are both passed as zero; err receives the call's result.
                int NOF = 0;
                int NOUC = 0;
                IRTC.WriteHardProperty(device, NOF, NOUC, ref err);
                // On ErrNone the success message is shown, and the method falls past the two
                // checks below to set result to true. Codes other than the three handled here also
                // reach result = true, without any message.
                if (err == Error_Response.ErrNone)
                {                    
                      MessageBox.Show("حذف  فایل ها با موفقیت انجام شد",
                                            "توجه",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign);
                      btnReadFileProperty_Click(sender, e);
                }
                if (err == Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + err.ToString(),
                            "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        return false;
                    }
                if (err == Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(err);
                    return false;
                }

                #endregion

                result = true;

            }
            catch (Exception ex)
            {
                // Any exception ends up here, including a conversion failure on a grid cell. The
                // message is shown, the wait label is hidden and result stays false.
                MessageBox.Show(ex.Message, "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                lblwait.Visible = false;
            }
            return result;
        }

        #endregion Delete_All_Files

        #region Read_Hard_Properties

        /// <summary>
        /// Reads the device's status.txt file and shows its date, time, character field and five
        /// error codes. It first reloads the file-property grid and goes on only if
        /// txtReadErrFileProperty then reads "0". The grid's DataTable is where the file's maximum
        /// size is looked up.
        /// </summary>
        private void btnReadErrors_Click(object sender, EventArgs e)
        {
            btnReadFileProperty_Click(sender, e);
            // The test compares against the exact text "0", so an empty box or "00" also ends the
            // method here.
            if ((txtReadErrFileProperty.Text != "0"))
            {
                return;
            }

            string fileName = "status.txt";
            string strDate = "";
            string strTime = "";
            string ErrChar = "";
            int ErrorsOff = 0;
            int BlueOff = 0;
            int ErrFileOff = 0;
            int ErrRTCOff = 0;
            int ErrLowPowerOff = 0;

            WelvaNor ctrl = new WelvaNor();
            // Convert.ToInt32 throws FormatException on an empty or non-numeric timeout box, and
            // nothing in this method catches it.
            ctrl.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);

            // Only the six code and character boxes are cleared before the read. The date and time
            // boxes are overwritten after ErrorsOffStatus returns.
            SetStatus(txtErrorsErr, "");
            SetStatus(txtErrChar, "");
            SetStatus(txtBlueErr, "");
            SetStatus(txtFileErr, "");
            SetStatus(txtRTCErr, "");
            SetStatus(txtLowPowerError, "");
            Thread.Sleep(50);

            int MaxFileSize = 0;
            // The grid's DataSource has to be a DataTable, otherwise dt is null and dt.Rows
            // throws. The name is read from column 1 and the maximum size from column 3, by
            // position rather than by the column names used in Delete_All_Files.
            DataTable dt = dgvReadFileProperty.DataSource as DataTable;
            bool found = false; 
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    string Name = dt.Rows[i].ItemArray[1].ToString(); ;
                    // Names are trimmed and then matched exactly, with case, so " status.txt "
                    // matches but "Status.txt" does not. The first matching row wins.
                    if (Name.Trim()==fileName)
                    {
                    MaxFileSize = Convert.ToInt32(dt.Rows[i].ItemArray[3]);
                        found = true;
                    break;
                    }

                }
            }
            // A table with no matching row and a row whose size is 0 are both rejected before the
            // device is asked. ErrorsOffStatus is therefore only called with a nonzero
            // MaxFileSize.
            if (!found)
            {
                MessageBox.Show(fileName + " خطا در یافتن فایل    ", "خطا",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);
                return;
            }
                if (MaxFileSize == 0)
                {
                    MessageBox.Show("اطلاعات مورد نظر در فایل یافت نشد " , "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    return;
                }


            // All results come back through out parameters. ErrorsOff also serves as the call's
            // status code and is checked below against the Error_Response and Error_File
            // constants. The other four codes are shown as they are.
            ctrl.ErrorsOffStatus(device, fileName, MaxFileSize, ref ErrChar,
                ref strDate, ref strTime, ref ErrorsOff, ref BlueOff, ref ErrFileOff, ref ErrRTCOff, ref ErrLowPowerOff);

            // The boxes are filled before the status check, so even a failed read shows whatever
            // the out values hold.
            txtErrDate.Text = strDate;
            txtErrTime.Text = strTime;
            txtErrChar.Text = ErrChar;
            txtErrorsErr.Text = ErrorsOff.ToString();
            txtBlueErr.Text = BlueOff.ToString();
            txtFileErr.Text = ErrFileOff.ToString();
            txtRTCErr.Text = ErrRTCOff.ToString();
            txtLowPowerError.Text = ErrLowPowerOff.ToString();
            // Codes are matched in sequence and the first match returns. A code that matches none
            // of them gets the generic file-read message with its number.
            if (ErrorsOff == Error_Response.ErrNone)
            {
                return;
            }
            if (ErrorsOff == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                ErrorsOff.ToString(),
                    "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }
            if (ErrorsOff == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorsOff);
                return;
            }
            if (ErrorsOff == Error_File.ERROR_FILE_ISNOT_OPEN)
            {
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                return;
            }
            if (ErrorsOff == Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("خطا در خواندن کلاستر");
                return;
            }
            if (ErrorsOff == Error_File.ERROR_EOF_OCCURED)
            {
                MessageBox.Show("EOF before retching to end of file");
                return;
            }
            if (ErrorsOff == Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
                return;
            }

            MessageBox.Show(ErrorsOff.ToString() + " " +
                            Environment.NewLine +
                            "خطا در خواندن فایل=کد خطا ",
                        "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
        }

        #endregion Read_Hard_Properties

        private void gbLCDBacklight_Enter(object sender, EventArgs e)
        {
        }

        #region Read_LCD_Contrast

        /// <summary>
        /// Reads the LCD contrast and shows the error code. The value goes into nudContrast only on
        /// ErrNone, so after a failure the control stays as SetStatus cleared it.
        /// </summary>
        private void btnReadSettings_Click(object sender, EventArgs e)
        {
            int err = 0;
            int No_contrast = 0;

            SetStatus(nudContrast, "");
            SetStatus(txtErrContrast, "");
            Thread.Sleep(50);

            WelvaNor IRTC = new WelvaNor();

            IRTC.Read_LCD_Contrast(device, ref No_contrast, ref err);

            // The error code is written before any check, so it appears for every outcome,
            // including Err_Stream_Write, which returns early.
            txtErrContrast.Text = err.ToString();
                //نمایش کد خطا
            if (err == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(err);
                return;
            }
            if (err == Error_Response.ErrNone)
            {
                nudContrast.Text = No_contrast.ToString();
            }
            if (err == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                err.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
            }
        }

        #endregion Read_LCD_Contrast

        #region Write_LCD_Contrast

        /// <summary>
        /// Writes the contrast from nudContrast to the device. The control's Text is parsed with
        /// Convert.ToInt32, so an empty or non-integer text throws FormatException before the
        /// device is called.
        /// </summary>
        private void btnWriteSettings_Click(object sender, EventArgs e)
        {
            SetStatus(txtErrUniqueID, "");
            SetStatus(txtErrBeforeUniqueID, "");
            Thread.Sleep(50);

            int err = 0;
            int No_contrast = Convert.ToInt32(nudContrast.Text);

            WelvaNor IRTC = new WelvaNor();

            IRTC.Write_LCD_Contrast(device, No_contrast, ref err);
            // txtErrContrast is overwritten with the new code. ErrNone returns at once, without a
            // confirmation message.
            txtErrContrast.Text = err.ToString();
                //نمایش کد خطا
            if (err == Error_Response.ErrNone)
            {
                return;
            }
            if (err == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است!" +
                                Environment.NewLine +
                                " کد خطا :" +
                                err.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                return;
            }
            if (err == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(err);
                return;
            }
            if (err == Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در بایت های امنیت" +
                                Environment.NewLine +
                                " کد خطا :" +
                                err.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                return;
            }
            // Any code not matched above ends here with a generic failure message that shows the
            // number.
            MessageBox.Show("خطا درنوشتن شماره منحصر بفرد دستگاه" +
                                Environment.NewLine +
                                " کد خطا :" +
                                err.ToString(),
                    "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
        }

        #endregion Write_LCD_Contrast

        private void GroupBox1_Enter(object sender, EventArgs e)
        {
        }

        #region Report_Count

        /// <summary>
        /// Selects the device named by USB_HID_Name, which overwrites the shared device, P_id and
        /// V_id fields, and then reads how many reports are stored. On ErrNone the count is shown
        /// in decimal in txtReportCount. txtReportCountAscii shows the ASCII codes of its digits,
        /// separated by commas.
        /// </summary>
        private void Zenremex_Click(object sender, EventArgs e)
        {

           
            string deviceName = "";

            WelvaNor IRTC = new WelvaNor();
            IRTC.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);

            int errNum = 0;
            int No_RecordsCount = 0;
            string CountAscii;

            SetStatus(txtReportCount, "");
            SetStatus(txtErrReportCount, "");
            SetStatus(txtReportCountAscii, "");
            Thread.Sleep(50);

            IRTC.Read_Report_count(device, ref No_RecordsCount, ref errNum);

            Thread.Sleep(100);

            txtErrReportCount.Text = errNum.ToString();
                //نمایش کد خطا
            if (errNum == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum == Error_Response.ErrNone)
            {
                txtReportCount.Text = No_RecordsCount.ToString();
                // Example: a count of 205 gives the string "205". Its ASCII bytes are 50, 48 and
                // 53, so the box receives "50,48,53," and the trailing comma is then removed.
                CountAscii = No_RecordsCount.ToString();
                byte[] asciiBytes = Encoding.ASCII.GetBytes(CountAscii);
                foreach (var item in asciiBytes)
                {
                    txtReportCountAscii.AppendText(item.ToString() + ',');
                }
                if (!string.IsNullOrWhiteSpace(CountAscii ))
                {
                    // Removes the trailing comma the loop leaves behind. For a count of 0 the box
                    // holds "48," and becomes "48".
                    txtReportCountAscii.Text = txtReportCountAscii.Text.Remove(txtReportCountAscii.Text.Length - 1, 1);
                }
            }
            if (errNum == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                errNum.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
            }
        }

        #endregion Report_Count

        /// <summary>
        /// Reads the reports numbered from txtRepFrom to txtRepTo into the shared rep array and
        /// shows them in DgvMaster through GetmasterDataTable. rep is set to null before the call.
        /// If the read leaves it null, the grid keeps its old rows, and the click handlers ignore
        /// every click because of their rep == null test.
        /// </summary>
        private void btnReadReports_Click(object sender, EventArgs e)
        {
            string deviceName = "";

            WelvaNor IRTC = new WelvaNor();
            IRTC.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);

            int errNum = 0;
            string reportText = "";

            SetStatus(txtReport, "");
            SetStatus(txtErrReport, "");
            SetStatus(txtReportAscii, "");
            rep = null;

            Thread.Sleep(50);

            if (!int.TryParse(txtRepFrom.Text, out _) || !int.TryParse(txtRepTo.Text, out _))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Both bounds are parsed from text boxes, checked above as numbers.
            IRTC.Read_Report_number(device, ref errNum, Convert.ToInt32(txtRepFrom.Text),
                Convert.ToInt32(txtRepTo.Text),
                ref rep);

            Thread.Sleep(100);

            txtErrReport.Text = errNum.ToString();
                //نمایش کد خطا
            if (errNum == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum == Error_Response.ErrNone)
            {
                if (rep != null)
                    {
                        DataTable table = new DataTable();
                        int repfrom = Convert.ToInt32(txtRepFrom.Text);
                        // The starting number passed to GetmasterDataTable is raised to at least
                        // 1, so a From value of 0 or -3 is passed as 1. The device call above
                        // still received the unclamped value.
                        if (repfrom < 1)
                        {
                            repfrom = 1;
                        }
                        table = IRTC.GetmasterDataTable(rep, repfrom);
                        
                        DgvMaster.DataSource = table;
                        DgvMaster.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    }

                txtReport.Text = reportText;
            }
            if (errNum == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                errNum.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
            }
        }

        #region ReadReportText

        #region ReadReportTextForStartStop

        /// <summary>
        /// Reads report text on one thread and displays it from a second. The reader thread calls
        /// Read_Report_Text with the IsFinish, errNum, DeviceModel and output locals captured from
        /// this method. The display thread polls IsFinish every 100 ms and reads those same locals
        /// once it turns true. The handler itself returns at once, so the form stays responsive
        /// during the read.
        /// </summary>
        private void btnDeviceModel2_Click(object sender, EventArgs e)
        {
            bool IsFinish = false;

            string deviceName = "";

            WelvaNor IRTC = new WelvaNor();
            IRTC.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);

            int errNum = 0;

            string DeviceModel = "";

            AsciiClass output = null;

            SetStatus(txtDeviceModel, "");
            SetStatus(txtErrDeviceModel, "");
            SetStatus(txtCharDeviceModel, "");

            Thread.Sleep(50);

            new Thread(() =>
            {
                // The lambda captures the locals, so the ref and out arguments write straight into
                // the variables the display thread reads. output and errNum have to be assigned
                // before IsFinish becomes true for the display thread to see them.
                Read_Report_Text(ref IsFinish, ref errNum, ref DeviceModel, out output);               
                
            }).Start();

            new Thread(() =>
            {
                    
                // Because of the 100 ms polling interval, results appear up to 100 ms after the
                // reader finishes.
                while (!IsFinish)
                        {
                           Thread.Sleep(100);
                        }
                //نمایش نوع دستگاه  
                SetText(txtDeviceModel, DeviceModel);
                    //نمایش کد خطا
                if (errNum == Error_Response.Err_Stream_Write)
                    {
                        Msb_ErrConnection(errNum);
                        return;
                    }

                lblwait.Visible = true;
                // j counts lines starting from 1. The first line is always written. Later lines
                // are written until one contains the Start or Stop text, ignoring case; that line
                // is written too, and then the loop stops.
                int j = 1;
                if (errNum == Error_Response.ErrNone)
                    {
                        foreach (var item in output)
                        {
                            // Only Item2 of each entry is used, as the line's text.
                            string line = item.Item2;

                            // Every tenth line, the wait label shows j/5 as a percentage, using
                            // integer division. At j = 10 it reads "2 %"; at j = 500 it reads "100
                            // %".
                            if ((j % 10)==0 )
                            {
                                SetLabel(lblwait, (j/5).ToString() + " %");
                                

                            }
                            if (j == 1)
                        {
                            WriteListingLine(line);
                        }
                        else
                        {
                            // ToLower on both sides makes the match case-insensitive. Contains
                            // with an empty search text would match every line, and the
                            // IsNullOrWhiteSpace guards keep an empty or blank Start or Stop box
                            // out of the test.
                            if (((line.ToLower().Contains(txtStart.Text.ToLower())) && (!string.IsNullOrWhiteSpace(txtStart.Text)))
                                || ((line.ToLower().Contains(txtStop.Text.ToLower())) && (!string.IsNullOrWhiteSpace(txtStop.Text))))
                            {
                                WriteListingLine(line);
                                break;
                            }
                            WriteListingLine(line);
                        }                        
                            j = j + 1;
                    }
                        lblwait.Visible = false;

                }
                if (errNum == Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" +
                                    Environment.NewLine +
                                    " کد خطا :" +
                                    errNum.ToString(),
                        "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }

            }).Start();
        }

        #endregion ReadReportTextForStartStop

        /// <summary>
        /// Sets a text box from any thread. When called off the UI thread, it calls itself again
        /// through the form's Invoke with a SetTextCallback. Invoke blocks until the UI thread has
        /// set the text, and the nested call takes the else branch.
        /// </summary>
        private void SetText(TextBox textBox, string text)
        {
            if (textBox.InvokeRequired)
            {
                var d = new SetTextCallback(SetText);
                Invoke(d, new object[] { textBox, text });
            }
            else
            {
                textBox.Text = text;
            }
        }

        /// <summary>
        /// Uses the same marshaling as SetText, for a label. The display thread uses it for the
        /// progress percentage.
        /// </summary>
        private void SetLabel(Label label, string text)
        {
            if (label.InvokeRequired)
            {
                var d = new SetLabelCallback(SetLabel);
                Invoke(d, new object[] { label, text });
            }
            else
            {
                label.Text = text;
            }
        }


        #endregion ReadReportText

        /// <summary>
        /// Selects the double-clicked row. Header clicks, which have RowIndex -1, are ignored, as
        /// are rows at or past rep.Length: with five reports, only rows 0 to 4 are accepted.
        /// </summary>
        private void DgvMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (rep == null || e.RowIndex < 0 || e.RowIndex > rep.Length - 1)
            {
                return;
            }
            DgvMaster.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Fills Dgvdetail with the detail table for the report at DgvMaster's current row. Row
        /// index k selects rep[k], so row 0 shows the first report read.
        /// </summary>
        private void DgvMaster_SelectionChanged(object sender, EventArgs e)
        {
            // A current row that rep does not back has no report to detail.
            if (DgvMaster.CurrentRow == null || rep == null || DgvMaster.CurrentRow.Index > rep.Length - 1) return;
            WelvaNor IRTC = new WelvaNor();
            DataTable table = IRTC.GetdetailDataTable(rep[DgvMaster.CurrentRow.Index]);

            Dgvdetail.DataSource = table;
            Dgvdetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// A single click uses the same bounds test as the double-click handler.
        /// </summary>
        private void DgvMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (rep == null || e.RowIndex < 0 || e.RowIndex > rep.Length -1)
            {
                return; 
            }
            DgvMaster.Rows[e.RowIndex].Selected = true;
        }

        private void DgvMaster_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Selects the device again, deletes the reports numbered from txtRepFrom to txtRepTo and
        /// shows the error code. Only Err_Stream_Write and ERROR_DeviceSelected get a message.
        /// Success and other codes appear only as a number in txtErrReport, and DgvMaster and rep
        /// keep their previous contents.
        /// </summary>
        private void btnDeleteReport_Click(object sender, EventArgs e)
        {
            string deviceName = "";

            WelvaNor IRTC = new WelvaNor();
            IRTC.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);

            int errNum = 0;
            string reportText = "";

            SetStatus(txtReport, "");
            SetStatus(txtErrReport, "");
            SetStatus(txtReportAscii, "");
            Thread.Sleep(50);
            if (!int.TryParse(txtRepFrom.Text, out _) || !int.TryParse(txtRepTo.Text, out _))
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            IRTC.Delete_Report_number(device, ref reportText, ref errNum, Convert.ToInt32(txtRepFrom.Text),
                Convert.ToInt32(txtRepTo.Text));

            Thread.Sleep(100);

            txtErrReport.Text = errNum.ToString();
            //نمایش کد خطا
            if (errNum == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                errNum.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Follows the same steps as the range delete, but Delete_All_Report takes no bounds. The
        /// From and To boxes are not parsed here, so they cannot cause a FormatException.
        /// </summary>
        private void btnDeleteAllReports_Click(object sender, EventArgs e)
        {
            string deviceName = "";

            WelvaNor IRTC = new WelvaNor();
            IRTC.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);

            int errNum = 0;
            string reportText = "";

            SetStatus(txtReport, "");
            SetStatus(txtErrReport, "");
            SetStatus(txtReportAscii, "");
            Thread.Sleep(50);
            IRTC.Delete_All_Report(device, ref reportText, ref errNum);

            Thread.Sleep(100);

            txtErrReport.Text = errNum.ToString();
            //نمایش کد خطا
            if (errNum == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                errNum.ToString(),
                     "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
            }
        }


        #region SetDateTime_RTC

        /// <summary>
        /// Sends the date and time typed into the six boxes to the device clock. Checks run in
        /// order: the year's length, then the mode combo box, then every date, time and weekday
        /// field being non-blank. The first failed check shows a message and returns before the
        /// device is selected.
        /// </summary>
        private void btnSetDateTimeOfRTC_Click(object sender, EventArgs e)
        {
            int errNum = 0;

            // Length is checked before blankness, so an empty year box gets the four-digit message
            // rather than the blank-field message.
            if (txtY.Text.Length != 4)
            {
                MessageBox.Show("سال باید 4 رقمی باشد!  ", "خطا",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);
                return;
            }

            if (string.IsNullOrWhiteSpace(cmbWRTCMod.Text))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtY.Text) || string.IsNullOrWhiteSpace(txtMo.Text) ||
                string.IsNullOrWhiteSpace(txtD.Text) ||
                string.IsNullOrWhiteSpace(txtH.Text) || string.IsNullOrWhiteSpace(txtM.Text) ||
                string.IsNullOrWhiteSpace(txtS.Text) ||
                string.IsNullOrWhiteSpace(cmbWD.Text))
            {
                MessageBox.Show("لطفا مقادیر تاریخ و ساعت و روز هفته را وارد نمایید!", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                return;
            }

            int hours = 0;
            int Minutes = 0;
            int Seconds = 0;
            int years = 0;
            int months = 0;
            int days = 0;


            // Each field is parsed with Convert.ToInt32, which accepts surrounding spaces and a
            // sign but throws FormatException on other text and OverflowException outside the
            // Int32 range. No range check is made here, so Set_DateTime receives the values as
            // typed.
            hours = Convert.ToInt32(txtH.Text);
            Minutes = Convert.ToInt32(txtM.Text);
            Seconds = Convert.ToInt32(txtS.Text);
            years = Convert.ToInt32(txtY.Text);
            months = Convert.ToInt32(txtMo.Text);
            days = Convert.ToInt32(txtD.Text);

            WelvaNor IRTC = new WelvaNor();
            string deviceName = "";
            IRTC.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);

            IRTC.Set_DateTime(device, ref errNum, years, months, days, hours, Minutes, Seconds);

            // Clearing and refreshing the box before writing the new code makes it repaint
            // visibly, even when the new code equals the old one.
            txtSetDateTimeErr.Text = "";
            txtSetDateTimeErr.Refresh();
            txtSetDateTimeErr.Text = errNum.ToString();              

            if (errNum == Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                " کد خطا :" +
                                errNum.ToString(),
                    "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }
            if (errNum == Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum == Error_Response.ErrNone)
            {
                MessageBox.Show("عملیات تنظیم تاریخ/ساعت با موفقیت انجام شد!",
                                "توجه",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                return;
            }
            // Err_DayOfWeek gets its own message. Any other code falls through to the generic
            // message with its number.
            if (errNum == Error_Response.Err_DayOfWeek)
            {
                MessageBox.Show("خطا در ورود روز هفته" +
                                Environment.NewLine +
                                " کد خطا :" +
                                errNum.ToString(),
                "خطا",
                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                return;
            }
            MessageBox.Show(errNum.ToString() + " " +
                Environment.NewLine +
                "خطا درتنظیم تاریخ/ساعت =کد خطا ",
            "خطا",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign);
        }

        #endregion SetDateTime_RTC

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when none were added.
            // disposing is false when the call comes from a finalizer, and then managed objects
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
