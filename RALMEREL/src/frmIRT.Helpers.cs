/*
 * Implements the form's device actions: erasing flash, sending a program file, running a stored
 * program, connecting, listing the three stored programs and checking a file read back from the
 * device against a local one. Each action validates input, asks for confirmation where it changes
 * the device, creates a fresh WelvaNor instance, makes one synchronous call on the shared device
 * field and then turns the error code it sets into a message box. The program grid filled by
 * btnReadAllUserProgramSpecification_Click feeds dgvProgramms_SelectionChanged, which copies the
 * chosen row into the text boxes the other actions read, such as txt_UpNom and txtStartAdd.
 * SetStatus and DoEvents keep labels repainting while the UI thread is blocked in device calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HidSharp;
using System.Runtime.InteropServices;

namespace RALMEREL
{
    public partial class frmIRT
    {
        /// <summary>
        /// Erases one page, sector or block of flash. The number comes from
        /// txtPageOrSectorOrBlockNo and the erase kind from cmbEraseType; both must be filled in
        /// and the user must confirm before anything is sent.
        /// </summary>
        private void btnEraseDflash_Click(object sender, System.EventArgs e)
        {
            int errNo = 0;
            if (string.IsNullOrWhiteSpace(txtPageOrSectorOrBlockNo.Text) || string.IsNullOrWhiteSpace(cmbEraseType.Text))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (MessageBox.Show("آیا قصد پاک کردن  محتویات فلاش دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            // Refresh paints the wait label at once, because the erase call below blocks the UI
            // thread and no normal paint would happen until it returns.
            lblwait.Visible = true;
            lblwait.Invalidate();
            lblwait.Refresh();

            // Convert.ToInt32 throws FormatException for text that is not an integer, and nothing
            // here catches it.
            int Page_Or_Sector_Or_Block_No = Convert.ToInt32(txtPageOrSectorOrBlockNo.Text);
            // The erase kind is the combo position plus one, so the first item sends 1, the second
            // 2, and so on.
            int eraseType = cmbEraseType.SelectedIndex + 1;
            // These timeouts are set only on this instance; the other handlers create WelvaNor
            // with its defaults.
            WelvaNor objWelvaNor = new WelvaNor() { WriteTimeOut = 20000, ReadTimeOut = 100000 };
            objWelvaNor.Erase_Dflash(device, eraseType, Page_Or_Sector_Or_Block_No, ref errNo);

            // The error checks run in a fixed order: no device selected, then stream write failure
            // (which shows the shared connection help), then success, then any other code shown as
            // a plain number.
            if (errNo == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
                return;
            }
            else if (errNo == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNo);
                lblwait.Visible = false;
                return;
            }
            else if (errNo == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("محتوای مورد نظر با موفقیت پاک شد!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
            }
            else
                MessageBox.Show(errNo.ToString() + " " + Environment.NewLine + "خطا در پاک کردن محتوا =کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            lblwait.Visible = false;
        }
        /// <summary>
        /// Fills the six date and time boxes from the PC clock. It clears them first and pumps
        /// messages so the blank state is painted before the new values appear.
        /// </summary>
        private void btnSetFromPc_Click(object sender, EventArgs e)
        {
            SetStatus(txtY, "");
            SetStatus(txtMo, "");
            SetStatus(txtD, "");
            SetStatus(txtH, "");
            SetStatus(txtM, "");
            SetStatus(txtS, "");
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(50);
            DateTime t = System.DateTime.Now;
            string stamp = null;
            // The 14-character stamp is cut at fixed offsets: 0 for four year digits, then 4, 6,
            // 8, 10 and 12 for two digits each of month, day, hour, minute and second.
            stamp = t.ToString("yyyyMMddHHmmss");

            txtY.Text = stamp.Substring(0, 4);
            txtMo.Text = stamp.Substring(4, 2);
            txtD.Text = stamp.Substring(6, 2);

            txtH.Text = stamp.Substring(8, 2);
            txtM.Text = stamp.Substring(10, 2);
            txtS.Text = stamp.Substring(12, 2);

            stamp = t.ToString("dddd");
        }
        /// <summary>
        /// Sends a local file to the device as user program 1, 2 or 3. The file name without its
        /// extension becomes the program name, and the grid is reloaded after a successful write.
        /// </summary>
        private void btnSendFrimWare_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_UpNom.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            char[] chNoOfApp = { '1', '2', '3' };
            // The text must be a single '1', '2' or '3', so "13" or "a2" is refused before
            // Convert.ToByte below.
            if (txt_UpNom.Text.Trim().Length != 1 || txt_UpNom.Text.IndexOfAny(chNoOfApp) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            Byte[] data = null;
            int errNo = 0;
            WelvaNor objWelvaNor = new WelvaNor();

            Stream objStreamIn = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string appName = ""; string fileName = "";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the "All files" entry.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OpenFile is used only to prove the file can be opened; the bytes are then
                    // read again by path with ReadAllBytes, and the probe stream is closed in the
                    // finally block.
                    if ((objStreamIn = openFileDialog1.OpenFile()) != null)
                    {
                        fileName = openFileDialog1.FileName;
                        appName = Path.GetFileNameWithoutExtension(fileName);
                        data = System.IO.File.ReadAllBytes(fileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                    return;
                }
                finally
                {
                    // Check this again, since we need to make sure we didn't throw an exception on open. 
                    if (objStreamIn != null)
                    {
                        objStreamIn.Close();
                    }
                }
            }
            else
                return;

            // Names longer than 20 characters after trimming are refused before the confirmation
            // prompt.
            if (appName.Trim().Length > 20)
            {
                MessageBox.Show("!طول نام فایل نمی تواند بیشتر از 20 باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("ارسال برنامه انجام شود؟" + Environment.NewLine + appName.Trim() + " :نام برنامه" + Environment.NewLine + txt_UpNom.Text.Trim() + " :شماره برنامه ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            // Clears the progress labels and pauses briefly before the write, so the stopwatch
            // measures only the transfer.
            SetStatus(lblfrom2, ""); SetStatus(lbltotal2, "");
            System.Threading.Thread.Sleep(50);
            System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();

            // The progress labels and bar are passed by ref so the write can update them while it
            // runs. Convert.ToByte is safe here because the check above allows only '1', '2' or
            // '3'.
            objWelvaNor.WriteUserProgramData(device, appName, fileName, data, Convert.ToByte(txt_UpNom.Text), ref errNo, ref this.lblfrom2, ref this.lbltotal2, ref this.progressBar2);
            stopWatch.Stop();

            if (errNo == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (errNo == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(errNo);
            else if (errNo == WelvaNor.Error_Response.ErrNone)
            {
                TimeSpan ts = stopWatch.Elapsed;
                double seconds = ts.TotalSeconds;
                // The format keeps at most two decimals and drops trailing zeros, so 12.345
                // seconds shows as "12.35" and 3 seconds as "3".
                string secondsText = String.Format("{0:0.##}", seconds);
                MessageBox.Show("ارسال برنامه با موفقیت انجام شد" + Environment.NewLine + "مدت زمان : " + secondsText + " ثانیه ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Reloads the three-program grid so the new name, size and stamp show at once.
                btnReadAllUserProgramSpecification_Click(sender, e);
            }
            else if (errNo == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                MessageBox.Show("باز می باشد  فایل" + Environment.NewLine + errNo.ToString() + "=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (errNo == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                MessageBox.Show("یافت نشد  فایل " + Environment.NewLine + errNo.ToString() + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (errNo == WelvaNor.Error_File.ERROR_READ_DFLASH)
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + errNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else
                MessageBox.Show(errNo.ToString() + " " + Environment.NewLine + "خطا در نوشتن  فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Starts the program whose start address is in txtStartAdd. It first runs the
        /// program-information read and stops unless that read left "0" in txtErrUserProgram.
        /// </summary>
        private void btnExecuteUserProgram_Click(object sender, System.EventArgs e)
        {
            btnReadUserProgramInformation_Click(sender, e);
            if (txtErrUserProgram.Text != "0")
                return;

            int errorNo = 0;
            int programAddress = 0;
            // The start address of the program selected in the grid is sent; with none selected,
            // 0 is sent.
            int.TryParse(txtStartAdd.Text, out programAddress);
            WelvaNor objWelvaNor = new WelvaNor();
            objWelvaNor.ExecuteUserProgram(device, programAddress, ref errorNo);


            if (errorNo == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errorNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (errorNo == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(errorNo);
            else if (errorNo == WelvaNor.Error_Response.ErrNone)
            {
                // Success and failure both write the numeric code to txtErrfrmW, so "0" there
                // means the start was accepted.
                txtErrfrmW.Text = errorNo.ToString();
            }
            else
                txtErrfrmW.Text = errorNo.ToString();
        }
        /// <summary>
        /// Selects the HID device named by USB_HID_Name, which fills the device, name, product id
        /// and vendor id fields, and then connects. A successful connection shows nothing; only
        /// failures show a message.
        /// </summary>
        private void btnConnectToH11_Click(object sender, System.EventArgs e)
        {
            int errorNo = 0;
            System.Threading.Thread.Sleep(100);
            WelvaNor objWelvaNor = new WelvaNor();

            string deviceName = "";
            objWelvaNor.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);
            objWelvaNor.ConnectToH11(device, 3, ref errorNo);

            if (errorNo == WelvaNor.Error_Response.ErrNone)
            {
                return;
            }
            else if (errorNo == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errorNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (errorNo == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(errorNo);
            else
                MessageBox.Show("خطا در ارتباط با دستگاه " + Environment.NewLine + " کد خطا :" + errorNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Connects using the overload without the count argument and ignores the resulting error
        /// code, so callers get no failure signal.
        /// </summary>
        void ConnectToH11()
        {

            int errorNo = 0;



            WelvaNor objWelvaNor = new WelvaNor();

            objWelvaNor.ConnectToH11(device, ref errorNo);

            if (errorNo == WelvaNor.Error_Response.ErrNone)
            {

                return;
            }

        }
        /// <summary>
        /// Sets a control's text and forces it to repaint now, because the caller is about to
        /// block. DoEvents also runs any other queued messages, including user clicks.
        /// </summary>
        private void SetStatus(System.Windows.Forms.Control control, string value)
        {

            control.Text = value;
            control.Invalidate();
            control.Update();
            control.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Builds an eight-column table with one row per program slot, 1 to 3, read from the device
        /// one slot at a time. A device or stream error returns and leaves the grid as it was,
        /// while any other slot error binds an empty table.
        /// </summary>
        private void btnReadAllUserProgramSpecification_Click(object sender, System.EventArgs e)
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("No");
            dt.Columns.Add("Name");
            dt.Columns.Add("Size");
            dt.Columns.Add("Date");
            dt.Columns.Add("Time");
            dt.Columns.Add("start_add");
            dt.Columns.Add("status");
            dt.Columns.Add("check_sum");

            for (int i = 0; i < 3; i++)
            {
                int errorNo = 0;
                string name = "";
                string date = "";
                string time = "";
                Int64 size = 0;
                int start_add = 0;
                char status = ' ';
                int checkSum = 0;
                WelvaNor objWelvaNor = new WelvaNor();
                // A new WelvaNor is created for each slot; the out values are reset at the top of
                // each pass, so no slot sees data left from the one before.
                objWelvaNor.ReadUserProgramsSpecification(device, Convert.ToByte(i + 1), ref name, ref size, ref date, ref time, ref start_add, ref status, ref checkSum, ref errorNo);

                if (errorNo == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errorNo.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (errorNo == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(errorNo);
                    return;
                }
                else if (errorNo == WelvaNor.Error_Response.ErrNone)
                {
                    dt.Rows.Add();
                    dt.Rows[dt.Rows.Count - 1]["No"] = i + 1;
                    dt.Rows[dt.Rows.Count - 1]["Name"] = name;
                    dt.Rows[dt.Rows.Count - 1]["Size"] = size.ToString();
                    // The device date must have at least eight characters in YYYYMMDD order and
                    // becomes YYYY/MM/DD. The time must have six in HHMMSS order and becomes
                    // HH:MM:SS. Shorter strings throw IndexOutOfRangeException.
                    string date1 = date[0].ToString() + date[1].ToString() + date[2].ToString() + date[3].ToString() + "/" + date[4].ToString() + date[5].ToString() + "/" + date[6].ToString() + date[7].ToString();
                    string time1 = time[0].ToString() + time[1].ToString() + ":" + time[2].ToString() + time[3].ToString() + ":" + time[4].ToString() + time[5].ToString();
                    dt.Rows[dt.Rows.Count - 1]["Date"] = date1;
                    dt.Rows[dt.Rows.Count - 1]["Time"] = time1;
                    dt.Rows[dt.Rows.Count - 1]["start_add"] = start_add.ToString();
                    dt.Rows[dt.Rows.Count - 1]["status"] = Convert.ToString(status);
                    dt.Rows[dt.Rows.Count - 1]["check_sum"] = checkSum.ToString();
                }
                else
                {
                    MessageBox.Show(errorNo.ToString() + "کد خطا " + Environment.NewLine + "برنامه شماره :" + (i + 1).ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dt.Rows.Clear();
                    dgvProgramms.DataSource = dt;
                    return;
                }
                // Waits 100 ms between slot reads.
                System.Threading.Thread.Sleep(100);
            }
            // Column widths are set after binding because the grid creates its columns from the
            // table only when DataSource is set.
            dgvProgramms.DataSource = dt;
            dgvProgramms.Columns["Name"].Width = 200;
            dgvProgramms.Columns["No"].Width = 35;
            dgvProgramms.Columns["status"].Width = 50;
            dgvProgramms.Columns["Date"].Width = 100;
            dgvProgramms.Columns["Time"].Width = 80;
        }
        /// <summary>
        /// Compares a local file with a program read back from the device. The program name comes
        /// from the current row of dgvReadFileProperty, and the device copy is kept in a "verify"
        /// folder next to the executable.
        /// </summary>
        private void verify()
        {
            try
            {
                if (dgvReadFileProperty.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("فایلی انتخاب نشده است!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string selectedFile = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();

                string selectedFilePath = "";
                Stream objStreamIn = null;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                        // As in the send handler, the stream only proves the chosen file opens; it
                        // is closed at once, and the file is reopened by path for hashing below.
                        if ((objStreamIn = openFileDialog1.OpenFile()) != null)
                        {
                            selectedFilePath = openFileDialog1.FileName;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                        return;
                    }
                    finally
                    {

                        if (objStreamIn != null)
                        {
                            objStreamIn.Close();
                        }
                    }

                }
                else
                    return;

                string pathFolder_Verfiy = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\verify";
                if (!Directory.Exists(pathFolder_Verfiy))
                    Directory.CreateDirectory(pathFolder_Verfiy);

                // The device copy is stored under the trimmed program name, so programs with the
                // same trimmed name share one cached file.
                string fullPath_verify = pathFolder_Verfiy + @"\" + selectedFile.Trim();

                // uploaded program exit ?
                if (!File.Exists(fullPath_verify))
                {
                    bool b = Read_data(selectedFile, fullPath_verify);
                    if (b == false)
                        return;
                }
                else
                {

                    // Answering No stops the whole check; it does not compare against the copy
                    // already on disk.
                    if (MessageBox.Show("فایلی با نام\r\n" + selectedFile.Trim() + "\r\nدر مسیر\r\n" + pathFolder_Verfiy + "\r\nوجود دارد\r\nآیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        bool b = Read_data(selectedFile, fullPath_verify);
                        if (b == false)
                            return;
                    }
                    else
                        return;

                }

                using (var fileStream1 = new FileStream(fullPath_verify, FileMode.Open, FileAccess.Read))
                using (var fileStream2 = new FileStream(selectedFilePath, FileMode.Open, FileAccess.Read))
                {
                    byte[] hash1, hash2;
                    // Each file is hashed with its own MD5 instance; the Hash property holds the
                    // 16-byte digest after ComputeHash.
                    using (var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                    {
                        md5.ComputeHash(fileStream1);
                        hash1 = md5.Hash;

                    }
                    using (var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                    {
                        md5.ComputeHash(fileStream2);
                        hash2 = md5.Hash;

                    }
                    int i = 0;

                    // The loop breaks at the first differing byte, so i equals hash1.Length only
                    // when all 16 bytes match.
                    for (i = 0; i < hash1.Length; i++)
                    {
                        if (hash1[i] != hash2[i])
                        {

                            break;
                        }

                    }
                    if (i == hash1.Length)
                    {
                        MessageBox.Show("فایل ها برابر می باشند!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                    else
                    {
                        MessageBox.Show("فایل ها برابر نمی باشند!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }

                    // Opens Explorer with the cached device copy highlighted, whether or not the
                    // files matched.
                    string arg = pathFolder_Verfiy + "\\" + selectedFile.Trim();
                    string argu = "/select, \"" + arg + "\"";
                    System.Diagnostics.Process.Start("explorer.exe", argu);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }
        private void btnVerifyData_Click(object sender, System.EventArgs e)
        {
            verify();
        }
        private void dgvProgramms_SelectionChanged(object sender, System.EventArgs e)
        {
            // Only rows 0 to 2 are copied, matching the three program slots the grid holds.
            if (dgvProgramms.SelectedRows.Count > 0 && dgvProgramms.CurrentRow.Index < 3)
            {
                txtNOAPPRead.Text = dgvProgramms.CurrentRow.Cells["No"].Value.ToString();
                txt_UpNom.Text = dgvProgramms.CurrentRow.Cells["No"].Value.ToString();
                txtSetUP_Num.Text = dgvProgramms.CurrentRow.Cells["No"].Value.ToString();
                txtReadName.Text = dgvProgramms.CurrentRow.Cells["Name"].Value.ToString().Trim();
                txtReadSize.Text = dgvProgramms.CurrentRow.Cells["Size"].Value.ToString();
                // These offsets match the formats built in
                // btnReadAllUserProgramSpecification_Click: Date as YYYY/MM/DD is cut at 0, 5 and
                // 8, and Time as HH:MM:SS at 0, 3 and 6.
                txtReadDateY.Text = dgvProgramms.CurrentRow.Cells["Date"].Value.ToString().Substring(0, 4);
                txtReadDateM.Text = dgvProgramms.CurrentRow.Cells["Date"].Value.ToString().Substring(5, 2);
                txtReadDateD.Text = dgvProgramms.CurrentRow.Cells["Date"].Value.ToString().Substring(8, 2);
                txtReadTimeH.Text = dgvProgramms.CurrentRow.Cells["Time"].Value.ToString().Substring(0, 2);
                txtReadTimeM.Text = dgvProgramms.CurrentRow.Cells["Time"].Value.ToString().Substring(3, 2);
                txtReadTimeS.Text = dgvProgramms.CurrentRow.Cells["Time"].Value.ToString().Substring(6, 2);
                txtStartAdd.Text = dgvProgramms.CurrentRow.Cells["start_add"].Value.ToString();
                txtStatus.Text = dgvProgramms.CurrentRow.Cells["status"].Value.ToString();
                cmbSetUP_Status.Text = dgvProgramms.CurrentRow.Cells["status"].Value.ToString();
                txtXOR.Text = dgvProgramms.CurrentRow.Cells["check_sum"].Value.ToString();
                // Clears the error boxes so results from an earlier program do not appear to
                // belong to the new one. txtErrUserProgram is the box btnExecuteUserProgram_Click
                // checks.
                txtErrReadUserProgramSpecification.Clear();
                txtErrSetUP.Clear();
                txtErrUserProgram.Clear();
            }
        }
        /// <summary>
        /// Shows the shared connection-failure message with the error code and recovery steps:
        /// check the cable, press the device's on/off button, reconnect the cable, then restart the
        /// device and the program.
        /// </summary>
        public void Msb_ErrConnection(int errNum)
        {
            MessageBox.Show("خطا در ارتباط با دستگاه" + Environment.NewLine + " کد خطا :" + errNum.ToString() + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine + "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine + "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine + "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return;
        }
        /// <summary>
        /// Lets through only digits and control keys such as Backspace. Char.IsDigit is true for
        /// any Unicode decimal digit, not just 0 to 9, and pasted text is not filtered here.
        /// </summary>
        private void AcceptDigit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        private void txtErrConnectToH10_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void Label4_Click(object sender, System.EventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Restarts the application with the same arguments. It calls Exit, pumps messages for one
        /// second so forms can close, and then starts the executable again.
        /// </summary>
        private static void restartApp()
        {
            string arguments = getCommandLineArgs();
            string path = Application.ExecutablePath;

            try
            {
                Application.Exit();
                wait_allowingEvents(1000);
                // As windows forms are asynchronous you might want to check if application has closed
            }
            catch (ArgumentException)
            {
                // In case something is not right you can catch an exception here
                throw;
            }

            Process.Start(path, arguments);
        }
        private static string getCommandLineArgs()
        {
            // A Queue makes it easy to drop the first element, which is the executable path,
            // before the rest are joined with single spaces.
            var args = new Queue<string>(Environment.GetCommandLineArgs());
            // first value is path itself.
            args.Dequeue();

            return string.Join(" ", args.ToArray());
        }
        /// <summary>
        /// Busy-waits by wall clock while pumping messages. Because it is a do-while loop, a zero
        /// or negative duration still runs one DoEvents pass.
        /// </summary>
        private static void wait_allowingEvents(int durationMS)
        {

            DateTime start = System.DateTime.Now;
            TimeSpan duration;
            do
            {
                Application.DoEvents();
                duration = System.DateTime.Now.Subtract(start);
            }
            while (duration.TotalMilliseconds < durationMS);
        }
        /// <summary>
        /// Returns the picker's date in the Persian calendar as year/month/day with no zero
        /// padding, so month 1 and day 5 give ".../1/5". On an exception it shows the message and
        /// returns the text "operation caused error" instead of throwing.
        /// </summary>
        public string gregorianToShamsi(DateTimePicker input)
        {
            try
            {
                DateTime gregorianCurrentDate;
                gregorianCurrentDate = new DateTime();
                //get selected date from input
                gregorianCurrentDate = getGregorianDate(input);
                //shamsi calendar basic
                System.Globalization.PersianCalendar p = new System.Globalization.PersianCalendar();
                //shamsiDate
                int shamsiYear = p.GetYear(gregorianCurrentDate);
                int shamsiMonth = p.GetMonth(gregorianCurrentDate);
                int shamsiDay = p.GetDayOfMonth(gregorianCurrentDate);
                string shamsiDate = String.Format("{0}/{1}/{2}", shamsiYear, shamsiMonth, shamsiDay);
                //return
                return shamsiDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "operation caused error";
            }
        }
        /// <summary>
        /// Convert short shamsi date to gregorian date
        /// </summary>
        /// <param name="input">Shamsi Date in DateTimePicker</param>
        /// <returns>on error return current System.DateTime.Now</returns>
        private DateTime getGregorianDate(DateTimePicker mainInput)
        {
            // The value is returned unchanged; no calendar conversion happens in this method.
            DateTime gregorianSelectedDate;
            gregorianSelectedDate = new DateTime();
            try
            {
                //select DateTime From mainInput
                gregorianSelectedDate = mainInput.Value;
                return gregorianSelectedDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return System.DateTime.Now;
            }
        }
    }

}
