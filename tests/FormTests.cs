// The forms' own handlers, called as their buttons call them, against the simulated unit.
// tests/run runs this class in a process of its own, so the unit still holds its 12 reports.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALMEREL;
using Xunit;

public class FormTests
{
    /// <summary>
    /// Covers private members too, so designer fields and handlers can be reached.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    /// <summary>
    /// A wrong name makes GetField return null, so GetValue throws. A wrong T fails the cast.
    /// </summary>
    static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

    /// <summary>
    /// With no arguments the handler gets (null, EventArgs.Empty), the pair a click handler takes.
    /// </summary>
    static void Call(object form, string method, params object[] args) =>
        form.GetType().GetMethod(method, Any).Invoke(form, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });

    // Runs the work, then pumps events until done() holds (5 s at most), closing each message box
    // and accepting each dialog; returns the message-box texts.
    static List<string> Run(Form form, Action work, Func<bool> done = null)
    {
        var texts = new List<string>();
        using (var closer = new Timer { Interval = 200 })
        {
            closer.Tick += (s, e) =>
            {
                // The list is copied first, because closing forms changes OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // A message box is recognized by its msgbox_text field. Any other window is
                    // treated as a dialog and accepted through its AcceptButton.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    if (text != null) { texts.Add((string)text.GetValue(f)); f.Close(); }
                    else (f.AcceptButton as Button)?.PerformClick();
                }
            };
            closer.Start();
            work();
            // Without done, it pumps 10 rounds of 50 ms, about 0.5 s. With done, it pumps until
            // done holds or 100 rounds, about 5 s, have passed.
            for (int k = 0; k < 100 && (done == null ? k < 10 : !done()); k++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }
        return texts;
    }

    [Fact]
    public void TheSecondModelButtonShowsTheModel()
    {
        using (var form = new frmIRT())
        {
            form.Show();
            // Waits until the model box holds any text, rather than for a fixed time.
            Run(form, () => Call(form, "btnDeviceModel2_Click"), () => Field<TextBox>(form, "txtDeviceModel").Text != "");
            Assert.Equal("IRT10", Field<TextBox>(form, "txtDeviceModel").Text.Trim());
            Assert.Equal("0", Field<TextBox>(form, "txtErrDeviceModel").Text);
        }
    }

    [Fact]
    public void GetDataWithNoDeviceShowsTheErrorAndNoSuccess()
    {
        // Runs the same check on two forms whose get-data handlers have different names.
        foreach (var (form, button) in new (Form, string)[] { (new Test_Arm(), "btnGetData_Click"), (new frmFENROVIO(), "cmdGetData_Click") })
            using (form)
            {
                form.Show();
                // The progress worker posts to the bar, which needs a window handle; Test_Arm keeps
                // the bar's page out of its tabs.
                var bar = Field<Control>(form, "progressBar1").Handle;
                var texts = Run(form, () => Call(form, button), () => Field<TextBox>(form, "txtErrDeviceModel").Text != "");
                // The pause and the second, empty Run collect boxes shown after the error box
                // fills, so the no-success check also covers late messages.
                System.Threading.Thread.Sleep(500);
                texts.AddRange(Run(form, () => { }));
                Assert.Contains(texts, t => t.Contains("دستگاهی انتخاب نشده است"));
                Assert.DoesNotContain(texts, t => t.Contains("موفقیت") || t.Contains("Successfully"));
            }
    }

    [Fact]
    public void MalformedNumbersAreRefusedWithAMessage()
    {
        // These are prefixes matched with StartsWith; checkInputs is short enough to begin several
        // messages.
        const string badNumber = "شماره برنامه تعیین شده معتبر نمی باشد", checkInputs = "لطفا", enterInputs = "لطفا پارامترهای ورودی";
        // Each case gives a form factory, the box to spoil, its bad text, the handler to call and
        // the expected message prefix.
        var cases = new (Func<Form> make, string box, string text, string handler, string message)[]
        {
            (() => new Test_Arm(), "txtNOAPPRead", "1a", "btnReadUserProgramSpecification_Click", badNumber),
            (() => new frmIRT(), "txtRepFrom", "", "btnDeleteReport_Click", checkInputs),
            (() => new frmIRT(), "txtStatus", "", "btnWriteUserProgramSpecification_Click", checkInputs),
            (() => new frmFENROVIO(), "txtRdPageNo", "x", "btnWritePage_Click", enterInputs),
            (() => new Test_Arm(), "txtReadTimeOut_ms", "x", "btnCreateFile_Click", enterInputs),
        };
        foreach (var c in cases)
            using (Form form = c.make())
            {
                form.Show();
                // Every known box is first set to "1", so only the spoiled box can cause the
                // refusal. Boxes a form lacks are skipped.
                foreach (var box in new[] { "txtNOAPPRead", "txtReadSize", "txtStartAdd", "txtStatus", "txtRepFrom", "txtRepTo", "txtRdPageNo", "txtRdPageOffset", "txtRdPageNumOfBytes", "txtFileName", "txtFileMaxSize", "txtReadTimeOut_ms", "txtWriteTimeout_ms" })
                    if (form.GetType().GetField(box, Any) != null) Field<TextBox>(form, box).Text = "1";
                Field<TextBox>(form, c.box).Text = c.text;
                Assert.Contains(Run(form, () => Call(form, c.handler)), t => t.StartsWith(c.message));
            }
    }

    [Fact]
    public void ADeviceFileIsSavedByteForByte()
    {
        // Holds each byte value 0 to 255 once, so any byte changed or dropped by the save shows in
        // the comparison.
        byte[] data = Enumerable.Range(0, 256).Select(b => (byte)b).ToArray();
        var irt = new WelvaNor();
        HidSharp.HidDevice device = null;
        string name = "";
        int pid = 0, vid = 0, err = 0;
        // A separate WelvaNor prepares the file on the simulated unit without going through the
        // form.
        irt.select_Device("IRT10", ref device, ref name, ref pid, ref vid);
        irt.Create_File(device, "bytes.bin", 4096, ref err);
        irt.WriteFileBulk(device, "bytes.bin", data, ref err);
        Assert.Equal(0, err);
        string path = Path.Combine(Path.GetTempPath(), "bytes.bin");
        using (var form = new Test_Arm())
        {
            form.Show();
            // Gives the form the device directly, because nothing was selected through its
            // controls.
            form.GetType().GetField("device", Any).SetValue(form, device);
            bool saved = false;
            // Passes the file name and target path, then the usual sender and event args; the bool
            // result says whether the file was saved.
            Run(form, () => saved = (bool)form.GetType().GetMethod("Read_data_ByName", Any).Invoke(form, new object[] { "bytes.bin", path, null, EventArgs.Empty }));
            Assert.True(saved);
        }
        Assert.Equal(data, File.ReadAllBytes(path));
    }

    [Fact]
    public void TheReportReadRefusesABlankRangeAndIgnoresOldRowsOnceNoReportsAreLeft()
    {
        using (var form = new frmIRT())
        {
            form.Show();
            var grid = Field<DataGridView>(form, "DgvMaster");
            // Only the upper bound is filled, so the blank lower bound must be refused.
            Field<TextBox>(form, "txtRepTo").Text = "3";
            Assert.Contains(Run(form, () => Call(form, "btnReadReports_Click")), t => t.StartsWith("لطفا وروردی های خود را کنترل نمایید"));
            Field<TextBox>(form, "txtRepFrom").Text = "1";
            Run(form, () => Call(form, "btnReadReports_Click"));
            // Once all reports are deleted, the next read must report that nothing was found.
            Run(form, () => Call(form, "btnDeleteAllReports_Click"));
            Assert.Contains(Run(form, () => Call(form, "btnReadReports_Click")), t => t.StartsWith("رکوردی یافت نشد"));
            // The grid still holds the three rows from the earlier 1 to 3 read. Moving the current
            // cell onto the last of them must not throw, and the row count stays 3.
            grid.CurrentCell = grid.Rows[2].Cells[1];
            Assert.Equal(3, grid.Rows.Count);
        }
    }

    [Fact]
    public void ExecuteRunsTheProgramSelectedInTheGrid()
    {
        var irt = new WelvaNor();
        HidSharp.HidDevice device = null;
        string name = "";
        int pid = 0, vid = 0, err = 0;
        irt.select_Device("IRT10", ref device, ref name, ref pid, ref vid);
        // Writes a specification into program slot 2 so that the grid read below has a row to
        // pick.
        irt.WriteUserProgramsSpecification(device, 2, "prog2", 100, "20260101", "120000", 0x38000, 'V', 0, ref err);
        Assert.Equal(0, err);
        using (var form = new frmIRT())
        {
            form.Show();
            form.GetType().GetField("device", Any).SetValue(form, device);
            var grid = Field<DataGridView>(form, "dgvProgramms");
            Run(form, () => Call(form, "btnReadAllUserProgramSpecification_Click"));
            // Sets both the current cell and the Selected flag on the second grid row before
            // executing.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            grid.Rows[1].Selected = true;
            Run(form, () => Call(form, "btnExecuteUserProgram_Click"));
            Assert.Equal("0", Field<TextBox>(form, "txtErrfrmW").Text);
        }
    }
}
