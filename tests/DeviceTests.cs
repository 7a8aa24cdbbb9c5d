// One test per job, through WelvaNor and the forms as the program joins them, against the
// simulated unit (stubs/HidSharp). The unit keeps its state for the whole run.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using HidSharp;
using OfficeOpenXml;
using RALMEREL;
using Xunit;

public class DeviceTests
{
    readonly WelvaNor irt = new WelvaNor();
    HidDevice device;
    int err;

    /// <summary>
    /// xUnit builds a new instance for every [Fact], so this constructor selects the unit named
    /// "IRT10" and connects to it before each test. The name, pid and vid that select_Device writes
    /// back are not used. The connect result stays in err and is first checked in
    /// ConnectsAndReadsTheModel.
    /// </summary>
    public DeviceTests()
    {
        string name = "";
        int pid = 0, vid = 0;
        irt.select_Device("IRT10", ref device, ref name, ref pid, ref vid);
        irt.ConnectToH11(device, ref err);
    }

    int Count()
    {
        // The count is asserted only after err is checked, so a failed read cannot pass for a
        // count of zero.
        int count = 0;
        irt.Read_Report_count(device, ref count, ref err);
        Assert.Equal(0, err);
        return count;
    }

    [Fact]
    public void ConnectsAndReadsTheModel()
    {
        // This err still holds the result of ConnectToH11 from the constructor.
        Assert.Equal(0, err);
        string model = "";
        irt.Read_Device_Model(device, ref model, ref err);
        Assert.Equal(0, err);
        Assert.Equal("IRT10", model.Trim());
    }

