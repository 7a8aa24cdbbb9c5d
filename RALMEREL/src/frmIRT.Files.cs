/*
 * Handles the file and user-program buttons of frmIRT. Each click handler checks the form's inputs
 * or the selected grid row, creates a fresh WelvaNor object, passes it the form's device field,
 * and gets back an integer error code through a ref argument. In most handlers that code is tested
 * in the same order: device-not-selected first, then stream-write failure (handed to
 * Msb_ErrConnection), then success, then file-specific WelvaNor.Error_File codes, and finally a
 * generic error box. The file property grid dgvReadFileProperty is the shared state: rename,
 * delete, empty, bulk write and bulk read take the file name from its current row, and several of
 * them call btnReadFileProperty_Click afterwards to reload it. Device calls are made directly from
 * the click handlers on the UI thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HidSharp;
using System.IO;
using System.Reflection;
namespace RALMEREL
{
    public partial class frmIRT : Form
    {
        #region Write User Program Specification


        /// <summary>
        /// Sends one user program's specification, gathered from the read text boxes, to the
        /// program slot typed in txtNOAPPRead. On success it calls
        /// btnReadAllUserProgramSpecification_Click so the form shows what the device now holds.
        /// All input checks run before any WelvaNor object is created, so rejected input never
        /// reaches the device.
        /// </summary>
        private void btnWriteUserProgramSpecification_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only slot number stops here with an error box.
            if (string.IsNullOrWhiteSpace(txtNOAPPRead.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;

            }
            // The trimmed text must be exactly one character, and the raw text must contain 1, 2
            // or 3. For example, "4" fails the digit test and "12" fails the length test, while "
            // 2" passes both because the length is measured after Trim.
            if (txtNOAPPRead.Text.Trim().Length != 1 || txtNOAPPRead.Text.IndexOfAny(new char[] { '1', '2', '3' }) == (-1))
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;

            }

            // Receives the device result through the ref argument; 0 is only its starting value,
            // and the outcome is compared with WelvaNor.Error_Response after the call.
            int proc_err = 0;
            string userProgramName = txtReadName.Text;
            // Year, month and day are joined with no separator or padding, so the text in each box
            // is sent exactly as typed.
            string userProgramDate = txtReadDateY.Text+txtReadDateM.Text+txtReadDateD.Text;
            // Time parts are joined the same way: hour "1", minute "05" and second "30" give
            // "10530", not a fixed six-character string.
            string userProgramTime = txtReadTimeH.Text + txtReadTimeM.Text + txtReadTimeS.Text;
            // Size must parse as a long, start address as an int, and status must be exactly one
            // character. Checking with TryParse first means the Convert calls below cannot throw
            // on these boxes.
            if (!long.TryParse(txtReadSize.Text, out _) || !int.TryParse(txtStartAdd.Text, out _) || txtStatus.Text.Length != 1)
            {
                MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            long userProgramSize=Convert.ToInt64(txtReadSize.Text);
            int userProgramStartAdd = Convert.ToInt32(txtStartAdd.Text);
            // Convert.ToChar on a string accepts only a string of length one, which the check
            // above guarantees.
            char userProgramStatus = Convert.ToChar(txtStatus.Text);
            // The checksum is sent as 0; nothing in this handler computes it.
            byte userProgramCheckSum = 0;
            WelvaNor irt = new WelvaNor();


            // Slot number, name, size, date, time, start address, status and checksum are passed
            // in that order, and proc_err comes back by reference.
            irt.WriteUserProgramsSpecification(device,
                                                               Convert.ToByte(txtNOAPPRead.Text),
                                                               userProgramName,
                                                               userProgramSize,
                                                               userProgramDate,
                                                               userProgramTime,
                                                               userProgramStartAdd,
                                                               userProgramStatus,
                                                               userProgramCheckSum,
                                                               ref proc_err);
            // The raw code is shown before any branching, so a code that matches none of the
            // checks below reaches the user only through this box.
            txtErrReadUserProgramSpecification.Text = proc_err.ToString();
            if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;
            }
            //========================INVALID HANDLE============================
            if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
            {
                // Msb_ErrConnection reports the stream-write code, and the handler returns without
                // retrying or refreshing.
                Msb_ErrConnection(proc_err);
                return;
            }
            //==================================================================
            if (proc_err == WelvaNor.Error_Response.ErrNone)
            {
                // Blocks the UI thread for 70 ms, then reuses the read-all handler with the same
                // sender and event arguments to reload the specifications.
                System.Threading.Thread.Sleep(70);
                btnReadAllUserProgramSpecification_Click(sender, e);
                return;
            }
        }




        #endregion

        #region Read Hard Property
        /// <summary>
        /// Reads the device's hardware values into txtNOF, txtNOUC and txtReserved. The boxes are
        /// cleared through SetStatus first, so a read that returns early leaves them empty instead
        /// of showing the previous values.
        /// </summary>
        private void btnReadHardProperty_Click(object sender, EventArgs e)
        {
            SetStatus(this.txtErrReadHardProperty, "");
            SetStatus(this.txtNOF, "");
            SetStatus(this.txtNOUC, "");
            SetStatus(this.txtReserved, "");
            // Pauses the UI thread for 50 ms after clearing and before the device call.
            System.Threading.Thread.Sleep(50);
            int proc_err = 0;

            // NOF, NOUC and Reserved start as 0, 0 and empty, and ReadHardProperty fills them
            // through ref.
            int NOF = 0;
            int NOUC = 0;
            string Reserved = "";
            // A new WelvaNor instance per click; this handler keeps nothing between clicks.
            WelvaNor read_hard_property = new WelvaNor();
            read_hard_property.ReadHardProperty(device, ref NOF, ref NOUC, ref Reserved, ref proc_err);
            txtErrReadHardProperty.Text = proc_err.ToString();

            // Only device-not-selected and stream-write errors return early. Any other nonzero
            // code still falls through and writes whatever values came back (or the initial zeros)
            // into the three boxes, next to the code already shown in txtErrReadHardProperty.
            if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;
            }
            //========================INVALID HANDLE============================
            if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(proc_err);
                return;
            }
            //==================================================================

          
            txtNOF.Text = NOF.ToString();
            txtNOUC.Text = NOUC.ToString();
            txtReserved.Text = Reserved;
        }


        #endregion
        #region Read File Property


        //------------------------------------------------
        private void btnReadFileProperty_Click(object sender, EventArgs e)
        {
            // Lists the device's files in dgvReadFileProperty and their counts in txtNOF and
            // txtNOUC. The DataTable starts empty and is passed by reference so ReadFileProperty
            // can fill it; it becomes the grid's data source only after a successful read.
            DataTable dt = new DataTable();
            int proc_err = 0;
            int NOF = 0; int NOUC = 0;
            WelvaNor Read_Property = new WelvaNor();
            try
            {
                // The try covers both the device call and the grid setup, so an exception from
                // either ends in the catch below.
                Read_Property.ReadFileProperty(device, ref NOF, ref NOUC, ref dt, ref proc_err);
                txtReadErrFileProperty.Text = proc_err.ToString();
                if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                      MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign);
                    return;
                }
                //========================INVALID HANDLE============================
                if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(proc_err);
                    return;
                }
                //==================================================================

                if (proc_err == WelvaNor.Error_File.ERROR_MAX_NOF)
                {
                    // ERROR_MAX_NOF comes from WelvaNor.Error_File, unlike the response codes
                    // tested above, and is reported by its constant name together with the code.
                    MessageBox.Show("ERROR_MAX_NOF" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                 MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);
                    return;
                }
                // Any other nonzero code ends here without touching the grid, so the previous file
                // list stays on screen.
                if (proc_err != WelvaNor.Error_Response.ErrNone)
                {
                    MessageBox.Show("خطا در  پایانه" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                 MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);
                    return;
                }
                // These are the same boxes the hard property read fills, so whichever of the two
                // reads runs last decides what they show.
                txtNOF.Text = NOF.ToString();
                txtNOUC.Text = NOUC.ToString();
                dgvReadFileProperty.DataSource = dt;
                // Widths are set by column name, so the table from ReadFileProperty must contain
                // Name, Time, Date, 1st Cl, No and Ver. If one is missing, the Width access throws
                // and control lands in the catch below.
                this.dgvReadFileProperty.Columns["Name"].Width = 160;
                this.dgvReadFileProperty.Columns["Time"].Width = 75;
                this.dgvReadFileProperty.Columns["Date"].Width = 95;
                this.dgvReadFileProperty.Columns["1st Cl"].Width = 78;
                this.dgvReadFileProperty.Columns["No"].Width = 35;
                this.dgvReadFileProperty.Columns["Ver"].Width = 40;
            }
            catch (Exception ex)
            {
                // Any exception leaves the grid with no data source. The later file actions then
                // find no selected row and stop at their own selection check.
                dgvReadFileProperty.DataSource = null;
               
                MessageBox.Show(ex.Message,
                                                  "خطا",
                                                 MessageBoxButtons.OK,
                                               MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);

            }
        }
        #endregion Read File Property

        #region Rename file
        //------------------------------------------------
        private void btnRenameFile_Click(object sender, EventArgs e)
        {
            // Renames the file in the grid's current row to a name typed into a Visual Basic input
            // box, then turns the returned code into a message. Only success reloads the file
            // list.
            int proc_err = 0;

            // Zero selected rows stops here; the name itself is then taken from the Name cell of
            // CurrentRow.
            if (this.dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا",
                                                MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign);
                return;
            }
            string Old_FileName = this.dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();


            // InputBox returns an empty string on Cancel, and Trim turns an all-space entry into
            // an empty one, so both end the handler silently at the next check.
            string New_FileName = Microsoft.VisualBasic.Interaction.InputBox("نام جدید فایل را وارد نمایید", "", "", -1, -1).Trim();
            if (string.IsNullOrEmpty(New_FileName))
            {
                return;
            }
            WelvaNor Rename_file = new WelvaNor();
            // The old name is sent exactly as the grid holds it, untrimmed, while the new name has
            // already been trimmed.
            Rename_file.Rename_File(device, Old_FileName, New_FileName, ref proc_err);

            //========================ERROR_DeviceSelected============================
            if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;
            }
            //========================INVALID HANDLE============================
            if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(proc_err);
                return;
            }
            //==================================================================
            if (proc_err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("تغییر نام با موفقیت انجام شد", "توجه",
                                                 MessageBoxButtons.OK,
                                                MessageBoxIcon.Information,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);
                // Reloading after success makes the grid show the new name.
                btnReadFileProperty_Click(sender, e);
                return;
            }
            // A name clash, a missing source file and an over-long name each get their own
            // message. Every other code falls through to the generic rename error at the end.
            if (proc_err == WelvaNor.Error_File.ERROR_REPETITIVE_FILE_NAME)
            {
                MessageBox.Show("موجود می باشد  " + New_FileName.Trim() + "  فایل" + Environment.NewLine + proc_err.ToString() + "=کد خطا", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            if (proc_err == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + Old_FileName.Trim() + " فایل " + Environment.NewLine + proc_err.ToString() + "=کد خطا ", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }

            if (proc_err == WelvaNor.Error_File.InvalidFileName_Len)
            {
                MessageBox.Show(" حداکثر تعداد کاراکتر مجاز برای نام فایل برابر با 19 کاراکتر می باشد" + Environment.NewLine + proc_err.ToString(), "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;

            }
            // Reached for any code not matched above, including codes outside both WelvaNor
            // constant sets.
            MessageBox.Show(proc_err.ToString() + " " +Environment.NewLine+ "خطا در تغییر نام=کد خطا ", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);

        }
        #endregion Rename file

        #region Delete file
        //------------------------------------------------
        private void btnDelFile_Click(object sender, EventArgs e)
        {
            // Deletes the current row's file after a Yes/No confirmation, passing the
            // chkDeletePhysically state and the row's MaxFileSize to Delete_File. lblwait is shown
            // while the call runs. The whole body sits in a try, so cell conversion errors and
            // exceptions from the device call end with a message, a grid reload and the wait label
            // hidden.
            try
            {
                int proc_err = 0;

                // Zero selected rows stops before any cell is read.
                if (this.dgvReadFileProperty.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("فایلی انتخاب نشده است!", "خطا",
                                                    MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign);
                    return;
                }
                string file_name = this.dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
                // The grid's table must have a MaxFileSize column. Convert.ToInt32 throws on a
                // missing, non-numeric or DBNull value, and the outer catch reports that.
                int maxfilesize = Convert.ToInt32(this.dgvReadFileProperty.CurrentRow.Cells["MaxFileSize"].Value);
                // Any answer other than Yes cancels before the device is contacted.
                if (MessageBox.Show("آیا قصد حذف فایل مورد نظر را دارید؟" + Environment.NewLine + file_name.Trim() + " :نام فایل",
                                                 "توجه", MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Question,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                bool check_delete_physically = chkDeletePhysically.Checked;
                // Invalidate followed by Refresh paints the label immediately. Without the forced
                // repaint, it would not be drawn before Delete_File occupies the UI thread.
                lblwait.Visible = true;
                lblwait.Invalidate();
                lblwait.Refresh();
                WelvaNor Delete_file = new WelvaNor();
                Delete_file.Delete_File(device, file_name, check_delete_physically, maxfilesize, ref proc_err);

                //========================ERROR_DeviceSelected============================
                if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                      MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign);
                    // This branch returns before the shared reload at the end, so only the label
                    // is hidden here.
                    lblwait.Visible = false;
                    return;
                }
                //========================INVALID HANDLE============================
                if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(proc_err);
                    // After a connection error the grid is still reloaded, which makes another
                    // device request straight after the failed one.
                    btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
                    return;
                }
                //==================================================================
                if (proc_err == WelvaNor.Error_Response.ErrNone)
                {
                    // Success, file-open, missing-file and flash-read codes each show their own
                    // box; the final else covers any other code.
                    MessageBox.Show("حذف فایل با موفقیت انجام شد", "توجه",
                                                     MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign);
                    lblwait.Visible = false;
                    btnReadFileProperty_Click(sender, e);
                }
                else if (proc_err == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                {
                    MessageBox.Show("باز می باشد  " + file_name.Trim() + "  فایل" + Environment.NewLine + proc_err.ToString() + "=کد خطا", "خطا",
                                                   MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error,
                                                   MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign);
                    btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
                }
                else if (proc_err == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                {
                    MessageBox.Show("یافت نشد  " + file_name.Trim() + " فایل " + Environment.NewLine + proc_err.ToString() + "=کد خطا ", "خطا",
                                                   MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error,
                                                   MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign);
                    lblwait.Visible = false;
                }
                else if (proc_err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + proc_err.ToString(), "خطا",
                                                   MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error,
                                                   MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign);
                    btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
                }
                else
                {
                    MessageBox.Show(proc_err.ToString() + " " + Environment.NewLine + "خطا در حذف فایل=کد خطا ", "خطا",
                                                   MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error,
                                                   MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign);
                }
                // Every branch of the chain above that did not return reaches this reload and
                // hide. For the generic-error branch, these are the only lines that clear lblwait.
                btnReadFileProperty_Click(sender, e);
                    lblwait.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                                  "خطا",
                                                 MessageBoxButtons.OK,
                                               MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);
                // The catch repeats the normal ending, so the grid and wait label are restored
                // even when an exception interrupts the delete.
                btnReadFileProperty_Click(sender, e);
                lblwait.Visible = false;
            }
        }
        #endregion Delete file
        #region Empty file
        //------------------------------------------------
        private void btnEmptyFile_Click(object sender, EventArgs e)
        {
            // Clears the contents of the current row's file after confirmation. Success shows a
            // message and reloads the grid; each error code shows a message and returns without
            // reloading.
            int proc_err = 0;

            if (this.dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا",
                                                MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign);
                return;
            }
            // The file name comes from the Name cell of the grid's current row.
            string file_name = this.dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            if (MessageBox.Show("آیا قصد خالی کردن محتویات فایل مورد نظر را دارید؟" + Environment.NewLine + file_name.Trim() + " :نام فایل",
                                             "توجه", MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            WelvaNor Empty_file = new WelvaNor();
            // Empty_File receives only the name, with no size or delete mode as Delete_File has.
            Empty_file.Empty_File(device, file_name, ref proc_err);

            //========================ERROR_DeviceSelected============================
            if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;
            }
            //========================INVALID HANDLE============================
            if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(proc_err);
                return;
            }
            //==================================================================
            if (proc_err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خالی کردن فایل با موفقیت انجام شد", "توجه",
                                                 MessageBoxButtons.OK,
                                                MessageBoxIcon.Information,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender, e);
                return;
            }
            if (proc_err == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                MessageBox.Show("باز می باشد  " + file_name.Trim() + "  فایل" + Environment.NewLine + proc_err.ToString() + "=کد خطا", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            if (proc_err == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + file_name.Trim() + " فایل " + Environment.NewLine + proc_err.ToString() + "=کد خطا ", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            // Flash read failures get their own message before the generic fallback.
            if (proc_err == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + proc_err.ToString(), "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            // Reached for any code not matched above.
            MessageBox.Show(proc_err.ToString() + " " + Environment.NewLine + "خطا در خالی کردن فایل=کد خطا ", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);

        }
        #endregion Empty file
        #region Write and read file data

        private void btnWriteBulk_Click(object sender, EventArgs e)
        {
            // Writes the whole contents of a local file, picked with OpenFileDialog, into the
            // device file named in the grid's current row, and shows the elapsed seconds on
            // success. mydata stays null until File.ReadAllBytes runs.
            byte[] mydata = null;
            int proc_err = 0;
            if (this.dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا",
                                                MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign);
                return;
            }
            string file_name = this.dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            // Any answer other than Yes ends the handler before the file dialog opens.
            if (MessageBox.Show("آیا قصد نوشتن  محتویات جدید برای فایل مورد نظر را دارید؟" + Environment.NewLine + file_name.Trim() + " :نام فایل",
                                             "توجه", MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            WelvaNor Write_File = new WelvaNor();
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string strfilename = "";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the All files entry rather than the txt
            // filter.
            openFileDialog1.FilterIndex = 2;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // OpenFile opens the chosen file for reading, but the bytes are taken by
                    // File.ReadAllBytes on the same path. The finally block closes that stream
                    // whether or not reading threw.
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        strfilename = openFileDialog1.FileName;
                        // The whole file is loaded into one array; a zero-length file gives an
                        // empty array, which is still passed to WriteFileBulk.
                        mydata = File.ReadAllBytes(strfilename);
                        string[] split_filename = strfilename.Split('\\');
                    }
                }
                catch (Exception ex)
                {
                    // A read failure returns before any device call is made.
                    MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                    return;
                }
                finally
                {
                    // Check this again, since we need to make sure we didn't throw an exception on open.
                    if (myStream != null)
                    {
                        myStream.Close();
                    }
                }
            }
            else
            {
                // Cancelling the dialog ends the handler without contacting the device.
                return;
            }
            // Progress labels are cleared, then the UI thread pauses 50 ms before the transfer.
            SetStatus(lblFrom, "");
            SetStatus(lblTotal, "");
            System.Threading.Thread.Sleep(50);
            // The stopwatch brackets only WriteFileBulk, so time spent in the dialog and reading
            // the file is not counted.
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            // lblFrom, lblTotal and progressBar1 are passed by ref, alongside the data and the
            // error code.
            Write_File.WriteFileBulk(device, file_name, mydata, ref proc_err, ref lblFrom, ref lblTotal, ref progressBar1);
            stopwatch.Stop();
            //========================ERROR_DeviceSelected============================
            if (proc_err == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + proc_err.ToString(), "خطا",
                                                  MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
                return;
            }
            //========================INVALID HANDLE============================
            if (proc_err == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(proc_err);
                return;
            }
            //==================================================================
            if (proc_err == WelvaNor.Error_Response.ErrNone)
            {

                double Totalseconds;
                string str_totalseconds;
                TimeSpan ts = stopwatch.Elapsed;

                // Format {0:0.##} keeps at most two decimals and drops trailing zeros, so 3.14159
                // seconds shows as 3.14, 2.5 as 2.5 and 4.0 as 4.
                Totalseconds = ts.TotalSeconds;
                // Format and display the TimeSpan value. 
                str_totalseconds = string.Format("{0:0.##}", Totalseconds);
                System.Threading.Thread.Sleep(50);
                // The grid is reloaded before the success box, so the refreshed file properties
                // are already on screen when the message appears.
                btnReadFileProperty_Click(sender, e);
                MessageBox.Show("نوشتن  فایل با موفقیت انجام شد" + Environment.NewLine + "مدت زمان : " + str_totalseconds + " ثانیه ", "توجه",
                                                 MessageBoxButtons.OK,
                                                MessageBoxIcon.Information,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign);
                return;
            }
            // File-open, missing-file and flash-read codes each show their own message and return.
            if (proc_err == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                MessageBox.Show("باز می باشد  " + file_name.Trim() + "  فایل" + Environment.NewLine + proc_err.ToString() + "=کد خطا", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            if (proc_err == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + file_name.Trim() + " فایل " + Environment.NewLine + proc_err.ToString() + "=کد خطا ", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            if (proc_err == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + proc_err.ToString(), "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);
                return;
            }
            // Reached for any code not matched above.
            MessageBox.Show(proc_err.ToString() + " " + Environment.NewLine + "خطا در نوشتن  فایل=کد خطا ", "خطا",
                                               MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign);

        }
        /// <summary>
        /// Reads the current row's file from the device into a local file of the same trimmed name,
        /// in an RFiles folder beside the executable, then opens Explorer with that file selected.
        /// Read_data performs the read and returns false to stop the handler. An existing local
        /// file is replaced only after the user answers Yes.
        /// </summary>
        private void btnReadBulk_Click(object sender, EventArgs e)
        {

            if (this.dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا",
                                                MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign);
                return;
            }
            string file_name = this.dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            // The folder is built from the executing assembly's location, not the working
            // directory, so it stays the same however the program is started.
            string currentpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)+ "\\RFiles";
            if (!Directory.Exists(currentpath))
            {
                // The folder is created on first use.
                System.IO.Directory.CreateDirectory(currentpath);
            }
            // The local file name is the trimmed grid name, while Read_data still receives the
            // untrimmed name as the first argument.
            string fullpath = currentpath + "\\" + file_name.Trim();
            if (!System.IO.File.Exists(fullpath))
            {
                // When Read_data returns false nothing more happens here; the success box and
                // Explorer follow only a true result.
                if (Read_data(file_name, fullpath) == false)
                {
                    return;
                }
                 MessageBox.Show("Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" + file_name.Trim() + "\r\n" + "در مسیر" + "\r\n" + currentpath + "\r\n" + "ایجاد شد");
                 // /select with the quoted path makes Explorer open the folder with the file
                 // highlighted, and the quotes keep paths containing spaces in one piece.
                 string argument = "/select, \"" + fullpath + "\"";
                 System.Diagnostics.Process.Start("explorer.exe", argument);
            }
            else
            {
                // A No answer ends the handler and leaves the existing local file untouched.
                if (MessageBox.Show("فایلی با نام" + "\r\n" + file_name.Trim() + "\r\n" + "در مسیر" + "\r\n" + currentpath + "\r\n" + "وجود دارد" + "\r\n" + "آیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (Read_data(file_name, fullpath) == false)
                    {
                        return;
                    }
                    MessageBox.Show("Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" + file_name.Trim() + "\r\n" + "در مسیر" + "\r\n" + currentpath + "\r\n" + "ایجاد شد");
                    string argument = "/select, \"" + fullpath + "\"";
                    // Same Explorer call as the new-file branch, run only after an overwrite that
                    // returned true.
                    System.Diagnostics.Process.Start("explorer.exe", argument);
                }
            }
        }


        #endregion

    }
}
