/*
 * Receives reply frames from the device over a HID stream and wraps them into the report commands
 * the forms call. Read_Frame joins reports into one frame by dropping each report ID and putting a
 * single zero in front. Read_Usb_Received_File does the same for bulk content that follows a reply
 * report. Send_Short_Command builds a command frame with no data, writes it, then reads and checks
 * the reply; Read_Report_count and Read_Device_Model decode its data. Every read sets
 * stream.ReadTimeout first and turns a failure into an Error_Response code and a null result.
 */
namespace RALMEREL
{
    using HidSharp;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The receiving side of the USB protocol and the report commands that the forms call.
    /// A reply frame is [Header][Length, 3 bytes, low first][Node_ID][Command code][Status][DATA][Checksum][Terminator];
    /// every returned array keeps the HID report ID in byte 0, so frame byte n is array byte n + 1.
    /// </summary>
    public partial class WelvaNor
    {
        /// <summary>
        /// Every read here uses this stream and sets its ReadTimeout just before reading, so a
        /// changed ReadTimeOut takes effect on the next call.
        /// </summary>
        private HidStream stream;
        /// <summary>
        /// Counts the reports taken by the last receive: Read_Frame resets it to 0, and the file
        /// read starts it at 1 for the reply report.
        /// </summary>
        private int total_received_packet;
        private byte frame_header_offset = 0x0;
        private int Def_NodeID = 0x1;

        private byte[] Read_Usb_Received(ref int ErrNom)
        {
            return Read_Usb_Received(ref ErrNom, 0);
        }

        private byte[] Read_Usb_Received(ref int ErrNom, int num_of_bytes)
        {
            Label from = null, total = null;
            ProgressBar progbar = null;
            return Read_Usb_Received(ref ErrNom, num_of_bytes, ref from, ref total, ref progbar);
        }

        private byte[] Read_Usb_Received(ref int ErrNom, int num_of_bytes, ref ProgressBar progbar)
        {
            Label from = null, total = null;
            return Read_Usb_Received(ref ErrNom, num_of_bytes, ref from, ref total, ref progbar);
        }

        /// <summary>
        /// Reads HID reports until the whole frame that the first one announces has arrived.
        /// </summary>
        private byte[] Read_Usb_Received(ref int ErrNom, int num_of_bytes, ref Label from, ref Label total, ref ProgressBar progbar)
        {
            // Passing int.MaxValue as the cap means the read ends only at the length announced in
            // the first report.
            return Read_Frame(ref ErrNom, int.MaxValue, from, total, progbar);
        }

        private byte[] Read_Usb_Received_Bulk(ref int ErrNom, int num_of_bytes)
        {
            return Read_Usb_Received(ref ErrNom, num_of_bytes);
        }

        /// <summary>
        /// Like Read_Usb_Received, but stops after max_bytes.
        /// </summary>
        private byte[] Read_Usb_Received_Limited(ref int ErrNom, int max_bytes)
        {
            // The cap counts frame bytes without the leading zero and is checked only after each
            // whole report, so the result can run past max_bytes by part of a report.
            return Read_Frame(ref ErrNom, max_bytes, null, null, null);
        }

        private byte[] Read_Usb_Received_File(ref int ErrNom, long fileSize)
        {
            return Read_Usb_Received_File(ref ErrNom, fileSize, null, null, null);
        }

        private byte[] Read_Usb_Received_File(ref int ErrNom, long fileSize, ref ProgressBar progbar)
        {
            return Read_Usb_Received_File(ref ErrNom, fileSize, null, null, progbar);
        }

        private byte[] Read_Usb_Received_File(ref int ErrNom, long fileSize, ref Label from, ref Label total, ref ProgressBar progbar)
        {
            // Passing the labels without ref selects the overload below that takes them by value.
            return Read_Usb_Received_File(ref ErrNom, fileSize, from, total, progbar);
        }

