/*
 * Test-form button handlers that drive a device through a new WelvaNor object per click, always
 * passing the form's device field. They read and write the user-program information and
 * per-program specification, read hardware properties, list files into a grid, and rename, delete
 * or empty the selected file. Each handler checks the form inputs and makes one blocking call that
 * reports through ref parameters and an integer code. It then branches on that code against
 * Error_Response and Error_File constants. The specification read and write share the same boxes,
 * and btnReadFileProperty_Click doubles as the refresh after file changes.
 */
using HidSharp;
using Microsoft.VisualBasic;
using System;
using System.Threading;
using System.Windows.Forms;

namespace RALMEREL
{
    public partial class Test_Arm : System.Windows.Forms.Form
    {
        #region ///////////البدیل برنامه های کاربر///////////
        /// <summary>
        /// Reads one program's specification for the number in txtNOAPPRead and splits the returned
        /// date and time strings into part boxes. The field boxes are written only when the code is
        /// ErrNone.
        /// </summary>
        private void btnReadUserProgramSpecification_Click(System.Object sender, System.EventArgs e)
        {
            // Empty or whitespace-only text is refused here with its own message, before the
            // stricter digit check below.
            if (string.IsNullOrWhiteSpace(txtNOAPPRead.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The check passes only when the text is a single '1', '2' or '3' (surrounding
            // spaces aside). For example, "31" and "12a" are both refused.
            char[] programNumbers = new char[] { '1', '2', '3' };
            if (txtNOAPPRead.Text.Trim().Length != 1 || txtNOAPPRead.Text.IndexOfAny(programNumbers) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The error box is cleared first. After the device-not-selected or stream-write
            // returns below, it stays blank instead of showing a code from an earlier click.
            SetStatus(txtErrReadUserProgramSpecification, "");
            // Blocks the UI thread for 100 ms before the device call, so the form does not respond
            // during the pause.
            Thread.Sleep(100);
            // These locals are placeholders that the device call overwrites through ref. Only the
            // ErrNone branch reads them.
            int ErrCode = 0;
            string UPname = "";
            string UpDate = "";
            string UpTime = "";
            long UpSize = 0;
            int UPStart = 0;
            char UPState = ' ';
            int UPXor = 0;

            var objHid = new WelvaNor();
            // Convert.ToByte cannot fail here, because the check above let through only a single
            // '1', '2' or '3', giving program number 1 to 3.
            objHid.ReadUserProgramsSpecification(device, Convert.ToByte(txtNOAPPRead.Text), ref UPname, ref UpSize, ref UpDate, ref UpTime, ref UPStart, ref UPState, ref UPXor, ref ErrCode);

            // Codes are tested in order: no device selected, then stream write failure (handed to
            // Msb_ErrConnection), then success. Any other code skips all three branches and
            // appears only in the error box at the end.
            if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrCode);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.ErrNone)
            {
                txtReadName.Text = UPname.Trim();
                txtReadSize.Text = UpSize.ToString();
                // The date string is cut by position into characters 0-3, 4-5 and 6-7, and the
                // time string into 0-1, 2-3 and 4-5. The date needs at least eight characters and
                // the time at least six, or Substring throws, and this handler has no catch.
                txtReadDateY.Text = UpDate.Substring(0, 4);
                txtReadDateM.Text = UpDate.Substring(4, 2);
                txtReadDateD.Text = UpDate.Substring(6, 2);
                txtReadTimeH.Text = UpTime.Substring(0, 2);
                txtReadTimeM.Text = UpTime.Substring(2, 2);
                txtReadTimeS.Text = UpTime.Substring(4, 2);
                // UPState is a single char, and the write handler requires the status box to hold
                // exactly one character, so a read value can be written back.
                txtStartAdd.Text = UPStart.ToString();
                txtStatus.Text = Convert.ToString(UPState);
                txtXOR.Text = UPXor.ToString();
            }
            // Reached on success and on any unhandled code, but not after the two early returns.
            txtErrReadUserProgramSpecification.Text = ErrCode.ToString();
        }

        /// <summary>
        /// Asks the device for the user-program information, which arrives as one byte, UpNo. The
        /// handler shows it in txt_UpNom along with the error code.
        /// </summary>
        private void btnReadUserProgramInformation_Click(object sender, EventArgs e)
        {
            int MsgErr = 0;
            byte UpNo = 0;
            SetStatus(txt_UpNom, "");
            SetStatus(txtErrUserProgram, "");
            Thread.Sleep(100);

            WelvaNor objHid = new WelvaNor();
            objHid.ReadUserProgramsInformation(device, ref UpNo, ref MsgErr);

            // The code is written before branching. Unlike the specification read, it stays
            // visible even when a message box follows and the handler returns.
            txtErrUserProgram.Text = MsgErr.ToString();
            if (MsgErr == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + MsgErr.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (MsgErr == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(MsgErr);
                return;
            }
            else
            {
                // This branch covers every code except the two handled ones, failure codes
                // included. UpNo is shown as whatever the call left in it, starting from 0.
                txt_UpNom.Text = UpNo.ToString();
            }
        }

        /// <summary>
        /// Sends the number in txt_UpNom as the user-program information. The read handler above
        /// fills the same box, so a value just read can be sent back unchanged.
        /// </summary>
        private void btnWriteUserProgramInformation_Click(System.Object sender, System.EventArgs e)
        {
            // Cleared first, and written again only in the final branch. On the two early-return
            // codes it stays blank.
            SetStatus(txtErrUserProgram, "");
            Thread.Sleep(100);
            int ErrCode = 0;
            char[] programNumbers = new char[] { '1', '2', '3' };
            // The same test as the read-specification handler is used here: a single '1', '2'
            // or '3'.
            if (txt_UpNom.Text.Trim().Length != 1 || txt_UpNom.Text.IndexOfAny(programNumbers) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // After the check, the text is a single digit from 1 to 3, so the byte conversion
            // cannot overflow.
            byte UpNo = Convert.ToByte(txt_UpNom.Text);

            var objHid = new WelvaNor();
            objHid.WriteUserProgramsInformation(device, UpNo, ref ErrCode);

            if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrCode);
                return;
            }
            else
            {
                // Rewrites the box with the converted value, which drops surrounding spaces; for
                // example, " 2" becomes "2".
                txt_UpNom.Text = UpNo.ToString();
                txtErrUserProgram.Text = ErrCode.ToString();
            }
        }

        /// <summary>
        /// Builds a specification from the field boxes and writes it for the program number in
        /// txtNOAPPRead. The number checks mirror the read handler, and the numeric fields are
        /// validated before any device call.
        /// </summary>
        private void btnWriteUserProgramSpecification_Click(System.Object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNOAPPRead.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            char[] programNumbers = new char[] { '1', '2', '3' };
            if (txtNOAPPRead.Text.Trim().Length != 1 || txtNOAPPRead.Text.IndexOfAny(programNumbers) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int ErrCode = 0;
            string UPname = txtReadName.Text;
            // Date and time are rebuilt by plain concatenation, the reverse of the split in the
            // read handler. For example, hour "12", minute "05" and second "09" give "120509".
            // Neither the content nor the length of the parts is checked.
            string UpDate = txtReadDateY.Text + txtReadDateM.Text + txtReadDateD.Text;
            string UpTime = txtReadTimeH.Text + txtReadTimeM.Text + txtReadTimeS.Text;
            // Only size, start address and status are validated, and name, date and time pass
            // through as typed. The status box must hold exactly one character with no trimming,
            // so " A" is refused.
            if (!long.TryParse(txtReadSize.Text, out _) || !int.TryParse(txtStartAdd.Text, out _) || txtStatus.Text.Length != 1)
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Size and start address parse as whole numbers and the status is one character, as
            // checked above, before the device is contacted.
            long UpSize = Convert.ToInt64(txtReadSize.Text);
            int UPStart = Convert.ToInt32(txtStartAdd.Text);
            char UPState = Convert.ToChar(txtStatus.Text);
            // UPXor is sent as 0 on every write; the XOR box filled by the read handler is not
            // read here.
            byte UPXor = 0;
            WelvaNor objHid = new WelvaNor();
            objHid.WriteUserProgramsSpecification(device, Convert.ToByte(txtNOAPPRead.Text), UPname, UpSize, UpDate, UpTime, UPStart, UPState, UPXor, ref ErrCode);
            // The code is shown before branching, so it stays visible after the early returns
            // below.
            txtErrReadUserProgramSpecification.Text = ErrCode.ToString();

            if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrCode);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.ErrNone)
            {
                // Runs only on success: it pauses 70 ms on the UI thread, then runs the
                // all-specifications read handler with the same sender and arguments.
                Thread.Sleep(70);
                btnReadAllUserProgramSpecification_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Reads NOF, NOUC and a reserved string into their boxes. The four boxes are cleared
        /// first, so the two early returns below leave them blank.
        /// </summary>
        private void btnReadHardProperty_Click(System.Object sender, System.EventArgs e)
        {
            SetStatus(txtErrReadHardProperty, "");
            SetStatus(txtNOF, "");
            SetStatus(txtNOUC, "");
            SetStatus(txtReserved, "");
            // This pause is 50 ms, shorter than the 100 ms used by the user-program handlers.
            Thread.Sleep(50);
            int MsgErr = 0;
            int NOF = 0;
            int NOUC = 0;
            string Reserved = "";

            WelvaNor objHid = new WelvaNor();
            objHid.ReadHardProperty(device, ref NOF, ref NOUC, ref Reserved, ref MsgErr);

            txtErrReadHardProperty.Text = MsgErr.ToString();


            if (MsgErr == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + MsgErr.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (MsgErr == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(MsgErr);
                return;
            }
            else
            {
                // Any code other than the two handled ones fills the boxes, failure codes
                // included. txtNOF and txtNOUC are also filled by the file-property handler, so
                // whichever runs last is what shows.
                txtNOF.Text = NOF.ToString();
                txtNOUC.Text = NOUC.ToString();
                txtReserved.Text = Reserved;
            }
        }

        /// <summary>
        /// Lists the device's files: the call fills a DataTable and the NOF and NOUC counts, and
        /// the table is bound to dgvReadFileProperty. The rename, delete and empty handlers call
        /// this again to refresh the grid after a change.
        /// </summary>
        private void btnReadFileProperty_Click(System.Object sender, System.EventArgs e)
        {
            // A fresh table is made on each call and passed by ref for the device call to fill.
            System.Data.DataTable dt = new System.Data.DataTable();
            int NOF = 0;
            int NOUC = 0;
            int ErrCode = 0;

            WelvaNor objHid = new WelvaNor();
            // The try covers both the device call and the grid setup, and any exception unbinds
            // the grid in the catch.
            try
            {
                objHid.ReadFileProperty(device, ref NOF, ref NOUC, ref dt, ref ErrCode);
                txtReadErrFileProperty.Text = ErrCode.ToString();

                if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(ErrCode);
                    return;
                }
                else if (ErrCode == WelvaNor.Error_File.ERROR_MAX_NOF)
                {
                    MessageBox.Show("ERROR_MAX_NOF" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (ErrCode != WelvaNor.Error_Response.ErrNone)
                {
                    MessageBox.Show("خطا در  پایانه" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                txtNOF.Text = NOF.ToString();
                txtNOUC.Text = NOUC.ToString();

                dgvReadFileProperty.DataSource = dt;
                // Widths are set by column name after binding, so the table must contain Name,
                // Time, Date, "1st Cl", No and Ver. The delete handler also reads a MaxFileSize
                // column. If a named column is missing, the exception lands in the catch, which
                // unbinds the grid.
                dgvReadFileProperty.Columns["Name"].Width = 160;
                dgvReadFileProperty.Columns["Time"].Width = 75;
                dgvReadFileProperty.Columns["Date"].Width = 95;
                dgvReadFileProperty.Columns["1st Cl"].Width = 78;
                dgvReadFileProperty.Columns["No"].Width = 35;
                dgvReadFileProperty.Columns["Ver"].Width = 40;
            }
            catch (Exception ex)
            {
                dgvReadFileProperty.DataSource = null;
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Renames the selected file, taking the old name from the grid and the new name from an
        /// input box, and refreshes the list on success.
        /// </summary>
        private void btnRenameFile_Click(System.Object sender, System.EventArgs e)
        {
            int ErrCode = 0;
            // The guard counts SelectedRows, but the name is then read from CurrentRow.
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string OldName = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            // InputBox returns an empty string when cancelled. After Trim, a cancel or a blank
            // entry returns at the next check without contacting the device.
            string NewName = Interaction.InputBox("نام جدید فایل را وارد نمایید", "", "", -1, -1).Trim();
            if (string.IsNullOrEmpty(NewName))
            {
                return;
            }
            WelvaNor objHid = new WelvaNor();
            // No length or duplicate-name check happens here; those cases come back as
            // InvalidFileName_Len and ERROR_REPETITIVE_FILE_NAME and are handled below.
            objHid.Rename_File(device, OldName, NewName, ref ErrCode);

            if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrCode);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("تغییر نام با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Only success refreshes the list; the error branches leave the grid still showing
                // the old name.
                btnReadFileProperty_Click(sender, e);
            }
            else if (ErrCode == WelvaNor.Error_File.ERROR_REPETITIVE_FILE_NAME)
            {
                MessageBox.Show("موجود می باشد  " + NewName.Trim() + "  فایل" + Environment.NewLine + ErrCode.ToString() + "=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (ErrCode == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + OldName.Trim() + " فایل " + Environment.NewLine + ErrCode.ToString() + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (ErrCode == WelvaNor.Error_File.InvalidFileName_Len)
            {
                MessageBox.Show(" حداکثر تعداد کاراکتر مجاز برای نام فایل برابر با 19 کاراکتر می باشد" + Environment.NewLine + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show(ErrCode.ToString() + " " + Environment.NewLine + "خطا در تغییر نام=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Deletes the selected file after a Yes confirmation, passing the physical-delete checkbox
        /// state and the row's MaxFileSize value. The whole body is in a try, so a bad cell value
        /// or a device exception ends in the catch, which refreshes the grid and hides the wait
        /// label.
        /// </summary>
        private void btnDelFile_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                int ErrCode = 0;
                if (dgvReadFileProperty.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("فایلی انتخاب نشده است!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string FileName = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
                // Convert.ToInt32 is applied to the cell's object value; a DBNull or non-numeric
                // value throws and is caught below.
                int DelSize = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["MaxFileSize"].Value);
                if (MessageBox.Show("آیا قصد حذف فایل مورد نظر را دارید؟" + Environment.NewLine + FileName.Trim() + " :نام فایل", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }
                bool Del = chkDeletePhysically.Checked;
                // Invalidate followed by Refresh paints the label immediately, because the
                // blocking call that follows keeps the UI thread from painting until it returns.
                lblwait.Visible = true;
                lblwait.Invalidate();
                lblwait.Refresh();

                var objHid = new WelvaNor();
                objHid.Delete_File(device, FileName, Del, DelSize, ref ErrCode);

                // Device-not-selected is the only branch that returns without refreshing the grid;
                // the stream-write branch refreshes before returning.
                if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    lblwait.Visible = false;
                    return;
                }
                else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(ErrCode);
                    btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
                    return;
                }
                else if (ErrCode == WelvaNor.Error_Response.ErrNone)
                {
                    MessageBox.Show("حذف فایل با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    lblwait.Visible = false;
                    btnReadFileProperty_Click(sender, e);
                }
                else if (ErrCode == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                {
                    MessageBox.Show("باز می باشد  " + FileName.Trim() + "  فایل" + Environment.NewLine + ErrCode.ToString() + "=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
                }
                else if (ErrCode == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                {
                    MessageBox.Show("یافت نشد  " + FileName.Trim() + " فایل " + Environment.NewLine + ErrCode.ToString() + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    lblwait.Visible = false;
                }
                else if (ErrCode == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
                }
                else
                {
                    // This catch-all branch neither refreshes nor hides the label itself; the
                    // shared lines after the chain do both.
                    MessageBox.Show(ErrCode.ToString() + " " + Environment.NewLine + "خطا در حذف فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // Every branch that does not return reaches these lines. So success,
                // ERROR_FILE_IS_OPEN and ERROR_READ_DFLASH refresh the grid twice, while
                // ERROR_FILE_NOT_FOUND and the catch-all refresh it once.
                btnReadFileProperty_Click(sender, e);
                lblwait.Visible = false;
            }
            catch (Exception ex)
            {
                // Shows the exception text, then refreshes the list and hides the label, so the
                // label is cleared on this path too.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender, e);
                lblwait.Visible = false;
            }
        }

        /// <summary>
        /// Empties the selected file's contents after a Yes confirmation. Unlike delete, there is
        /// no wait label and no try/catch, and only success refreshes the list.
        /// </summary>
        private void btnEmptyFile_Click(System.Object sender, System.EventArgs e)
        {
            int ErrCode = 0;
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The name comes from CurrentRow, as in rename and delete, after the SelectedRows
            // guard above.
            string FileName = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            if (MessageBox.Show("آیا قصد خالی کردن محتویات فایل مورد نظر را دارید؟" + Environment.NewLine + FileName.Trim() + " :نام فایل", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            WelvaNor objHid = new WelvaNor();
            // The call blocks the UI thread until the device answers; the code it sets picks one
            // of the branches below.
            objHid.Empty_File(device, FileName, ref ErrCode);

            if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(ErrCode);
                return;
            }
            else if (ErrCode == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خالی کردن فایل با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The error branches below show a message and leave the grid unchanged.
                btnReadFileProperty_Click(sender, e);
            }
            else if (ErrCode == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                MessageBox.Show("باز می باشد  " + FileName.Trim() + "  فایل" + Environment.NewLine + ErrCode.ToString() + "=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (ErrCode == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + FileName.Trim() + " فایل " + Environment.NewLine + ErrCode.ToString() + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (ErrCode == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show(ErrCode.ToString() + " " + Environment.NewLine + "خطا در خالی کردن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }
}
