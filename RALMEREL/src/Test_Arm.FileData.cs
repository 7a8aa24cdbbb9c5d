/*
 * Drives the form's file operations against a device through the WelvaNor class: uploading a local
 * file into a device file, downloading a whole file or a byte range into an RFiles folder beside
 * the executable, opening and closing device files, asking for the first empty flash sector and
 * setting a user program's status. Most handlers take the file name, and the size or index where
 * needed, from the current row of dgvReadFileProperty. Each handler creates a fresh WelvaNor and
 * passes it the shared device field. Each handler then branches on the integer status that the
 * call hands back by ref. Downloads turn the received bytes into text through ISO-8859-1 and write
 * them back with the same encoding, so the saved file holds the same bytes. Several success paths
 * re-run btnReadFileProperty_Click so the grid shows the device's new state.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HidSharp;
using Microsoft.VisualBasic;

namespace RALMEREL
{
    public partial class Test_Arm : Form
    {
        /// <summary>
        /// Uploads a local file into the device file selected in the grid. It checks the selection,
        /// asks for confirmation, lets the user pick a file, reads all its bytes, sets both
        /// timeouts from the text boxes, times the WriteFileBulk call and reports the status it
        /// returns.
        /// </summary>
        private void btnWriteBulk_Click(object sender, EventArgs e)
        {
            byte[] buffer = null;
            int status = 0;
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!",
                   "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //--------------------------------------------
            string strSelectedField = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            // Any answer other than Yes ends the handler before the file dialog opens, so nothing
            // is read or sent.
            if (MessageBox.Show("آیا قصد نوشتن  محتویات جدید برای فایل مورد نظر را دارید؟" + Environment.NewLine + strSelectedField.Trim() + " :نام فایل",
                "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                ) != DialogResult.Yes)
                return;

            WelvaNor tester = new WelvaNor();
            Stream myStream = null;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string tmpFile = "";

            // The filter string holds two pairs of display text and pattern, so it offers two
            // choices: text files and all files.
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the second choice, "All files".
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            // A cancelled dialog reaches the else branch and returns, so the device is never
            // contacted.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OpenFile opens the chosen file read-only. The stream only proves the file
                    // can be opened; the bytes themselves come from File.ReadAllBytes on the same
                    // path, and the finally block closes the stream.
                    myStream = openFileDialog1.OpenFile();
                    if (myStream != null)
                    {
                        tmpFile = openFileDialog1.FileName;
                        //-------------------------------
                        buffer = File.ReadAllBytes(tmpFile);
                        char[] separator = { '\\' };
                        tmpFile.Split(separator);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from opening or reading shows its message and returns; the
                    // finally block below still closes the stream first.
                    MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                    return;
                }
                //---------------------------
                finally
                {
                    if (myStream != null)
                        myStream.Close();
                }
                //----------------------------
            }
            else
                return;
            //--------------------------------------------
            tester.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            // Both timeout boxes must hold integer text, because Convert.ToInt32 throws on
            // anything else and nothing in this handler catches it.
            tester.ReadTimeOut = Convert.ToInt32(txtReadTimeOut_ms.Text);

            // The progress labels are cleared so they show only this transfer. The 50 ms sleep
            // blocks the UI thread before the stopwatch starts, so that pause is not counted in
            // the reported time.
            SetStatus(this.lblFrom, "");
            SetStatus(this.lblTotal, "");
            Thread.Sleep(50);

            // The stopwatch spans only the WriteFileBulk call, so the time shown on success covers
            // the transfer alone.
            Stopwatch stopwatch = Stopwatch.StartNew();
            // The labels and the progress bar go in by ref so WriteFileBulk can update them while
            // it sends. Its outcome comes back only through status.
            tester.WriteFileBulk(device, strSelectedField, buffer, ref status,
                ref lblFrom, ref lblTotal, ref progressBar1);
            //--------------------------------------------
            stopwatch.Stop();
            // The order of checks is: no device selected, stream write failure, success, then
            // file-level codes. Any other value falls through to the generic box, which shows the
            // raw code.
            if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                 " کد خطا :" + status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (status == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(status);
            }
            else
            {
                if (status == WelvaNor.Error_Response.ErrNone)
                {
                    // "{0:0.##}" keeps at most two decimals and drops trailing zeros: 3.14159 s
                    // shows as "3.14", 2.5 as "2.5" and 4.0 as "4".
                    double elapsed_time = stopwatch.Elapsed.TotalSeconds;
                    string sec = String.Format("{0:0.##}", elapsed_time);
                    Thread.Sleep(50);
                    // The grid is refreshed before the success box appears, so it already shows
                    // the file's new properties when the user reads the message.
                    btnReadFileProperty_Click(sender, e);
                    MessageBox.Show("نوشتن  فایل با موفقیت انجام شد" +
                                    Environment.NewLine +
                                    "مدت زمان : " + sec + " ثانیه ",
                                "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (status == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                {
                    // The device reported the target file as open. The box names the trimmed file
                    // and its code.
                    MessageBox.Show("باز می باشد  " + strSelectedField.Trim() + "  فایل" +
                               Environment.NewLine +
                               status.ToString() + "=کد خطا", "خطا",
                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (status == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                {
                    MessageBox.Show("یافت نشد  " + strSelectedField.Trim() + " فایل " +
                                    Environment.NewLine +
                                    status.ToString() + "=کد خطا ", "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (status == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("data خطا در خواندن از فلش " +
                                    Environment.NewLine +
                                    status.ToString(), "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show(status.ToString() + " " +
                                Environment.NewLine +
                                "خطا در نوشتن  فایل=کد خطا ", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
        }

        /// <summary>
        /// Downloads the whole selected device file into RFiles under the trimmed grid name. If a
        /// local file of that name exists, it asks before overwriting. After a successful read it
        /// opens Explorer with the new file selected. Read_data does the transfer and shows its own
        /// errors.
        /// </summary>
        private void btnReadBulk_Click(object sender, EventArgs e)
        {
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!",
                   "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //--------------------------------------------
            string strSelectedField = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();

            // The folder sits beside the running assembly, for example "<exe folder>\RFiles". It
            // is created on first use so that File.Create in Read_data has a directory to write
            // into.
            string FnPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\RFiles";
            if (!Directory.Exists(FnPath))
                Directory.CreateDirectory(FnPath);
            // Trimming removes padding from the device name, so "DATA.BIN   " is saved as
            // RFiles\DATA.BIN.
            string FilePath = FnPath + "\\" + strSelectedField.Trim();
            //---------------------------------
            if (!File.Exists(FilePath))
            {
                // A false result means Read_data has already shown the reason, so the handler
                // stops without a success box or Explorer.
                if (!Read_data(strSelectedField, FilePath)) return;
                MessageBox.Show("Read Data Successfully\r\n" +
                                "فایلی با نام\r\n" +
                                strSelectedField.Trim() +
                                "\r\nدر مسیر\r\n" +
                                FnPath + "\r\nایجاد شد");
                //------------------------------------------------
                // Explorer's "/select," switch opens the folder with the file highlighted; the
                // quotes keep a path with spaces together as one argument.
                string argument = "/select, \"" + FilePath + "\"";
                Process.Start("explorer.exe", argument);
            }
            else
            {
                // Any answer but Yes leaves the existing local file untouched. On Yes, Read_data
                // empties and rewrites it.
                if (MessageBox.Show("فایلی با نام\r\n" +
                                strSelectedField.Trim() +
                                "\r\nدر مسیر\r\n" +
                                FnPath + "\r\nوجود دارد\r\nآیا روی فایل موجود بازنویسی شود؟",
                                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) !=
                                DialogResult.Yes)
                    return;
                if (!Read_data(strSelectedField, FilePath)) return;
                MessageBox.Show("Read Data Successfully\r\n" +
                                "فایلی با نام\r\n" +
                                strSelectedField.Trim() +
                                "\r\nدر مسیر\r\n" +
                                FnPath + "\r\nایجاد شد");
                //-------------------------------------------------------------
                string argument = "/select, \"" + FilePath + "\"";
                Process.Start("explorer.exe", argument);
            }
        }

        /// <summary>
        /// Reads the whole current-row file from the device and saves it to strFilePath. It returns
        /// true only when status is ErrNone and the bytes have been written. Every failure shows
        /// its own message and returns false before the local file is touched.
        /// </summary>
        private bool Read_data(string strSelectedField, string strFilePath)
        {
            SetStatus(this.lblFrom, "");
            SetStatus(this.lblTotal, "");
            Thread.Sleep(50);
            string s = "";
            // The byte count to request comes from the grid's "Size" cell. It reflects the device
            // as of the last grid refresh, not a fresh query.
            int Filesize = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["Size"].Value);
            //--------------------------------------------
            byte[] buff = null;
            int status = 0;
            WelvaNor tester = new WelvaNor();
            
            Stopwatch stopwatch = Stopwatch.StartNew();
            
            // chkUpdateLbl chooses the overload. The checked form passes the labels and the
            // progress bar by ref for live updates; the other passes no controls at all.
            if (chkUpdateLbl.Checked)
                tester.ReadFileBulk(device, strSelectedField, Filesize, ref buff, ref status,
                                            ref lblFrom, ref lblTotal, ref progressBar1);
            else
                tester.ReadFileBulk(device, strSelectedField, Filesize, ref buff, ref status);
            
            stopwatch.Stop();
            // Device-not-selected and stream-write failures are handled first and return at once,
            // before the file-level codes.
            if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                 " کد خطا :" + status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (status == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(status);
                return false;
            }
            // Only this branch lets control reach the save below; every other branch returns
            // false, so no file is created or emptied after a failed read.
            if (status == WelvaNor.Error_Response.ErrNone)
            {
                // Latin-1 maps each byte to one char and back, so the saved copy keeps every byte.
                s= System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(buff);//convert byte array to strings
                
                //-------------------------------
                
                double elapsed_time = stopwatch.Elapsed.TotalSeconds;
                string sec = String.Format("{0:0.##}", elapsed_time);
                // The success box, with the elapsed seconds, appears before the bytes are saved to
                // disk below.
                MessageBox.Show("خواندن  فایل با موفقیت انجام شد" +
                                Environment.NewLine +
                                "مدت زمان : " + sec + " ثانیه ",
                "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //--------------------------------
            }
            else if(status == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                MessageBox.Show("خطا  فایل مورد نظر باز می باشد. دوباره سعی شود");
                return false;
            }
            else if (status == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("خطا در خواندن کلاستر");
                return false;
            }
            else if (status == WelvaNor.Error_File.ERROR_EOF_OCCURED)
            {
                MessageBox.Show("EOF before retching to end of file");
                return false;
            }
            else if (status == WelvaNor.Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
                return false;
            }
            else
            {
                MessageBox.Show(status.ToString() + " " +
                            Environment.NewLine +
                            "خطا در خواندن فایل=کد خطا ", "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            //-----------------------------------------------
            FileStream outfile = File.Create(strFilePath);
            // File.Create makes the file exist and empty. Closing it at once frees the handle
            // before StreamWriter opens the same path.
            outfile.Close();
            //---
            var sw = new StreamWriter(strFilePath, false, Encoding.GetEncoding("ISO-8859-1"));
            // ISO-8859-1 has no preamble, so no marker is added. Each char goes back to the byte
            // it came from: byte 0xE9 became U+00E9 and is written as 0xE9 again.
            sw.Write(s);
            sw.Close();
            return true;
        }

        /// <summary>
        /// Does the same download as Read_data, but finds the size by name in the grid's DataTable
        /// instead of the current row. It refreshes the grid first. Its error messages add the file
        /// name, and success shows no message.
        /// </summary>
        private bool Read_data_ByName(string strSelectedField, string strFilePath, object sender, EventArgs e)
        {
            // The refresh runs first so the DataTable searched below holds the device's current
            // list and sizes.
            btnReadFileProperty_Click(sender, e);

            SetStatus(this.lblFrom, "");
            SetStatus(this.lblTotal, "");
            Thread.Sleep(50);
            // The grid must be bound to a DataTable here. For any other data source the as-cast
            // gives null, and dt.Rows then throws.
            DataTable dt = dgvReadFileProperty.DataSource as DataTable;
            int Filesize = 0;
            if (dt.Rows.Count > 0)
            {
                // The scan compares the trimmed column 1 with strSelectedField exactly as passed,
                // and takes the size from column 3 of the first match. If nothing matches,
                // Filesize stays 0 and is still passed to ReadFileBulk.
                for (int r = 0; r <= dt.Rows.Count - 1; r++)
                    if (dt.Rows[r].ItemArray[1].ToString().Trim() == strSelectedField)
                    {
                        Filesize= Convert.ToInt32(dt.Rows[r].ItemArray[3]);
                        break;
                    }
            }
            //--------------------------------------------
            string s = "";
            byte[] buff = null;
            int status = 0;
            WelvaNor tester = new WelvaNor();
            Stopwatch stopwatch = Stopwatch.StartNew();
            if (chkUpdateLbl.Checked)
                tester.ReadFileBulk(device, strSelectedField, Filesize, ref buff, ref status,
                                            ref lblFrom, ref lblTotal, ref progressBar1);
            else
                tester.ReadFileBulk(device, strSelectedField, Filesize, ref buff, ref status);
            stopwatch.Stop();
            if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                 " کد خطا :" + status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (status == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(status);
                return false;
            }
            // On success only s is filled. No box is shown here, unlike in Read_data.
            if (status == WelvaNor.Error_Response.ErrNone)
            {
                s = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(buff);//convert byte array to strings
                //-------------------------------
                double elapsed_time = stopwatch.Elapsed.TotalSeconds;
                String sec = String.Format("{0:0.##}", elapsed_time);
            }
            else if (status == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                // Each error message names the file, because this method receives the name as an
                // argument rather than taking it from the selected row.
                MessageBox.Show("خطا  فایل مورد نظر باز می باشد. دوباره سعی شود"
                    + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else if (status == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("خطا در خواندن کلاستر" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else if (status == WelvaNor.Error_File.ERROR_EOF_OCCURED)
            {
                MessageBox.Show("EOF before retching to end of file" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else if (status == WelvaNor.Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else
            {
                MessageBox.Show(status.ToString() + " " +
                            Environment.NewLine +
                            "خطا در خواندن فایل=کد خطا " + Environment.NewLine + "نام فایل : " + strSelectedField, "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            //-----------------------------------------------
            FileStream outfile = File.Create(strFilePath);
            // Same pattern as in Read_data: the file is emptied and released, then rewritten
            // through ISO-8859-1 so the saved bytes match the received ones.
            outfile.Close();
            //---
            var sw = new StreamWriter(strFilePath, false, Encoding.GetEncoding("ISO-8859-1"));
            sw.Write(s);
            sw.Close();
            return true;
        }

        /// <summary>
        /// Reads a byte range of the selected device file and saves it under RFiles, with the
        /// offset and count written into the local file name. Both boxes must be filled, and
        /// both must be numbers.
        /// </summary>
        private void btnReadFromOffset_Click(object sender, EventArgs e)
        {
            // Collects the received bytes as chars, one char per byte.
            string s = "";
            //--------------------------
            if (String.IsNullOrWhiteSpace(txtFromOffs.Text) | String.IsNullOrWhiteSpace(txtNumOfss.Text) || !int.TryParse(txtFromOffs.Text, out _) || !int.TryParse(txtNumOfss.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //--------------------------------------------
            string strSelectedField = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            int Filesize = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["Size"].Value);
            // The grid's "No" value goes to ReadFile along with the name, so the device gets both
            // an index and a name for the file.
            int FileIndex = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["No"].Value);
            byte[] buff = null;
            
            string FnPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\RFiles";
            if (!Directory.Exists(FnPath))
                Directory.CreateDirectory(FnPath);
            // Offset 100, count 50 and file "LOG.TXT" give "<RFiles>\ from 100 to 50_LOG.TXT".
            // Note the space after the backslash, and that the number after "to" is the count, not
            // an end offset.
            string FilePath = FnPath + "\\ from " + txtFromOffs.Text + " to "+ txtNumOfss.Text + "_" + strSelectedField.Trim();

            //---------------------------------
            int status = 0;
            // A read happens only when that exact local name is free. Otherwise the user is asked,
            // and on Yes the handler deletes the file and runs again.
            if (!File.Exists(FilePath))
            {
                WelvaNor tester = new WelvaNor();
                // Only the write timeout is set here; the read timeout keeps whatever default
                // WelvaNor has.
                tester.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
                SetStatus(this.lblFrom, "");
                SetStatus(this.lblTotal, "");
                Thread.Sleep(50);
                // The unchecked overload still receives progressBar1; only the two labels are left
                // out.
                if (chkUpdateLbl.Checked)
                    tester.ReadFile(device, strSelectedField, FileIndex, Convert.ToInt32(txtFromOffs.Text),
                                    Convert.ToInt32(txtNumOfss.Text), ref buff, ref status, ref lblFrom, ref lblTotal, ref progressBar1);
                else
                    tester.ReadFile(device, strSelectedField, FileIndex, Convert.ToInt32(txtFromOffs.Text),
                                    Convert.ToInt32(txtNumOfss.Text), ref buff, ref status, ref progressBar1);
                // Unlike the bulk read, this path handles ERROR_FILE_ISNOT_OPEN rather than
                // ERROR_FILE_IS_OPEN. Every failure returns before any local file is created.
                if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" +
                                    Environment.NewLine +
                                     " کد خطا :" + status.ToString(), "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (status == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(status);
                    return;
                }
                if (status == WelvaNor.Error_Response.ErrNone)
                {
                    // Casting each byte to char maps 0–255 onto U+0000–U+00FF, the same mapping as
                    // ISO-8859-1. Writing s with that encoding below therefore restores the
                    // original bytes.
                    for (int i = 0; i <= buff.Length - 1; i++)
                        s = s + (char)buff[i];
                }
                else if (status == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                {
                    MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                    return;
                }
                else if (status == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("خطا در خواندن کلاستر");
                    return;
                }
                else if (status == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                {
                    MessageBox.Show("EOF before retching to end of file");
                    return;
                }
                else if (status == WelvaNor.Error_Response.ERROR_PARAMETER)
                {
                    MessageBox.Show("خطا در مقدار پارامترهای ورودی");
                    return;
                }
                else
                {
                    MessageBox.Show(status.ToString() + " " +
                                Environment.NewLine +
                                "خطا در خواندن فایل=کد خطا ", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The file is created empty and released, then filled through StreamWriter with
                // ISO-8859-1.
                FileStream outfile = File.Create(FilePath);
                outfile.Close();
                //---------------
                var sw = new StreamWriter(FilePath, false, Encoding.GetEncoding("ISO-8859-1"));
                sw.Write(s);
                sw.Close();
                // The success box shows the folder and the device file name, not the local name
                // that carries the offset and count.
                MessageBox.Show("Read Data Successfully\r\n" +
                                                "فایلی با نام\r\n" +
                                                strSelectedField.Trim() +
                                                "\r\nدر مسیر\r\n" +
                                                FnPath + "\r\nایجاد شد");
            }
            else
            {
                // Only Yes goes on to delete; any other answer leaves the existing range file as
                // it is and does nothing else.
                if (MessageBox.Show("فایلی با نام\r\n" +
                                                strSelectedField.Trim() +
                                                "\r\nدر مسیر\r\n" +
                                                FnPath + "\r\nوجود دارد\r\nآیا روی فایل موجود بازنویسی شود؟",
                                                "",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                                                DialogResult.Yes)
                {
                    // With the file deleted, the recursive call takes the read branch. It
                    // re-checks both boxes and the selection and rereads the current row. Any
                    // exception thrown inside that call is also caught below and shown with the
                    // delete-failure text.
                    if (File.Exists(FilePath))
                    {
                        try
                        {
                            File.Delete(FilePath);
                            btnReadFromOffset_Click(sender, e);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + " " +
                                            Environment.NewLine +
                                            "خطا در حذف فایل", "خطا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                }
            }
            //--------------------------------
        }

        /// <summary>
        /// Asks the device to open the selected file by name. On success it refreshes the property
        /// grid; otherwise it shows a message matched to the returned code.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            int status = 0;
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //--------------------------------------------
            string strSelectedField = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            WelvaNor tester = new WelvaNor();
            // No timeouts are set before this call, so it runs with whatever values WelvaNor holds
            // by default.
            tester.Open_File(device, strSelectedField, ref status);
            // There is no separate branch for ERROR_DeviceSelected or stream-write errors here.
            // Those codes reach the generic box with their raw value.
            if (status == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("باز کردن فایل با موفقیت انجام شد",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender,e);
            }
            else if (status == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + strSelectedField.Trim() + " فایل " +
                                Environment.NewLine +
                                status.ToString() + "=کد خطا ", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (status == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " +
                                Environment.NewLine +
                                status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show(status.ToString() + " " +
                            Environment.NewLine +
                            "خطا در باز کردن فایل=کد خطا ", "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Asks the device for the number and address of the first empty flash sector. It shows
        /// both on success and then refreshes the file grid.
        /// </summary>
        private void btn1stMicroEmptySector_Click(object sender, EventArgs e)
        {
            int status = 0;
            int FirstEmptySectorNo = 0;
            int FirstEmptySectorAddress = 0;
            WelvaNor tester = new WelvaNor();
            // Both outputs start at 0 and are displayed only when status is ErrNone.
            tester.Read_First_Empty_Sector(device, ref FirstEmptySectorNo, ref FirstEmptySectorAddress, ref status);
            if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                 " کد خطا :" + status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (status == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خواندن شماره اولین سکتور فلش  با موفقیت انجام شد" +
                                Environment.NewLine +
                                FirstEmptySectorNo.ToString() + " :شماره اولین سکتور خالی فلش" +
                                Environment.NewLine +
                                FirstEmptySectorAddress.ToString() + " :آدرس سکتور ",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The grid is refreshed after the user closes the box, so the file list shown
                // matches the device after the query.
                btnReadFileProperty_Click(sender, e);
            }
            else
            {
                MessageBox.Show(status.ToString() + " " +
                            Environment.NewLine +
                            "خطا در خواندن شماره اولین سکتور فلش =کد خطا ", "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Sets the status of user program 1, 2 or 3 to the action character chosen in
        /// cmbSetUP_Status. It always shows the returned code in txtErrSetUP, and on success
        /// reloads the user program list.
        /// </summary>
        private void btnSetUserProgramStatus_Click(object sender, EventArgs e)
        {
            //--------------------------
            if (String.IsNullOrWhiteSpace(txtSetUP_Num.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            char[] programNumbers = { '1', '2', '3' };
            // The text must be a single '1', '2' or '3' (surrounding spaces aside), so "13" or
            // "x2" is refused before Convert.ToByte.
            if (txtSetUP_Num.Text.Trim().Length != 1 || txtSetUP_Num.Text.IndexOfAny(programNumbers) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //--------------------------------------------
            int status = 0;
            // Convert.ToChar on a string needs exactly one character, so the combo text must be a
            // single character or this line throws.
            char action=Convert.ToChar(cmbSetUP_Status.Text);
            WelvaNor tester = new WelvaNor();
            // The length check uses the trimmed text, but Convert.ToByte gets the raw text;
            // Convert.ToByte accepts surrounding white space, so " 2 " becomes 2.
            tester.Set_User_Program_Status(device, Convert.ToByte(txtSetUP_Num.Text), action, ref status);
            // The code is written to the box before any branching, so every outcome, success
            // included, leaves its value visible. Codes not tested below show nothing more.
            txtErrSetUP.Text = status.ToString();
            if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                 " کد خطا :" + status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (status == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(status);
            }
            else if (status == WelvaNor.Error_Response.ErrNone)
            {
                // Success reloads the user program specifications, not the file grid, because this
                // call changes a program's status.
                btnReadAllUserProgramSpecification_Click(sender, e);
            }
        }
        /// <summary>
        /// Asks the device to close every file. On success it confirms and refreshes the grid so
        /// open states are redisplayed. A stream-write failure has no branch of its own and shows
        /// in the generic box with its code.
        /// </summary>
        private void btnCloseAllFiles_Click(object sender, EventArgs e)
        {
            int status = 0;
            WelvaNor tester = new WelvaNor();
            tester.Close_All_Files(device, ref status);
            if (status == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" +
                                Environment.NewLine +
                                 " کد خطا :" + status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (status == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("تمامی فایل ها با موفقیت بسته شدند",
                                "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender, e);
            }
            else if (status == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " +
                                Environment.NewLine +
                                status.ToString(), "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show(status.ToString() + " " +
                            Environment.NewLine +
                            " خطا در بستن فایل ها=کد خطا ", "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }
}