        /// <summary>
        /// Bulk reply: one report holding the reply frame, then, when its status is zero, the
        /// fileSize content bytes in the reports that follow. The result is the first report as
        /// read (packet_Size + 1 bytes) followed by the content.
        /// </summary>
        private byte[] Read_Usb_Received_File(ref int ErrNom, long fileSize, Label from, Label total, ProgressBar progbar)
        {
            List<byte> received = new List<byte>();
            try
            {
                // Set before the first Read; if no report arrives within it, Read throws the
                // TimeoutException caught below.
                stream.ReadTimeout = ReadTimeOut;
                // This report is kept whole, with its report ID. The content count below assumes
                // it is packet_Size + 1 bytes long.
                received.AddRange(stream.Read());
                total_received_packet = 1;
                // Content follows only when this byte, the one Send_Short_Command also reads as
                // the status, is zero; otherwise only the reply report is returned. The Count
                // check stops a short report from throwing.
                if (received.Count > frame_data_offset + 1 && received[frame_data_offset + 1] == 0)
                {
                    // Example: with fileSize 100 and reports carrying 63 bytes after their ID, two
                    // reads give 126 content bytes, and the Take below cuts them back to 100.
                    while (received.Count - (packet_Size + 1) < fileSize)
                    {
                        received.AddRange(stream.Read().Skip(1));
                        total_received_packet++;
                        Show_Progress(received.Count - (packet_Size + 1), fileSize, from, total, progbar);
                    }
                }
            }
            catch (TimeoutException)
            {
                // The TimeoutException clause has to come before the general one. Any other
                // failure maps to Err_Stream_Read, and in both cases the caller gets null.
                ErrNom = Error_Response.ERROR__Receive_TIMEOUT;
                return null;
            }
            catch (Exception)
            {
                ErrNom = Error_Response.Err_Stream_Read;
                return null;
            }
            // Cuts off the surplus of the last report. When the status was nonzero and no content
            // was read, Take simply returns the shorter array.
            return received.Take((int)(packet_Size + 1 + fileSize)).ToArray();
        }

        private byte[] Read_Frame(ref int ErrNom, int max_bytes, Label from, Label total, ProgressBar progbar)
        {
            // This leading 0 stands for the report ID that each appended report loses, so frame
            // byte n sits at index n + 1.
            List<byte> frame = new List<byte> { 0 };
            int length = 0;
            total_received_packet = 0;
            try
            {
                stream.ReadTimeout = ReadTimeOut;
                do
                {
                    // Skip(1) drops the report ID of every report, the first one included.
                    frame.AddRange(stream.Read().Skip(1));
                    total_received_packet++;
                    if (length == 0)
                    {
                        // Length comes from array bytes 2 to 4, low byte first, so 0x96, 0x00,
                        // 0x00 gives 150. It is taken from the first report only, and a length of
                        // zero ends the loop after that report.
                        length = frame[2] + frame[3] * 0x100 + frame[4] * 0x10000;
                    }
                    Show_Progress(frame.Count - 1, length, from, total, progbar);
                }
                while (frame.Count - 1 < length && frame.Count - 1 < max_bytes);
            }
            catch (TimeoutException)
            {
                ErrNom = Error_Response.ERROR__Receive_TIMEOUT;
                return null;
            }
            catch (Exception)
            {
                ErrNom = Error_Response.Err_Stream_Read;
                return null;
            }
            // The frame is not trimmed to its length. With 63 data bytes per report, a 150-byte
            // frame comes back as 190 entries: the zero plus three reports.
            return frame.ToArray();
        }

        private void Show_Progress(long done, long all, Label from, Label total, ProgressBar progbar)
        {
            // The lambda captures done and all by value, so BeginInvoke can run it later with
            // these numbers. The percent is capped at 100: 189 of 150 gives 126, shown as 100. A
            // total of 0 shows 0.
            Action show = () =>
            {
                if (from != null) from.Text = done.ToString();
                if (total != null) total.Text = all.ToString();
                if (progbar != null) progbar.Value = all == 0 ? 0 : (int)Math.Min(100, done * 100 / all);
            };
            // Any one of the given controls can reach the UI thread; when none is given there is
            // nothing to update.
            Control shown = (Control)progbar ?? from ?? total;
            if (shown == null) return;
            // BeginInvoke does not wait, so the reading thread keeps receiving while the UI
            // updates.
            if (shown.InvokeRequired) shown.BeginInvoke(show); else show();
        }

        /// <summary>
        /// Sends a frame with no data bytes and returns the reply's data, or null with ErrNom set.
        /// </summary>
        private byte[] Send_Short_Command(HidDevice device, int FuncCode, ref int ErrNom)
        {
            // Reset first so that an error left over from an earlier call cannot fail this one.
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return null;
            byte[] Command_frame = Prepear_frame_part(constant_command_frame_len, FuncCode);
            // The checksum is computed over the prepared frame before the terminator byte is
            // written.
            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);
            Command_frame[frame_terminator_offset] = Terminator_H11;
            if (!write_usb(Command_frame))
            {
                ErrNom = Error_Response.Err_Stream_Write;
                return null;
            }
            byte[] Response_frame = Read_Usb_Received(ref ErrNom);
            // Fails when the read set ErrNom, when validation returns false, or when validation
            // returns true but still set ErrNom.
            if (ErrNom != Error_Response.ErrNone || !check_Data_Receive_Validate(Command_frame, Response_frame, ref ErrNom) || ErrNom != Error_Response.ErrNone)
                return null;
            // A nonzero status means the device refused or failed the command, which is reported
            // as Err_Execute.
            if (Response_frame[frame_data_offset + 1] != 0)
            {
                ErrNom = Error_Response.Err_Execute;
                return null;
            }
            return get_Receive_Data(Command_frame, Response_frame);
        }

