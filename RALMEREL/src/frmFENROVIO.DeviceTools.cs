/*
 * Button handlers that run device operations through a WelvaNor helper object and report the
 * results: reading voltage, battery voltage and power-off records from "status.txt", writing a
 * flash page from a disk file, reading flash size, deleting or quick-deleting files, and
 * formatting. Every handler builds a new WelvaNor, passes the form's device field, and reads an
 * int error code back by ref. That code is then matched against constants in
 * WelvaNor.Error_Response and WelvaNor.Error_File to pick a dialog. The handlers that read
 * "status.txt" first call btnReadFileProperty_Click so the dgvReadFileProperty grid is current,
 * then take that file's maximum size from the grid. prog_change advances progressBar1 and can be
 * called from a worker thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using HidSharp;

namespace RALMEREL
{
    public partial class frmFENROVIO : Form
    {
        /// <summary>
        /// Reads a voltage string from the device file "status.txt". The file's entry in the
        /// property grid must exist and have a non-zero maximum size before the device is asked for
        /// it.
        /// </summary>
        private void btnReadVoltage_Click(object sender, EventArgs e)
        {
            // Reloads the file property grid first, because the lookup below takes maxFileSize
            // from dgvReadFileProperty's DataTable and a stale table could give the wrong size or
            // miss the file.
            btnReadFileProperty_Click(sender, e);      // update fileproperty 

            // The reload writes its error code as text into txtReadErrFileProperty. Any text other
            // than "0", including an empty box, stops the read here.
            if (txtReadErrFileProperty.Text != "0")    // unsuccessfull
                return;

            string FileName = "status.txt";
            string Voltage = "";
            int Err = 0;

            WelvaNor fenrovioGeneral = new WelvaNor();

            // status of textBox
            SetStatus(tvtErrVoltage, "");
            // Clears the value and error boxes so a failed run does not leave figures from an
            // earlier read on screen.
            SetStatus(txtVoltage, "");

            // Blocks the UI thread for 50 ms before the lookup. The form does not repaint or
            // respond during that time.
            System.Threading.Thread.Sleep(50);

            int maxFileSize = 0;
            // The grid is bound to a DataTable, so the rows are read from the bound table rather
            // than from grid cells. Column 1 holds the file name and column 3 holds the maximum
            // size.
            DataTable d1 = dgvReadFileProperty.DataSource as DataTable;
            bool IsExist = false;

            if (d1.Rows.Count > 0)
            {
                // Linear scan that stops at the first row whose trimmed name equals FileName. For
                // example, a name cell of "status.txt  " matches, while "STATUS.TXT" does not,
                // because the comparison is case-sensitive.
                for (int i = 0; i < d1.Rows.Count; i++)
                {
                    if (d1.Rows[i].ItemArray[1].ToString().Trim() == FileName)      // name
                    {
                        // Convert.ToInt32 throws if the cell holds something that cannot be
                        // converted. Nothing in this method catches that exception.
                        maxFileSize = Convert.ToInt32(d1.Rows[i].ItemArray[3]);     // maxfileSize
                        IsExist = true;
                        break;
                    }
                }
            }

            // No matching row was found, so the device is never queried.
            if (IsExist == false)
            {
                MessageBox.Show("خطا در یافتن فایل اطلاعات ولتاژ   " + FileName +
                    System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // A zero maximum size means there is nothing to read. The device call is skipped
            // rather than sent a zero length.
            if (maxFileSize == 0)
            {
                MessageBox.Show("اطلاعات ولتاژ در فایل موجود نمی باشد " +
                    System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // This overload of Read_Voltage returns only the voltage string. The battery handler
            // below uses an overload that also returns a date and a time.
            fenrovioGeneral.Read_Voltage(device, FileName, maxFileSize, ref Voltage, ref Err);

            // Both boxes are filled before the error check, so the numeric error code stays
            // visible next to the value even when a dialog follows.
            txtVoltage.Text = Voltage;
            tvtErrVoltage.Text = Err.ToString();

            // On success the handler returns without a dialog. The filled textboxes are the only
            // feedback.
            if (Err == WelvaNor.Error_Response.ErrNone)
                return;

            // Constants from Error_Response and Error_File are compared against the same Err in
            // order, and the first match chooses the message. Any code not listed falls through to
            // the generic dialog, which shows the number.
            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" +
               System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(Err);
            else if (Err == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
            else if (Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                MessageBox.Show("خطا در خواندن کلاستر");
            else if (Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                MessageBox.Show("EOF before retching to end of file");
            else if (Err == WelvaNor.Error_Response.ERROR_PARAMETER)
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
            else
                MessageBox.Show(Err.ToString() + " " +
                System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }

        /// <summary>
        /// Writes bytes from a file chosen on disk to one flash page. The page number, offset and
        /// byte count come from three textboxes.
        /// </summary>
        private void btnWritePage_Click(object sender, EventArgs e)
        {
            byte[] data = null;

            // Blank and non-numeric input is rejected here, before Convert.ToInt32 below.
            if (string.IsNullOrWhiteSpace(txtRdPageOffset.Text) || string.IsNullOrWhiteSpace(txtRdPageNo.Text) || string.IsNullOrWhiteSpace(txtRdPageNumOfBytes.Text) || !int.TryParse(txtRdPageOffset.Text, out _) || !int.TryParse(txtRdPageNo.Text, out _) || !int.TryParse(txtRdPageNumOfBytes.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // These conversions cannot throw here, because the guard above already rejected text
            // that int.TryParse could not read.
            int PageNo = Convert.ToInt32(txtRdPageNo.Text);
            int Offset = Convert.ToInt32(txtRdPageOffset.Text);
            int NumOfBytes = Convert.ToInt32(txtRdPageNumOfBytes.Text);
            int Err = 0;

            WelvaNor fenrovioGeneral = new WelvaNor();

            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string file = "";

            // FilterIndex is 1-based, so 2 preselects the "All files" entry instead of the txt
            // filter.
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            // Cancelling the dialog returns before any device call.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OpenFile is used only as a check that the file can be opened. The bytes are
                    // read separately by path through File.ReadAllBytes, and the stream is closed
                    // in the finally block.
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        file = openFileDialog1.FileName;
                        data = File.ReadAllBytes(file);

                        int length = data.Length;

                        file.Split('\\');

                        // Files longer than 264 bytes need confirmation. The nested if/else binds
                        // the else to the inner if. A 300-byte file with Yes keeps the first 264
                        // bytes, No returns without writing, and a file of 264 bytes or fewer is
                        // sent whole.
                        if (length > 264)
                            if (MessageBox.Show("آیا264 کاراکتر اول نوشته شود؟", "توجه",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                                    != DialogResult.Yes)
                                return;
                            else
                                data = data.Take(264).ToArray();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from opening or reading the file shows its message and aborts
                    // before the device call. The finally block still runs.
                    MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                    return;
                }
                finally
                {
                    // Runs on both the success path and the exception path, so the stream from
                    // OpenFile is released either way.
                    if (myStream != null)
                        myStream.Close();
                }
            }
            else
                return;


            // NumOfBytes is passed separately from data, so it can differ from the array length.
            // The Err_FileSize_IsLess branch below reports a byte count larger than the file, for
            // example NumOfBytes 200 with a 100-byte file.
            fenrovioGeneral.WriteDFlashPage(device, PageNo, Offset, NumOfBytes, data, ref Err);

            // Unlike the read handlers, success here also shows an information dialog, because
            // there is no output box to fill.
            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" +
               System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(Err);
            else if (Err == WelvaNor.Error_Response.Err_FileSize_IsLess)
                MessageBox.Show("!! تعداد بایت ها نباید از اندازه فایل بزرگتر باشد " + System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.ErrNone)
                MessageBox.Show("عملیات با موفقیت انجام شد", "توجه",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
            else if (Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                MessageBox.Show("خطا در خواندن کلاستر");
            else if (Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                MessageBox.Show("EOF before retching to end of file");
            else if (Err == WelvaNor.Error_Response.ERROR_PARAMETER)
                MessageBox.Show("خطا در مقدار پارامترهای ورودی" + System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else
                MessageBox.Show(Err.ToString() + " " +
                System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Asks the device for its flash size and shows the result in txtDFlashSize.
        /// </summary>
        private void btnDFlashSize_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for 100 ms before the device call.
            System.Threading.Thread.Sleep(100);

            int FlashSize = 0;
            int Err = 0;

            WelvaNor fenrovioGeneral = new WelvaNor();

            // FlashSize is written by ref and is used only when Err reports success.
            fenrovioGeneral.ReadDFlashSize(device, ref FlashSize, ref Err);

            // Success shows the size. Only failures produce a dialog.
            if (Err == WelvaNor.Error_Response.ErrNone)
            {
                txtDFlashSize.Text = FlashSize.ToString();
                return;
            }


            // Only device-not-selected and stream-write failures get specific handling. Every
            // other code goes to the generic dialog.
            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(Err);
            else
                MessageBox.Show(Err.ToString() + " " +
                System.Environment.NewLine + "خطا درخواندن سایز بافر=کد خطا ", "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Deletes every file listed in the property grid, one device call per row, and stops at
        /// the first failure.
        /// </summary>
        private void btnDeleteAllFiles_Click(object sender, EventArgs e)
        {

            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("آیا قصد حذف تمامی فایل ها را دارید؟", "توجه",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;



            // The try block covers the whole loop, so an exception on any row, such as a null cell
            // value, ends up in the catch below. Rows already deleted stay deleted.
            try
            {

                int Err = 0;


                // An empty grid ends the method early, without showing the wait label.
                if (dgvReadFileProperty.Rows.Count <= 0)
                {
                    MessageBox.Show("فایلی وجود ندارد",
                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                // The loop below blocks the UI thread. Refresh forces the wait label to paint now,
                // because it would not be drawn until the handler returns.
                lblwait.Visible = true;
                lblwait.Invalidate();
                lblwait.Refresh();


                // Err is declared once outside the loop and is overwritten by each Delete_File
                // call, so each check below sees only the current row's result.
                foreach (DataGridViewRow item in dgvReadFileProperty.Rows)
                {
                    // Unlike the voltage handlers, these reads go through grid cells by column
                    // name ("Name", "MaxFileSize") rather than through the DataTable by index.
                    string name = item.Cells["Name"].Value.ToString();
                    int maxFileSize = Convert.ToInt32(item.Cells["MaxFileSize"].Value);
                    // The checkbox is read on every row but is not changed inside the loop, so all
                    // files are deleted the same way.
                    bool Deletephysically = chkDeletePhysically.Checked;

                    WelvaNor fenrovioGeneral = new WelvaNor();

                    // A new WelvaNor is created for each file.
                    fenrovioGeneral.Delete_File(device, name, Deletephysically, maxFileSize, ref Err);

                    // for trying for over and over
                    if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                    {
                        MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        lblwait.Visible = false;

                        return;
                    }
                    else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                    {
                        Msb_ErrConnection(Err);
                        lblwait.Visible = false;

                        // for trying for over and over
                        btnReadFileProperty_Click(sender, e);

                        return;
                    }
                    else if (Err != WelvaNor.Error_Response.ErrNone)
                    {
                        // Open-file, not-found and flash-read failures each name the file or the
                        // code, then hide the label, reload the grid and return. The first failing
                        // row ends the whole run.
                        if (Err == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                        {
                            MessageBox.Show("باز می باشد  " + name.Trim() + "  فایل"
                                + System.Environment.NewLine + 
                                Err.ToString() + "=کد خطا", "خطا",
                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;

                            // for trying for over and over
                            btnReadFileProperty_Click(sender, e);

                            return;
                        }
                        else if (Err == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                        {
                            MessageBox.Show("یافت نشد  " + name.Trim() + " فایل " +
                                System.Environment.NewLine + Err.ToString() + "=کد خطا ", "خطا",
                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;

                            // for trying for over and over
                            btnReadFileProperty_Click(sender, e);

                            return;
                        }
                        else if (Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                        {
                            MessageBox.Show("data خطا در خواندن از فلش " +
                                System.Environment.NewLine + Err.ToString(), "خطا", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;

                            // for trying for over and over
                            btnReadFileProperty_Click(sender, e);

                            return;
                        }
                        else
                        {
                            MessageBox.Show(Err.ToString() + " " +
                                System.Environment.NewLine + "خطا در حذف فایل=کد خطا ", "خطا",
                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            lblwait.Visible = false;

                            // for trying for over and over
                            btnReadFileProperty_Click(sender, e);

                            return;
                        }
                    }
                }

                // Reached only when every row returned ErrNone.
                MessageBox.Show("حذف فایل ها با موفقیت انجام شد", "توجه",
                  MessageBoxButtons.OK, MessageBoxIcon.Information,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                lblwait.Visible = false;


                // for trying for over and over
                btnReadFileProperty_Click(sender, e);

            }
            catch (Exception ex)
            {
                // Exceptions show their message and hide the wait label, but the grid is not
                // reloaded on this path.
                MessageBox.Show(ex.Message, "خطا",
                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
            }
        }

        /// <summary>
        /// Advances progressBar1 by one step. It can be called from any thread.
        /// </summary>
        public void prog_change()
        {
            WelvaNor fenrovioGeneral = new WelvaNor();

            // ReadTimeOut is read before the thread check. A worker-thread call therefore creates
            // one instance here, and the marshalled call creates another.
            int myReadTimeOut = fenrovioGeneral.ReadTimeOut;
            int value = 0;

            // On a non-UI thread, the same method is re-run on the UI thread through a synchronous
            // Invoke, and this call does nothing further.
            if (progressBar1.InvokeRequired)
            {
                // this is worker thread
                progressBar1.Invoke(new Action(prog_change));
            }
            else
            {
                // The bar's range is set from ReadTimeOut on a fresh WelvaNor instance.
                progressBar1.Maximum = myReadTimeOut;

                // The increment is capped at Maximum so that setting Value never goes past it.
                // With ReadTimeOut 100 and Value already 100, value becomes 101 and is clamped to
                // 100, so the bar stays full.
                value = progressBar1.Value + 1;
                progressBar1.Value = Math.Min(value, myReadTimeOut);
                progressBar1.Invalidate();
                progressBar1.Update();
                progressBar1.Refresh();
                // DoEvents processes pending window messages so the bar repaints while a long
                // device operation keeps the UI thread busy.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Clears all files with a single property write instead of deleting them one by one.
        /// </summary>
        private void btnquickDel_Click(object sender, EventArgs e)
        {
            // Uses the same confirmation as the full delete. Answering anything but Yes makes no
            // device call.
            if (MessageBox.Show("آیا قصد حذف تمامی فایل ها را دارید؟", "توجه",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;

            int Err = 0;
            int NOF = 0;
            int NOUC = 0;

            WelvaNor fenrovioGeneral = new WelvaNor();

            // Quick delete does not remove files one by one. It writes the property record with a
            // count of 0 files and 0 used clusters in a single call.
            fenrovioGeneral.WriteHardProperty(device, NOF, NOUC, ref Err);


            // On success the handler shows a dialog and reloads the grid so that it shows the
            // emptied file list.
            if (Err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("حذف سریع فایل ها با موفقیت انجام شد", "توجه",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender, e);
            }

            // This chain is separate from the success block. After a success, Err still falls
            // through to the last else, which writes 0 into txtErrReadHardProperty.
            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(Err);
            else
                txtErrReadHardProperty.Text = Err.ToString();
        }

        /// <summary>
        /// Asks for confirmation, then formats the device flash with one call, showing the wait
        /// label during the call.
        /// </summary>
        private void btnFormat_Dflash_Click(object sender, EventArgs e)
        {
            int Err = 0;

            if (MessageBox.Show("آیا قصد فرمت فلاش دارید؟", "توجه",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;


            WelvaNor fenrovioGeneral = new WelvaNor();

            // Refresh paints the wait label right away, because Format_Dflash runs on the UI
            // thread and blocks painting until it returns.
            lblwait.Visible = true;
            lblwait.Invalidate();
            lblwait.Refresh();

            fenrovioGeneral.Format_Dflash(device, ref Err);

            // Each outcome returns on its own and hides the wait label first, so the label never
            // stays visible after the handler ends.
            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
                
                return;
            }

            if (Err == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(Err);
                lblwait.Visible = false;
                
                return;
            }

            if (Err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("عملیات با موفقیت انجام شد!", "توجه",
                MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lblwait.Visible = false;
                
                return;
            }

            // Reached only for codes other than device-not-selected, stream-write and success.
            MessageBox.Show(Err.ToString() + " " +
                System.Environment.NewLine + "خطا در فرمت فلاش =کد خطا ", "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            lblwait.Visible = false;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void btnOffPV10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads power-off information from "status.txt", using the same grid refresh, file lookup
        /// and size check as the voltage handler before calling the device.
        /// </summary>
        private void btnPowerOffStatus_Click(object sender, EventArgs e)
        {
            // Reloads the property grid so that the maximum size found below matches the device's
            // current file table.
            btnReadFileProperty_Click(sender, e);      // update fileproperty 

            if (txtReadErrFileProperty.Text != "0")    // unsuccessfull
                return;

            string FileName = "status.txt";
            string UserDate = "";
            string UserTime = "";
            string APFDate = "";
            string APFTime = "";
            string LowPowerDate = "";
            string LowPowerTime = "";
            string TypeOfPowerOff = "";
            int Err = 0;

            WelvaNor fenrovioGeneral = new WelvaNor();

            // status of textBox
            SetStatus(txtPowerOffStatusErr, "");
            // All eight output boxes are cleared, so a failed call leaves no values from a
            // previous run beside the new error code.
            SetStatus(txtTypeOfPowerOff, "");
            SetStatus(txtDateUser, "");
            SetStatus(txtTimeUser, "");
            SetStatus(txtDateAPF, "");
            SetStatus(txtTimeAPF, "");
            SetStatus(txtDateLowPower, "");
            SetStatus(txtTimeLowPower, "");

            // Blocks the UI thread for 50 ms before the grid lookup.
            System.Threading.Thread.Sleep(50);

            int maxFileSize = 0;
            // Column 1 of the bound table is the name and column 3 is the maximum size, and the
            // first trimmed, case-sensitive match is used.
            DataTable d1 = dgvReadFileProperty.DataSource as DataTable;
            bool IsExist = false;

            if (d1.Rows.Count > 0)
            {
                for (int i = 0; i < d1.Rows.Count; i++)
                {
                    if (d1.Rows[i].ItemArray[1].ToString().Trim() == FileName)      // name
                    {
                        maxFileSize = Convert.ToInt32(d1.Rows[i].ItemArray[3]);     // maxfileSize
                        IsExist = true;
                        break;
                    }
                }
            }

            // No "status.txt" row means no device call is made.
            if (IsExist == false)
            {
                MessageBox.Show(FileName + " خطا در یافتن فایل   ",
                    "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // A zero size is rejected before PowerOffStatus is called.
            if (maxFileSize == 0)
            {
                MessageBox.Show("اطلاعات مورد نظر در فایل یافت نشد ",
                    "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // Fills the power-off type, the user, APF and low-power dates and times, and the
            // error code, all by ref.
            fenrovioGeneral.PowerOffStatus(device, FileName, maxFileSize, ref TypeOfPowerOff, ref UserDate, ref UserTime
                , ref APFDate, ref APFTime, ref LowPowerDate, ref LowPowerTime, ref Err);

            // All seven returned strings and the error code are shown whatever the result, so
            // partial values from a failed call also appear in the boxes.
            txtDateUser.Text = UserDate;
            txtTimeUser.Text = UserTime;
            txtDateAPF.Text = APFDate;
            txtTimeAPF.Text = APFTime;
            txtDateLowPower.Text = LowPowerDate;
            txtTimeLowPower.Text = LowPowerTime;
            txtTypeOfPowerOff.Text = TypeOfPowerOff;
            txtPowerOffStatusErr.Text = Err.ToString();

            // Success is silent. Any other code goes through the same ordered dispatch as the
            // voltage read.
            if (Err == WelvaNor.Error_Response.ErrNone)
                return;

            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" +
               System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(Err);
            else if (Err == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
            else if (Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                MessageBox.Show("خطا در خواندن کلاستر");
            else if (Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                MessageBox.Show("EOF before retching to end of file");
            else if (Err == WelvaNor.Error_Response.ERROR_PARAMETER)
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
            else
                MessageBox.Show(Err.ToString() + " " +
                System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Reads a voltage together with its date and time from "status.txt", after the same grid
        /// refresh and size lookup as the other status readers.
        /// </summary>
        private void btnReadBatteryVoltage_Click(object sender, EventArgs e)
        {
            // Refreshes the property grid, and the check below stops the handler unless the
            // refresh left "0" in txtReadErrFileProperty.
            btnReadFileProperty_Click(sender, e);      // update fileproperty 

            if (txtReadErrFileProperty.Text != "0")    // unsuccessfull
                return;

            string FileName = "status.txt";
            string Voltage1 = "";
            string VoltageDate = "";
            string VoltageTime = "";
            int Err = 0;

            WelvaNor fenrovioGeneral = new WelvaNor();

            // status of textBox
            SetStatus(txtReadBatteryVoltageErr, "");
            // Clears the voltage, date, time and error boxes before the read.
            SetStatus(txtVoltage_P, "");
            SetStatus(txtVoltDate, "");
            SetStatus(txtVoltTime, "");

            // Blocks the UI thread for 50 ms before the lookup.
            System.Threading.Thread.Sleep(50);

            int maxFileSize = 0;
            DataTable d1 = dgvReadFileProperty.DataSource as DataTable;
            bool IsExist = false;

            if (d1.Rows.Count > 0)
            {
                for (int i = 0; i < d1.Rows.Count; i++)
                {
                    // Uses the trimmed name in column 1 and takes the size from column 3 of the
                    // first matching row.
                    if (d1.Rows[i].ItemArray[1].ToString().Trim() == FileName)      // name
                    {
                        maxFileSize = Convert.ToInt32(d1.Rows[i].ItemArray[3]);     // maxfileSize
                        IsExist = true;
                        break;
                    }
                }
            }

            if (IsExist == false)
            {
                MessageBox.Show(FileName + " خطا در یافتن فایل   ",
                    "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // A matching row with a zero maximum size is reported and no device call is made.
            if (maxFileSize == 0)
            {
                MessageBox.Show(FileName + " اطلاعات ولتاژ در فایل موجود نمی باشد ",
                    "خطا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // This overload of Read_Voltage fills a date and a time as well as the voltage, each
            // by ref.
            fenrovioGeneral.Read_Voltage(device, FileName, maxFileSize, ref Voltage1, ref VoltageDate, ref VoltageTime, ref Err);

            // The three values and the error code are displayed before the result is checked.
            txtVoltage_P.Text = Voltage1;
            txtVoltDate.Text = VoltageDate;
            txtVoltTime.Text = VoltageTime;
            txtReadBatteryVoltageErr.Text = Err.ToString();

            // Returns without a dialog on success. Failures use the same ordered dispatch as the
            // other read handlers.
            if (Err == WelvaNor.Error_Response.ErrNone)
                return;

            if (Err == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" +
               System.Environment.NewLine + " کد خطا :" + Err.ToString(), "خطا",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (Err == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(Err);
            else if (Err == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
            else if (Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                MessageBox.Show("خطا در خواندن کلاستر");
            else if (Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                MessageBox.Show("EOF before retching to end of file");
            else if (Err == WelvaNor.Error_Response.ERROR_PARAMETER)
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
            else
                MessageBox.Show(Err.ToString() + " " +
                System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
