/*
 * Reads raw data from the selected device when the get-data button is clicked, using two
 * thread-pool work items. One drives a timed progress display. The other runs the read and sets
 * the shared IsFinish flag when it returns, which stops the display early. On success the reader
 * reports the elapsed time, writes the returned bytes as comma-separated decimals to a fixed file
 * in an RFiles folder beside the executable, and opens Explorer on that file. The error code is
 * then shown, and two specific codes get their own messages.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Reflection;
using HidSharp;
using Microsoft.Win32;
using RALMEREL.Properties;

namespace RALMEREL
{
    public partial class frmFENROVIO : Form
    {
        private delegate void SetLabelCallback(Label label, string text);
        private delegate void SetTextCallback(TextBox textBox, string text);

        /// <summary>
        /// Returns as soon as both work items are queued, so the device read itself never runs on
        /// the UI thread.
        /// </summary>
        private void cmdGetData_Click(object sender, EventArgs e)
        {
            WelvaNor armC;
            var errNum = 0;
            var DeviceModel = "";
            // Passed by ref to the read; whatever array it holds afterwards is written out in
            // full, one decimal value per byte.
            var output = new byte[58];

            armC = new WelvaNor();

            // Captured by both work items: written only by the reader after the read returns, and
            // checked by the progress loop before each step.
            var IsFinish = false;

            timer1.Start();
            ThreadPool.QueueUserWorkItem(delegate
            {
                SetLabel(lblTotal, "100");
                // Progress is driven by time, not by the read: 100 steps of 100 ms take about 10
                // seconds, and if the read takes longer the loop ends with the bar at 99.
                for (var n = 0; n <= 99; n++)
                {
                    if (IsFinish)
                    {
                        progressBar1.BeginInvoke(new Action(() => progressBar1.Value = 100));
                        SetLabel(lblFrom, "100");
                        return;
                    }

                    Thread.Sleep(100);
                    SetLabel(lblFrom, n.ToString());
                    progressBar1.BeginInvoke(new Action(() => progressBar1.Value = n));
                }
            });

            ThreadPool.QueueUserWorkItem(delegate
            {
                isProcessRunning = false;
                var stopwatch = Stopwatch.StartNew();
                // Blocks this worker until the device read returns; DeviceModel, errNum and output
                // come back through their ref arguments.
                armC.Read_Raw_Data(device, ref DeviceModel, ref errNum, ref lblFrom, ref lblTotal, ref progressBar1, ref output);
                stopwatch.Stop();
                IsFinish = true;
                // Formats to at most two decimals, e.g. 3.456 seconds gives "3.46" and 4.0 seconds
                // gives "4".
                var seconds = stopwatch.Elapsed.TotalSeconds;
                string dur = string.Format("{0:0.##}", seconds);
                // Invoke blocks this worker until the dialog is closed, so the file is written
                // only after the user dismisses the message. A failed read skips both.
                if (errNum == WelvaNor.Error_Response.ErrNone)
                    this.Invoke(new Action(() =>
                        MessageBox.Show(
                            "دریافت با موفقیت انجام شد" + Environment.NewLine + "مدت زمان : " + dur + " ثانیه ", "توجه",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign)));

                if (errNum == WelvaNor.Error_Response.ErrNone)
                {
                    // close the file after creation, to avoid errors when writing to
                    // the file

                    string AppRFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\RFiles";
                    // The name is fixed, so every successful read targets the same file and each
                    // later read meets the overwrite prompt.
                    String strSelectedField = "test758.txt";
                    Directory.CreateDirectory(AppRFile);

                    // For example, bytes 1, 200, 0 become "1 , 200 , 0".
                    string strFile = String.Join(" , ", output.Select(b => b.ToString()).ToArray());
                    string path = AppRFile + @"\" + strSelectedField.Trim();
                    if (!File.Exists(path))
                    {
                        // StreamWriter(path) opens in overwrite mode, so the empty file created
                        // here is simply replaced by the written text.
                        FileStream fs = File.Create(path);
                        fs.Close();

                        // Create a TextFile
                        StreamWriter swRFile = new StreamWriter(path);
                        swRFile.Write(strFile);
                        swRFile.Close();
                        this.Invoke(new Action(() =>
                            MessageBox.Show(
                                "Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" +
                                strSelectedField.Trim() + "\r\n" + "در مسیر" + "\r\n" + AppRFile + "\r\n" +
                                "ایجاد شد")));

                        // Explorer's /select switch opens the folder with the file highlighted;
                        // the quotes keep paths with spaces intact.
                        string argument = "/select, \"" + path + "\"";

                        System.Diagnostics.Process.Start("explorer.exe", argument);
                    }
                    else
                    {
                        // Answering No leaves the existing file untouched and skips both the
                        // confirmation message and Explorer.
                        if (MessageBox.Show(
                            @"فایلی با نام" + "\r\n" + strSelectedField.Trim() + "\r\n" + "در مسیر" + "\r\n" +
                            AppRFile + "\r\n" + "وجود دارد" + "\r\n" + "آیا روی فایل موجود بازنویسی شود؟", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            FileStream fs = File.Create(path);
                            fs.Close();

                            // Create a TextFile
                            StreamWriter swRFile = new StreamWriter(path);
                            swRFile.Write(strFile);
                            swRFile.Close();
                            MessageBox.Show(
                                "Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" +
                                strSelectedField.Trim() + "\r\n" + "در مسیر" + "\r\n" + AppRFile + "\r\n" +
                                "ایجاد شد");
                            string argument = "/select, \"" + path + "\"";

                            System.Diagnostics.Process.Start("explorer.exe", argument);
                        }
                    }
                }

                // Error codes are checked after the file step, which runs only on success.
                Thread.Sleep(100);
                // Shown for every outcome, including ErrNone.
                SetText(txtErrDeviceModel, errNum.ToString());
                if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(errNum);
                    return;
                }

                // Codes other than this one and the stream-write error are only shown in the text
                // box.
                if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum,
                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            });
        }
    }
}
