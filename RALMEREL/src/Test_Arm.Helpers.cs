/*
 * Runs the button actions of a device test form, each of which creates a new WelvaNor, passes it
 * the form's shared device field and values parsed from text boxes, and gets results and an
 * integer error code back through ref parameters. The handlers compare that code with
 * WelvaNor.Error_Response and WelvaNor.Error_File constants to pick a message box. Reading program
 * specifications fills a DataTable bound to dgvProgramms, and selecting a row there copies its
 * fields into the edit boxes. Verification downloads a device file into a verify folder beside the
 * executable and compares its MD5 hash with a local file. Smaller helpers repaint controls, filter
 * key presses, restart the application and convert dates to the Persian calendar.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using HidSharp;
using HidSharp.Reports;
using RALMEREL;
using System.Data;
using System.Threading;
using System.Linq;
using System.Collections.Generic;


namespace RALMEREL
{
    public partial class Test_Arm : Form
    {

        #region "رویداد های دکمه ها"

        /// <summary>
        /// Timeouts come from the text boxes through Convert.ToInt32, which throws on empty or
        /// non-numeric text, and nothing here catches that. The error code is always written to
        /// txtErrConnectToH10. The connection label changes only when the code equals ErrNone, so a
        /// failed attempt leaves the label showing whatever it showed before.
        /// </summary>
        private void ConnectToH11()
        {
            int errNum = 0;
            WelvaNor fenrovio = new WelvaNor();
            fenrovio.ReadTimeOut = System.Convert.ToInt32(txtReadTimeOut_ms.Text);
            fenrovio.WriteTimeOut = System.Convert.ToInt32(txtWriteTimeout_ms.Text);
            fenrovio.ConnectToH11(device, ref errNum);
            txtErrConnectToH10.Text = errNum.ToString();
            if ((errNum == WelvaNor.Error_Response.ErrNone))
            {
                txtErrConnectToH10.Text = errNum.ToString();
                lblConnection.Text = "Connected !";
                lblConnection.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Invalidate, Update and Refresh force the new text to be painted at once, and DoEvents
        /// pumps pending messages. Handlers that follow this with Thread.Sleep or a blocking device
        /// call on the UI thread would otherwise not show the cleared box until they finish.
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
        /// Queries program slots 1 to 3 in turn and adds one row per slot, stopping at the first
        /// failure. Device-not-selected and stream-write errors return without rebinding, so the
        /// grid keeps its previous contents. Any other non-ErrNone code clears the table and binds
        /// it empty. The grid is bound only when all three reads succeed.
        /// </summary>
        private void btnReadAllUserProgramSpecification_Click(object sender, EventArgs e)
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
                int errNum = 0;
                string File_Name = "";
                string Date1 = "";
                string Time1 = "";
                Int64 File_size = 0;
                int Start_ADD = 0;
                char Status = ' ';
                int Check_Sum = 0;
                WelvaNor fenrovio = new WelvaNor();
                // The slot number sent is i + 1 as a byte, so the loop's 0..2 becomes 1..3. Every
                // output arrives through ref parameters that were initialised just above.
                fenrovio.ReadUserProgramsSpecification(device, Convert.ToByte(i + 1), ref File_Name, ref File_size, ref Date1, ref Time1, ref Start_ADD, ref Status, ref Check_Sum, ref errNum);

                if ((errNum == WelvaNor.Error_Response.ERROR_DeviceSelected))
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if ((errNum == WelvaNor.Error_Response.Err_Stream_Write))
                {
                    Msb_ErrConnection(errNum);
                    return;
                }
                else if ((errNum == WelvaNor.Error_Response.ErrNone))
                {
                    dt.Rows.Add();
                    dt.Rows[dt.Rows.Count - 1]["No"] = (i + 1);
                    dt.Rows[dt.Rows.Count - 1]["Name"] = File_Name;
                    dt.Rows[dt.Rows.Count - 1]["Size"] = File_size.ToString();

                    // Date1 must hold at least 8 characters, and Time1 at least 6, or indexing
                    // throws and nothing here catches it. The characters are regrouped by
                    // position: Date1 "ABCDEFGH" becomes "ABCD/EF/GH" and Time1 "abcdef" becomes
                    // "ab:cd:ef". dgvProgramms_SelectionChanged splits these strings again at the
                    // same fixed offsets.
                    string file_date = Date1[0].ToString() + Date1[1] + Date1[2] + Date1[3] + "/" + Date1[4] + Date1[5] +
                                                                                   "/" + Date1[6] + Date1[7];
                    string file_time = Time1[0].ToString() + Time1[1] + ":" + Time1[2] + Time1[3] + ":" + Time1[4] + Time1[5];

                    dt.Rows[dt.Rows.Count - 1]["Date"] = file_date;
                    dt.Rows[dt.Rows.Count - 1]["Time"] = file_time;
                    dt.Rows[dt.Rows.Count - 1]["start_add"] = Start_ADD.ToString();
                    dt.Rows[dt.Rows.Count - 1]["status"] = Convert.ToString(Status);
                    dt.Rows[dt.Rows.Count - 1]["check_sum"] = Check_Sum.ToString();
                }
                else
                {
                    MessageBox.Show(errNum.ToString() + "کد خطا " + System.Environment.NewLine + "برنامه شماره :" + (i + 1).ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Binding the emptied table leaves the grid blank instead of showing rows for
                    // the slots that were read before the failure.
                    dt.Rows.Clear();
                    dgvProgramms.DataSource = dt;
                    return;
                }
                // This 100 ms pause between slot queries blocks the UI thread.
                System.Threading.Thread.Sleep(100);
            }

            // Columns are looked up by name, so the widths can only be set after DataSource has
            // been assigned and the grid has created those columns.
            dgvProgramms.DataSource = dt;
            dgvProgramms.Columns["Name"].Width = 200;
            dgvProgramms.Columns["No"].Width = 35;
            dgvProgramms.Columns["status"].Width = 50;
            dgvProgramms.Columns["Date"].Width = 100;
            dgvProgramms.Columns["Time"].Width = 80;
        }

        /// <summary>
        /// Compares a device file, chosen in dgvReadFileProperty, with a local file the user picks.
        /// The device copy is fetched by Read_data into a verify folder next to the executable.
        /// Both files are then hashed with MD5, the result is reported, and Explorer opens with the
        /// downloaded copy selected. Any exception thrown inside this method is caught by the outer
        /// catch and shown as its message.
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
                // The file name comes from the Name cell of CurrentRow, and it is trimmed when the
                // local path is built.
                string file_name = dgvReadFileProperty.CurrentRow.Cells["Name"].Value.ToString();
                string fname = "";
                System.IO.Stream myStream = null;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The stream is opened only to confirm that the picked file can be read,
                        // and the finally block closes it. The comparison later reopens the file
                        // by the path stored in fname.
                        myStream = openFileDialog1.OpenFile();
                        if ((myStream != null))
                        {
                            fname = openFileDialog1.FileName;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                        return;
                    }
                    finally
                    {
                        if (myStream != null)
                        {
                            myStream.Close();
                        }
                    }
                }
                else
                {
                    return;
                }

                // The verify folder is placed beside the running assembly and created on first
                // use.
                string currentpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\verify";
                if (!Directory.Exists(currentpath))
                {
                    Directory.CreateDirectory(currentpath);
                }

                // A missing local copy is always downloaded. An existing one is downloaded again
                // only if the user answers Yes. Answering No, or Read_data returning false, ends
                // verification, so the hashes are compared only after a successful download.
                string deviceFileName = currentpath + @"\" + file_name.Trim();
                if (File.Exists(deviceFileName) == false)
                {
                    if (Read_data(file_name, deviceFileName) == false)
                    {
                        return;
                    }
                }
                else if ((MessageBox.Show("فایلی با نام" + System.Environment.NewLine + file_name.Trim() + System.Environment.NewLine + "در مسیر" + System.Environment.NewLine + currentpath + System.Environment.NewLine + "وجود دارد" + System.Environment.NewLine + "آیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes))
                {
                    if (Read_data(file_name, deviceFileName) == false)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

                // Both files are opened read-only and each is hashed in full by its own MD5
                // instance.
                using (FileStream b = new FileStream(deviceFileName, FileMode.Open, FileAccess.Read))
                using (FileStream a = new FileStream(fname, FileMode.Open, FileAccess.Read))
                {
                    byte[] hashA;
                    using (var md5 = new MD5CryptoServiceProvider())
                    {
                        md5.ComputeHash(a);
                        hashA = md5.Hash;
                    }

                    byte[] hashB;
                    using (var md5 = new MD5CryptoServiceProvider())
                    {
                        md5.ComputeHash(b);
                        hashB = md5.Hash;
                    }

                    // Both hashes are MD5, so both arrays have the same length. The loop breaks at
                    // the first differing byte, which means i reaches hashA.Length only when every
                    // byte matches.
                    int i = 0;
                    for (i = 0; i < hashA.Length; i++)
                    {
                        if (hashA[i] != hashB[i])
                        {
                            break;
                        }
                    }

                    if (i == hashA.Length)
                    {
                        MessageBox.Show("فایل ها برابر می باشند!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        MessageBox.Show("فایل ها برابر نمی باشند!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }

                    // The /select argument makes Explorer open the verify folder with the
                    // downloaded file highlighted. This happens whether the files matched or not.
                    string argument = "/select, \"" + deviceFileName + "\"";
                    Process.Start("explorer.exe", argument);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVerifyData_Click(object sender, EventArgs e)
        {
            verify();
        }

        /// <summary>
        /// The Index &lt; 3 check limits the copy to the first three rows, one per program slot.
        /// The stored strings are split at fixed offsets: date "ABCD/EF/GH" gives ABCD, EF and GH,
        /// and time "ab:cd:ef" gives ab, cd and ef. The slot number goes into three boxes, and
        /// three error boxes are cleared so earlier results do not stay next to the new selection.
        /// </summary>
        private void dgvProgramms_SelectionChanged(object sender, EventArgs e)
        {
            if ((dgvProgramms.SelectedRows.Count > 0))
            {
                if ((dgvProgramms.CurrentRow.Index < 3))
                {
                    txtNOAPPRead.Text = dgvProgramms.CurrentRow.Cells["No"].Value.ToString();
                    txt_UpNom.Text = dgvProgramms.CurrentRow.Cells["No"].Value.ToString();
                    txtSetUP_Num.Text = dgvProgramms.CurrentRow.Cells["No"].Value.ToString();
                    txtReadName.Text = dgvProgramms.CurrentRow.Cells["Name"].Value.ToString().Trim();
                    txtReadSize.Text = dgvProgramms.CurrentRow.Cells["Size"].Value.ToString();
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
                    txtErrReadUserProgramSpecification.Clear();
                    txtErrSetUP.Clear();
                    txtErrUserProgram.Clear();
                }
            }
        }

        /// <summary>
        /// Shared message for connection failures, shown by the handlers when the code is
        /// Err_Stream_Write. It prints the code followed by several recovery steps.
        /// </summary>
        public void Msb_ErrConnection(int errNum)
        {
            MessageBox.Show(
                "خطا در ارتباط با دستگاه" + System.Environment.NewLine + " کد خطا :" + errNum.ToString() + System.Environment.NewLine +
                " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + System.Environment.NewLine +
                "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + System.Environment.NewLine +
                "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + System.Environment.NewLine +
                "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Setting Handled suppresses the key, so only digits and control keys such as Backspace
        /// reach the text box.
        /// </summary>
        private void AcceptDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtErrConnectToH10_TextChanged(object sender, EventArgs e)
        {

        }

        private void Label4_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The arguments and executable path are captured before Application.Exit. The one-second
        /// wait pumps messages so the shutdown can proceed, and then a new process is started with
        /// the same path and arguments.
        /// </summary>
        private static void restartApp()
        {
            string cmdArgs = getCommandLineArgs();
            string exePath = Application.ExecutablePath;

            try
            {
                Application.Exit();

                wait_allowingEvents(1000);

            }
            catch (ArgumentException)
            {
                throw;
            }

            Process.Start(exePath, cmdArgs);
        }

        /// <summary>
        /// The first element of GetCommandLineArgs is the executable itself, so it is dequeued and
        /// only the real arguments are passed on.
        /// </summary>
        private static string getCommandLineArgs()
        {
            var args = new Queue<string>(Environment.GetCommandLineArgs());
            args.Dequeue();

            // Each argument is quoted, so one with spaces stays one argument on the restart.
            return string.Join(" ", args.Select(a => "\"" + a + "\"").ToArray());
        }

        /// <summary>
        /// Busy-waits while pumping messages until durationMS has passed, measured with
        /// DateTime.Now. Because this is a do-while, zero or negative durations still pump once
        /// before returning.
        /// </summary>
        private static void wait_allowingEvents(int durationMS)
        {
            DateTime now = DateTime.Now;
            TimeSpan elapsed;

            do
            {
                Application.DoEvents();

                elapsed = DateTime.Now.Subtract(now);
            }
            while (elapsed.TotalMilliseconds < durationMS);
        }

        /// <summary>
        /// Converts the picker's value to Persian calendar parts and formats them without zero
        /// padding, so month 7 and day 5 give "year/7/5". On any exception it shows the message and
        /// returns the literal text "operation caused error" in place of a date.
        /// </summary>
        public string gregorianToShamsi(System.Windows.Forms.DateTimePicker input)
        {
            try
            {
                DateTime now;
                now = getGregorianDate(input);
                var pc = new System.Globalization.PersianCalendar();
                int year = pc.GetYear(now);
                int month = pc.GetMonth(now);
                int day = pc.GetDayOfMonth(now);

                string pDate = string.Format("{0}/{1}/{2}", year, month, day);

                return pDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "operation caused error";
            }
        }

        /// <summary>
        /// Returns the picker's Value. If reading it throws, the message is shown and the current
        /// time is returned instead.
        /// </summary>
        private DateTime getGregorianDate(System.Windows.Forms.DateTimePicker mainInput)
        {
            DateTime dtt;
            dtt = default(DateTime);
            try
            {
                dtt = mainInput.Value;
                return dtt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return DateTime.Now;
            }

        }

        #endregion

        /// <summary>
        /// Reuses btnReadFileProperty_Click to refresh the file list first, and continues only if
        /// that handler left "0" in txtReadErrFileProperty. It then looks up status.txt in the
        /// refreshed table and reads it only when the file is listed with a non-zero size.
        /// </summary>
        private void btnReadVoltage_Click(object sender, EventArgs e)
        {
            btnReadFileProperty_Click(sender, e);
            if ((txtReadErrFileProperty.Text != "0"))
            {
                return;
            }
            string file_name = "status.txt";

            string Voltage = "";
            int errNum = 0;
            WelvaNor fenrovio = new WelvaNor();
            fenrovio.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            // The boxes are cleared and repainted now, before the blocking reads that follow.
            SetStatus(tvtErrVoltage, "");
            SetStatus(txtVoltage, "");
            System.Threading.Thread.Sleep(50);
            int File_siz = 0;
            // The 'as' cast gives null if the grid is not bound to a DataTable, and dt.Rows would
            // then throw. The loop relies on the refresh above having bound one.
            DataTable dt = dgvReadFileProperty.DataSource as DataTable;
            bool File_Existence = false;
            if ((dt.Rows.Count > 0))
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // Columns are read by position: item 1 is the file name, compared after
                    // trimming and case-sensitively, and item 3 is the size. The first matching
                    // row wins.
                    if ((dt.Rows[i].ItemArray[1].ToString().Trim() == file_name))
                    {
                        File_siz = Convert.ToInt32(dt.Rows[i].ItemArray[3]);
                        File_Existence = true;
                        break;
                    }
                }
            }

            // errNum is still 0 in this message and the next one, because no device call has run
            // yet.
            if ((File_Existence == false))
            {
                MessageBox.Show("خطا در یافتن فایل اطلاعات ولتاژ   " + file_name + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if ((File_siz == 0))
            {
                MessageBox.Show("اطلاعات ولتاژ در فایل موجود نمی باشد " + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The size found in the table tells Read_Voltage how much to read. The voltage text
            // and error code are shown before the branch, so even a failed read updates both
            // boxes.
            fenrovio.Read_Voltage(device, file_name, File_siz, ref Voltage, ref errNum);
            txtVoltage.Text = Voltage;
            tvtErrVoltage.Text = errNum.ToString();
            if ((errNum == WelvaNor.Error_Response.ErrNone))
            {
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(errNum);
                return;
            }
            else if ((errNum == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN))
            {
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                return;
            }
            else if ((errNum == WelvaNor.Error_File.ERROR_READ_DFLASH))
            {
                MessageBox.Show("خطا در خواندن کلاستر");
                return;
            }
            else if ((errNum == WelvaNor.Error_File.ERROR_EOF_OCCURED))
            {
                MessageBox.Show("EOF before retching to end of file");
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.ERROR_PARAMETER))
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی");
                return;
            }
            else
            {
                MessageBox.Show(errNum.ToString() + " " + System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
        }

        /// <summary>
        /// Writes the bytes of a user-chosen file to one flash page. The page number, byte offset
        /// and byte count come from three text boxes, and the device call's error code picks the
        /// message shown.
        /// </summary>
        private void btnWritePage_Click(object sender, EventArgs e)
        {
            byte[] data = null;
            // If any of the three fields is blank or does not parse as Int32, the handler stops
            // before any dialog opens. That is why the Convert.ToInt32 calls below cannot fail.
            if ((string.IsNullOrWhiteSpace(txtRdPageOffset.Text) || (string.IsNullOrWhiteSpace(txtRdPageNo.Text) || string.IsNullOrWhiteSpace(txtRdPageNumOfBytes.Text))) || !int.TryParse(txtRdPageOffset.Text, out _) || !int.TryParse(txtRdPageNo.Text, out _) || !int.TryParse(txtRdPageNumOfBytes.Text, out _))
            {
                MessageBox.Show("لطفا پارامترهای ورودی را وارد نمایید!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            System.Int32 PageNumber = Convert.ToInt32(txtRdPageNo.Text);
            int ByteOffset = Convert.ToInt32(txtRdPageOffset.Text);
            int NumOfBytes = Convert.ToInt32(txtRdPageNumOfBytes.Text);
            int errNum = 0;
            WelvaNor fenrovio = new WelvaNor();
            System.IO.Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string fname = "";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    myStream = openFileDialog1.OpenFile();
                    if ((myStream != null))
                    {
                        fname = openFileDialog1.FileName;
                        data = File.ReadAllBytes(fname);
                        int fileLength = data.Length;
                        // Files over 264 bytes are cut to their first 264 only if the user agrees.
                        // Declining returns from inside the try, and the finally still closes the
                        // stream.
                        if (fileLength > 264)
                        {
                            if (MessageBox.Show("آیا264 کاراکتر اول نوشته شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != System.Windows.Forms.DialogResult.Yes)
                            {
                                return;
                            }
                            data = data.Take(264).ToArray();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cannot read file from disk. Original error: " + ex.Message);
                    return;
                }
                finally
                {
                    if (myStream != null)
                    {
                        myStream.Close();
                    }
                }
            }
            else
            {
                return;
            }

            // Only the write timeout is set, and it is parsed here with no guard, after the file
            // has been chosen. NumOfBytes is passed separately from data, so its relation to the
            // file's length is left to WriteDFlashPage, whose Err_FileSize_IsLess result gets its
            // own message.
            fenrovio.WriteTimeOut = Convert.ToInt32(txtWriteTimeout_ms.Text);
            fenrovio.WriteDFlashPage(device, PageNumber, ByteOffset, NumOfBytes, data, ref errNum);
            if ((errNum == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(errNum);
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.Err_FileSize_IsLess))
            {
                MessageBox.Show("!! تعداد بایت ها نباید از اندازه فایل بزرگتر باشد " + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.ErrNone))
            {
                MessageBox.Show("عملیات با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if ((errNum == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN))
            {
                MessageBox.Show("خطا در باز شدن فایل. دوباره سعی شود");
                return;
            }
            else if ((errNum == WelvaNor.Error_File.ERROR_READ_DFLASH))
            {
                MessageBox.Show("خطا در خواندن کلاستر");
                return;
            }
            else if ((errNum == WelvaNor.Error_File.ERROR_EOF_OCCURED))
            {
                MessageBox.Show("EOF before retching to end of file");
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.ERROR_PARAMETER))
            {
                MessageBox.Show("خطا در مقدار پارامترهای ورودی" + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                MessageBox.Show(errNum.ToString() + " " + System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
        }

        /// <summary>
        /// Clears and repaints the size box, then blocks for 100 ms before asking the device for
        /// its flash size. On ErrNone the size is written to the box. Every other code is shown in
        /// a message box.
        /// </summary>
        private void btnDFlashSize_Click(object sender, EventArgs e)
        {
            SetStatus(txtDFlashSize, "");
            System.Threading.Thread.Sleep(100);
            int errNum = 0;
            int size = 0;
            WelvaNor fenrovio = new WelvaNor();
            fenrovio.ReadDFlashSize(device, ref size, ref errNum);
            if ((errNum == WelvaNor.Error_Response.ErrNone))
            {
                txtDFlashSize.Text = Convert.ToString(size);
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if ((errNum == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(errNum);
                return;
            }
            else
            {
                MessageBox.Show(errNum + " " + System.Environment.NewLine + "خطا درخواندن سایز بافر=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
        }

        /// <summary>
        /// Convert.ToByte throws on non-numeric text or values above 255, before any device call.
        /// The error code is always displayed. A stream-write error returns before the ID is shown,
        /// while any other code still writes the returned ID. Only device-not-selected gets a
        /// further message.
        /// </summary>
        private void btnReadDflashID_Click(object sender, EventArgs e)
        {
            int errNum = 0;
            string ID = "";
            byte Dflash_Num = Convert.ToByte(txtDflashNo.Text);
            SetStatus(txtDflashID, "");
            SetStatus(txtErrReadDflashID, "");
            System.Threading.Thread.Sleep(50);
            WelvaNor fenrovio = new WelvaNor();
            fenrovio.Read_DflashID(device, Dflash_Num, ref ID, ref errNum);
            txtErrReadDflashID.Text = errNum.ToString();
            if ((errNum == WelvaNor.Error_Response.Err_Stream_Write))
            {
                Msb_ErrConnection(errNum);
                return;
            }
            txtDflashID.Text = ID;
            if ((errNum == WelvaNor.Error_Response.ERROR_DeviceSelected))
            {
                MessageBox.Show("دستگاهی انتخاب نشده است" + System.Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
        }
    }
}
