/*
 * Drives a HID-connected instrument through a request/response frame protocol and turns the
 * records it returns into display tables and text. Each command method checks the connection,
 * builds a frame with Prepear_frame_part, writes any parameters big-endian at frame_data_offset,
 * and adds the checksum and the Terminator_H11 byte. It sends the frame through write_usb and
 * reads the reply with one of the Read_Usb_Received variants. Results come back through ref
 * parameters, and failures come back as Error_Response codes in ErrNom rather than as exceptions.
 * The byte just after frame_data_offset in each reply is read as a status byte, and zero means the
 * command ran. The remaining methods build DataTables and strings from report_type records for
 * display.
 */
namespace RALMEREL
{
    using HidSharp;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Resources;
    using System.Windows.Forms;

    public partial class WelvaNor
    {
        /// <summary>
        /// Requests the stored reports numbered fromNumber through toNumber in one command. On
        /// success it replaces rep with one decoded report_type per number. The connection check,
        /// the bulk read and the validation can each set ErrNom, and rep keeps whatever the caller
        /// passed whenever any step fails. toNumber must not be below the adjusted fromNumber,
        /// because the report count drives both the read size and the array length.
        /// </summary>
        public void Read_Report_number(HidDevice device, ref int ErrNom, int fromNumber, int toNumber, ref WelvaNor.report_type[] rep)
        {
            // Report numbers start at 1, so a zero or negative start is raised to 1 before it goes
            // into the frame or into the report count.
            if (fromNumber < 1)
            {
                fromNumber = 1;
            }
            // ErrNom is reset first because later steps only overwrite it on failure; without
            // this, a stale code from the caller would survive a successful run.
            ErrNom = WelvaNor.Error_Response.ErrNone;
            this.Check_Device_Connection(device, ref ErrNom);
            // Pauses 300 ms after the connection check and before the frame is sent. The contrast,
            // flash-ID, power-off and program-specification commands further down do not pause.
            System.Threading.Thread.Sleep(300);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2776;
                // Four data bytes follow the fixed part of the frame: start-number high byte,
                // start low, end high, end low.
                int frame_len = this.constant_command_frame_len + 4;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                // Numbers are split big-endian, so 300 becomes 0x01 (300 / 256) followed by 0x2C
                // (300 % 256). Convert.ToByte throws OverflowException when the high part exceeds
                // 255 or is negative, so both numbers must fit in 0..65535.
                Command_frame[this.frame_data_offset] = Convert.ToByte(fromNumber / 0x100);
                Command_frame[this.frame_data_offset + 1] = Convert.ToByte(fromNumber % 0x100);
                Command_frame[this.frame_data_offset + 2] = Convert.ToByte(toNumber / 0x100);
                Command_frame[this.frame_data_offset + 3] = Convert.ToByte(toNumber % 0x100);

                // The checksum is calculated from the frame after the data bytes are in place.
                // Writing data after this line would leave a checksum that does not cover it.
                Command_frame[this.frame_data_offset + 4] = this.calculate_checksum(Command_frame);
                // The terminator sits directly after the checksum, so the frame ends at
                // frame_data_offset + 5 for four data bytes.
                Command_frame[(this.frame_data_offset + 4) + 1] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {

                    int totalReports = (toNumber - fromNumber) + 1;
                    // Each report occupies 132 bytes in the reply, so the expected size is 132 per
                    // report plus the fixed response overhead. For reports 3 to 5 that is 3 × 132
                    // = 396 bytes plus constant_response_len.
                    byte[] Response_frame = this.Read_Usb_Received_Bulk(ref ErrNom, (132 * totalReports) + this.constant_response_len);

                    // Both the transport result and the frame validation must pass. When
                    // check_Data_Receive_Validate fails, the code it wrote into ErrNom is what the
                    // caller sees, because the method adds nothing more on that path.
                    if ((ErrNom == WelvaNor.Error_Response.ErrNone) && this.check_Data_Receive_Validate(Command_frame, Response_frame, ref ErrNom))
                    {
                        int Info_index = this.frame_data_offset + 1;
                        // A zero status byte means the device executed the command. Any other
                        // value becomes Err_Execute below.
                        if (Response_frame[Info_index] == 0)
                        {
                            byte[] receive_Data = this.get_Receive_Data(Command_frame, Response_frame);
                            rep = new WelvaNor.report_type[totalReports];
                            for (int i = 0; i < totalReports; i++)
                            {
                                // Report i is taken from bytes i × 132 through i × 132 + 131 of
                                // the payload; for i = 2 that is bytes 264..395. Skip/Take returns
                                // a shorter or empty slice, rather than throwing, if the payload
                                // runs short.
                                byte[] array = receive_Data.Skip(i * 132).Take(132).ToArray();
                                // The zero-based position within this batch is passed along with
                                // the 132-byte slice.
                                rep[i] = this.getreport_type(array, i);
                            }
                            return;
                        }
                        ErrNom = WelvaNor.Error_Response.Err_Execute;
                        return;
                    }
                }
                else
                {
                    // Err_Stream_Write covers any failure inside write_usb, including a partly
                    // sent frame.
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the summary grid with one row per report. Rows are numbered consecutively
        /// starting at fromIndex, so fromIndex 11 with three reports gives 11, 12 and 13. The IR
        /// column shows ir_im, whereas GetReportDataTable shows ir with an ohm suffix.
        /// </summary>
        public DataTable GetmasterDataTable(WelvaNor.report_type[] report, int fromIndex)
        {
            DataTable datatable = new DataTable();

            datatable.Columns.Add("#", typeof(string));
            datatable.Columns.Add("Date", typeof(string));
            datatable.Columns.Add("Time", typeof(string));

            datatable.Columns.Add("Site", typeof(string));
            datatable.Columns.Add("Serial", typeof(string));
            datatable.Columns.Add("Device", typeof(string));

            datatable.Columns.Add("Volt_set", typeof(string));
            datatable.Columns.Add("Volt_meen", typeof(string));
            datatable.Columns.Add("curr_meen", typeof(string));
            datatable.Columns.Add("IR", typeof(string));
            datatable.Columns.Add("Time_Dur", typeof(string));
            datatable.Columns.Add("Dar", typeof(string));
            datatable.Columns.Add("PI", typeof(string));

            foreach (var rp in report)
            {
                // Values are positional: the thirteen entries must stay in the same order as the
                // thirteen columns added above.
                datatable.Rows.Add(new Object[] { fromIndex, rp.date, rp.time, rp.site, rp.sn, rp.device, rp.volt_set, rp.volt_meen, rp.curr_meen, rp.ir_im, rp.run_time, rp.dar, rp.pi });
                fromIndex++;
            }
            return datatable;
        }


        /// <summary>
        /// Lists every field of one report, one row per field, as Field and Value columns.
        /// </summary>
        public DataTable GetdetailDataTable(WelvaNor.report_type rp)
        {
            DataTable datatable = new DataTable();
            datatable.Columns.Add("Field", typeof(string));
            datatable.Columns.Add("Value", typeof(string));
            // Only public properties are listed, in the order reflection returns them, and that
            // order is not guaranteed. Public fields of report_type do not appear. Each value is
            // placed in a string column.
            foreach (var p in typeof(WelvaNor.report_type).GetProperties())
            {
                datatable.Rows.Add(p.Name, p.GetValue(rp, null));
            }
            return datatable;
        }

        /// <summary>
        /// Moves the decimal point zeroCount places to the left by multiplying by 0.1 once per
        /// place. For example, 12345 with zeroCount 2 gives roughly 123.45. A zero or negative
        /// zeroCount returns the value unchanged. Each multiplication is a binary floating-point
        /// step, so small rounding errors can show in the text, and Convert.ToString formats with
        /// the current culture's decimal separator.
        /// </summary>
        public string Get_Decimalpoint(int value, int zeroCount)
        {
            double float_result = value;

            for (int i = 0; i < zeroCount; i++)
            {
                float_result *= .1;
            }
            string string_value = Convert.ToString(float_result);
            return string_value;
        }

        /// <summary>
        /// The result depends only on coninuity: 0 gives "OFF", 1 gives "OK", and every other value
        /// gives "FAIL".
        /// </summary>
        public string Get_MBB(byte mbb_tested, byte coninuity)
        {
            if (coninuity == 0)
            {
                return "OFF";
            }
            if (coninuity == 1)
            {
                return "OK";
            }
            return "FAIL";
        }

        /// <summary>
        /// Maps a vector code from 0 to 67 to a winding group name. The codes run consecutively in
        /// the order of the groups below, with no gaps. Any other code returns an empty string, so
        /// callers should treat "" as unknown.
        /// </summary>
        public string Get_VectorName(byte vector)
        {
            string vector_name = "";
            switch (vector)
            {

                //One phase
                case 0: vector_name = "1PH0"; break;
                case 1: vector_name = "1PH6"; break;

                //Dd
                case 2: vector_name = "Dd0"; break;
                case 3: vector_name = "Dd2"; break;
                case 4: vector_name = "Dd4"; break;
                case 5: vector_name = "Dd6"; break;
                case 6: vector_name = "Dd8"; break;
                case 7: vector_name = "Dd10"; break;
                //Dy
                case 8: vector_name = "Dy1"; break;
                case 9: vector_name = "Dy3"; break;
                case 10: vector_name = "Dy5"; break;
                case 11: vector_name = "Dy7"; break;
                case 12: vector_name = "Dy9"; break;
                case 13: vector_name = "Dy11"; break;
                //Dyn
                case 14: vector_name = "Dyn1"; break;
                case 15: vector_name = "Dyn3"; break;
                case 16: vector_name = "Dyn5"; break;
                case 17: vector_name = "Dyn7"; break;
                case 18: vector_name = "Dyn9"; break;
                case 19: vector_name = "Dyn11"; break;

                //Dz
                case 20: vector_name = "Dz0"; break;
                case 21: vector_name = "Dz2"; break;
                case 22: vector_name = "Dz4"; break;
                case 23: vector_name = "Dz6"; break;
                case 24: vector_name = "Dz8"; break;
                case 25: vector_name = "Dz10"; break;

                //Dzn
                case 26: vector_name = "Dzn0"; break;
                case 27: vector_name = "Dzn2"; break;
                case 28: vector_name = "Dzn4"; break;
                case 29: vector_name = "Dzn6"; break;
                case 30: vector_name = "Dzn8"; break;
                case 31: vector_name = "Dzn10"; break;

                //Yd
                case 32: vector_name = "Yd1"; break;
                case 33: vector_name = "Yd5"; break;
                case 34: vector_name = "Yd7"; break;
                case 35: vector_name = "Yd11"; break;

                //Yy
                case 36: vector_name = "Yy0"; break;
                case 37: vector_name = "Yy6"; break;

                //Yyn
                case 38: vector_name = "Yyn0"; break;
                case 39: vector_name = "Yyn6"; break;

                //Yz
                case 40: vector_name = "Yz1"; break;
                case 41: vector_name = "Yz5"; break;
                case 42: vector_name = "Yz7"; break;
                case 43: vector_name = "Yz11"; break;

                //Yzn
                case 44: vector_name = "Yzn1"; break;
                case 45: vector_name = "Yzn5"; break;
                case 46: vector_name = "Yzn7"; break;
                case 47: vector_name = "Yzn11"; break;

                //YNd
                case 48: vector_name = "YNd1"; break;
                case 49: vector_name = "YNd5"; break;
                case 50: vector_name = "YNd7"; break;
                case 51: vector_name = "YNd11"; break;

                //YNy
                case 52: vector_name = "YNy0"; break;
                case 53: vector_name = "YNy6"; break;

                //YNyn
                case 54: vector_name = "YNyn0"; break;
                case 55: vector_name = "YNyn6"; break;

                //YNa
                case 56: vector_name = "YNa0"; break;

                //YNzn
                case 57: vector_name = "YNzn1"; break;
                case 58: vector_name = "YNzn7"; break;
                case 59: vector_name = "YNzn11"; break;

                //Zd
                case 60: vector_name = "Zd0"; break;

                //Zy
                case 61: vector_name = "Zy5"; break;
                case 62: vector_name = "Zy11"; break;

                //ZNd
                case 63: vector_name = "ZNd0"; break;
                case 64: vector_name = "ZNd6"; break;

                //ZNy
                case 65: vector_name = "ZNy5"; break;
                case 66: vector_name = "ZNy11"; break;

                //ZNa
                case 67: vector_name = "ZNa0"; break;

                // Out-of-range codes write a line to the console and leave vector_name empty.
                default:
                    Console.WriteLine("Default case");
                    break;
            }
            return vector_name;
        }

        /// <summary>
        /// Returns one table per report, with the report's row.
        /// </summary>
        public DataTable[] GetReportDataTables(WelvaNor.report_type[] report)
        {
            // The array is as long as the input, and each entry is a single-row table whose row is
            // numbered 1. A null input throws before any table is built.
            DataTable[] dataTables = new DataTable[report.Length];
            for (int i = 0; i < report.Length; i++)
                dataTables[i] = GetReportDataTable(new[] { report[i] }, report[i].devicemodel);

            return dataTables;
        }

        /// <summary>
        /// Builds the same thirteen-column layout as GetmasterDataTable, but numbering always
        /// starts at 1 and IR is taken from rp.ir with " Ω" appended. Because the suffix is added
        /// by string concatenation, a null ir still produces " Ω".
        /// </summary>
        public DataTable GetReportDataTable(WelvaNor.report_type[] report, string DeviceModel)
        {
            int count = 1;

            DataTable datatable = new DataTable();
            datatable.Columns.Add("#", typeof(string));
            datatable.Columns.Add("Date", typeof(string));
            datatable.Columns.Add("Time", typeof(string));

            datatable.Columns.Add("Site", typeof(string));
            datatable.Columns.Add("Serial", typeof(string));
            datatable.Columns.Add("Device", typeof(string));

            datatable.Columns.Add("Volt_set", typeof(string));
            datatable.Columns.Add("Volt_meen", typeof(string));
            datatable.Columns.Add("curr_meen", typeof(string));
            datatable.Columns.Add("IR", typeof(string));
            datatable.Columns.Add("Time_Dur", typeof(string));
            datatable.Columns.Add("Dar", typeof(string));
            datatable.Columns.Add("PI", typeof(string));

            foreach (var rp in report)
            {
                datatable.Rows.Add(new Object[] { count, rp.date, rp.time, rp.site, rp.sn, rp.device, rp.volt_set, rp.volt_meen, rp.curr_meen,
                rp.ir + " Ω" , rp.run_time, rp.dar, rp.pi });
                count++;
            }
            return datatable;
        }

        public List<DataTable[]> GetReportDataTables2(WelvaNor.report_type[] report, ref List<WelvaNor.report_type> distinctProductList)
        {
            List<WelvaNor.report_type> reports = report.OfType<WelvaNor.report_type>().ToList();
            List<DataTable[]> tableGroups = new List<DataTable[]>();

            return tableGroups;
        }

        /// <summary>
        /// Returns a one-element array holding a tap/ratio-style table filled with fixed sample
        /// values. It reads no device data and uses no report.
        /// </summary>
        public DataTable[] GetReportDataTables_test()
        {
            DataTable[] dataTable = new DataTable[1];

            DataTable datatable = new DataTable();

            datatable.Columns.Add("Tap", typeof(string));
            datatable.Columns.Add("", typeof(string));

            datatable.Columns.Add("H-Voltage", typeof(string));
            datatable.Columns.Add("", typeof(string));

            datatable.Columns.Add("X-Voltage", typeof(string));
            datatable.Columns.Add("Ratio", typeof(string));

            datatable.Columns.Add("Dev(%)", typeof(string));
            datatable.Columns.Add("I (mA)", typeof(string));
            datatable.Columns.Add("Ph shift", typeof(string));
            datatable.Columns.Add("MBB", typeof(string));

            datatable.Rows.Add(new Object[] { "1", "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "241.12",
                                                  "21.12",
                                                  "21.12","off" });


            datatable.Rows.Add(new Object[] { null, "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "-21.12",
                                                  "-21.12",
                                                  "21.12","off" });


            datatable.Rows.Add(new Object[] { null, "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "21.12",
                                                  "2515511.12",
                                                  "2144441.02",
                                                  "21.12",
                                                  "off" });

            dataTable[0] = datatable;
            return dataTable;
        }
        /// <summary>
        /// Sends the same report-range request as Read_Report_number, but takes byte-sized numbers
        /// and returns the raw payload as text instead of decoded reports. Only the status byte is
        /// checked here; check_Data_Receive_Validate is not called. Because a byte is at most 255,
        /// each high byte computed below is always 0.
        /// </summary>
        public void Read_Report_number_Byte(HidDevice device, ref string reportText, ref int ErrNom, byte fromNumber, byte toNumber)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            // reportText is cleared first, so every failure path leaves it empty.
            reportText = "";
            this.Check_Device_Connection(device, ref ErrNom);
            System.Threading.Thread.Sleep(300);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2776;
                int frame_len = this.constant_command_frame_len + 4;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_data_offset] = Convert.ToByte(fromNumber / 0x100);
                Command_frame[this.frame_data_offset + 1] = Convert.ToByte(fromNumber % 0x100);
                Command_frame[this.frame_data_offset + 2] = Convert.ToByte(toNumber / 0x100);
                Command_frame[this.frame_data_offset + 3] = Convert.ToByte(toNumber % 0x100);

                Command_frame[this.frame_data_offset + 4] = this.calculate_checksum(Command_frame);
                Command_frame[(this.frame_data_offset + 4) + 1] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    // A separate local collects the read result. It is copied into ErrNom only on
                    // the failure path further down.
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);
                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        int Info_index = this.frame_data_offset + 1;
                        if (Response_frame[Info_index] == 0)
                        {
                            byte[] receive_Data = this.get_Receive_Data(Command_frame, Response_frame);
                            USB_report_type usb_report = new USB_report_type();
                            usb_report.array = receive_Data;
                            for (int i = 0; i < receive_Data.Length; i++)
                            {
                                // Each payload byte becomes the char with the same numeric code,
                                // so byte 65 becomes 'A'.
                                reportText += (char)receive_Data[i];
                            }

                            return;
                        }
                        ErrNom = WelvaNor.Error_Response.Err_Execute;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Sends seven data bytes: the year as high byte then low byte, followed by month, day,
        /// hour, minute and second, one byte each. Any single-byte value outside 0..255, or a year
        /// outside 0..65535, makes Convert.ToByte throw OverflowException, and nothing here catches
        /// it. Calendar ranges are not checked; a nonzero status byte in the reply becomes
        /// Err_Execute.
        /// </summary>
        public void Set_DateTime(HidDevice device, ref int ErrNom,int year,int month,int day,int hour,int minute,int second)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            this.Check_Device_Connection(device, ref ErrNom);
            System.Threading.Thread.Sleep(300);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2777;
                int frame_len = this.constant_command_frame_len + 7;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);

