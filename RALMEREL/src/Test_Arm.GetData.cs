/*
 * A button handler starts two background threads. One moves a progress bar and counter labels
 * forward in 100 ms steps up to 100. The other reads from the selected device, times the read and
 * reports how long it took. When the read finishes, the reader sets a shared local flag that makes
 * the progress thread jump to 100 and stop. The bytes are then written as comma-separated decimal
 * text to a fixed file in an RFiles folder next to the executable, and Explorer is opened on that
 * file; a failed read skips the message and the file. Last, the error code is shown, and two
 * specific codes get their own messages.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Media;


namespace RALMEREL
{
    public partial class Test_Arm : Form
    {
        private void btnGetData_Click(object sender, EventArgs e)
        {
            // Both threads share this flag through closure capture, and only the reader thread
            // sets it, after the read call returns.
            bool IsFinish = false;
            WelvaNor armC = new WelvaNor();
            string DeviceModel = null;
            byte[] output = null; int errNum = 0;

            // The progress shown here runs on a timer and does not follow the read itself: 100
            // steps of 100 ms each. Without the flag, the bar reaches 99 after about ten seconds
            // and stays there.
            new Thread(delegate ()
            {
                SetLabel(lblTotal, "100");
                Action action = null;
                for (int i = 0; i < 100; i++)
                {
                    if (IsFinish)
                    {
                        // Controls must be changed on the UI thread, so updates go through
                        // BeginInvoke, which posts the work without waiting for it.
                        progressBar1.BeginInvoke((Action)(() =>
                        {
                            progressBar1.Value = 100;
                        }));
                        SetLabel(lblFrom, "100");
                        break;
                    }
                    Thread.Sleep(100);

                    SetLabel(lblFrom, i.ToString());

                    // The delegate is built on the first pass and kept in action, so every later
                    // pass posts that same instance.
                    progressBar1.BeginInvoke(action ?? (action =
                        (Action)delegate
                        {
                            progressBar1.Value = i;
                        }));
                }
            }).Start();

            new Thread(delegate ()
            {
                //Read_Raw_Data
                isProcessRunning = false;

                Stopwatch sw = Stopwatch.StartNew();

                // The read blocks this thread until it is done, and it fills DeviceModel, errNum
                // and output; the form's labels and progress bar are handed to it by ref.
                armC.Read_Raw_Data(device, ref DeviceModel, ref errNum, ref lblFrom, ref lblTotal, ref progressBar1, ref output);
                sw.Stop();
                IsFinish = true;
                // The time is formatted as seconds with at most two decimals: 3.456 s becomes
                // "3.46" and 2.0 s becomes "2".
                var dur = string.Format("{0:0.##}", sw.Elapsed.TotalSeconds);

                // The success message and the file step run only when the read succeeded.
                if (errNum == WelvaNor.Error_Response.ErrNone)
                {
                    Invoke((Action)delegate
                    {

                        MessageBox.Show("دریافت با موفقیت انجام شد" + Environment.NewLine + "مدت زمان : " + dur + " ثانیه ",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                    });

                    string AppRFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\RFiles";
                    string strSelectedField = "test758.txt";
                    // Each byte becomes its decimal value, so the bytes {1, 255} are written as "1 ,
                    // 255".
                    string fileText = string.Join(" , ", output.Select(b => b.ToString()));

                    // A missing file is created without asking, but an existing file is replaced only
                    // when the user answers Yes.
                    if (!File.Exists(AppRFile + "\\" + strSelectedField.Trim()))
                    {
                        string path1 = AppRFile + "\\" + strSelectedField.Trim();
                        // File.Create leaves an empty file with an open handle, and that handle must
                        // be closed before the StreamWriter opens the same path.
                        var fs = File.Create(path1);
                        fs.Close();


                        StreamWriter sw2 = new StreamWriter(path1);
                        sw2.Write(fileText);
                        sw2.Close();

                        Invoke((Action)(() => {
                            MessageBox.Show("Read Data Successfully\r\n" + "فایلی با نام" + "\r\n" + strSelectedField.Trim() + "\r\n" + "در مسیر" + "\r\n" + AppRFile + "\r\n" + "ایجاد شد");
                        }));

                        // Explorer's /select switch opens the containing folder with the file
                        // highlighted, and the quotes keep a path with spaces in one piece.
                        string argument = "/select, \"" + path1 + "\"";
                        Process.Start("explorer.exe", argument);
                    }
                    else if (MessageBox.Show("فایلی با نام" + "\r\n" + strSelectedField.Trim() + "\r\n" + "در مسیر" + "\r\n" + AppRFile + "\r\n" + "وجود دارد" + "\r\n" + "آیا روی فایل موجود بازنویسی شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        string path1 = AppRFile + "\\" + strSelectedField.Trim();
                        var fs = File.Create(path1);
                        fs.Close();

                        StreamWriter sw2 = new StreamWriter(path1);
                        sw2.Write(fileText);
                        sw2.Close();
                        MessageBox.Show("Read Data Successfully" + "\r\n" + "فایلی با نام" + "\r\n" + strSelectedField.Trim() + "\r\n" + "در مسیر" + "\r\n" + AppRFile + "\r\n" + "ایجاد شد");

                        string argument = "/select, \"" + path1 + "\"";
                        Process.Start("explorer.exe", argument);


                    }
                }

                Thread.Sleep(100);
                // On success this runs after the file step, so the error code is shown only once
                // saving and its dialogs are done.
                SetText(txtErrDeviceModel, errNum.ToString());
                // A stream write failure is reported as a connection error, and the thread ends
                // here.
                if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(errNum);
                    return;
                }
                if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum.ToString(), "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                }

            }).Start();
        }

        private delegate void SetLabelCallback(Label label, string text);

        private delegate void SetTextCallback(TextBox textBox, string text);
    }
}
