// IRTReport's upload and Excel output, clicked through IRT_Reports as the program joins it,
// against the simulated unit and the report server that tests/run starts on the port that
// tests/App.config names. tests/run runs this class in a process of its own, so the unit still
// holds its 12 reports.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IRT_Report;
using OfficeOpenXml;
using RALMEREL;
using Xunit;

public class ReportViewerTests
{
    readonly IRT_Reports form = new IRT_Reports();

    public ReportViewerTests()
    {
        form.Show();
        Field<TextBox>("txtRepFrom").Text = "1";
        Field<TextBox>("txtRepTo").Text = "12";
        Click("btnViewReports");
    }

    T Field<T>(string name) => (T)typeof(IRT_Reports).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    // Clicks a button and waits until its work is done, accepting the dialogs it opens; returns
    // the texts of the message boxes it showed.
    List<string> Click(string button)
    {
        var texts = new List<string>();
        using (var closer = new Timer { Interval = 300 })
        {
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) { texts.Add((string)text.GetValue(f)); f.Close(); }
                    else (f.AcceptButton as Button)?.PerformClick();
                }
            };
            closer.Start();
            Field<Button>(button).PerformClick();
            for (int k = 0; k < 300 && !Field<GroupBox>("groupBox1").Enabled; k++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }
        return texts;
    }

    [Fact]
    public void UploadSendsTheReportsReadOnce()
    {
        string first = string.Join("\n", Click("btnSendToWeb")), again = string.Join("\n", Click("btnSendToWeb"));
        Assert.Contains("جدید: 12", first);
        Assert.Contains("تکراری: 0", first);
        Assert.Contains("جدید: 0", again);
        Assert.Contains("تکراری: 12", again);
    }

    [Fact]
    public void ExcelOutputHoldsTheGridRows()
    {
        Click("btnExportExcel");
        var rep = Field<WelvaNor.report_type[]>("rep");
        using (var package = new ExcelPackage(new FileInfo(Field<SaveFileDialog>("saveFileDialog1").FileName)))
        {
            var sheet = package.Workbook.Worksheets[1];
            Assert.Equal(13, sheet.Dimension.End.Row);
            Assert.Equal("Serial", sheet.Cells[1, 5].Text);
            Assert.Equal(rep[4].sn, sheet.Cells[6, 5].Text);
        }
    }
}
