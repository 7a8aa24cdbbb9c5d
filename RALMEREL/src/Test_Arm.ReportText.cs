using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RALMEREL
{
    /// <summary>
    /// The device's text read as numbered lines: Item1 is the line number, Item2 the line.
    /// </summary>
    public class AsciiClass : List<Tuple<int, string>>
    {
    }

    public partial class Test_Arm : Form
    {
        // Start and stop texts that end the listing of btnDeviceModel2_Click.
        private TextBox txtStart = new TextBox();
        private TextBox txtStop = new TextBox();

        /// <summary>
        /// Reads the device's raw block and splits its ASCII text into lines. IsFinish turns true
        /// once errNum and output are set.
        /// </summary>
        private void Read_Report_Text(ref bool IsFinish, ref int errNum, ref string DeviceModel, out AsciiClass output)
        {
            output = new AsciiClass();
            byte[] raw = null;
            Label from = null, total = null;
            ProgressBar bar = null;
            new WelvaNor().Read_Raw_Data(device, ref DeviceModel, ref errNum, ref from, ref total, ref bar, ref raw);
            if (raw != null)
            {
                string[] lines = Encoding.ASCII.GetString(raw).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                for (int i = 0; i < lines.Length; i++) output.Add(Tuple.Create(i + 1, lines[i]));
            }
            IsFinish = true;
        }

        /// <summary>
        /// Writes one line of the listing to the output.
        /// </summary>
        private void WriteListingLine(string line)
        {
            Console.WriteLine(line);
        }
    }
}
