/*
 * Runs the form's file and flash commands against the selected device: whole-file reads,
 * byte-range reads, page reads, opening and closing device files, querying the first empty sector,
 * setting a user program's status and writing the hard property values. Each handler builds a new
 * WelvaNor, passes the form's device field plus values taken from textboxes or from the current
 * row of dgvReadFileProperty, and gets data and an integer error code back through ref parameters.
 * The code is compared against WelvaNor.Error_Response and Error_File constants, and most failures
 * show a message box and stop. On success the data is written to disk as Latin-1 text, or the grid
 * or list is refreshed by calling another click handler. The offset and page reads save into an
 * RFiles folder beside the executable and ask before overwriting; on Yes they delete the old file
 * and run the same handler again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Text;
using System.Reflection;
using HidSharp;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Threading;
namespace RALMEREL
{
    public partial class frmIRT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the whole device file named by strSelectedField and saves it to strFilePath, using
        /// the size from the grid's current row. It returns true only after the file is written.
        /// Any error code other than ErrNone shows a message and returns false before the disk is
        /// touched. An existing file at strFilePath is overwritten without asking.
        /// </summary>
        private bool Read_data(string strSelectedField, string strFilePath)
        {
            //ریست کردن نوار پيشرفت
            SetStatus(lblFrom, "");
            SetStatus(lblTotal, "");
            // Blocks the calling thread for 50 ms after the two labels are cleared and before the
            // device read starts.
            Thread.Sleep(50);

            string ret_data = "";
            // CurrentRow must be set, or this line throws NullReferenceException. The Size cell
            // must also convert to an int, so an empty or non-numeric cell throws here before any
            // device call.
            int fileSize = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["Size"].Value);

            byte[] ReadByteData = null;
            int fl_Err = 0;

            WelvaNor irt = new WelvaNor();
            // The stopwatch is stopped right after ReadFileBulk, so the reported time covers only
            // the device read, not the decoding or the disk write.
            System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();

            //خواندن کل فایل تا سایز خوانده شده برابر سایز فایل شود
            if (chkUpdateLbl.Checked)
            {
                // This overload also receives the two labels and progressBar1 by reference. The
                // overload in the else branch gets only the data and error references.
                irt.ReadFileBulk( device, strSelectedField, fileSize, ref ReadByteData, ref fl_Err, ref lblFrom, ref lblTotal, ref progressBar1);
            }
            else
            {
                irt.ReadFileBulk( device, strSelectedField, fileSize, ref ReadByteData, ref fl_Err);
            }
            stopWatch.Stop();
            // These two codes are tested ahead of the main chain, and each returns false at once.
            // Every other code falls through to the chain below.
            if (fl_Err == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            } else if (fl_Err == WelvaNor.Error_Response.Err_Stream_Write) {
              // The stream-write failure is reported through Msb_ErrConnection with the code, not
              // through a local message box.
              Msb_ErrConnection(fl_Err);
              return false;
            }

            // Only ErrNone reaches the file write below. Every other branch of this chain returns
            // false.
            if (fl_Err == WelvaNor.Error_Response.ErrNone)
            {
                // Latin-1 maps each byte to one char, so the device file survives into the saved
                // copy unchanged.
                ret_data = Encoding.GetEncoding("ISO-8859-1").GetString(ReadByteData);
                TimeSpan ts = stopWatch.Elapsed;
                double elapsedTime = ts.TotalSeconds;
                // The "0.##" format keeps at most two decimals and drops trailing zeros, so 1.2345
                // s shows as "1.23" and 2.0 s shows as "2".
                string s = String.Format("{0:0.##}", elapsedTime);
                MessageBox.Show("خواندن  فایل با موفقیت انجام شد" + Environment.NewLine +"مدت زمان : "+ s +" ثانیه ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                MessageBox.Show( "خطا  فایل مورد نظر باز می باشد. دوباره سعی شود");
                return false;
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("خطا در خواندن کلاستر");
                return false;
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
            {
                MessageBox.Show("EOF before retching to end of file");
                return false;
            }
            else if (fl_Err == WelvaNor.Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
                return false;
            }
            else
            {
                // Codes with no branch of their own land here, and the message shows the numeric
                // code.
                MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            // File.Create makes or truncates the file, and its handle is closed at once. The
            // StreamWriter then opens the same path with append set to false, so the file ends up
            // holding only ret_data.
            FileStream fs1 = File.Create(strFilePath);
            fs1.Close();
            // Written in Latin-1, each char goes back to the one byte it came from.
            StreamWriter sw = new StreamWriter(strFilePath, false, Encoding.GetEncoding("ISO-8859-1")); //write the content into the file
            sw.Write(ret_data);
            // Close flushes the writer's buffer to disk, so the content is complete only after
            // this call.
            sw.Close();
            return true;
        }
        /// <summary>
        /// Reads a device file by name, looking up its size in the grid's DataTable rather than in
        /// the current row, and saves it to strFilePath. Every failure message adds the file name.
        /// On success it returns true without showing a message. An existing file at strFilePath is
        /// overwritten without asking.
        /// </summary>
        private bool Read_data_ByName(string strSelectedField, string strFilePath, object sender, System.EventArgs e)
        {
            // The file-property handler runs first with the same sender and e. The DataTable read
            // below is whatever that handler leaves in the grid's DataSource.
            btnReadFileProperty_Click(sender, e);

            //ریست کردن نوار پيشرفت
            SetStatus(lblFrom, "");
            SetStatus(lblTotal, "");
            Thread.Sleep(50);

            // The as cast yields null when DataSource is not a DataTable, and dt.Rows would then
            // throw NullReferenceException.
            DataTable dt = dgvReadFileProperty.DataSource as DataTable;
            int fileSize = 0;
            int I;
            if (dt.Rows.Count > 0)
            {
                // Only the table's cell is trimmed, not strSelectedField, and break keeps the
                // first match. For example, a row holding " A.TXT " matches "A.TXT", but nothing
                // matches " A.TXT".
                for (I = 0; I <= dt.Rows.Count - 1; I++)
                {
                    // Column 1 is matched against the name after trimming, and column 3 supplies
                    // the size. If no row matches, fileSize stays 0 and ReadFileBulk is asked for zero
                    // bytes.
                    if (dt.Rows[I].ItemArray[1].ToString().Trim() == strSelectedField)
                    {
                        // Column 3 must hold a value that Convert.ToInt32 accepts, or this throws.
                        fileSize = Convert.ToInt32( dt.Rows[I].ItemArray[3]);
                        break;
                    }
                }
            }
            string ret_data = "";
            byte[] ReadByteData = null;
            int fl_Err = 0;

            WelvaNor irt = new WelvaNor();
            System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();

            //خواندن کل فایل تا سایز خوانده شده برابر سایز فایل شود
            if (chkUpdateLbl.Checked)
            {
                // strSelectedField goes to the device exactly as passed, untrimmed, even though
                // the lookup above compared against trimmed cells.
                irt.ReadFileBulk( device, strSelectedField, fileSize, ref ReadByteData, ref fl_Err, ref lblFrom, ref lblTotal, ref progressBar1);
            }
            else
            {
                irt.ReadFileBulk( device, strSelectedField, fileSize, ref ReadByteData, ref fl_Err);
            }
            stopWatch.Stop();
            // These codes take priority over the chain below in the same way as in Read_data, and
            // each returns false.
            if (fl_Err == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            } else if (fl_Err == WelvaNor.Error_Response.Err_Stream_Write) {
              Msb_ErrConnection(fl_Err);
              return false;
            }

            if (fl_Err == WelvaNor.Error_Response.ErrNone)
            {
                // Same Latin-1 decoding as Read_data. The elapsed time
                // is formatted here but never shown, since this variant reports no success
                // message.
                ret_data = Encoding.GetEncoding("ISO-8859-1").GetString(ReadByteData);
                TimeSpan ts = stopWatch.Elapsed;
                double elapsedTime = ts.TotalSeconds;
                string s = String.Format("{0:0.##}", elapsedTime);
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
            {
                // From here on, each failure message appends strSelectedField so it names the file
                // that failed.
                MessageBox.Show( "خطا  فایل مورد نظر باز می باشد. دوباره سعی شود" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("خطا در خواندن کلاستر" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
            {
                MessageBox.Show("EOF before retching to end of file" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else if (fl_Err == WelvaNor.Error_Response.ERROR_PARAMETER)
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی" + Environment.NewLine + "نام فایل : " + strSelectedField);
                return false;
            }
            else
            {
                MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا " + Environment.NewLine + "نام فایل : " + strSelectedField, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            // Same create-then-overwrite sequence as Read_data, with the same Latin-1 writer, and
            // no check for an existing file.
            FileStream fs1 = File.Create(strFilePath);
            fs1.Close();
            StreamWriter sw = new StreamWriter(strFilePath, false, Encoding.GetEncoding("ISO-8859-1")); //write the content into the file
            sw.Write(ret_data);
            sw.Close();
            return true;
        }
        /// <summary>
        /// Reads a byte range of the file in the current grid row and saves it under RFiles beside
        /// the executable. The saved name is built from the two textbox values and the trimmed grid
        /// name. If that file already exists, the user is asked first: Yes deletes it and reruns
        /// this handler, and No returns.
        /// </summary>
        private void btnReadFromOffset_Click(object sender, System.EventArgs e)
        {
            string ret_data = "";
            // Both boxes must hold text that int.TryParse accepts, and one message covers every
            // case. For example, "12" passes, but "", "12.5" or "1e3" is refused.
            if (string.IsNullOrWhiteSpace(txtFromOffs.Text) || string.IsNullOrWhiteSpace(txtNumOfss.Text) || !int.TryParse(txtFromOffs.Text, out _) || !int.TryParse(txtNumOfss.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // SelectedRows is checked here, but the name, size and number below are read from
            // CurrentRow.
            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The Name cell's Value must not be null, or ToString throws. The untrimmed name is
            // what goes to the device.
            string textname = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
            int fileSize = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["Size"].Value);
            // fileNo is the file number taken from the "No" column and is passed to ReadFile together
            // with the name.
            int fileNo = Convert.ToInt32(dgvReadFileProperty.CurrentRow.Cells["No"].Value);
            byte[] ReadByteData = null;

            // Location is the path of the running assembly, so RFiles sits in the executable's
            // folder and is created on first use.
            string workPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\RFiles";

            if (!Directory.Exists(workPath))
            {
                Directory.CreateDirectory(workPath);
            }
            // The raw textbox text is used, not the parsed number. For example, offset "100",
            // count "50" and name "LOG.TXT " give workPath + "\ from 100 to 50_LOG.TXT". Note the
            // leading space, and that "0100" would give a different name for the same offset.
            string pathString = workPath + @"\" + " from " + txtFromOffs.Text + " to " + txtNumOfss.Text + "_" + textname.Trim();

            int fl_Err = 0;
            // The device read only happens inside this branch. An existing target therefore causes
            // no read until the user agrees to overwrite it.
            if (!File.Exists(pathString))
            {

                WelvaNor irt = new WelvaNor();

                //ریست کردن نوار پيشرفت
                SetStatus(lblFrom, "");
                SetStatus(lblTotal, "");
                Thread.Sleep(50);

                // When the box is checked, both labels and the bar go to ReadFile. When it is
                // unchecked, only progressBar1 does.
                if (chkUpdateLbl.Checked)
                {
                    // Blank and non-numeric text was refused by the check above.
                    irt.ReadFile(device, textname, fileNo, Convert.ToInt32(txtFromOffs.Text), Convert.ToInt32(txtNumOfss.Text), ref ReadByteData, ref fl_Err, ref lblFrom, ref lblTotal, ref progressBar1);
                }
                else
                {
                    irt.ReadFile(device, textname, fileNo, Convert.ToInt32(txtFromOffs.Text), Convert.ToInt32(txtNumOfss.Text), ref ReadByteData, ref fl_Err, ref progressBar1);
                }

                // As in the whole-file reads, these two codes are handled before the chain below.
                if (fl_Err == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                } else if (fl_Err == WelvaNor.Error_Response.Err_Stream_Write) {
                    Msb_ErrConnection(fl_Err);
                    return;
                }

                if (fl_Err == WelvaNor.Error_Response.ErrNone)
                {
                    // Each byte becomes the char of the same code, as in Read_data. The
                    // string grows one char at a time, so cost rises with the square of the length
                    // for large ranges.
                    for (int i = 0; i <= ReadByteData.Length - 1; i++)
                        ret_data = ret_data + (char)ReadByteData[i];

                }
                else if (fl_Err == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                {
                    MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                    return;
                }
                else if (fl_Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("خطا در خواندن کلاستر");
                    return;
                }
                else if (fl_Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                {
                    MessageBox.Show("EOF before retching to end of file");
                    return;
                }
                else if (fl_Err == WelvaNor.Error_Response.ERROR_PARAMETER)
                {
                    MessageBox.Show("خطا در مقدار پارامترهای ورودی");
                    return;
                }
                else
                {
                    MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // The file is written only after ErrNone, so a failed read leaves no partial file
                // behind.
                FileStream fs1 = File.Create(pathString);
                fs1.Close();
                StreamWriter sw = new StreamWriter(pathString, false, Encoding.GetEncoding("ISO-8859-1")); //write the content into the file
                sw.Write(ret_data);
                sw.Close();
                // The message names the trimmed device file and the folder, not the saved file
                // name with its offset prefix.
                MessageBox.Show("Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" + textname.Trim() + "\r\n" + "در مسیر" + "\r\n" + workPath + "\r\n" + "ایجاد شد");
            }
            else
            {
                // Button1 is Yes, so pressing Enter accepts the overwrite.
                if (MessageBox.Show("فایلی با نام" + "\r\n" + textname.Trim() + "\r\n" + "در مسیر" + "\r\n" + workPath + "\r\n" + "وجود دارد" + "\r\n" + "آیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // The existence test is repeated here. If the file has gone by now, nothing
                    // further happens.
                    if (File.Exists(pathString))
                    {
                        try
                        {
                            File.Delete(pathString);
                            // After the delete, the rerun finds no file at pathString, validates
                            // the input again and performs the read. The try block also wraps this
                            // rerun, so any exception from it is reported with the delete-failure
                            // text.
                            btnReadFromOffset_Click(sender, e);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + " " + Environment.NewLine + "خطا در حذف فایل", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Asks the device to open the file named in the current grid row, and refreshes the file
        /// list on success. ERROR_DeviceSelected and Err_Stream_Write have no branch here, so they
        /// reach the generic message with their code.
        /// </summary>
        private void btnOpenFile_Click(object sender, System.EventArgs e)
        {
            int fl_Err = 0;

            if (dgvReadFileProperty.SelectedRows.Count <= 0)
            {
                MessageBox.Show("فایلی انتخاب نشده است!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //نام فایل هایی که میخواهیم بخوانیم
            string textname = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();

            WelvaNor irt = new WelvaNor();
            // The name goes to Open_File untrimmed, while the not-found message shows it trimmed.
            irt.Open_File(device, textname, ref fl_Err);

            if (fl_Err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("باز کردن فایل با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // MessageBox.Show is modal, so the grid refresh runs only after the user dismisses
                // the success box.
                btnReadFileProperty_Click(sender, e);
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
            {
                MessageBox.Show("یافت نشد  " + textname.Trim() + " فایل " + Environment.NewLine + fl_Err.ToString() + "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + "خطا در باز کردن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
        }
        /// <summary>
        /// Asks the device for its first empty sector number and that sector's address, and shows
        /// both values in one message. Both values arrive through ref parameters that start at 0.
        /// </summary>
        private void btn1stMicroEmptySector_Click(object sender, System.EventArgs e)
        {
            int fl_Err = 0;
            int Micro_EmptySecNo = 0;
            int Sector_Address = 0;

            WelvaNor irt = new WelvaNor();
            irt.Read_First_Empty_Sector( device, ref Micro_EmptySecNo, ref Sector_Address, ref fl_Err);

            // Only the no-device code gets its own message here. Err_Stream_Write falls to the
            // generic error branch with its code.
            if (fl_Err == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (fl_Err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("خواندن شماره اولین سکتور فلش  با موفقیت انجام شد" + Environment.NewLine + Micro_EmptySecNo.ToString() + " :شماره اولین سکتور خالی فلش" + Environment.NewLine + Sector_Address.ToString() + " :آدرس سکتور ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // A successful query is followed by a refresh of the file-property grid.
                btnReadFileProperty_Click(sender, e);
            }
            else
            {
                MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + "خطا در خواندن شماره اولین سکتور فلش =کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

        }
        /// <summary>
        /// Sends a status character for user program 1, 2 or 3 to the device, and on success
        /// reloads the user program list. The error code is also written to txtErrSetUP.
        /// </summary>
        private void btnSetUserProgramStatus_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSetUP_Num.Text))
            {
                MessageBox.Show("شماره برنامه تعیین نشده است !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            char[] numbers = new char[] { '1', '2', '3' };
            // The text must be a single '1', '2' or '3', so "13" is refused before Convert.ToByte
            // below.
            if (txtSetUP_Num.Text.Trim().Length != 1 || txtSetUP_Num.Text.IndexOfAny(numbers) == -1)
            {
                MessageBox.Show("شماره برنامه تعیین شده معتبر نمی باشد !", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int flErr = 0;
            // Convert.ToChar(string) needs exactly one character, and nothing checks the combo
            // text first. An empty or longer text throws FormatException here.
            char status =  Convert.ToChar( cmbSetUP_Status.Text);
            WelvaNor irt = new WelvaNor();
            // Convert.ToByte allows surrounding white space. For example, " 2" passes both checks
            // above (trimmed length 1, contains '2') and converts to 2.
            irt.Set_User_Program_Status(device, Convert.ToByte(txtSetUP_Num.Text), status, ref flErr);
            // The code is written to the box before the checks below, so the box shows it even on
            // the early returns.
            txtErrSetUP.Text = flErr.ToString();

            if (flErr == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + flErr.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            } else if (flErr == WelvaNor.Error_Response.Err_Stream_Write) {
              Msb_ErrConnection(flErr);
              return;
            }

            // Other non-zero codes end here without a message; the only trace is the value in
            // txtErrSetUP.
            if (flErr == WelvaNor.Error_Response.ErrNone)
            {
                btnReadAllUserProgramSpecification_Click(sender, e);
            }
        }
        /// <summary>
        /// Asks the device to close all open files. On success it shows a confirmation and
        /// refreshes the grid, otherwise it shows an error message with the code.
        /// </summary>
        private void btnCloseAllFiles_Click(object sender, System.EventArgs e)
        {
            int fl_Err = 0;
            WelvaNor irt = new WelvaNor();
            irt.Close_All_Files(device, ref fl_Err);

            // Only the no-device code returns early. Err_Stream_Write goes to the generic error
            // branch below with its code.
            if (fl_Err == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (fl_Err == WelvaNor.Error_Response.ErrNone)
            {
                MessageBox.Show("تمامی فایل ها با موفقیت بسته شدند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                btnReadFileProperty_Click(sender, e);
            }
            else if (fl_Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
            {
                MessageBox.Show("data خطا در خواندن از فلش " + Environment.NewLine + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + " خطا در بستن فایل ها=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Sends a file count and a used-cluster count to the device through WriteHardProperty, and
        /// shows the returned code in txtErrReadHardProperty. The two status boxes are cleared
        /// first.
        /// </summary>
        private void btnFormat_Click(object sender, System.EventArgs e)
        {
            SetStatus(txtErrReadHardProperty, "");
            SetStatus(txtReserved, "");
            Thread.Sleep(50);
            int flErr = 0;
            // Both values must parse as int. For example, "3" and "10" pass, while "" or "3.5" is
            // refused before any device call.
            if (string.IsNullOrWhiteSpace(txtNOF.Text) || string.IsNullOrWhiteSpace(txtNOUC.Text) || !int.TryParse(txtNOF.Text, out _) || !int.TryParse(txtNOUC.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            int num_of_Files = Convert.ToInt32(txtNOF.Text);
            int num_of_used_clusters = Convert.ToInt32(txtNOUC.Text);
            
            WelvaNor irt = new WelvaNor();
            irt.WriteHardProperty(device, num_of_Files, num_of_used_clusters, ref flErr);
            
            if (flErr == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + flErr.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            } else if (flErr == WelvaNor.Error_Response.Err_Stream_Write) {
              Msb_ErrConnection(flErr);
              return;
            }
            
            // The two early returns above skip this line, so for those codes the box stays
            // cleared. ErrNone and every other code end up shown here.
            txtErrReadHardProperty.Text = flErr.ToString();        
        }
        /// <summary>
        /// Reads a number of bytes from one flash page at an offset and saves them under RFiles.
        /// Explorer is then opened with the new file selected. An existing file of the same name is
        /// handled with the same ask, delete and rerun pattern as the offset read.
        /// </summary>
        private void btnReadPage_Click(object sender, System.EventArgs e)
        {
            // All three boxes must parse as int before anything is converted, so the
            // Convert.ToInt32 calls below cannot throw.
            if (string.IsNullOrWhiteSpace(txtRdPageOffset.Text) || string.IsNullOrWhiteSpace(txtRdPageNo.Text) || string.IsNullOrWhiteSpace(txtRdPageNumOfBytes.Text) || !int.TryParse(txtRdPageOffset.Text, out _) || !int.TryParse(txtRdPageNo.Text, out _) || !int.TryParse(txtRdPageNumOfBytes.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            string ret_data = "";
            int pageno = Convert.ToInt32(txtRdPageNo.Text);
            int Offset = Convert.ToInt32(txtRdPageOffset.Text);
            int numofbytes = Convert.ToInt32(txtRdPageNumOfBytes.Text);
            // Built from the raw text. For example, page "5", offset "0" and count "256" give
            // "page5 from 0 to 256.txt", while page "05" would name a separate file for the same
            // page.
            string textname = "page" + txtRdPageNo.Text + " from " + txtRdPageOffset.Text + " to " + txtRdPageNumOfBytes.Text + ".txt";
            byte[] ReadByteData = null;

            string workPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\RFiles";

            if (!Directory.Exists(workPath))
            {
                Directory.CreateDirectory(workPath);
            }
            string pathString = workPath + @"\" + textname;

            int fl_Err = 0;
            if (!File.Exists(pathString))
            {

                WelvaNor irt = new WelvaNor();
                // ReadDFlashPage gets no label or progress bar references, so the progress
                // controls are not passed for page reads.
                irt.ReadDFlashPage( device, pageno, Offset, numofbytes, ref ReadByteData, ref fl_Err);

                if (fl_Err == WelvaNor.Error_Response.ERROR_DeviceSelected) {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                } else if (fl_Err == WelvaNor.Error_Response.Err_Stream_Write) {
                    Msb_ErrConnection(fl_Err);
                    return;
                }

                if (fl_Err == WelvaNor.Error_Response.ErrNone)
                {
                    // Same per-byte conversion as the offset read; building by concatenation
                    // grows with the square of the byte count.
                    for (int i = 0; i <= ReadByteData.Length - 1; i++)
                        ret_data = ret_data + (char)ReadByteData[i];

                }
                else if (fl_Err == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                {
                    MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                    return;
                }
                else if (fl_Err == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    MessageBox.Show("خطا در خواندن کلاستر");
                    return;
                }
                else if (fl_Err == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                {
                    MessageBox.Show("EOF before retching to end of file");
                    return;
                }
                else if (fl_Err == WelvaNor.Error_Response.ERROR_PARAMETER)
                {
                    // Only this branch uses the error-styled box with the code; the other file
                    // errors above show a plain message.
                    MessageBox.Show("خطا در مقدار پارامترهای ورودی" + Environment.NewLine + " کد خطا :" + fl_Err.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    MessageBox.Show(fl_Err.ToString() + " " + Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                FileStream fs1 = File.Create(pathString);
                fs1.Close();
                StreamWriter sw = new StreamWriter(pathString, false, Encoding.GetEncoding("ISO-8859-1")); //write the content into the file
                sw.Write(ret_data);
                sw.Close();
                MessageBox.Show("Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" + textname + "\r\n" + "در مسیر" + "\r\n" + workPath + "\r\n" + "ایجاد شد");
                // The /select switch makes Explorer open the folder with this file highlighted.
                // The path is quoted so spaces in it survive.
                string argument = "/select, \"" + pathString + "\"";
                System.Diagnostics.Process.Start("explorer.exe", argument);
            }
            else
            {
                if (MessageBox.Show("فایلی با نام" + "\r\n" + textname + "\r\n" + "در مسیر" + "\r\n" + workPath + "\r\n" + "وجود دارد" + "\r\n" + "آیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (File.Exists(pathString))
                    {
                        try
                        {
                            File.Delete(pathString);
                            // Same rerun as in the offset read. After the delete, the handler
                            // finds no file and performs the page read, and the try block also
                            // covers that rerun.
                            btnReadPage_Click(sender, e);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + " " + Environment.NewLine + "خطا در حذف فایل", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }
    }
}
