/*
 * Runs a file-management command set against a HID device over USB: a fixed handshake, create,
 * list, rename, delete, empty, bulk write and bulk read of named files, plus reading and writing
 * one device-wide property record. Every method first calls Check_Device_Connection, and methods
 * that take a name then check it. Methods other than the handshake build a frame with
 * Prepear_frame_part from a numeric command code, then add the payload, then the checksum, then
 * Terminator_H11. They send it with write_usb and read the reply with Read_Usb_Received or
 * Read_Usb_Received_File. Results come back through ref parameters, with ErrNom set to ErrNone
 * first and then replaced by a local check error, a USB read or validation error, Err_Stream_Write
 * when the write fails, or the device's own error byte. Some commands also change shared fields,
 * total_received_packet and ReadTimeOut, which stay changed after the call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Linq;
using HidSharp;
namespace RALMEREL
{
    public partial class WelvaNor
    {
        /// <summary>
        /// Sends a fixed handshake frame and reports only through ErrNom. It ends as ErrNone when
        /// reply bytes 3, 4 and 5 all equal 0x68, and as ERROR_PARAMETER as soon as one of them
        /// differs. A failed read leaves the error from Read_Usb_Received_File, and a failed write
        /// leaves Err_Stream_Write. No checksum or terminator is added here, so this frame does not
        /// go through Prepear_frame_part.
        /// </summary>
        public void ConnectToH11(HidSharp.HidDevice device, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;

            // Data starts at index 2 because indices 0 and 1 are kept for the length prefix, which
            // is filled in after the loop.
            int iDataIdx = 2;

            string byteStr;
            // Split gives five pieces, four with a leading space. Convert.ToByte allows
            // surrounding whitespace, so " 80" parses the same as "80".
            byteStr = "80, 80, 80, 80, 80";//command
            string[] byteStrArr = byteStr.Split(',');//split bytes by comma 
            // Two extra slots hold the length prefix, so five values give a 7-byte array.
            Byte[] command = new Byte[byteStrArr.Length + 2];

            foreach (string byte_ in byteStrArr)
            {
                command[iDataIdx] = Convert.ToByte(byte_);//byte value
                iDataIdx++;
            }

            // The prefix counts only the data bytes and is stored low byte first. Five data bytes
            // give command[0] = 5 and command[1] = 0, and 300 would give 44 and 1.
            int fileLength = command.Length - 2;
            command[0] = (Byte)(fileLength % 256);
            command[1] = (Byte)(fileLength / 256);

            int ErrUsb;
            if (write_usb(command))
            {
                ErrUsb = Error_Response.ErrNone;
                // The handshake reply is read with the file reader and an expected size of 0, not
                // with Read_Usb_Received, and check_Data_Receive_Validate is not applied to it.
                byte[] RData = Read_Usb_Received_File(ref ErrUsb, 0);

                if (ErrUsb == Error_Response.ErrNone)
                {

                    // Only indices 3 to 5 are compared, and the first mismatch returns at once, so
                    // later bytes are not examined.
                    for (int idx = 3; idx < 6; idx++)
                        if (RData[idx] != 0x68)
                        {
                            ErrNom = Error_Response.ERROR_PARAMETER;
                            return;
                        }
                    return;
                }
                ErrNom = ErrUsb;
                return;
            }

            ErrNom = Error_Response.Err_Stream_Write;
            return;
        }

        /// <summary>
        /// Repeats the handshake up to number times and stops at the first success. It sleeps 4000
        /// ms after every failed attempt, the last one included. ErrNom ends with the result of the
        /// last attempt. If number is zero or less, no attempt is made and ErrNom keeps the
        /// caller's value. For example, number = 3 with all attempts failing means three handshakes
        /// and about 12 seconds of waiting.
        /// </summary>
        public void ConnectToH11(HidSharp.HidDevice device, int number, ref int ErrNom)
        {
            for (int i = 0; i < number; i++)
            {
                ErrNom = Error_Response.ErrNone;

                ConnectToH11(device, ref ErrNom);
                if (ErrNom == Error_Response.ErrNone)
                    return;
                Thread.Sleep(4000);
            }
        }
        /// <summary>
        /// Asks the device to create a file with a fixed name and a maximum size (command 60100).
        /// ErrNom stays ErrNone only when the write, the read, check_Data_Receive_Validate and the
        /// reply status byte all succeed.
        /// </summary>
        public void Create_File(HidSharp.HidDevice device, string FileName, int FileMaxSize, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            // Name rule used by every named command here. A null, empty or all-whitespace name
            // gives InvalidFileName_Empty. A name longer than F_Len gives InvalidFileName_Len.
            // Otherwise the name is padded with spaces to exactly F_Len, so the loop below can
            // always index F_Len characters.
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }

            int Command = 60100;
            // The payload is F_Len name bytes plus 3 size bytes, added to the fixed frame length.
            int iCommandLen = constant_command_frame_len + F_Len + 3;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                // Convert.ToByte(char) throws OverflowException for characters above 255, so names
                // must stay within single-byte code points.
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            // FileMaxSize is sent as three bytes, low byte first. For 70000 the bytes are 112, 17
            // and 1, because 1·65536 + 17·256 + 112 = 70000.
            bSendData[frame_data_offset + j] = Convert.ToByte(FileMaxSize % 256);
            bSendData[frame_data_offset + j + 1] = Convert.ToByte((FileMaxSize / 256) % 256);
            // A FileMaxSize of 16777216 or more, or a negative one, makes one of these
            // Convert.ToByte calls throw OverflowException before anything is sent.
            bSendData[frame_data_offset + j + 2] = Convert.ToByte(FileMaxSize / 65536);
            // calculate_checksum receives the whole frame, so it runs only after the name and size
            // bytes are in place. The terminator follows the checksum.
            bSendData[frame_data_offset + j + 3] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 4] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    // check_Data_Receive_Validate compares the reply with the frame that was sent.
                    // On failure it writes its reason into ErrUsb, which is then copied to ErrNom.
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        // The status byte sits at frame_data_offset + 1 of the raw reply. Zero
                        // means success and leaves ErrNom as ErrNone. Any other value makes the
                        // first byte from get_Receive_Data the error code.
                        if (RData[DataIndex] != 0x00)
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Reads the device-wide property record (command 60101). On success NOF is set from data
        /// byte 0, NOUC from bytes 1 and 2, and Reserve has bytes 3 to 6 appended. On any failure
        /// these ref values are left untouched.
        /// </summary>
        public void ReadHardProperty(HidSharp.HidDevice device, ref int NOF,
            ref int NOUC, ref string Reserve, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            int Command = 60101;
            int iCommandLen = constant_command_frame_len;
            // The shared packet counter is reset before this exchange starts.
            total_received_packet = 0;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            // This command has no payload, so the checksum goes straight at frame_data_offset and
            // the terminator right after it.
            bSendData[frame_data_offset] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + 1] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] == 0x00)
                        {
                            NOF = Receive_Data[0];
                            // Two bytes, low byte first: bytes 0x34 and 0x12 give 0x1234 = 4660,
                            // so NOUC ranges from 0 to 65535.
                            NOUC = Receive_Data[1] + Receive_Data[2] * 256;
                            // Appends four decimal values separated by commas with no trailing
                            // comma, so bytes 1, 2, 3, 4 give "1,2,3,4". Reserve is not cleared
                            // first, and the text is added straight onto any earlier content with
                            // no separator.
                            for (int i = 3; i <= 6; i++)
                            {
                                if (i != 6)
                                    Reserve = Reserve + Convert.ToString(Receive_Data[i]) + ",";
                                else
                                    Reserve = Reserve + Convert.ToString(Receive_Data[i]);
                            }
                        }
                        else
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Writes the device-wide property record (command 60102). The layout matches what
        /// ReadHardProperty reads: NOF in one byte, NOUC in two bytes low first, then four reserve
        /// bytes.
        /// </summary>
        public void WriteHardProperty(HidSharp.HidDevice device, int NOF, int NOUC, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            int Command = 60102;
            // Seven payload bytes: 1 for NOF, 2 for NOUC, and 4 reserve bytes.
            int iCommandLen = constant_command_frame_len + 7; 
            total_received_packet = 0;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            // NOF outside 0 to 255, or NOUC outside 0 to 65535 (which makes NOUC / 256 exceed
            // 255), makes Convert.ToByte throw OverflowException before the frame is sent.
            bSendData[frame_data_offset] = Convert.ToByte(NOF);
            bSendData[frame_data_offset + 1] = Convert.ToByte(NOUC % 256);
            bSendData[frame_data_offset + 2] = Convert.ToByte(NOUC / 256);
            // The four reserve positions, which ReadHardProperty reads back as bytes 3 to 6, are
            // always sent as 255 here.
            bSendData[frame_data_offset + 3] = 255;
            bSendData[frame_data_offset + 4] = 255;
            bSendData[frame_data_offset + 5] = 255;
            bSendData[frame_data_offset + 6] = 255;
            bSendData[frame_data_offset + 7] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + 8] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] != 0x00)
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Lists the device's files into dtResult (command 60103). Each returned entry becomes one
        /// row, and NOF and NOPF are set from the reply header.
        /// </summary>
        public void ReadFileProperty(HidSharp.HidDevice device, ref int NOF, ref int NOPF, ref DataTable dtResult, ref int ErrNom)
        {
            // Columns are added on every call, before the connection check. The table passed in
            // must not already have these column names, or DataColumnCollection.Add throws
            // DuplicateNameException. They are added even when the call then fails.
            dtResult.Columns.Add("No");
            dtResult.Columns.Add("Name");
            dtResult.Columns.Add("MaxFileSize");
            dtResult.Columns.Add("Size");
            dtResult.Columns.Add("Date");
            dtResult.Columns.Add("Time");
            dtResult.Columns.Add("1st Cl");
            dtResult.Columns.Add("Ver");
            dtResult.Columns.Add("File Last Cluster");
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            int Command = 60103;
            int iCommandLen = constant_command_frame_len;
            total_received_packet = 0;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            // With no payload, the checksum and terminator go at their own named frame offsets.
            bSendData[frame_checksum_offset] = calculate_checksum(bSendData);
            bSendData[frame_terminator_offset] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] == 0x00)
                        {
                            // The header is the file count in byte 0 and a two-byte value, low
                            // byte first, in bytes 1 and 2. The first entry starts at byte 3.
                            NOF = Receive_Data[0];
                            NOPF = Receive_Data[1] + Receive_Data[2] * 256;
                            int entryOffset = 0;
                            // Each entry is 34 bytes, starting at 3 + entryOffset. Relative to
                            // that start: 0 is the number, 1 to 19 the name, 20 to 22 the size, 23
                            // to 25 the date, 26 to 28 the time, 29 and 30 the first cluster, 31
                            // the version, and 32 and 33 the last cluster.
                            for (int i = 0; i < NOF; i++)
                            {
                                dtResult.Rows.Add();
                                dtResult.Rows[dtResult.Rows.Count - 1]["No"] = Receive_Data[3 + entryOffset];
                                string FileName_ = "";
                                int j;
                                // The name field is 19 bytes. Zero bytes are skipped rather than
                                // ending the name, so a name padded with spaces keeps its trailing
                                // spaces in the Name column. Each byte is turned into the char
                                // with the same code.
                                for (j = 4 + entryOffset; j < 23 + entryOffset; j++)
                                {
                                    if (Receive_Data[j] != 0x00)
                                        FileName_ = FileName_ + (char)Receive_Data[j];
                                }

                                dtResult.Rows[dtResult.Rows.Count - 1]["Name"] = FileName_;

                                // Both cluster numbers are two bytes, low byte first.
                                int FirstCluster = Receive_Data[32 + entryOffset] + Receive_Data[33 + entryOffset] * 256;
                                int Version = Receive_Data[34 + entryOffset];
                                int LastCluster = Receive_Data[35 + entryOffset] + Receive_Data[36 + entryOffset] * 256;
                                // The size is three bytes, low byte first, so it ranges from 0 to
                                // 16777215.
                                long FileSize = Receive_Data[23 + entryOffset] + Receive_Data[24 + entryOffset] * 256 + Receive_Data[25 + entryOffset] * 256 * 256;

                                //FileMax = (LastCluster-FirstCluster+1)*512/2
                                long FileMaximumSize = (LastCluster - FirstCluster + 1) * 256;
                                // The maximum size is the inclusive cluster count times 256. First
                                // cluster 10 and last cluster 13 give (13 - 10 + 1) · 256 = 1024.
                                dtResult.Rows[dtResult.Rows.Count - 1]["MaxFileSize"] = FileMaximumSize;
                                dtResult.Rows[dtResult.Rows.Count - 1]["Size"] = FileSize;
                                // Each of the three date bytes is printed as two digits with a
                                // leading zero, joined by slashes, and "20" is put in front of the
                                // first.
                                string Date = "20" + Receive_Data[26 + entryOffset].ToString("D2")
                                    + "/" + Receive_Data[27 + entryOffset].ToString("D2")
                                    + "/" + Receive_Data[28 + entryOffset].ToString("D2");
                                // The time is three bytes printed as two digits each: 9, 5, 0 give
                                // "09:05:00".
                                string Time = Receive_Data[29 + entryOffset].ToString("D2")
                                    + ":" + Receive_Data[30 + entryOffset].ToString("D2")
                                    + ":" + Receive_Data[31 + entryOffset].ToString("D2");
                                dtResult.Rows[dtResult.Rows.Count - 1]["Date"] = Date;
                                dtResult.Rows[dtResult.Rows.Count - 1]["Time"] = Time;
                                dtResult.Rows[dtResult.Rows.Count - 1]["1st Cl"] = FirstCluster;
                                dtResult.Rows[dtResult.Rows.Count - 1]["Ver"] = Version;
                                dtResult.Rows[dtResult.Rows.Count - 1]["File Last Cluster"] = LastCluster;
                                // Moves to the next 34-byte entry. The loop reads exactly NOF
                                // entries, whatever the reply length.
                                entryOffset = entryOffset + 34;
                            }
                        }
                        else
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }

        /// <summary>
        /// Renames a file (command 60104). Both names go through the same empty and length checks,
        /// the current name first. Each is padded to F_Len, and they are sent one after the other.
        /// </summary>
        public void Rename_File(HidSharp.HidDevice device, string FileName, string New_FileName, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            if (String.IsNullOrWhiteSpace(New_FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (New_FileName.Length <= F_Len) New_FileName = New_FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }

            int Command = 60104;
            // The payload is two F_Len name fields and nothing else.
            int iCommandLen = constant_command_frame_len + 2 * F_Len;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            // After the first loop, i holds F_Len, so the new name starts right after the old one.
            int i = j;
            for (j = 0; j < F_Len; j++)
                bSendData[frame_data_offset + i + j] = Convert.ToByte(New_FileName[j]);
            // j is F_Len again after the second loop, so the checksum lands at frame_data_offset +
            // 2·F_Len, directly after both names.
            bSendData[frame_data_offset + j + i] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + i + 1] = Terminator_H11;

            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] != 0x00)
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }

        /// <summary>
        /// Deletes a file (command 60105). A flag byte says whether to delete physically, and
        /// FileSize can lengthen the shared read timeout before the request.
        /// </summary>
        public void Delete_File(HidSharp.HidDevice device, string FileName, bool DeletePhysically, int FileSize, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            // When FileSize is nonzero, ReadTimeOut becomes FileSize · 0.0172, rounded by
            // Convert.ToInt32 and never below 1000. The new value stays set after this call for
            // later reads. A FileSize of 0 leaves the current timeout.
            if (FileSize != 0)
            {
                // For example, 100000 gives 1720 and 50000 gives 860, which is raised to 1000. A
                // negative FileSize also ends at 1000.
                int ReadTimeOut_New = Convert.ToInt32(FileSize * 0.0172);
                if (ReadTimeOut_New < 1000) ReadTimeOut_New = 1000;
                ReadTimeOut = ReadTimeOut_New;
            }

            int Command = 60105;
            int iCommandLen = constant_command_frame_len + F_Len + 1;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int ii;
            for (ii = 0; ii < F_Len; ii++)
            {
                bSendData[frame_data_offset + ii] = Convert.ToByte(FileName[ii]);
            }
            // Convert.ToByte(bool) gives 1 for true and 0 for false. It is the only byte between
            // the name and the checksum.
            bSendData[frame_data_offset + ii] = Convert.ToByte(DeletePhysically);
            bSendData[frame_data_offset + ii + 1] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + ii + 1 + 1] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] != 0x00)
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Asks the device to empty a named file (command 60106). The payload is only the padded
        /// name, and the reply is handled like the other single-reply commands.
        /// </summary>
        public void Empty_File(HidSharp.HidDevice device, string FileName, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            int Command = 60106;
            // The payload is just the F_Len name bytes, so the checksum sits at frame_data_offset
            // + F_Len.
            int iCommandLen = constant_command_frame_len + F_Len;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            bSendData[frame_data_offset + j] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 1] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] != 0x00)
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Writes FileContent to a named file in two phases. First it sends a 60107 header with the
        /// name and the content length. Only if that reply passes validation and has a zero status
        /// does Send_Packet_WriteFileBulk send the content, and any error from that transfer lands
        /// in ErrNom.
        /// </summary>
        public void WriteFileBulk(HidSharp.HidDevice device, string FileName, byte[] FileContent, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            int Command = 60107;
            int iCommandLen = constant_command_frame_len + F_Len + 3;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            // A null FileContent throws NullReferenceException here, after the name has passed its
            // checks.
            int iFileSize = FileContent.Length;
            // The content length is sent as three bytes, low byte first: 70000 bytes gives 112,
            // 17, 1. Content of 16777216 bytes or more makes Convert.ToByte throw
            // OverflowException.
            bSendData[frame_data_offset + j] = Convert.ToByte((iFileSize) % 256);
            bSendData[frame_data_offset + j + 1] = Convert.ToByte((iFileSize / 256) % 256);
            bSendData[frame_data_offset + j + 2] = Convert.ToByte(iFileSize / 65536);
            bSendData[frame_data_offset + j + 3] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 4] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        // The packet transfer starts only after the device accepts the header with
                        // a zero status. Otherwise the device's error byte is returned and no
                        // content is sent.
                        if (RData[DataIndex] == 0x00)
                        {
                            // The packet counter starts at 0 and is handed to the transfer by
                            // reference, together with the header frame.
                            int Send_packet_count = 0;
                            Send_Packet_WriteFileBulk(device,bSendData, ref Send_packet_count, FileContent, ref ErrNom);
                        }
                        else
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }

        /// <summary>
        /// Overload that takes from and total as ref longs. It builds the same 60107 header and
        /// runs the same two-phase transfer as the four-argument overload.
        /// </summary>
        public void WriteFileBulk(HidSharp.HidDevice device, string FileName, byte[] FileContent, ref int ErrNom,ref long from, ref long total)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            int Command = 60107;
            int iCommandLen = constant_command_frame_len + F_Len + 3;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            int iFileSize = FileContent.Length;
            bSendData[frame_data_offset + j] = Convert.ToByte((iFileSize) % 256);
            bSendData[frame_data_offset + j + 1] = Convert.ToByte((iFileSize / 256) % 256);
            bSendData[frame_data_offset + j + 2] = Convert.ToByte(iFileSize / 65536);
            bSendData[frame_data_offset + j + 3] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 4] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] == 0x00)
                        {
                            int Send_packet_count = 0;
                            Send_Packet_WriteFileBulk(device,bSendData, ref Send_packet_count, FileContent, ref ErrNom);
                        }
                        else
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }

        /// <summary>
        /// Overload with progress display. The bar is reset to 0 first, before the connection
        /// check, so it is cleared even when the call fails early. The labels and bar are passed to
        /// Send_Packet_WriteFileBulk for the transfer phase.
        /// </summary>
        public void WriteFileBulk(HidSharp.HidDevice device, string FileName, byte[] FileContent, ref int ErrNom, ref Label from, ref Label total, ref ProgressBar progbar)
        {
            progbar.Value = 0;
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            int Command = 60107;
            int iCommandLen = constant_command_frame_len + F_Len + 3;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            int iFileSize = FileContent.Length;
            bSendData[frame_data_offset + j] = Convert.ToByte((iFileSize) % 256);
            bSendData[frame_data_offset + j + 1] = Convert.ToByte((iFileSize / 256) % 256);
            bSendData[frame_data_offset + j + 2] = Convert.ToByte(iFileSize / 65536);
            bSendData[frame_data_offset + j + 3] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 4] = Terminator_H11;
            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received(ref ErrUsb);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    if (check_Data_Receive_Validate(bSendData, RData, ref ErrUsb))
                    {
                        int DataIndex = frame_data_offset + 1;
                        byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                        if (RData[DataIndex] == 0x00)
                        {
                            int Send_packet_count = 0;
                            // The UI controls are passed by reference so the packet sender can
                            // update them while the content is sent.
                            Send_Packet_WriteFileBulk(device,bSendData, ref Send_packet_count, FileContent, ref ErrNom, ref from, ref total, ref progbar);
                        }
                        else
                        {
                            ErrNom = Receive_Data[0];
                        }
                    }
                    else
                        ErrNom = ErrUsb;
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Reads a whole named file (command 60108). RValue is set to null at the start and is
        /// filled only on full success. It then holds the reply with its first packet_Size + 1
        /// bytes removed.
        /// </summary>
        public void ReadFileBulk(HidSharp.HidDevice device, string FileName, long fileSize, ref Byte[] RValue, ref int ErrNom)
        {
            RValue = null;
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }

            int Command = 60108;
            int iCommandLen = constant_command_frame_len + F_Len;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            bSendData[frame_data_offset + j] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 1] = Terminator_H11;

            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                // The reply comes from Read_Usb_Received_File with the caller's fileSize, and
                // check_Data_Receive_Validate is not applied to it. Only the status byte below
                // decides success.
                byte[] RData = Read_Usb_Received_File(ref ErrUsb, fileSize);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    int DataIndex = frame_data_offset + 1;
                    byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                    if (RData[DataIndex] == 0x00)
                    {
                        // The connection is checked again after the transfer. If it fails, the
                        // method returns with that error and RValue still null.
                        Check_Device_Connection(device, ref ErrNom);
                        if (ErrNom != Error_Response.ErrNone) return;
                        // Skip drops the leading packet_Size + 1 bytes, so with packet_Size 64 the
                        // first 65 bytes are removed and only the bytes after them reach the
                        // caller.
                        RValue = RData.Skip(packet_Size + 1).ToArray();
                    }
                    else
                    {
                        ErrNom = Receive_Data[0];
                    }
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Same read as the five-argument overload, but Read_Usb_Received_File also gets two labels
        /// and a progress bar to update during the transfer. The result rules for RValue and ErrNom
        /// are unchanged.
        /// </summary>
        public void ReadFileBulk(HidSharp.HidDevice device, string FileName, long fileSize, ref Byte[] RValue, ref int ErrNom, ref Label from, ref Label total, ref ProgressBar progbar)
        {
            RValue = null;
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }
            int Command = 60108;
            int iCommandLen = constant_command_frame_len + F_Len;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            bSendData[frame_data_offset + j] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 1] = Terminator_H11;

            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received_File(ref ErrUsb, fileSize, ref from, ref total, ref progbar);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    int DataIndex = frame_data_offset + 1;
                    byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                    if (RData[DataIndex] == 0x00)
                    {
                        Check_Device_Connection(device, ref ErrNom);
                        if (ErrNom != Error_Response.ErrNone) return;
                        RValue = RData.Skip(packet_Size + 1).ToArray();
                    }
                    else
                    {
                        ErrNom = Receive_Data[0];
                    }
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
        /// <summary>
        /// Same read with only a progress bar passed to Read_Usb_Received_File. RValue stays null
        /// on every failure path and holds the trimmed reply on success.
        /// </summary>
        public void ReadFileBulk(HidSharp.HidDevice device, string FileName, long fileSize, ref Byte[] RValue, ref int ErrNom, ref ProgressBar progbar)
        {
            RValue = null;
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;
            if (String.IsNullOrWhiteSpace(FileName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len);
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }

            int Command = 60108;
            int iCommandLen = constant_command_frame_len + F_Len;
            Byte[] bSendData = Prepear_frame_part(iCommandLen, Command);
            int j;
            for (j = 0; j < F_Len; j++)
            {
                bSendData[frame_data_offset + j] = Convert.ToByte(FileName[j]);
            }
            bSendData[frame_data_offset + j] = calculate_checksum(bSendData);
            bSendData[frame_data_offset + j + 1] = Terminator_H11;

            if (write_usb(bSendData))
            {
                int ErrUsb = Error_Response.ErrNone;
                byte[] RData = Read_Usb_Received_File(ref ErrUsb, fileSize, ref progbar);
                if (ErrUsb == Error_Response.ErrNone)
                {
                    int DataIndex = frame_data_offset + 1;
                    byte[] Receive_Data = get_Receive_Data(bSendData, RData);
                    if (RData[DataIndex] == 0x00)
                    {
                        Check_Device_Connection(device, ref ErrNom);
                        if (ErrNom != Error_Response.ErrNone) return;
                        RValue = RData.Skip(packet_Size + 1).ToArray();
                    }
                    else
                    {
                        ErrNom = Receive_Data[0];
                    }
                }
                else
                    ErrNom = ErrUsb;
            }
            else
                ErrNom = Error_Response.Err_Stream_Write;
        }
    }
}