                Command_frame[this.frame_data_offset] = Convert.ToByte(year / 0x100);
                Command_frame[this.frame_data_offset + 1] = Convert.ToByte(year % 0x100);
                Command_frame[this.frame_data_offset + 2] = Convert.ToByte(month);
                Command_frame[this.frame_data_offset + 3] = Convert.ToByte(day);
                Command_frame[this.frame_data_offset + 4] = Convert.ToByte(hour);
                Command_frame[this.frame_data_offset + 5] = Convert.ToByte(minute);
                Command_frame[this.frame_data_offset + 6] = Convert.ToByte(second);

                // With seven data bytes, the checksum goes at frame_data_offset + 7 and the
                // terminator right after it.
                Command_frame[this.frame_data_offset + 7] = this.calculate_checksum(Command_frame);
                Command_frame[(this.frame_data_offset + 7) + 1] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);

                    if ((received == WelvaNor.Error_Response.ErrNone))
                    {
                        int Info_index = this.frame_data_offset + 1;
                        if (Response_frame[Info_index] == 0)
                        {
                            return;
                        }
                        ErrNom = WelvaNor.Error_Response.Err_Execute;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the same four-byte big-endian range layout as Read_Report_number, so both numbers
        /// must fit in 0..65535. Success is judged only by the status byte; the reply is not passed
        /// through check_Data_Receive_Validate. deviceModel is cleared on entry.
        /// </summary>
        public void Delete_Report_number(HidDevice device, ref string deviceModel, ref int ErrNom, int fromNumber, int toNumber)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            deviceModel = "";
            this.Check_Device_Connection(device, ref ErrNom);
            System.Threading.Thread.Sleep(300);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2778;
                int frame_len = this.constant_command_frame_len + 4;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_data_offset] = Convert.ToByte(fromNumber / 0x100);
                Command_frame[this.frame_data_offset + 1] = Convert.ToByte(fromNumber % 0x100);
                Command_frame[this.frame_data_offset + 2] = Convert.ToByte(toNumber / 0x100);
                Command_frame[this.frame_data_offset + 3] = Convert.ToByte(toNumber % 0x100);

                Command_frame[this.frame_data_offset + 4] = this.calculate_checksum(Command_frame);
                Command_frame[(this.frame_data_offset + 4) + 1] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);

                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        int Info_index = this.frame_data_offset + 1;
                        if (Response_frame[Info_index] == 0)
                        {
                            return;
                        }
                        ErrNom = WelvaNor.Error_Response.Err_Execute;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Sends a frame with no data bytes and judges the outcome only by the status byte of the
        /// reply.
        /// </summary>
        public void Delete_All_Report(HidDevice device, ref string deviceModel, ref int ErrNom)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            deviceModel = "";
            this.Check_Device_Connection(device, ref ErrNom);
            System.Threading.Thread.Sleep(300);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2779;
                int frame_len = this.constant_command_frame_len;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);

                // With no data bytes, the checksum occupies frame_data_offset itself and the
                // terminator the next byte.
                Command_frame[this.frame_data_offset + 0] = this.calculate_checksum(Command_frame);
                Command_frame[(this.frame_data_offset + 0) + 1] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);

                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        int Info_index = this.frame_data_offset + 1;
                        if (Response_frame[Info_index] == 0)
                        {
                            return;
                        }
                        ErrNom = WelvaNor.Error_Response.Err_Execute;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Sends a data-less request and hands back whatever Read_Usb_Received_Limited collects,
        /// capped at 100 × 50 × 128 = 640,000 bytes. Neither the status byte nor
        /// check_Data_Receive_Validate is consulted. deviceModel is cleared on entry.
        /// </summary>
        public void Read_Raw_Data(HidDevice device, ref string deviceModel, ref int ErrNom, ref Label from, ref Label total, ref ProgressBar progressBar1, ref byte[] output)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            deviceModel = "";
            this.Check_Device_Connection(device, ref ErrNom);
            System.Threading.Thread.Sleep(300);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2774;
                int frame_len = this.constant_command_frame_len;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                // Frames without data use the named checksum and terminator offsets instead of
                // offsets computed from frame_data_offset.
                Command_frame[this.frame_checksum_offset] = this.calculate_checksum(Command_frame);
                Command_frame[this.frame_terminator_offset] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received_Limited(ref received, 100 * 50 * 128);
                    // output is assigned before the error check, so the caller receives whatever
                    // was read even when ErrNom reports a failure.
                    output = Response_frame;
                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Contrast is reset to 0 so that every failure path returns 0. Unlike the report commands,
        /// there is no 300 ms pause after the connection check. A validation failure passes its own
        /// code through received into ErrNom.
        /// </summary>
        public void Read_LCD_Contrast(HidDevice device, ref int Contrast, ref int ErrNom)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            Contrast = 0;
            this.Check_Device_Connection(device, ref ErrNom);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2AFA;
                int frame_len = this.constant_command_frame_len;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_checksum_offset] = this.calculate_checksum(Command_frame);
                Command_frame[this.frame_terminator_offset] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);
                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        if (this.check_Data_Receive_Validate(Command_frame, Response_frame, ref received))
                        {
                            int Info_index = this.frame_data_offset + 1;
                            if (Response_frame[Info_index] == 0)
                            {
                                // The contrast value is the byte right after the status byte.
                                Contrast = Response_frame[this.frame_data_offset + 1 + 1];
                                return;
                            }
                            ErrNom = WelvaNor.Error_Response.Err_Execute;
                            return;
                        }
                        ErrNom = received;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Contrast must be 0..255, or Convert.ToByte throws. When the status byte is nonzero,
        /// ErrNom receives the first payload byte as the device's own code instead of Err_Execute.
        /// On success it receives received, which is ErrNone at that point.
        /// </summary>
        public void Write_LCD_Contrast(HidDevice device, int Contrast, ref int ErrNom)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            this.Check_Device_Connection(device, ref ErrNom);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2AFB;
                int frame_len = this.constant_command_frame_len + 1;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_data_offset] = Convert.ToByte(Contrast);
                Command_frame[frame_data_offset + 1] = this.calculate_checksum(Command_frame);
                Command_frame[(this.frame_data_offset + 1) + 1] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);

                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        if (this.check_Data_Receive_Validate(Command_frame, Response_frame, ref received))
                        {
                            int Info_index = this.frame_data_offset + 1;
                            // The payload is extracted before the status test because the failure
                            // branch reads its first byte.
                            byte[] receive_Data = this.get_Receive_Data(Command_frame, Response_frame);
                            if (Response_frame[Info_index] != 0)
                            {
                                ErrNom = receive_Data[0];
                                return;
                            }
                            ErrNom = received;

                            return;
                        }
                        ErrNom = received;
                        return;
                    }
                    ErrNom = received;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                }
            }
        }

        /// <summary>
        /// Sends the flash number as a single data byte. The first three payload bytes are returned
        /// as decimal numbers, each followed by a comma, so bytes 239, 64 and 24 give "239,64,24,".
        /// The payload must hold at least three bytes when the status byte is zero.
        /// </summary>
        public void Read_DflashID(HidDevice device, byte dflash_no, ref string dflashId, ref int ErrNom)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            dflashId = "";
            this.Check_Device_Connection(device, ref ErrNom);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0xEAD5;
                byte len = 3;
                int frame_len = this.constant_command_frame_len + 1;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_data_offset] = dflash_no;
                Command_frame[this.frame_data_offset + 1] = this.calculate_checksum(Command_frame);
                Command_frame[this.frame_data_offset + 2] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);
                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        if (this.check_Data_Receive_Validate(Command_frame, Response_frame, ref received))
                        {
                            int Info_index = this.frame_data_offset + 1;
                            if (Response_frame[Info_index] == 0)
                            {

                                byte[] receive_Data = this.get_Receive_Data(Command_frame, Response_frame);
                                for (int i = 0; i < len; i++)
                                {
                                    // Appending a byte to a string writes its decimal digits, not
                                    // a character.
                                    dflashId += receive_Data[i];
                                    dflashId += ',';
                                }
                                return;
                            }
                            ErrNom = WelvaNor.Error_Response.Err_Execute;
                            return;
                        }
                        ErrNom = received;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }

        /// <summary>
        /// Sends a frame with no data bytes and checks only the status byte of the reply. ErrNom is
        /// set to ErrNone explicitly on success.
        /// </summary>
        public void Turn_Off(HidDevice device, ref int ErrNom)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            this.Check_Device_Connection(device, ref ErrNom);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2776;
                int frame_len = this.constant_command_frame_len;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_checksum_offset] = this.calculate_checksum(Command_frame);
                Command_frame[this.frame_terminator_offset] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);

                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        int Info_index = this.frame_data_offset + 1;
                        if (Response_frame[Info_index] == 0)
                        {
                            ErrNom = WelvaNor.Error_Response.ErrNone;
                            return;
                        }
                        ErrNom = WelvaNor.Error_Response.Err_Execute;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                }
            }
        }

        /// <summary>
        /// Splits the frame into chunks of at most packet_Size bytes. Each chunk is sent in a
        /// buffer of packet_Size + 1 bytes whose first byte, 0, is the HID report ID. With
        /// packet_Size 64, a 70-byte frame goes out as one write of 64 data bytes and a second
        /// write of 6 data bytes padded with zeros. Any exception, such as a timeout or a
        /// disconnect, returns false, and chunks written before it have already been sent. Because
        /// the loop is a do-while, an empty array still sends one packet.
        /// </summary>
        public bool write_usb(byte[] bytes)
        {
            try
            {
                int remain = bytes.Length;
                int offset = 0;
                do
                {
                    int real_send;
                    // A new buffer for each chunk guarantees that a short final chunk is padded
                    // with zeros instead of leftover bytes.
                    byte[] output = new byte[packet_Size + 1];
                    output[0] = 0;
                    if (remain > packet_Size)
                    {
                        real_send = packet_Size;
                    }
                    else
                    {
                        real_send = remain;
                    }

                    for (int count = 0; count < real_send; count++)
                    {
                        // Data starts at index 1, after the report ID byte.
                        output[count + 1] = bytes[offset + count];
                    }
                    // The write timeout is applied again before every chunk, so a change to
                    // WriteTimeOut takes effect on the next write.
                    this.stream.WriteTimeout = this.WriteTimeOut;
                    this.stream.Write(output);
                    remain = remain - real_send;
                    offset = offset + real_send;
                    output = null;
                }
                while (remain > 0);
            }
            catch
            {

                return false;
            }
            return true;
        }

        /// <summary>
        /// Chunks the frame like write_usb, but always uses a fixed 65-byte buffer and copies data
        /// from index 0 with no report ID shift. The same exception handling returns false on any
        /// write failure.
        /// </summary>
        public bool write_ralmeRel(byte[] bytes)
        {
            try
            {
                int remain = bytes.Length;
                int offset = 0;
                do
                {
                    int real_send;
                    byte[] output = new byte[65];
                    output[0] = 0;
                    if (remain > packet_Size)
                    {
                        real_send = packet_Size;
                    }
                    else
                    {
                        real_send = remain;
                    }

                    for (int count = 0; count < real_send; count++)
                    {
                        output[count] = bytes[offset + count];
                    }

                    for (int i = 0; i < output.Length; i++)
                    {
                        if (i > 14)
                        {
                            output[i] = Convert.ToByte(i);
                        }
                    }

                    this.stream.WriteTimeout = this.WriteTimeOut;
                    this.stream.Write(output);
                    remain = remain - real_send;
                    offset = offset + real_send;
                    output = null;
                }
                while (remain > 0);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requests the specification of user program UpNum and unpacks a fixed layout from the
        /// payload. Bytes 0–19 hold the name, 20–21 the size, 22–29 the date text, 30–35 the time
        /// text, 36–38 the start address, 39 the status and 40 the checksum. FName, RDate and RTime
        /// are appended to, not reset, so callers pass empty strings; null also works, because
        /// concatenation treats null as empty. A nonzero status byte puts the first payload byte
        /// into ErrNom.
        /// </summary>
        public void ReadUserProgramsSpecification(HidDevice device, byte UpNum, ref string FName, ref long FSize, ref string RDate, ref string RTime, ref int StartAdd, ref char Status, ref int CheckSum, ref int ErrNom)
        {
            ErrNom = WelvaNor.Error_Response.ErrNone;
            this.Check_Device_Connection(device, ref ErrNom);
            if (ErrNom == WelvaNor.Error_Response.ErrNone)
            {
                int FuncCode = 0x2777;
                int frame_len = this.constant_command_frame_len + 1;
                this.total_received_packet = 0;
                byte[] Command_frame = this.Prepear_frame_part(frame_len, FuncCode);
                Command_frame[this.frame_data_offset] = UpNum;
                Command_frame[this.frame_data_offset + 1] = this.calculate_checksum(Command_frame);
                Command_frame[this.frame_data_offset + 2] = this.Terminator_H11;
                if (this.write_usb(Command_frame))
                {
                    int received = WelvaNor.Error_Response.ErrNone;
                    byte[] Response_frame = this.Read_Usb_Received(ref received);
                    if (received == WelvaNor.Error_Response.ErrNone)
                    {
                        if (this.check_Data_Receive_Validate(Command_frame, Response_frame, ref received))
                        {
                            int Info_index = this.frame_data_offset + 1;
                            byte[] receive_Data = this.get_Receive_Data(Command_frame, Response_frame);
                            if (Response_frame[Info_index] == 0)
                            {
                                for (int i = 0; i < 20; i++)
                                {
                                    // Zero bytes are dropped wherever they appear in the 20-byte
                                    // name field, not only at its end.
                                    if (receive_Data[i] != 0)
                                    {
                                        FName = FName + ((char)receive_Data[i]);
                                    }
                                }
                                // The size is little-endian: bytes 0x34 then 0x12 give 0x1234 =
                                // 4660.
                                FSize = receive_Data[20] + (receive_Data[21] * 0x100);
                                // Eight bytes, 22 through 29, are copied as characters with no
                                // trimming.
                                for (int i = 22; i <= 29; i++)
                                {
                                    RDate = RDate + ((char)receive_Data[i]);
                                }
                                // Six bytes, 30 through 35, form the time text.
                                for (int i = 30; i <= 35; i++)
                                {
                                    RTime = RTime + ((char)receive_Data[i]);
                                }
                                // The start address is a 24-bit little-endian value: bytes 0x00,
                                // 0x80, 0x01 give 0x018000 = 98304.
                                StartAdd = receive_Data[36] + (receive_Data[37] * 0x100) + (receive_Data[38] * 0x10000);
                                Status = (char)receive_Data[39];
                                CheckSum = receive_Data[40];

                                return;
                            }
                            // On a nonzero status byte the first payload byte is reported as the
                            // error code, and the ref outputs are left untouched.
                            ErrNom = receive_Data[0];
                            return;
                        }
                        ErrNom = received;
                        return;
                    }
                    ErrNom = received;
                    return;
                }
                else
                {
                    ErrNom = WelvaNor.Error_Response.Err_Stream_Write;
                    return;
                }
            }
        }
    }
}