    [Fact]
    public void ReportsAreReadShownExportedAndDeleted()
    {
        // The count is taken first because the unit keeps its reports across tests, so the later
        // count checks are relative to it.
        int before = Count();
        WelvaNor.report_type[] rep = null;
        // The range 1 to 3 reads three reports into rep.
        irt.Read_Report_number(device, ref err, 1, 3, ref rep);
        Assert.Equal(0, err);
        Assert.Equal(3, rep.Length);
        // Row i of the master table matches rep[i], which the Site and IR checks on row 1 confirm.
        DataTable master = irt.GetmasterDataTable(rep, 1);
        Assert.Equal(3, master.Rows.Count);
        Assert.Equal(rep[1].site, master.Rows[1]["Site"]);
        Assert.Equal(rep[1].ir_im, master.Rows[1]["IR"]);
        DataTable detail = irt.GetdetailDataTable(rep[0]);
        Assert.Contains(detail.Rows.Cast<DataRow>(), r => (string)r["Field"] == "sn" && (string)r["Value"] == rep[0].sn);

        string path = Path.Combine(Path.GetTempPath(), "irt_test.xlsx");
        // Removing any earlier file means only this export can make the checks below pass.
        File.Delete(path);
        using (var form = new frmIRT())
        using (var closer = new System.Windows.Forms.Timer { Interval = 300 })
        {
            // Closes the "saved" message box the export ends with.
            closer.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()) if (f != form) f.Close(); };
            closer.Start();
            // Without the timer, the modal message box at the end of the export would block this
            // call.
            form.ExportToExcel(irt.GetReportDataTables(rep), path);
        }
        using (var package = new ExcelPackage(new FileInfo(path)))
        {
            var sheet = package.Workbook.Worksheets[1];
            // The header sits on row 3 and the data starts on row 4. So rep[2] lands on row 6, and
            // column 1 of that row holds its 1-based number, "3".
            Assert.Equal("Site", sheet.Cells[3, 4].Text);
            Assert.Equal(rep[2].site, sheet.Cells[6, 4].Text);
            Assert.Equal("3", sheet.Cells[6, 1].Text);
        }

        string model = "";
        // The range 1 to 2 removes two reports, as the count check after it expects.
        irt.Delete_Report_number(device, ref model, ref err, 1, 2);
        Assert.Equal(0, err);
        Assert.Equal(before - 2, Count());
        // This empties the unit's reports for every later test in the same process.
        irt.Delete_All_Report(device, ref model, ref err);
        Assert.Equal(0, err);
        Assert.Equal(0, Count());
    }

    [Fact]
    public void AFileWrittenIsListedReadBackAndDeleted()
    {
        // The buffer is 700 'x' bytes plus "end", 703 in all, so a short read-back fails the
        // comparison.
        byte[] data = Encoding.ASCII.GetBytes(new string('x', 700) + "end");
        irt.Create_File(device, "t1.txt", 4096, ref err);
        Assert.Equal(0, err);
        irt.WriteFileBulk(device, "t1.txt", data, ref err);
        Assert.Equal(0, err);
        int nof = 0, nopf = 0;
        DataTable files = new DataTable();
        irt.ReadFileProperty(device, ref nof, ref nopf, ref files, ref err);
        // Names are trimmed because the table pads them. Single also fails if the file is missing
        // or listed twice.
        DataRow row = files.Rows.Cast<DataRow>().Single(r => ((string)r["Name"]).Trim() == "t1.txt");
        // Size is compared as text, here "703".
        Assert.Equal(data.Length.ToString(), ((string)row["Size"]).Trim());
        byte[] back = null;
        irt.ReadFileBulk(device, "t1.txt", data.Length, ref back, ref err);
        Assert.Equal(0, err);
        // Only the first data.Length bytes are compared, since back may be longer.
        Assert.Equal(data, back.Take(data.Length).ToArray());
        irt.Delete_File(device, "t1.txt", true, 4096, ref err);
        Assert.Equal(0, err);
        files = new DataTable();
        irt.ReadFileProperty(device, ref nof, ref nopf, ref files, ref err);
        Assert.DoesNotContain(files.Rows.Cast<DataRow>(), r => ((string)r["Name"]).Trim() == "t1.txt");
    }

    [Fact]
    public void TheVoltageIsReadAndQuickDeleteEmptiesTheFileList()
    {
        int nof = 0, nopf = 0;
        DataTable files = new DataTable();
        irt.ReadFileProperty(device, ref nof, ref nopf, ref files, ref err);
        // The simulated unit holds status.txt, and its listed Size sets how many bytes
        // Read_Voltage reads.
        DataRow status = files.Rows.Cast<DataRow>().Single(r => ((string)r["Name"]).Trim() == "status.txt");
        string voltage = "";
        irt.Read_Voltage(device, "status.txt", Convert.ToInt32(status["Size"]), ref voltage, ref err);
        Assert.Equal(0, err);
        Assert.Equal("12.46", voltage.Trim());
        // With both arguments 0 the call empties the file list, as the zero row count checks.
        irt.WriteHardProperty(device, 0, 0, ref err);
        Assert.Equal(0, err);
        files = new DataTable();
        irt.ReadFileProperty(device, ref nof, ref nopf, ref files, ref err);
        Assert.Equal(0, files.Rows.Count);
    }

    [Fact]
    public void TheClockSetIsReadBack()
    {
        // Sets 2026-03-04 05:06:07. Only "05:06" is checked, because the seconds may have moved on
        // by the read.
        irt.Set_DateTime(device, ref err, 2026, 3, 4, 5, 6, 7);
        Assert.Equal(0, err);
        string time = "", date = "", day = "";
        irt.Read_RTC_time(device, 3, ref time, ref date, ref day, ref err);
        Assert.Equal(0, err);
        Assert.StartsWith("05:06", time);
        Assert.Contains("03", date);
        // Starting at 1 means only a call that writes 0 passes the check.
        byte validity = 1;
        irt.Check_RTC_Validity(device, ref validity, ref err);
        Assert.Equal(0, err);
        Assert.Equal(0, validity);
    }

    [Fact]
    public void ContrastAndUniqueIdAreKept()
    {
        irt.Write_LCD_Contrast(device, 7, ref err);
        int contrast = 0;
        irt.Read_LCD_Contrast(device, ref contrast, ref err);
        Assert.Equal(0, err);
        Assert.Equal(7, contrast);
        string old = "", id = "";
        irt.WriteUniqueID(device, true, 26, 12, 200, 89, 19, "ABC1234567", ref old, ref err);
        Assert.Equal(0, err);
        irt.ReadUniqueID(device, 26, 12, 200, 89, 18, ref id, ref err);
        Assert.Equal(0, err);
        // The read-back id is trimmed of NULs and spaces, since it may be padded.
        Assert.Equal("ABC1234567", id.Trim('\0', ' '));
    }

    [Fact]
    public void NoDeviceGivesAnErrorCode()
    {
        // code starts at 0, so a nonzero value shows that the call with no device set it.
        int count = 0, code = 0;
        irt.Read_Report_count(null, ref count, ref code);
        Assert.NotEqual(0, code);
        byte validity = 0;
        irt.Check_RTC_Validity(null, ref validity, ref code);
        Assert.NotEqual(0, code);
    }
}