        /// <summary>
        /// Number of reports stored in the device, sent high byte first like the report numbers.
        /// </summary>
        public void Read_Report_count(HidDevice device, ref int count, ref int ErrNom)
        {
            byte[] data = Send_Short_Command(device, 0x2775, ref ErrNom);
            // Two data bytes, high byte first, so 0x01, 0x2C gives 300. On failure count keeps its
            // old value.
            if (data != null) count = data[0] * 0x100 + data[1];
        }

        /// <summary>
        /// The device model, one character per data byte.
        /// </summary>
        public void Read_Device_Model(HidDevice device, ref string deviceModel, ref int ErrNom)
        {
            byte[] data = Send_Short_Command(device, 0x2773, ref ErrNom);
            // On failure deviceModel keeps its old value.
            if (data != null) deviceModel = Encoding.ASCII.GetString(data);
        }

        /// <summary>
        /// Sends one raw report and hands back the report that answers it.
        /// </summary>
        public int IRT_HIDReadWrite(HidDevice device, byte[] data, int offset, ref byte[] output)
        {
            int ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return ErrNom;
            // Sends data from offset onward as one write. The reply is the next single report, not
            // a frame rebuilt from several reports.
            if (!write_usb(data.Skip(offset).ToArray())) return Error_Response.Err_Stream_Write;
            try
            {
                stream.ReadTimeout = ReadTimeOut;
                output = stream.Read();
            }
            catch (Exception)
            {
                // Any read failure, timeout or not, is reported as the receive timeout code, and
                // output keeps its old value.
                return Error_Response.ERROR__Receive_TIMEOUT;
            }
            return Error_Response.ErrNone;
        }

        /// <summary>
        /// One stored report of 132 bytes: status bytes, test number, customer id, date and time,
        /// texts, then the measured values as integers with fixed decimals (see Get_Decimalpoint),
        /// numbers low byte first.
        /// </summary>
        public report_type getreport_type(byte[] data, int index)
        {
            // Texts are ASCII with trailing NUL and space padding removed. data must hold at least
            // 132 bytes, since the last byte read is data[131].
            Func<int, int, string> text = (at, len) => Encoding.ASCII.GetString(data, at, len).TrimEnd('\0', ' ');
            Func<int, int> u16 = at => data[at] + data[at + 1] * 0x100;
            // u32 joins two low-first u16 halves, so bytes 0x10, 0x27, 0x00, 0x00 give 10000.
            Func<int, int> u32 = at => u16(at) + u16(at + 2) * 0x10000;
            return new report_type
            {
                rec_status = data[0].ToString(),
                processed = data[1].ToString(),
                measure_status = data[2].ToString(),
                ir_range = data[3].ToString(),
                test_number = u16(4).ToString(),
                customerid = u32(6).ToString(),
                date = string.Format("{0:0000}/{1:00}/{2:00}", 2000 + data[10], data[11], data[12]),
                time = string.Format("{0:00}:{1:00}:{2:00}", data[13], data[14], data[15]),
                site = text(16, 20),
                sn = text(36, 16),
                device = text(52, 16),
                volt_set = u32(68).ToString(),
                volt_meen = u32(72).ToString(),
                curr_meen = Get_Decimalpoint(u32(76), 3),
                ir = Get_Decimalpoint(u32(80), 2),
                ir_im = Get_Decimalpoint(u32(84), 2),
                dar = Get_Decimalpoint(u16(88), 2),
                pi = Get_Decimalpoint(u16(90), 2),
                t1 = u16(92).ToString(),
                t2 = u16(94).ToString(),
                t3 = u16(96).ToString(),
                run_time = u16(98).ToString(),
                mobile = text(100, 15),
                devicemodel = text(115, 15),
                checksum1 = data[130].ToString(),
                chrcksum2 = data[131].ToString(),
            };
        }
    }
}
