/*
 * Runs the test form's device-tool buttons: deleting every file one by one or with a single
 * hard-property write, formatting the flash, reading the power-off record and battery voltage from
 * status.txt, and an automatic check that writes test files to the device and compares them with a
 * local reference. Every WelvaNor call here goes through a newly created instance, which receives
 * the form's shared device and fills an int error code by reference. Most actions call
 * btnReadFileProperty_Click to reload the file grid, and the status readers and automatic check
 * take file names and maximum sizes from that grid. The automatic check runs its steps in a fixed
 * order: read the flash size, delete all files, create and write test files, then read them back
 * and compare MD5 hashes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using HidSharp;
using System.Threading;

namespace RALMEREL
{
    public partial class Test_Arm : Form
    {
        //******************************************************************
        private void btnDeleteAllFiles_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; any answer other than Yes returns before the device is
            // touched.
            DialogResult result1 = MessageBox.Show("آیا قصد حذف تمامی فایل ها را دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result1 != DialogResult.Yes)
                return;
            try
            {
                int ErrorCode = 0;
                // An empty grid leaves nothing to delete, so the method stops before the wait
                // label is shown.
                if (dgvReadFileProperty.Rows.Count<= 0)
                {
                    MessageBox.Show("فایلی وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                // Invalidate followed by Refresh paints the wait label immediately, so it is
                // visible while the loop below runs on the UI thread.
                lblwait.Visible = true;
                lblwait.Invalidate();
                lblwait.Refresh();
                // Files are deleted in grid order, with one Delete_File call per row. The first
                // row that leaves a code other than ErrNone ends the whole handler, so the rows
                // after it are never attempted.
                foreach (DataGridViewRow rw in dgvReadFileProperty.Rows)
                {
                    // Cells are read by column name. A null cell value throws inside the try, and
                    // the catch below only shows the message and hides the wait label.
                    string fileName = rw.Cells["Name"].Value.ToString();
                    int MaxFileSize = Convert.ToInt32(rw.Cells["MaxFileSize"].Value);
                    // The same physical-delete checkbox value is passed to Delete_File for every
                    // row.
                    bool chk = chkDeletePhysically.Checked;
                    WelvaNor cmd = new WelvaNor();
                    cmd.Delete_File(device, fileName, chk, MaxFileSize, ref ErrorCode);
                    // This branch returns without reloading the grid, unlike the stream-write and
                    // file-error branches below.
                    if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        lblwait.Visible = false;
                        return;
                    }
                    // Msb_ErrConnection reports the stream-write failure, and the listing is then
                    // re-read through btnReadFileProperty_Click before returning.
                    if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
                    {
                        Msb_ErrConnection(ErrorCode);
                        lblwait.Visible = false;
                        btnReadFileProperty_Click(sender, e);
                        return;
                    }
                    // Remaining codes are matched against WelvaNor.Error_File values. An open
                    // file, a missing file and a flash-read failure each get their own message,
                    // and any other code gets a generic delete-error message. Every one of these
                    // paths hides the wait label and reloads the listing before returning.
                    if (ErrorCode != WelvaNor.Error_Response.ErrNone)
                    {

                        if (ErrorCode == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                        {
                            MessageBox.Show("باز می باشد  " + fileName.Trim() + "  فایل" + Environment.NewLine + ErrorCode.ToString() + "=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);

                            return;
                        }
                        if (ErrorCode == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                        {
                            MessageBox.Show("یافت نشد  " + fileName.Trim() + " فایل " + Environment.NewLine + ErrorCode.ToString() + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);
                            return;
                        }
                        if (ErrorCode == WelvaNor.Error_File.ERROR_READ_DFLASH)
                        {
                            MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;
                            btnReadFileProperty_Click(sender, e);
                            return;

                        }
                        MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا در حذف فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        lblwait.Visible = false;
                        btnReadFileProperty_Click(sender, e);
                        return;
                    }
                }
                // Reached only when Delete_File returned ErrNone for every row in the grid.
                MessageBox.Show("حذف فایل ها با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               
                lblwait.Visible = false;
                // The listing is reloaded after a complete pass, just as the error paths reload
                // it.
                btnReadFileProperty_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Catches any exception thrown in the try, including a failed cell conversion, and
                // shows its message. It does not reload the grid.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
            }
        }
        //*************************************************
        public void prog_change()
        {
            // Each call moves the bar one step on from where it stands, up to ReadTimeOut, the
            // default of a fresh WelvaNor.
            WelvaNor cmd = new WelvaNor();
            int max = cmd.ReadTimeOut;
            int progres = 0;
            // When called from another thread, Invoke runs this same method on the control's
            // thread and waits for it to finish. The values computed above are then computed again
            // in that call.
            if (progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new Action(this.prog_change));
            }
            else
            {
                // Maximum is set again on every call from the fresh instance's ReadTimeOut.
                progressBar1.Maximum = max;
                // Example: with max 10 and Value 9, the bar moves to 10. The next call computes
                // 11, and Math.Min keeps it at 10, because a Value above Maximum would throw
                // ArgumentOutOfRangeException.
                progres = progressBar1.Value + 1;
                progressBar1.Value = Math.Min(progres, max);
                progressBar1.Invalidate();
                progressBar1.Update();
                progressBar1.Refresh();
                // DoEvents lets pending paint and input messages run, so the new bar position is
                // drawn before control goes back to the caller.
                System.Windows.Forms.Application.DoEvents();
            }
        }
        //*******************************************************************************
        private void btnquickDel_Click(object sender, EventArgs e)
        {
            // Quick erase writes 0 files and 0 used clusters to the device's hard property through one
            // command instead of deleting files one by one.
            DialogResult result1 = MessageBox.Show("آیا قصد حذف تمامی فایل ها را دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Any answer other than Yes leaves the device's file table unchanged.
            if (result1 != DialogResult.Yes)
                return;
            int ErrorCode = 0;
            int NOF = 0;
            int NOUC = 0;
            WelvaNor cmd = new WelvaNor();
            // The two zero counts go in by value; only ErrorCode comes back from the call.
            cmd.WriteHardProperty(device, NOF, NOUC, ref ErrorCode);
            // On success a message is shown and the listing reloaded, but the method does not
            // return here. It passes the checks below and finally writes the code into
            // txtErrReadHardProperty.
            if (ErrorCode == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("حذف سریع فایل ها با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender, e);
            }
            // Device-not-selected and stream-write errors get message boxes and return before the
            // code box is written.
            if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorCode);
                return;
            }
            // Reached on success and on any code other than the two handled above. For those other
            // codes, this text box is the only report.
            txtErrReadHardProperty.Text = ErrorCode.ToString();
        }
        //*******************************************************************************
        private void btnFormat_Dflash_Click(object sender, EventArgs e)
        {
            int ErrorCode = 0;
            // Formatting takes no name or size; confirmation is the only guard before the command
            // is sent.
            DialogResult result1 = MessageBox.Show("آیا قصد فرمت فلاش دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result1 != DialogResult.Yes)
                return;
            WelvaNor cmd = new WelvaNor();
            lblwait.Visible = true;
            lblwait.Invalidate();
            lblwait.Refresh();
            // Format_Dflash runs on the UI thread. The wait label painted just before stays
            // visible until one of the branches below hides it.
            cmd.Format_Dflash(device, ref ErrorCode);
            if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorCode);
                lblwait.Visible = false;
                return;
            }
            // Success is checked only after the two connection-type errors, so each code ends in
            // exactly one message.
            if (ErrorCode == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("عملیات با موفقیت انجام شد!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
                return;
            }
            // Any code not matched above falls through to this generic format-error message.
            MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا در فرمت فلاش =کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            lblwait.Visible = false;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void btnOffPV10_Click(object sender, EventArgs e)
        {
        }

        private void btnPowerOffStatus_Click(object sender, EventArgs e)
        {
            // Reloads the file listing first. The handler continues only when
            // txtReadErrFileProperty reads "0" after that call.
            btnReadFileProperty_Click(sender, e);
            if (txtReadErrFileProperty.Text != "0")
            {
                return;
            }
            string filename = "status.txt";
            string typeOfPowerOff = "";
            string DateUser = "";
            string TimeUser = "";
            string DateAPF = "";
            string TimeAPF = "";
            string DateLowPower = "";
            string TimeLowPower = "";
            int ErrorCode = 0;
            WelvaNor cmd = new WelvaNor();
            // The write timeout comes from the text box. Non-numeric text throws FormatException
            // here, before any device command is sent.
            cmd.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            // Each result box is given an empty string through SetStatus before the device is
            // queried.
            SetStatus(txtPowerOffStatusErr, "");
            SetStatus(txtTypeOfPowerOff, "");
            SetStatus(txtDateUser, "");
            SetStatus(txtTimeUser, "");
            SetStatus(txtDateAPF, "");
            SetStatus(txtTimeAPF, "");
            SetStatus(txtDateLowPower, "");
            SetStatus(txtTimeLowPower, "");
            System.Threading.Thread.Sleep(50);
            int Max_File_Size = 0;
            // The grid's DataSource is read as a DataTable. Column 1 holds the name compared with
            // filename and column 3 the maximum file size.
            System.Data.DataTable files = dgvReadFileProperty.DataSource as DataTable;
            bool find_File = false;
            if (files.Rows.Count > 0)
            {
                // A linear search stops at the first row whose trimmed name equals "status.txt".
                // The == comparison is ordinal and case-sensitive, so "Status.txt" counts as not
                // found.
                for (int i = 0; i <= files.Rows.Count - 1; i++)
                {
                    if (files.Rows[i].ItemArray[1].ToString().Trim() == filename)
                    {
                        Max_File_Size = Convert.ToInt32(files.Rows[i].ItemArray[3]);
                        find_File = true;
                        break;
                    }
                }
            }
            if (!find_File)
            {
                MessageBox.Show(filename + " خطا در یافتن فایل   ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // A maximum size of zero is taken to mean the file holds no record, so PowerOffStatus
            // is never called for it.
            if (Max_File_Size == 0)
            {

                MessageBox.Show("اطلاعات مورد نظر در فایل یافت نشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // One device call fills all seven strings plus the error code, using the file name and
            // the size found in the grid.
            cmd.PowerOffStatus(device, filename, Max_File_Size, ref typeOfPowerOff, ref DateUser, ref TimeUser, ref DateAPF, ref TimeAPF, ref DateLowPower, ref TimeLowPower, ref ErrorCode);
            // All seven text boxes and the code box are filled before the code is examined, so
            // whatever the call left in the strings is shown even when it failed.
            txtDateUser.Text = DateUser;
            txtTimeUser.Text = TimeUser;
            txtDateAPF.Text = DateAPF;
            txtTimeAPF.Text = TimeAPF;
            txtDateLowPower.Text = DateLowPower;
            txtTimeLowPower.Text = TimeLowPower;
            txtTypeOfPowerOff.Text = typeOfPowerOff;
            txtPowerOffStatusErr.Text = ErrorCode.ToString();
            // Success ends here with no message; the code box already shows the result.
            if (ErrorCode == WelvaNor.Error_Response.ErrNone)
            { return; }
            if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorCode);
                return;
            }

            // The remaining checks map specific Error_File and Error_Response codes to short
            // messages. Any unmatched code gets the generic read-error message at the end.
            if (ErrorCode == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
            {

                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");

                return;
            }
            if (ErrorCode == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {

                MessageBox.Show("خطا در خواندن کلاستر");

                return;
            }
            if (ErrorCode == WelvaNor.Error_File.ERROR_EOF_OCCURED)
            {

                MessageBox.Show("EOF before retching to end of file");

                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.ERROR_PARAMETER)
            {

                MessageBox.Show("خطا در مقدار پارامترهای ورودی");

                return;
            }

            MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        //***********************************************************
        private void btnReadBatteryVoltage_Click(object sender, EventArgs e)
        {
            // Follows the same flow as the power-off reader: reload the listing, find status.txt
            // in the grid, then make one device call. Here the call is Read_Voltage, which returns
            // a voltage, a date and a time.
            btnReadFileProperty_Click(sender, e);
            if (txtReadErrFileProperty.Text != "0")
            {
                return;
            }
            string filename = "status.txt";
            string M_Volt = "";
            string VoltDate = "";
            string VoltTime = "";
            int ErrorCode = 0;
            WelvaNor cmd = new WelvaNor();
            // Non-numeric timeout text throws FormatException before the grid is searched.
            cmd.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            SetStatus(txtReadBatteryVoltageErr, "");
            SetStatus(txtVoltage_P, "");
            SetStatus(txtVoltDate, "");
            SetStatus(txtVoltTime, "");
            System.Threading.Thread.Sleep(50);
            int Max_File_Size = 0;
            // The lookup uses the same columns as the power-off reader: index 1 for the name and
            // index 3 for the maximum size.
            System.Data.DataTable files = dgvReadFileProperty.DataSource as DataTable;
            bool find_File = false;
            if (files.Rows.Count > 0)
            {
                for (int i = 0; i <= files.Rows.Count - 1; i++)
                {
                    if (files.Rows[i].ItemArray[1].ToString().Trim() == filename)
                    {
                        Max_File_Size = Convert.ToInt32(files.Rows[i].ItemArray[3]);
                        find_File = true;
                        break;
                    }
                }
            }
            if (!find_File)
            {
                MessageBox.Show(filename + " خطا در یافتن فایل   ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Zero size means no voltage record is expected, so the device is not asked.
            if (Max_File_Size == 0)
            {

                MessageBox.Show(filename + " اطلاعات ولتاژ در فایل موجود نمی باشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            cmd.Read_Voltage(device, filename, Max_File_Size, ref M_Volt, ref VoltDate, ref VoltTime, ref ErrorCode);
            // The voltage, date and time boxes are filled before the error check, matching the
            // power-off reader.
            txtVoltage_P.Text = M_Volt;
            txtVoltDate.Text = VoltDate;
            txtVoltTime.Text = VoltTime;
            txtReadBatteryVoltageErr.Text = ErrorCode.ToString();

            // The error branches below match the power-off reader's order and messages one for
            // one.
            if (ErrorCode == WelvaNor.Error_Response.ErrNone)
            {
                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorCode);
                return;
            }

            if (ErrorCode == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
            {

                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");

                return;
            }
            if (ErrorCode == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {

                MessageBox.Show("خطا در خواندن کلاستر");

                return;
            }
            if (ErrorCode == WelvaNor.Error_File.ERROR_EOF_OCCURED)
            {

                MessageBox.Show("EOF before retching to end of file");

                return;
            }
            if (ErrorCode == WelvaNor.Error_Response.ERROR_PARAMETER)
            {

                MessageBox.Show("خطا در مقدار پارامترهای ورودی");

                return;
            }

            MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        //***************************************
        private void btnAutoCheck_Click(object sender, EventArgs e)
        {
            // Every test file is created with room for 1048576 bytes.
            int Max_File_Size = 1048576;  //1M Byte
            SetStatus(txtDFlashSize, "");
            System.Threading.Thread.Sleep(50);
            // This check deletes every file on the device, so it asks for confirmation only after
            // clearing the size box.
            DialogResult result1 = MessageBox.Show("تمامی فایل ها حذف خواهند شد آیا ادامه می دهید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result1 != DialogResult.Yes)
                return;

            // Get_Dflash_Size returns 0 after showing its own message on any error. The size is
            // shown in the box either way, and 0 ends the check.
            int size = Get_Dflash_Size();
            txtDFlashSize.Text = size.ToString();
            if (size == 0)
            {
                return;
            }

            // KillAllFiles reloads the listing and deletes whatever it lists. A false result stops
            // the check before any test file is created.
            if (!KillAllFiles(sender, e))
            {
                return;
            }
            // test1 and test2 are created and filled from the local reference file. Each is then
            // read back and compared with the reference.
            if (!create_File("test1", Max_File_Size, true, sender, e))
            {
                return;
            }
            if (!create_File("test2", Max_File_Size, true, sender, e))
            {
                return;
            }
            if (!verify("test1", false, sender, e))
            {
                return;
            }
            if (!verify("test2", true, sender, e))
            {
                return;
            }
            // The larger run applies only to flash above 8388608 bytes. With 16777216 the block
            // runs; with exactly 8388608 it is skipped. test3 to test8 are created without data,
            // then test9 and test10 are created with data and verified.
            if (size > 8388608)
            {
                if (!create_File("test3", Max_File_Size, false, sender, e))
                {
                    return;
                }
                if (!create_File("test4", Max_File_Size, false, sender, e))
                {
                    return;
                }
                if (!create_File("test5", Max_File_Size, false, sender, e))
                {
                    return;
                }
                if (!create_File("test6", Max_File_Size, false, sender, e))
                {
                    return;
                }
                if (!create_File("test7", Max_File_Size, false, sender, e))
                {
                    return;
                }
                if (!create_File("test8", Max_File_Size, false, sender, e))
                {
                    return;
                }
                // A failure at test9 or test10 adds a message naming IC number 2, on top of the
                // message create_File already showed.
                if (!create_File("test9", Max_File_Size, true, sender, e))
                {
                    MessageBox.Show("خطا در آی سی شماره 2 ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (!create_File("test10", Max_File_Size, true, sender, e))
                {
                    MessageBox.Show("خطا در آی سی شماره 2 ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (!verify("test9", false, sender, e))
                {
                    return;
                }
                if (!verify("test10", true, sender, e))
                {
                    return;
                }
            }
            // The test files stay on the device unless the user answers Yes here.
            DialogResult result2 = MessageBox.Show("آیا مایلید فایل های تستی را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result2 != DialogResult.Yes)
                return;

            KillAllFiles(sender, e);
        }
        //*************************
        private int Get_Dflash_Size()
        {
            // Waits 100 ms on the calling thread before the size query.
            System.Threading.Thread.Sleep(100);
            int ErrorCode = 0;
            int DFlashSize = 0;
            WelvaNor cmd = new WelvaNor();
            // DFlashSize is filled by reference; its value is used only when the call returns
            // ErrNone.
            cmd.ReadDFlashSize(device, ref DFlashSize, ref ErrorCode);
            // Success is the only path that returns a nonzero size. Callers treat 0 as a failure
            // that has already been reported.
            if (ErrorCode == WelvaNor.Error_Response.ErrNone)
            {
                return DFlashSize;
            }
            if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return 0;
            }
            if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorCode);
                return 0;
            }
            // Any other code shows a generic message and also returns 0.
            MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا درخواندن سایز بافر=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return 0;
        }
        //****************************
        private bool verify(string fileName, Boolean showInExplore, System.Object sender, System.EventArgs e)
        {
            // Stays false unless every byte of both MD5 hashes matches.
            bool retVal = false;
            // Local files are kept in an RFiles folder beside the executing assembly, and the
            // folder is created if it is absent.
            string currdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string fileDirectory = currdir + @"\RFiles";
            if (!Directory.Exists(fileDirectory))
            {
                // Directory doesn't exist, create it
                Directory.CreateDirectory(fileDirectory);
            }
            // "test data.txt" is the reference. The copy read back from the device is saved in the
            // same folder under the device file name.
            string orginalName = fileDirectory + @"\test data.txt";
            string copyedName = fileDirectory + @"\" + fileName;

            // Without the reference file, the method returns false with no message.
            if (!File.Exists(orginalName))
            {
                return false;
            }
            // Read_data_ByName is given the device file name and the local path. A false result
            // ends the check as failed, with no message shown here.
            if (!Read_data_ByName(fileName, copyedName, sender, e))
            {
                return false;
            }
            byte[] hash1; byte[] hash2;
            // Both files are opened read-only and stay open until the comparison finishes.
            using (FileStream lsFile1 = new FileStream(orginalName, FileMode.Open, FileAccess.Read))
            {
                using (FileStream lsFile2 = new FileStream(copyedName, FileMode.Open, FileAccess.Read))
                {
                    // Each stream is hashed with MD5 from its start. Equal hashes are taken to
                    // mean equal contents.
                    using (var md5 = new MD5CryptoServiceProvider())
                        hash1 = md5.ComputeHash(lsFile1);

                    using (var md5 = new MD5CryptoServiceProvider())
                        hash2 = md5.ComputeHash(lsFile2);

                    int i = 0;
                    // The loop breaks at the first differing byte, so i equals hash1.Length (16
                    // for MD5) only when all bytes match. For example, a difference at byte 3
                    // leaves i at 3, and the else branch runs.
                    for (i = 0; i < hash1.Length; i++)
                    {
                        if (hash1[i] != hash2[i]) break;
                    }
                    if (i == hash1.Length)
                    {
                        MessageBox.Show("صحیح می باشد  " + fileName + "  محتویات فایل ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign);
                        retVal = true;
                    }
                    else
                    {
                        MessageBox.Show("نادرست  می باشد " + fileName + "  محتویات فایل ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign);
                        retVal = false;
                    }
                }
            }
            // The result is also shown to the user in either branch above, so callers only need to
            // stop on false.
            return retVal;
        }
        //*************************************
        private bool create_File(string fileName, int size, bool write_To_File, System.Object sender, System.EventArgs e)
        {
            // Uses the same RFiles folder next to the executing assembly as verify.
            string currdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string fileDirectory = currdir + @"\RFiles";
            if (!Directory.Exists(fileDirectory))
            {
                // Directory doesn't exist, create it
                Directory.CreateDirectory(fileDirectory);
            }
            string orginalName = fileDirectory + @"\test data.txt";
            // The reference file must exist even when write_To_File is false and no data is
            // written.
            if (!File.Exists(orginalName))
            {

                MessageBox.Show("یافت نشد  " + orginalName + " فایل ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            int ErrorCode = 0;

            WelvaNor cmd = new WelvaNor();
            // Both timeouts are read from the form's text boxes; non-numeric text throws
            // FormatException.
            cmd.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            cmd.ReadTimeOut = Convert.ToInt32(txtReadTimeOut_ms.Text);
            SetStatus(lblFrom, "");
            SetStatus(lblTotal, "");
            System.Threading.Thread.Sleep(50);
            // Creates the file on the device with the given size, trimming the name first.
            cmd.Create_File(device, fileName.Trim(), size, ref ErrorCode);
            if (ErrorCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrorCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (ErrorCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrorCode);
                return false;
            }

            // Only ErrNone continues. Any other code reaches the generic create-error message at
            // the end, after the two connection-type checks above.
            if (ErrorCode == WelvaNor.Error_Response.ErrNone)
            {
                System.Threading.Thread.Sleep(50);
                // Reloads the listing after creation, before any data is written.
                btnReadFileProperty_Click(sender, e);
                if (write_To_File)
                {
                    // The whole reference file is read into memory and sent in one WriteFileBulk
                    // call. That call receives lblFrom, lblTotal and progressBar1 by reference.
                    byte[] byteData = File.ReadAllBytes(orginalName);
                    // The timeouts are set again on the same instance from the current text box
                    // values before the write.
                    cmd.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
                    cmd.ReadTimeOut = Convert.ToInt32(txtReadTimeOut_ms.Text);
                    SetStatus(lblFrom, "");
                    SetStatus(lblTotal, "");
                    System.Threading.Thread.Sleep(50);
                    cmd.WriteFileBulk(device, fileName, byteData, ref ErrorCode, ref lblFrom, ref lblTotal, ref progressBar1);
                    // A failed write returns false. The created file stays on the device, since
                    // nothing here deletes it.
                    if (ErrorCode != WelvaNor.Error_Response.ErrNone)
                    {

                        MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا در نوشتن فایل تستی=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }

                }
                System.Threading.Thread.Sleep(50);
                // Reloads the listing again, so the grid reflects the file after any write.
                btnReadFileProperty_Click(sender, e);
                return true;

            }

            MessageBox.Show(ErrorCode.ToString() + " " + Environment.NewLine + "خطا در ایجاد فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return false;

        }
        //---
        private bool KillAllFiles(System.Object sender, System.EventArgs e)
        {
            // Starts as true, so an empty listing counts as success without calling
            // Delete_All_Files.
            bool retval = true;
            // Reloads the listing first, so the row count checked below comes from the latest
            // listing.
            btnReadFileProperty_Click(sender, e);
            System.Threading.Thread.Sleep(50);
            if (dgvReadFileProperty.Rows.Count > 0)
            {
                // The result is whatever Delete_All_Files returns for a grid that has rows.
                retval = Delete_All_Files(sender, e);
            }
            return retval;
        }

    }
}
