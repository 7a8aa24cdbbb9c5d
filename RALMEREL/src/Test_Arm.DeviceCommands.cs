/*
 * Turns clicks on the Test_Arm form into commands for the connected device. Each handler checks
 * its text boxes, creates a fresh WelvaNor, passes it the form's shared device field and a ref
 * error code, and then compares that code with the WelvaNor.Error_Response and Error_File
 * constants to choose a message. The device field is filled by btnOk_Click through select_Device,
 * and every other command depends on it. Some handlers call others in sequence: a device list
 * change selects and then connects, setting the clock from the PC ends in the RTC write handler,
 * and running a program first re-reads the program information.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HidSharp;
using System.Reflection;
using Microsoft.VisualBasic;



namespace RALMEREL
{
    public partial class Test_Arm : System.Windows.Forms.Form
    {

        #region functions

        /// <summary>
        /// Sends the two counts typed into txtNOF and txtNOUC to the device with WriteHardProperty.
        /// A missing device or a stream write failure returns early with a message. Any other code,
        /// including success, is written into txtErrReadHardProperty.
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            // SetStatus receives an empty string for both result boxes before the command runs,
            // and the short sleep follows it.
            SetStatus(txtErrReadHardProperty, ""); SetStatus(txtReserved, ""); Thread.Sleep(50);
            int ErrApi = 0;
            // TryParse accepts surrounding whitespace, so " 7" passes this check and also converts
            // below.
            if (string.IsNullOrWhiteSpace(txtNOF.Text) || string.IsNullOrWhiteSpace(txtNOUC.Text) || !int.TryParse(txtNOF.Text, out _) || !int.TryParse(txtNOUC.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The check above refuses blank and non-numeric text, such as "12a", before it gets here.
            int NOF = Convert.ToInt32(txtNOF.Text);
            int NOUC = Convert.ToInt32(txtNOUC.Text);
            WelvaNor dc = new WelvaNor() ;
            dc.WriteHardProperty(device, NOF,NOUC, ref ErrApi);
            // ErrApi starts at 0, and only the value WriteHardProperty leaves in it decides which
            // branch runs.
            if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrApi);
                return;
            }
            // This line is reached for every code except the two handled above, so a failure code
            // also ends up in this box without a message.
            txtErrReadHardProperty.Text = ErrApi.ToString();
        }
        /// <summary>
        /// Reads part of one flash page and saves it as a text file under an RFiles folder next to
        /// the executable. If that file already exists, the user is asked whether to overwrite it.
        /// On yes, the file is deleted and the handler runs again, which then takes the read
        /// branch.
        /// </summary>
        private void btnReadPage_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtRdPageOffset.Text) || string.IsNullOrWhiteSpace(txtRdPageNo.Text) || string.IsNullOrWhiteSpace(txtRdPageNumOfBytes.Text) || !int.TryParse(txtRdPageOffset.Text, out _) || !int.TryParse(txtRdPageNo.Text, out _) || !int.TryParse(txtRdPageNumOfBytes.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string strData = "";
            int RdPageNo = Convert.ToInt32(txtRdPageNo.Text);
            int RdPageOffset = Convert.ToInt32(txtRdPageOffset.Text);
            int RdPageNumOfBytes = Convert.ToInt32(txtRdPageNumOfBytes.Text);
            // The name is built from the raw text and not from the parsed numbers. Page 5, offset
            // 0 and 256 bytes give "page5 from 0 to 256.txt", but "05" typed for the page gives a
            // different file name for the same page.
            string FileName = "page" + txtRdPageNo.Text + " from " + txtRdPageOffset.Text + " to " + txtRdPageNumOfBytes.Text + ".txt";
            byte[] RDPage = null;
            // The folder is derived from the executing assembly's location, not from the current
            // directory. It is created on first use, so later reads find it present.
            string FilePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\RFiles";
            if (!Directory.Exists(FilePath))
            {
                Directory.CreateDirectory(FilePath);
            }
            string fileFullPath = FilePath + @"\" + FileName;
            int ErrApi = 0;
            if (!File.Exists(fileFullPath))
            {
                // txtWriteTimeout_ms is not covered by the check at the top, so its text must
                // already be an integer for Convert.ToInt32.
                WelvaNor dc = new WelvaNor() {WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text)};
                // RDPage starts as null and is passed by ref, so the array comes back from
                // ReadDFlashPage.
                dc.ReadDFlashPage(device, RdPageNo, RdPageOffset, RdPageNumOfBytes, ref RDPage, ref ErrApi);

                // The branches below are checked in order, and every failure code returns before
                // any file is created. Only ErrNone falls through to the file writing after the
                // chain.
                if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(ErrApi);
                    return;
                }
                else if (ErrApi == WelvaNor.Error_Response.ErrNone)
                {
                    // Each byte becomes one char, so the file text maps byte by byte. Byte 65
                    // becomes 'A'. RDPage is used only after ErrNone, on the
                    // assumption that the read filled it on success.
                    for (int I = 0; I <= RDPage.Length - 1; I++)
                    {
                        strData += (char)RDPage[I];
                    }
                }
                else if (ErrApi == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                {
                    MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                    return;
                }
                else if (ErrApi == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("خطا در خواندن کلاستر");
                    return;
                }
                else if (ErrApi == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                {
                    MessageBox.Show("EOF before retching to end of file");
                    return;
                }
                else if (ErrApi == WelvaNor.Error_Response.ERROR_PARAMETER)
                {
                    MessageBox.Show("خطا در مقدار پارامترهای ورودی" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {

                    MessageBox.Show(ErrApi + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // File.Create followed by Close leaves an empty file. The StreamWriter then writes
                // the text in Latin-1, one byte per char, as the device sent it.
                var newFile = File.Create(fileFullPath);
                newFile.Close();
                var outFile = new StreamWriter(fileFullPath, false, Encoding.GetEncoding("ISO-8859-1"));
                outFile.Write(strData);
                outFile.Close();
                // FileName and FilePath are shown on separate lines of the message, joined with
                // CRLF pairs.
                MessageBox.Show("Read Data Successfully\r\n" + "فایلی با نام\r\n" + FileName + "\r\nدر مسیر\r\n" + FilePath + "\r\nایجاد شد");
                // The /select switch makes Explorer open the folder with the new file highlighted.
                string argument = "/select, \"" + fileFullPath + "\"";
                System.Diagnostics.Process.Start("explorer.exe", argument);

            }
            else if (MessageBox.Show("فایلی با نام\r\n" + FileName + "\r\nدر مسیر\r\n" + FilePath + "\r\nوجود دارد\r\nآیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                // Existence is checked again because the file can be removed while the question
                // box is open. If it is gone by then, nothing further happens.
                if (File.Exists(fileFullPath))
                {
                    try
                    {
                        File.Delete(fileFullPath);
                        // The recursive call re-reads every text box, so edits made while the
                        // question was shown take effect. The exists check then fails, so the
                        // recursion goes only one level deep.
                        btnReadPage_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " " + Environment.NewLine + "خطا در حذف فایل", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
            }

        }
        /// <summary>
        /// Erases a page, sector or block of the data flash after a confirmation, showing lblwait
        /// while the call runs. The erase kind comes from the combo box position and the number
        /// comes from txtPageOrSectorOrBlockNo.
        /// </summary>
        private void btnEraseDflash_Click(object sender, EventArgs e)
        {
            int ErrApi = 0;
            // Only emptiness is checked here, so txtPageOrSectorOrBlockNo must hold an integer for
            // the conversion after the confirmation.
            if (string.IsNullOrWhiteSpace(txtPageOrSectorOrBlockNo.Text) || string.IsNullOrWhiteSpace(cmbEraseType.Text))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("آیا قصد پاک کردن  محتویات فلاش دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes) { return; }
            // Refresh repaints the label at once, because Erase_Dflash below runs on the UI thread
            // and no paint happens until it returns.
            lblwait.Visible = true; lblwait.Invalidate(); lblwait.Refresh();
            int PageOrSectorOrBlockNo = Convert.ToInt32(txtPageOrSectorOrBlockNo.Text);
            // The first item of cmbEraseType maps to 1, the second to 2, and so on. If the combo
            // holds typed text but no selected item, SelectedIndex is -1 and 0 is sent.
            int EraseType = cmbEraseType.SelectedIndex + 1;
            // These timeouts are fixed here, unlike the read and firmware handlers, which take the
            // write timeout from txtWriteTimeout_ms.
            WelvaNor dc = new WelvaNor() { WriteTimeOut = 20000,ReadTimeOut = 100000} ;
            dc.Erase_Dflash(device,EraseType,PageOrSectorOrBlockNo,ref ErrApi);
         
            if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
                return;

            }
            if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrApi);
                lblwait.Visible = false;
                return;
            }
            if (ErrApi == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("محتوای مورد نظر با موفقیت پاک شد!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
            }
            else
            {
                MessageBox.Show(ErrApi + " " + Environment.NewLine + "خطا در پاک کردن محتوا =کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // Hides the label on the general error path too, since that branch does not hide it
            // itself.
            lblwait.Visible = false;

        }
        /// <summary>
        /// Reads the device clock in the chosen mode, fills the day, date and time boxes, and then
        /// asks the device whether the RTC is valid. A Validity of 0 is shown in green as valid,
        /// and any other value in red as invalid.
        /// </summary>
        private void btnReadDateTimeOfRTC_Click(object sender, EventArgs e)
        {
            byte Validity = 0;
            int ErrApi = 0;
            string Date = "", Time = "", Day = "";

            if (string.IsNullOrWhiteSpace(cmbRRTCMod.Text))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return; 
            }
            int RTCMod = 0;
            // The read modes map to 0 to 3. The write handler below uses a different map, where
            // "date & time & weekday" is 2 and "only weekday" does not exist, so the two lists
            // must not be merged.
            if (cmbRRTCMod.Text == "date & weekday")
            {
                RTCMod = 0;
            }
            else if (cmbRRTCMod.Text == "only time")
            {
                RTCMod = 1;
            }
            else if (cmbRRTCMod.Text == "only weekday")
            {
                RTCMod = 2;
            }
            else if (cmbRRTCMod.Text == "date & time & weekday")
            {
                RTCMod = 3;
            }
            else
            {
                MessageBox.Show("نامعتبر است MOD پارامتر", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            WelvaNor dc = new WelvaNor() ;
            dc.Read_RTC_time(device,RTCMod,ref Time,ref Date,ref Day,ref ErrApi);

            // The read's code is shown first and then overwritten by the validity check's code
            // further down.
            txtReadDateTimeErr.Text = ErrApi.ToString();
            if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrApi);
                return;
            }
            if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only the two connection failures stop here. Any other read error still copies
            // whatever Day, Date and Time hold and goes on to the validity check.
            txtDay.Text = Day;
            txtDate.Text = Date; txtTime.Text = Time;
            SetStatus(lblRTCStat, "");
            dc.Check_RTC_Validity(device, ref Validity, ref ErrApi);
            txtReadDateTimeErr.Text = ErrApi.ToString();
            // The colour label is updated only when the validity check itself returns ErrNone.
            // Otherwise it keeps what SetStatus gave it above.
            if (ErrApi != WelvaNor.Error_Response.ErrNone) return;
            if (Validity == 0)
            {
                lblRTCStat.Text = "RTC Is Valid"; lblRTCStat.ForeColor = Color.Green;
            }
            else { lblRTCStat.Text = "RTC Is Invalid"; lblRTCStat.ForeColor = Color.Red; }



        }
        /// <summary>
        /// Copies the PC clock into the RTC input fields for the chosen write mode and then calls
        /// btnSetDateTimeOfRTC_Click with those fields filled.
        /// </summary>
        private void btnSetFromPc_Click(object sender, EventArgs e)
        {
            SetStatus(txtY, ""); SetStatus(txtMo, ""); SetStatus(txtD, ""); SetStatus(txtH, ""); SetStatus(txtM, ""); SetStatus(txtS, "");
            // The weekday combo is reset to no selection first. If the weekday name set below has
            // no matching item, the combo stays empty instead of keeping an older day.
            cmbWD.SelectedIndex = -1; cmbWD.Invalidate(); cmbWD.Update(); cmbWD.Refresh(); Application.DoEvents(); System.Threading.Thread.Sleep(50);
            if (string.IsNullOrWhiteSpace(cmbWRTCMod.Text))
            {
                MessageBox.Show("را وارد نمایید MOD لطفا پارامتر  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); cmbWRTCMod.Focus(); return;
            }
            int WRTCMod = 0;
            string Today;
            if (cmbWRTCMod.Text == "date & weekday")
            {
                WRTCMod = 0;

            }
            else if (cmbWRTCMod.Text == "only time")
            {
                WRTCMod = 1;

            }
            else if (cmbWRTCMod.Text == "date & time & weekday")
            {
                WRTCMod = 2;
            }
            else
            {
                MessageBox.Show("نامعتبر است MOD پارامتر", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (WRTCMod == 2)
            {
                DateTime dateValue = DateTime.Now;
                string fullDate;
                // The fixed 14-digit pattern places the year at offsets 0-3, the month at 4-5, the
                // day at 6-7, the hour at 8-9, the minute at 10-11 and the second at 12-13. The
                // Substring calls rely on these positions.
                fullDate = dateValue.ToString("yyyyMMddHHmmss");
                txtY.Text = fullDate.Substring(0, 4);
                txtMo.Text = fullDate.Substring(4, 2);
                txtD.Text = fullDate.Substring(6, 2);
                txtH.Text = fullDate.Substring(8, 2);
                txtM.Text = fullDate.Substring(10, 2);
                txtS.Text = fullDate.Substring(12, 2);
                // "dddd" gives the full weekday name in the current culture, so it matches cmbWD
                // only if the combo items use the same names.
                Today = dateValue.ToString("dddd");
                cmbWD.SelectedItem = Today;
            }
            else if (WRTCMod == 1)
            {
                DateTime dateValue = DateTime.Now;
                string fullDate;
                fullDate = dateValue.ToString("yyyyMMddHHmmss");

                txtH.Text = fullDate.Substring(8, 2);
                txtM.Text = fullDate.Substring(10, 2);
                txtS.Text = fullDate.Substring(12, 2);

            }
            else if (WRTCMod == 0)
            {
                DateTime dateValue = DateTime.Now;
                string fullDate;
                fullDate = dateValue.ToString("yyyyMMddHHmmss");
                txtY.Text = fullDate.Substring(0, 4);
                txtMo.Text = fullDate.Substring(4, 2);
                txtD.Text = fullDate.Substring(6, 2);

                Today = dateValue.ToString("dddd");
                cmbWD.SelectedItem = Today;

            }
            // Runs even in modes where only part of the fields were filled here, so the RTC write
            // handler receives the fields as they stand.
            btnSetDateTimeOfRTC_Click(sender, e);
        }
        /// <summary>
        /// A change in the device list runs the same path as the OK button, which means select then
        /// connect.
        /// </summary>
        private void cmbDeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
            return;


        }
        /// <summary>
        /// select_Device is given USB_HID_Name and not the combo text, which only has to be
        /// non-empty. The device field it fills by ref is then tested for null to decide between
        /// connecting and showing No Connection.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbDeviceList.Text == "") { MessageBox.Show("No Device selected!"); return; }
            string deviceName = "";
            WelvaNor dc = new WelvaNor() ;
            // P_id and V_id are passed by ref as well, so select_Device can update the form's
            // stored identifiers along with the device.
            dc.select_Device(USB_HID_Name,ref device,ref deviceName,ref P_id,ref V_id);
            if (device != null)
            {
                 
                btnConnectToH11_Click(sender, e); return;
            }
            else { lblConnection.Text = "No Connection"; lblConnection.ForeColor = Color.Red; return; }

        }
        /// <summary>
        /// Reads the device's unique ID and shows it twice: as text, and as comma-separated ASCII
        /// byte values in txtCharUniqId.
        /// </summary>
        private void btnReadUniqueID_Click(object sender, EventArgs e)
        {
            SetStatus(txtUniqueID, ""); SetStatus(txtErrUniqueID, ""); SetStatus(txtErrBeforeUniqueID, ""); SetStatus(txtCharUniqId, ""); Thread.Sleep(50);
            int ErrApi = 0;
            string out_UnId = "";
            WelvaNor dc = new WelvaNor() ;
            // The same first four numeric arguments are passed to WriteUniqueID below, while the
            // last differs (18 here, 19 there). Both calls must keep them in step with what the
            // device expects.
            dc.ReadUniqueID(device, 26, 12, 200, 89, 18, ref out_UnId, ref ErrApi);
            txtErrUniqueID.Text = ErrApi.ToString();
            if (ErrApi == WelvaNor.Error_Response.ErrNone)
            {
                txtUniqueID.Text = out_UnId;

                // Encoding.ASCII turns any character above 127 into '?', which is byte 63, so
                // non-ASCII ID characters show as 63 in the byte list.
                byte[] chars = Encoding.ASCII.GetBytes(out_UnId);

                // Each byte is appended with a trailing comma, so "AB" gives "65,66,". The next
                // line strips the last comma to leave "65,66". For an empty ID nothing is appended
                // and nothing is removed.
                foreach (byte value in chars) { txtCharUniqId.AppendText(value + ","); }
                if (!string.IsNullOrWhiteSpace(out_UnId)) txtCharUniqId.Text = txtCharUniqId.Text.Remove(txtCharUniqId.Text.Length - 1, 1);
            }
            else if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrApi);
                return;
            }
            else if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrApi == WelvaNor.Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در بایت های امنیت" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                MessageBox.Show(ErrApi + " " + Environment.NewLine + "خطا درخواندن شماره منحصر بفرد دستگاه =کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }
        /// <summary>
        /// Writes the text of txtUniqueID to the device, with chkEraseSector deciding the erase
        /// flag. The code comes back in txtErrUniqueID and the returned out_UnId string in
        /// txtErrBeforeUniqueID.
        /// </summary>
        private void btnWriteUniqueID_Click(object sender, EventArgs e)
        {
            SetStatus(txtErrUniqueID, ""); SetStatus(txtErrBeforeUniqueID, ""); Thread.Sleep(50);
            int ErrApi = 0;
            string out_UnId = "";
            string UnId = txtUniqueID.Text;
            WelvaNor dc = new WelvaNor() ;
            dc.WriteUniqueID(device, chkEraseSector.Checked, 26, 12, 200, 89, 19, UnId, ref out_UnId, ref ErrApi);
            txtErrUniqueID.Text = ErrApi.ToString();
            // Both boxes are filled before the result is examined, so they show the returned
            // values even when an error message follows.
            txtErrBeforeUniqueID.Text = out_UnId;
            if (ErrApi == WelvaNor.Error_Response.ErrNone)
            {

                return;
            }

            else if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است!" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrApi);
                return;
            }
            else if (ErrApi == WelvaNor.Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در بایت های امنیت" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                MessageBox.Show("خطا درنوشتن شماره منحصر بفرد دستگاه" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }
        /// <summary>
        /// Sends a chosen file to the device as user program 1, 2 or 3. It checks the slot number,
        /// reads the file fully into memory, limits the name length, asks for confirmation, and
        /// then times the transfer. On success it shows the duration and reloads the program list.
        /// </summary>
        private void btnSendFrimWare_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_UpNom.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The text must be a single '1', '2' or '3', so "13" or "x2" is refused before
            // Convert.ToByte below.
            char[] values = new char[] { '1', '2', '3' };
            if (txt_UpNom.Text.Trim().Length != 1 || txt_UpNom.Text.IndexOfAny(values) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            byte[] bFile = null;
            int ErrApi = 0; WelvaNor dc = new WelvaNor() ;
            System.IO.Stream fileStream = null;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string NameFrm = ""; string path = "";

            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // Filter index 2 preselects "All files", so files without a .txt extension are listed
            // too.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OpenFile only proves the file can be opened. The bytes are read again by
                    // path with ReadAllBytes, and the stream is closed in finally whether or not
                    // that succeeds.
                    if ((fileStream = openFileDialog1.OpenFile()) != null)
                    {
                        path = openFileDialog1.FileName;
                        NameFrm = Path.GetFileNameWithoutExtension(path);

                        bFile = System.IO.File.ReadAllBytes(path);

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                    return;
                }
                finally
                {
                    if (fileStream != null)
                        fileStream.Close();
                }
            }
            else
            {
                return;
            }
            // The limit applies to the trimmed file name without extension, and that trimmed name
            // is also the one shown in the confirmation.
            if (NameFrm.Trim().Length > 20)
            {
                MessageBox.Show("!طول نام فایل نمی تواند بیشتر از 20 باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("ارسال برنامه انجام شود؟" + Environment.NewLine + NameFrm.Trim() + " :نام برنامه" + Environment.NewLine + txt_UpNom.Text.Trim() + " :شماره برنامه ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes) { return; }
            // Both timeouts come from text fields and are set only after confirmation. Their text
            // must be integers, since nothing above checks them.
            dc.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            dc.ReadTimeOut = Convert.ToInt32(txtReadTimeOut_ms.Text);
            SetStatus(lblfrom2, ""); SetStatus(lbltotal2, ""); Thread.Sleep(50);
            
            Stopwatch stopWatch = Stopwatch.StartNew();
            // The two labels and the progress bar are passed by ref, so WriteUserProgramData can
            // update the transfer progress while the stopwatch runs around it.
            dc.WriteUserProgramData(device, NameFrm, path, bFile, Convert.ToByte(txt_UpNom.Text), ref ErrApi, ref lblfrom2, ref lbltotal2, ref progressBar2);
            stopWatch.Stop();
            if (ErrApi == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (ErrApi == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrApi);
                return;
            }
            if (ErrApi == WelvaNor.Error_Response.ErrNone)
            {
                
                double totalSeconds;
                string DurationDis;
                TimeSpan ts = stopWatch.Elapsed;
                totalSeconds = ts.TotalSeconds ;
                // "0.##" keeps at most two decimals and drops trailing zeros, so 12.3456 s shows
                // as "12.35" and 7.0 s as "7".
                DurationDis = string.Format("{0:0.##}", totalSeconds); ;
                MessageBox.Show("ارسال برنامه با موفقیت انجام شد" + Environment.NewLine + "مدت زمان : " + DurationDis + " ثانیه ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Reloads the program specifications after a successful send, so the list includes
                // the new program.
                btnReadAllUserProgramSpecification_Click(sender, e);
            }
            else if (ErrApi == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                MessageBox.Show("باز می باشد  فایل" + Environment.NewLine + ErrApi + "=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrApi == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  فایل " + Environment.NewLine + ErrApi + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrApi == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + ErrApi, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {

                MessageBox.Show(ErrApi + " " + Environment.NewLine + "خطا در نوشتن  فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Runs the user program only if the information read just before left "0" in
        /// txtErrUserProgram. That means btnReadUserProgramInformation_Click must keep writing its
        /// error code into that box.
        /// </summary>
        private void btnExecuteUserProgram_Click(object sender, EventArgs e)
        {
            btnReadUserProgramInformation_Click(sender, e);
            if (txtErrUserProgram.Text != "0") return;
            int IrtResp = 0;
            // Address 0 is always passed, and nothing on the form changes it.
            int programAddress = 0;
            WelvaNor dc = new WelvaNor() ;
            dc.ExecuteUserProgram(device, programAddress, ref IrtResp);
            if (IrtResp == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + IrtResp, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }

            if (IrtResp == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(IrtResp);
                return;
            }
            // On success the connection label is switched to No Connection. Only
            // btnConnectToH11_Click sets it back to Connected.
            if (IrtResp == WelvaNor.Error_Response.ErrNone)
            {
                lblConnection.Text = "No Connection"; lblConnection.ForeColor = Color.Red;
            }
            txtErrfrmW.Text = IrtResp.ToString();




        }
        /// <summary>
        /// Sends ConnectToH11 with the fixed argument 3 for the selected device and reflects the
        /// result in lblConnection. The code is written into txtErrConnectToH10 only on success,
        /// while failures are reported in message boxes.
        /// </summary>
        private void btnConnectToH11_Click(object sender, EventArgs e)
        {
            int IrtResp = 0;
            // The 100 ms pause comes after SetStatus on the result box and before the connect
            // call.
            SetStatus(txtErrConnectToH10, ""); Thread.Sleep(100);
            WelvaNor dc = new WelvaNor() ;
            dc.ConnectToH11(device, 3, ref IrtResp);
            if (IrtResp == WelvaNor.Error_Response.ErrNone)
            {
                txtErrConnectToH10.Text = IrtResp.ToString();
                lblConnection.Text = "Connected !"; lblConnection.ForeColor = Color.Green;

            }
            else if (IrtResp == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + IrtResp, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            else if (IrtResp == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(IrtResp);
                return;
            }

            else
            {
                MessageBox.Show("خطا در ارتباط با دستگاه " + Environment.NewLine + " کد خطا :" + IrtResp, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        #endregion functions

    }



}
