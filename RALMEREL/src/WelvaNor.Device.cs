/*
 * Talks to HID card readers and a CIU unit through the HidSharp loader. It lists and selects
 * devices by product name, builds command frames, sends them and decodes the replies. Each RF
 * command method first calls Check_Device_Connection, then builds a frame with Prepear_frame_part
 * and fills in data, checksum and terminator. It sends the frame with write_usb, reads the reply
 * with Read_Usb_Received and reports the outcome through ref ErrNom codes from Error_Response. The
 * select_Device overloads supply the HidDevice and IDs that later calls take, and the CIU methods
 * read a file through ReadFileBulk and parse hex-text dates and times at fixed byte positions.
 */
using System;
using System.Linq;
using HidSharp;
using System.Windows.Forms;
using System.Windows;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
namespace RALMEREL
{
    public partial class WelvaNor
    {
        #region "Private Function"
        /// <summary>
        /// Copies the payload of a reply into a new array. The reply length is read as a 24-bit
        /// low-byte-first number from bytes 2 to 4, so bytes 0x10, 0x01, 0x00 give 16 + 256 = 272.
        /// The payload size is that length minus constant_response_len.
        /// </summary>
        private byte[] get_Receive_Data(byte[] Command_frame, byte[] Response_frame)
        {
            int Command_Frame_Lenth = 0;
            int Response_Frame_Lenth = 0;

            Command_Frame_Lenth = Command_frame[3] * 256 * 256 +
                            Command_frame[2] * 256 +
                            Command_frame[1];

            Response_Frame_Lenth = Response_frame[4] * 256 * 256 +
                                   Response_frame[3] * 256 +
                                   Response_frame[2];

            // A reply length below constant_response_len makes this negative, and the array
            // allocation then throws. A length exactly equal to it gives an empty array.
            int readFileSize = Response_Frame_Lenth - constant_response_len;

            // The payload starts two bytes past frame_data_offset, after the status byte at
            // frame_data_offset + 1, which is the same status position the RF methods test.
            int readOffset = frame_data_offset + 1 + 1;
            byte[] received_Data;
            received_Data = new byte[readFileSize];

            // Nothing checks this range against Response_frame.Length, so a length field larger
            // than the buffer throws IndexOutOfRangeException.
            for (int x = 0; x < readFileSize; x++)
            {
                received_Data[x] = Response_frame[readOffset + x];
            }
            return received_Data;
        }

        /// <summary>
        /// Command frame format [Header][Frame length] [Node_ID][Command code][DATA it self]
        /// </summary>
        /// <param name="command_len"></param>
        /// <param name="command_code"></param>
        /// <returns></returns>
        private byte[] Prepear_frame_part(int command_len, int command_code)
        {
            // Allocates the whole frame at its final size, zero-filled, and writes only the fixed
            // head. The caller must still write the data bytes, then the checksum and terminator,
            // whose offsets shift with the data length.
            byte[] returnResult = new byte[command_len];

            // Each two-byte field is written low byte first, so command_len 300 gives 44 then 1.
            // Values above 65535 lose their upper bits in the byte casts.
            returnResult[frame_header_offset] = Header_H11;                    //set Header
            returnResult[frame_length_offset] = (byte)(command_len % 256);     //set frame length_low
            returnResult[frame_length_offset + 1] = (byte)(command_len / 256); //set frame length_high

            // The node ID uses the same low-then-high split as the length.
            returnResult[frame_node_id_offset] = (byte)(Def_NodeID % 256); //set node_id_low
            returnResult[frame_node_id_offset + 1] = (byte)(Def_NodeID / 256); //set node_id_high

            // A command code of 0x4E34 is stored as 0x34 followed by 0x4E.
            returnResult[frame_command_code_offset] = (byte)(command_code % 256);     //set Command code_low
            returnResult[frame_command_code_offset + 1] = (byte)(command_code / 256); //set Command code_high
            return returnResult;
        }

        /// <summary>
        /// Compares a reply against the command that produced it. The reply's fields sit one byte
        /// later than in the command frame, hence the +1 on each reply index. Err names the first
        /// check that failed, tested in order: header, low command byte, then high command byte.
        /// </summary>
        private bool check_Data_Receive_Validate(byte[] Command_frame, byte[] Response_frame, ref int Err)
        {
            Err = Error_Response.ErrNone;
            bool returnResult = false;

            // Here the reply length is only the 16-bit value from bytes 2 and 3. It indexes the
            // reply buffer directly, so the checksum byte is expected at index length - 1.
            int Response_Frame_Lenth = Response_frame[3] * 256 +
                                       Response_frame[2];

            if (Command_frame[frame_header_offset] == Response_frame[frame_header_offset + 1]) //Header
            {
                if (Command_frame[frame_command_code_offset] == Response_frame[frame_command_code_offset + 1]) //Command code_Low
                {
                    if (Command_frame[frame_command_code_offset + 1] == Response_frame[frame_command_code_offset + 2])//Command code_high
                    {

                        // XOR of every reply byte from frame_node_id_offset + 1 up to, but not
                        // including, the byte at length - 1. For example, bytes 0x01, 0x02, 0x04
                        // give 0x07.
                        byte chkSum = 0;
                        for (int i = frame_node_id_offset + 1; i < Response_Frame_Lenth - 1; i++)
                        {
                            chkSum = (byte)(chkSum ^ Response_frame[i]);
                        }
                        if (Response_frame[Response_Frame_Lenth - 1] == chkSum)
                        {
                            returnResult = true;
                        }
                        else
                        {
                            Err = Error_Response.ErrXORRespond_Format;
                            returnResult = true;
                        }
                    }
                    else
                    {
                        Err = Error_Response.ErrCommandCodeHigh_Format;
                    }
                }
                else
                {
                    Err = Error_Response.ErrCommandCodelow_Format;
                }
            }
            else
            {
                Err = Error_Response.ErrHeader1_Format;
            }
            return returnResult;

        }

        #endregion


        /// <summary>
        /// fill combobox with Hid device list
        /// </summary>
        /// <param name="cmbDeviceList"></param> Combobx to fill
        public void fillDeviceList(ComboBox cmbDeviceList)
        {
            cmbDeviceList.Items.Clear();
            // Adds the product name of every HID device the loader reports, in enumeration order,
            // after removing any existing items.
            HidDevice[] devicelist = loader.GetDevices().ToArray();
            for (int x = 0; x < devicelist.Length; x++)
            {
                cmbDeviceList.Items.Add(devicelist[x].ProductName.ToString());
            }
        }
        /// <summary>
        /// Builds the list so that each HID device gets exactly one item, in enumeration order.
        /// That lets the index-based select_Device map SelectedIndex back to a device, as long as
        /// the enumeration order is unchanged. Devices named usb_Name get a numeric suffix when
        /// more than one is present. Other devices show the first non-blank of ProductName or the
        /// later fallbacks, else "UnKnown Device".
        /// </summary>
        public void fillDeviceList(ComboBox cmbDeviceList, string usb_Name)
        {

            int i = 0;
            int usb_name_duplicate = 0;

            cmbDeviceList.Items.Clear();
            // Clears the text as well as the items, so no stale selection text stays in the box.
            cmbDeviceList.Text = "";
            HidDevice[] devicelist = loader.GetDevices().ToArray();
            // The first pass counts exact, case-sensitive name matches, so the second pass knows
            // whether suffixes are needed.
            for (int x = 0; x < devicelist.Length; x++)
            {
                if (devicelist[x].ProductName.ToString() == usb_Name)
                {
                    usb_name_duplicate++;
                }
            }
            for (int x = 0; x < devicelist.Length; x++)
            {
                if (devicelist[x].ProductName.ToString() == usb_Name)
                {
                    // With three matching readers the items read "name 0", "name 1", "name 2".
                    // With only one, the item is the bare name.
                    if (usb_name_duplicate > 1)
                    {
                        cmbDeviceList.Items.Add(devicelist[x].ProductName.ToString() + " " + i.ToString());
                        i++;
                    }
                    else
                    {
                        cmbDeviceList.Items.Add(devicelist[x].ProductName.ToString());
                    }

                }
                else if (!string.IsNullOrWhiteSpace(devicelist[x].ProductName.ToString()))
                {
                    cmbDeviceList.Items.Add(devicelist[x].ProductName.ToString());
                }

                else if (!string.IsNullOrWhiteSpace(devicelist[x].ProductID.ToString()))
                {
                    cmbDeviceList.Items.Add(devicelist[x].ProductID.ToString());
                }

                else if (!string.IsNullOrWhiteSpace(devicelist[x].SerialNumber.ToString()))
                {
                    cmbDeviceList.Items.Add(devicelist[x].SerialNumber.ToString());
                }

                else if (!string.IsNullOrWhiteSpace(devicelist[x].Manufacturer.ToString()))
                {
                    cmbDeviceList.Items.Add(devicelist[x].Manufacturer.ToString());
                }

                else
                {
                    cmbDeviceList.Items.Add("UnKnown Device");
                }
            }

        }

        /// <summary>
        /// Returns true if any device's product name contains UsbName as a case-sensitive
        /// substring. The loop keeps scanning after a hit, but the result cannot change back.
        /// </summary>
        public bool Check_Usb_Exist(string UsbName)
        {
            bool connexist = false;
            HidDevice[] devicelist = loader.GetDevices().ToArray();
            foreach (HidDevice c in devicelist)
            {
                if (c.ProductName.ToString().Contains(UsbName))
                {
                    connexist = true;
                }
            }
            return connexist;
        }

        /// <summary>
        /// find device with it's name and fill the device (optional)
        /// </summary>
        /// <param name="deviceName"></param> name of device
        /// <param name="device"></param> have value if usb find
        public void select_Device(string UsbName, ref HidDevice device, ref String DeviceName, ref int P_id, ref int V_id)
        {
            // Scans all devices and keeps the last one whose product name contains UsbName. Its
            // serial number, product ID, vendor ID and name are written to the ref parameters.
            HidDevice[] devicelist = loader.GetDevices().ToArray();
            string S_number = "";
            for (int i = 0; i < devicelist.Length; i++)
            {
                if (devicelist[i].ProductName.ToString().Contains(UsbName))
                {
                    S_number = devicelist[i].SerialNumber;
                    P_id = devicelist[i].ProductID;
                    V_id = devicelist[i].VendorID;

                    DeviceName = devicelist[i].ProductName.ToString();
                }
            }
            // Re-queries the loader, filtered by the chosen vendor ID, product ID, 0x0100 and
            // serial number, and takes the first hit, or null when none matches. If no name
            // matched, the query uses whatever P_id and V_id the caller passed in.
            device = loader.GetDevices(V_id, P_id, 0x0100, S_number).FirstOrDefault();

        }

        /// <summary>
        /// selecting device throw combobox with current device name 
        /// </summary>
        /// <param name="cmbDeviceList"></param> combobox with current name
        /// <param name="device"></param> have value if find device dar
        /// <param name="lblDeviceName"></param> show device or ShowError
        /// <param name="P_id"></param> Product Id of finded device
        /// <param name="V_id"></param> Vendor Id of finded device
        public void select_Device(ComboBox cmbDeviceList, ref HidDevice device, ref Label lblDeviceName, ref int P_id, ref int V_id)
        {
            // Works like the name overload but needs an exact match with the combo box text. Items
            // given an index suffix by fillDeviceList never equal a ProductName, so they never
            // match here. The last exact match sets the IDs and the label.
            HidDevice[] devicelist = loader.GetDevices().ToArray();
            string S_number = "";

            for (int i = 0; i < devicelist.Length; i++)
            {
                if (devicelist[i].ProductName.ToString() == cmbDeviceList.Text)
                {
                    S_number = devicelist[i].SerialNumber;
                    P_id = devicelist[i].ProductID;
                    V_id = devicelist[i].VendorID;
                    lblDeviceName.Text = devicelist[i].ProductName.ToString();
                }
            }
            // Returns the first device matching the chosen IDs and serial number, or null when the
            // filtered query finds none.
            device = loader.GetDevices(V_id, P_id, 0x0100, S_number).FirstOrDefault();
        }

        /// <summary>
        /// selecting device throw combobox with duplicated name, name_1 ,name_2...
        /// so it will select by index not with name
        /// </summary>
        /// <param name="cmbDeviceList"></param> Combobox whicj i fill by fillDeviceList(...)
        /// <param name="usb_Name"></param> name of your usb 
        /// <param name="device"></param> for return value if that usb_name find
        /// <param name="lblDeviceName"></param> for return value to show Device
        /// <param name="P_id"></param> Product Id of finded device
        /// <param name="V_id"></param>Vendor Id of finded device
        public void select_Device(ComboBox cmbDeviceList, string usb_Name, ref HidDevice device, ref Label lblDeviceName, ref int P_id, ref int V_id)
        {
            // SelectedIndex indexes a fresh enumeration, so it picks the intended device only if
            // fillDeviceList filled the list in the same order. A SelectedIndex of -1 or past the
            // end throws, and the catch sets device to null. In that case P_id, V_id and the label
            // may already hold new values.
            try
            {

                HidDevice[] devicelist = loader.GetDevices().ToArray();
                string S_number = "";
                S_number = devicelist[cmbDeviceList.SelectedIndex].SerialNumber;
                P_id = devicelist[cmbDeviceList.SelectedIndex].ProductID;
                V_id = devicelist[cmbDeviceList.SelectedIndex].VendorID;
                lblDeviceName.Text = devicelist[cmbDeviceList.SelectedIndex].ProductName.ToString();
                int i = 0;
                // ElementAt(0) throws when the filtered query returns nothing, and the catch turns
                // that into a null device.
                device = loader.GetDevices(V_id, P_id, 0x0100, S_number).ElementAt<HidDevice>(i);
            }
            catch

            {
                device = null;
            }
        }
        #region "Method FOR  RF Reader and RF Card"

        /// <summary>
        /// Sends one data byte, typeNUm, to the reader. Any error reported by
        /// Check_Device_Connection is returned unchanged without sending anything.
        /// </summary>
        public void Set_RF_Type(HidDevice device, int typeNUm, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
                return;
            int command_Code = 0x4E38;
            // The frame is one byte longer than the bare command frame to hold the data byte.
            int command_Len = constant_command_frame_len + 1;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            // Convert.ToByte throws OverflowException for values outside 0 to 255, and this method
            // does not catch it.
            Command_frame[frame_data_offset] = Convert.ToByte(typeNUm);
            // The extra data byte moves the checksum and terminator one place later. The checksum
            // is computed from the frame only after the head and data are in place.
            Command_frame[frame_checksum_offset + 1] = calculate_checksum(Command_frame);
            Command_frame[frame_terminator_offset + 1] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                // The reply is inspected only if it was read without error; a read error code
                // passes straight to ErrNom.
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    // The status byte right after frame_data_offset is 0 on success. Any other
                    // value is reported as Err_Execute, and the device's own code is dropped.
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                // A failed write skips reading altogether and reports Err_Stream_Write.
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }
        /// <summary>
        /// Sends a command with no data bytes and reports the reply status the same way as
        /// Set_RF_Type.
        /// </summary>
        public void RF_ON(HidDevice device, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
                return;
            int command_Code = 0x4E34;
            int command_Len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            // The checksum is computed once the head is complete, and the terminator is written
            // after it.
            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);

            Command_frame[frame_terminator_offset] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }

        /// <summary>
        /// Uses the same no-data exchange as RF_ON, with its own command code.
        /// </summary>
        public void RF_OFF(HidDevice device, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
                return;

            int command_Code = 0x4E35;
            int command_Len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);
            Command_frame[frame_terminator_offset] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }

        /// <summary>
        /// Asks the reader for the card in the field and returns its UID as a number. strSerialNO
        /// is added to rather than assigned, so the caller must pass 0 to get just the UID.
        /// </summary>
        public void RF_Scan(HidDevice device, ref long strSerialNO, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);

            if (ErrNom != Error_Response.ErrNone)
                return;

            int command_Code = 0x4E36;
            int command_Len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);

            Command_frame[frame_terminator_offset] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                        int data_offset = frame_data_offset + 1 + 1;
                        // The byte after the status holds the UID length. The loop counts the
                        // power of 256 down from length - 1 to 0, so bytes are read most
                        // significant first. With length 4 and bytes 0x12, 0x34, 0x56, 0x78 the
                        // result is 0x12345678. A length of 0 makes the loop run zero times.
                        int UIDLen = Response_frame[data_offset] - 1;
                        int data_body_offset = data_offset + 1;
                        for (int i = data_body_offset, data_body_end = data_body_offset + UIDLen; i <= data_body_end; i++)
                        {
                            // For UIDs longer than 8 bytes, Math.Pow exceeds the long range and
                            // Convert.ToInt64 throws.
                            strSerialNO = strSerialNO + Response_frame[i] * Convert.ToInt64(Math.Pow(256, UIDLen));
                            UIDLen--;
                        }
                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }

        /// <summary>
        /// Ignores the length byte and reads a fixed layout: five UID bytes followed by a two-byte
        /// country code.
        /// </summary>
        public void RF_Scan(HidDevice device, ref long strSerialNO, ref int country_Code, ref int ErrNom)//for New Card TDM
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);

            if (ErrNom != Error_Response.ErrNone)
                return;

            int command_Code = 0x4E36;
            int command_Len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);

            Command_frame[frame_terminator_offset] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                        int data_offset = frame_data_offset + 1 + 1;
                        int UIDLen = 4;
                        int i_Count = 0;
                        int data_body_offset = data_offset + 1;
                        // The bound is inclusive, so five bytes are read, least significant first:
                        // 0x01, 0x02, 0x03, 0x04, 0x05 give 0x0504030201. The result is added to
                        // the incoming strSerialNO.
                        for (int i = data_body_offset; i <= data_body_offset + UIDLen; i++)
                        {
                            strSerialNO = strSerialNO + Response_frame[i] * Convert.ToInt64(Math.Pow(256, i_Count));
                            i_Count++;
                        }
                        // The country code is the two bytes after the UID, low byte first, so
                        // 0x34, 0x12 give 0x1234.
                        country_Code = Response_frame[data_body_offset + UIDLen + 1] + Response_frame[data_body_offset + UIDLen + 1 + 1] * 256;
                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }

        /// <summary>
        /// Starts a timed read. The reader first acknowledges the command, and a second reply,
        /// fetched with another Read_Usb_Received call, carries the card result.
        /// </summary>
        public void RF_Read(HidDevice device, int wait_time, ref long strSerialNO, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
                return;
            int command_Code = 0x4E37;
            // The frame is two bytes longer to hold wait_time.
            int command_Len = constant_command_frame_len + 2;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);
            Command_frame[frame_command_code_offset] = (byte)(command_Code % 256);     //set Command code_Low
            Command_frame[frame_command_code_offset + 1] = (byte)(command_Code / 256); //set Command code_High
            // wait_time is written low byte first, so 1000 gives 0xE8, 0x03. Values above 65535
            // lose their upper bits.
            Command_frame[frame_command_code_offset + 2] = (byte)(wait_time % 256);    //set WatTime Low
            Command_frame[frame_command_code_offset + 3] = (byte)(wait_time / 256);    //set WatTime high

            // The checksum goes after the wait-time bytes, at command code offset + 4, and is
            // computed after they are written. The terminator follows at offset + 5.
            Command_frame[frame_command_code_offset + 4] = calculate_checksum(Command_frame);

            Command_frame[frame_command_code_offset + 5] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                        Check_Device_Connection(device, ref ErrNom);
                        int Err_1 = Error_Response.ErrNone;
                        // Reads the second reply, which carries the UID. The first reply only
                        // confirmed that the command was accepted.
                        byte[] Response_frame_1 = Read_Usb_Received(ref Err_1);
                        if (Err_1 == Error_Response.ErrNone)
                        {
                            int Operation_result_offset_1 = frame_data_offset + 1;
                            if (Response_frame_1[Operation_result_offset_1] == 0)
                            {
                                ErrNom = Error_Response.ErrNone;
                                ErrNom = Error_Response.ErrNone;
                                int data_offset = frame_data_offset + 1 + 1;
                                // Decodes the UID as RF_Scan does: a length byte, then bytes most
                                // significant first, added to strSerialNO.
                                int UIDLen = Response_frame_1[data_offset] - 1;
                                int data_body_offset = data_offset + 1;
                                for (int i = data_body_offset, data_body_end = data_body_offset + UIDLen; i <= data_body_end; i++)
                                {
                                    strSerialNO = strSerialNO + Response_frame_1[i] * Convert.ToInt64(Math.Pow(256, UIDLen));
                                    UIDLen--;
                                }
                            }
                            else
                            {
                                // On a failed second reply, ErrNom takes the raw byte after the
                                // status byte rather than an Error_Response constant.
                                ErrNom = Response_frame_1[Operation_result_offset_1 + 1];
                            }
                        }
                        else
                        {
                            ErrNom = Err_1;
                        }
                    }
                    else
                    {
                        // A non-zero status in the first, acknowledging reply is reported as
                        // Err_Execute, and no second read is made.
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }
        /// <summary>
        /// Combines RF_Read's two-reply exchange with the fixed layout of the country-code RF_Scan.
        /// The UID is five bytes, least significant first, followed by a two-byte country code, low
        /// byte first.
        /// </summary>
        public void RF_Read(HidDevice device, int wait_time, ref long strSerialNO, ref int country_Code, ref int ErrNom)  // for New Card
        {
            //This part is for New Card TDM Version Based on Above Function RF_Read()
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
                return;
            int command_Code = 0x4E37;
            int command_Len = constant_command_frame_len + 2;
            byte[] Command_frame = Prepear_frame_part(command_Len, command_Code);

            Command_frame[frame_checksum_offset] = calculate_checksum(Command_frame);
            Command_frame[frame_command_code_offset] = (byte)(command_Code % 256);     //set Command code_Low
            Command_frame[frame_command_code_offset + 1] = (byte)(command_Code / 256); //set Command code_High
            Command_frame[frame_command_code_offset + 2] = (byte)(wait_time % 256);    //set WatTime Low
            Command_frame[frame_command_code_offset + 3] = (byte)(wait_time / 256);    //set WatTime high

            Command_frame[frame_command_code_offset + 4] = calculate_checksum(Command_frame);

            Command_frame[frame_command_code_offset + 5] = Terminator_H11;

            if (write_usb(Command_frame))
            {
                int Err = Error_Response.ErrNone;
                byte[] Response_frame = Read_Usb_Received(ref Err);
                if (Err == Error_Response.ErrNone)
                {
                    int Operation_result_offset = frame_data_offset + 1;
                    if (Response_frame[Operation_result_offset] == 0)
                    {
                        ErrNom = Error_Response.ErrNone;
                        Check_Device_Connection(device, ref ErrNom);
                        int Err_1 = Error_Response.ErrNone;
                        byte[] Response_frame_1 = Read_Usb_Received(ref Err_1);
                        if (Err_1 == Error_Response.ErrNone)
                        { 
                            int Operation_result_offset_1 = frame_data_offset + 1;
                            if (Response_frame_1[Operation_result_offset_1] == 0)
                            {
                                ErrNom = Error_Response.ErrNone;
                                ErrNom = Error_Response.ErrNone;
                                int data_offset = frame_data_offset + 1 + 1;
                                int UIDLen = 4;
                                int i_Count = 0;
                                int data_body_offset = data_offset + 1;
                                // The inclusive bound reads five UID bytes, with the powers of 256
                                // rising from 0 to 4.
                                for (int i = data_body_offset; i <= data_body_offset + UIDLen; i++)
                                {
                                    strSerialNO = strSerialNO + Response_frame_1[i] * Convert.ToInt64(Math.Pow(256, i_Count));
                                    i_Count++;
                                }
                                // Takes the two bytes after the UID as the country code, low byte
                                // first.
                                country_Code = Response_frame_1[data_body_offset + UIDLen + 1] + Response_frame_1[data_body_offset + UIDLen + 1 + 1] * 256;
                            }
                            else
                            {
                                // On a failed second reply, ErrNom takes the device's raw error
                                // byte.
                                ErrNom = Response_frame_1[Operation_result_offset_1 + 1];
                            }
                        }
                        else
                        {
                            ErrNom = Err_1;
                        }
                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Execute;
                    }
                }
                else
                {
                    ErrNom = Err;
                }
            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }
        }

        #endregion
        #region "For CIU"
        /// <summary>
        /// Reads the file through ReadFileBulk and appends the characters at bytes 14 to 18 to
        /// Voltage, so callers should pass an empty string. With no try here, data shorter than 19
        /// bytes throws IndexOutOfRangeException. On a read error, Voltage stays as passed in.
        /// </summary>
        public void Read_Voltage(HidDevice device, string FileName, int fileSize, ref string Voltage, ref int ErrNom)
        {
            byte[] Datas = null;
            ReadFileBulk(device, FileName, fileSize, ref Datas, ref ErrNom);
            if (ErrNom == Error_Response.ErrNone)
            {
                for (int i = 14; i <= 18; i++)
                {
                    Voltage = Voltage + Strings.Chr(Datas[i]);
                }
            }
        }

        /// <summary>
        /// Also returns a timestamp: bytes 0 to 7 hold the date and bytes 8 to 13 the time, both as
        /// hex-digit text. All three outputs are appended to, so callers should pass empty strings.
        /// </summary>
        public void Read_Voltage(HidDevice device, string FileName, int fileSize, ref string Voltage, ref String voltage_date, ref String voltage_time, ref int ErrNom)
        {
            byte[] Datas = null;
            ReadFileBulk(device, FileName, fileSize, ref Datas, ref ErrNom);
            if (ErrNom == Error_Response.ErrNone)
            {
                // Date and time parse failures are swallowed separately, so one field can fail
                // while the other still converts. A failed field keeps whatever raw characters
                // were appended before the error.
                try
                {
                    for (int i = 14; i <= 18; i++)
                    {
                        Voltage = Voltage + Strings.Chr(Datas[i]);
                    }
                    for (int i = 0; i <= 7; i++)
                    {
                        voltage_date = voltage_date + Strings.Chr(Datas[i]);
                    }
                    // The date text is split into four hex digits for the year and two each for
                    // month and day, giving "year/MM/DD". For example, a month of "0C" becomes 12.
                    int year = Convert.ToInt32(voltage_date.Substring(0, 4), 16);
                    int month = Convert.ToInt32(voltage_date.Substring(4, 2), 16);
                    int day = Convert.ToInt32(voltage_date.Substring(6, 2), 16);

                    voltage_date = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");
                }
                catch
                {

                }
                try
                {
                    for (int i = 8; i <= 13; i++)
                    {
                        voltage_time = voltage_time + Strings.Chr(Datas[i]);
                    }
                    // Each time pair is parsed as hex, so "0A1E2D" becomes 10, 30 and 45 and is
                    // shown as "10:30:45".
                    int hour = Convert.ToInt32(voltage_time.Substring(0, 2), 16);
                    int min = Convert.ToInt32(voltage_time.Substring(2, 2), 16);
                    int sec = Convert.ToInt32(voltage_time.Substring(4, 2), 16);

                    voltage_time = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");
                }
                catch { }
            }
        }

        /// <summary>
        /// Reads a power-off record holding three date/time pairs (DateUser/TimeUser,
        /// DateAPF/TimeAPF, DateLP/TimeLP) and a type character at byte 90. With no try here, the
        /// first non-hex field, or data shorter than 91 bytes, throws and leaves later outputs
        /// unchanged.
        /// </summary>
        public void PowerOffStatus_Old(HidDevice device, string FileName, int fileSize, ref string TypeOfPowerOff, ref String DateUser, ref String TimeUser, ref String DateAPF, ref String TimeAPF, ref String DateLP, ref String TimeLP, ref int ErrNom)
        {
            byte[] Datas = null;
            ReadFileBulk(device, FileName, fileSize, ref Datas, ref ErrNom);
            if (ErrNom == Error_Response.ErrNone)
            {
                // Uses the same hex-text encoding as Read_Voltage: eight characters per date and
                // six per time. Bytes 33 to 37 and 52 to 56 are not read.
                for (int i = 19; i <= 26; i++)
                {
                    DateUser = DateUser + Strings.Chr(Datas[i]);
                }
                int year = Convert.ToInt32(DateUser.Substring(0, 4), 16);
                int month = Convert.ToInt32(DateUser.Substring(4, 2), 16);
                int day = Convert.ToInt32(DateUser.Substring(6, 2), 16);
                DateUser = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");

                for (int i = 27; i <= 32; i++)
                {
                    TimeUser = TimeUser + Strings.Chr(Datas[i]);
                }
                int hour = Convert.ToInt32(TimeUser.Substring(0, 2), 16);
                int min = Convert.ToInt32(TimeUser.Substring(2, 2), 16);
                int sec = Convert.ToInt32(TimeUser.Substring(4, 2), 16);
                TimeUser = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");

                for (int i = 38; i <= 45; i++)
                {
                    DateAPF = DateAPF + Strings.Chr(Datas[i]);
                }
                year = Convert.ToInt32(DateAPF.Substring(0, 4), 16);
                month = Convert.ToInt32(DateAPF.Substring(4, 2), 16);
                day = Convert.ToInt32(DateAPF.Substring(6, 2), 16);
                DateAPF = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");

                for (int i = 46; i <= 51; i++)
                {
                    TimeAPF = TimeAPF + Strings.Chr(Datas[i]);
                }
                hour = Convert.ToInt32(TimeAPF.Substring(0, 2), 16);
                min = Convert.ToInt32(TimeAPF.Substring(2, 2), 16);
                sec = Convert.ToInt32(TimeAPF.Substring(4, 2), 16);
                TimeAPF = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");

                for (int i = 57; i <= 64; i++)
                {
                    DateLP = DateLP + Strings.Chr(Datas[i]);
                }
                year = Convert.ToInt32(DateLP.Substring(0, 4), 16);
                month = Convert.ToInt32(DateLP.Substring(4, 2), 16);
                day = Convert.ToInt32(DateLP.Substring(6, 2), 16);
                DateLP = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");

                for (int i = 65; i <= 70; i++)
                {
                    TimeLP = TimeLP + Strings.Chr(Datas[i]);
                }
                hour = Convert.ToInt32(TimeLP.Substring(0, 2), 16);
                min = Convert.ToInt32(TimeLP.Substring(2, 2), 16);
                sec = Convert.ToInt32(TimeLP.Substring(4, 2), 16);
                TimeLP = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");

                // TypeOfPowerOff is assigned rather than appended, unlike the other outputs.
                TypeOfPowerOff = Strings.Chr(Datas[90]).ToString();
            }
        }
        /// <summary>
        /// Reads the same layout as PowerOffStatus_Old, but each field is parsed in its own try so
        /// one bad field does not stop the rest. A failed field keeps raw appended characters or
        /// stays as passed in.
        /// </summary>
        public void PowerOffStatus(HidDevice device, string FileName, int fileSize, ref string TypeOfPowerOff, ref String DateUser, ref String TimeUser, ref String DateAPF, ref String TimeAPF, ref String DateLP, ref String TimeLP, ref int ErrNom)
        {
            byte[] Datas = null;
            ReadFileBulk(device, FileName, fileSize, ref Datas, ref ErrNom);
            if (ErrNom == Error_Response.ErrNone)
            {
                try
                {
                    for (int i = 19; i <= 26; i++)
                    {
                        DateUser = DateUser + Strings.Chr(Datas[i]);
                    }
                    int year = Convert.ToInt32(DateUser.Substring(0, 4), 16);
                    int month = Convert.ToInt32(DateUser.Substring(4, 2), 16);
                    int day = Convert.ToInt32(DateUser.Substring(6, 2), 16);
                    DateUser = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");
                }
                catch { }
                try
                {
                    for (int i = 27; i <= 32; i++)
                    {
                        TimeUser = TimeUser + Strings.Chr(Datas[i]);
                    }
                    int hour = Convert.ToInt32(TimeUser.Substring(0, 2), 16);
                    int min = Convert.ToInt32(TimeUser.Substring(2, 2), 16);
                    int sec = Convert.ToInt32(TimeUser.Substring(4, 2), 16);
                    TimeUser = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");
                }
                catch { }
                try
                {
                    for (int i = 38; i <= 45; i++)
                    {
                        DateAPF = DateAPF + Strings.Chr(Datas[i]);
                    }
                    int year = Convert.ToInt32(DateAPF.Substring(0, 4), 16);
                    int month = Convert.ToInt32(DateAPF.Substring(4, 2), 16);
                    int day = Convert.ToInt32(DateAPF.Substring(6, 2), 16);
                    DateAPF = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");
                }
                catch { }
                try
                {
                    for (int i = 46; i <= 51; i++)
                    {
                        TimeAPF = TimeAPF + Strings.Chr(Datas[i]);
                    }
                    int hour = Convert.ToInt32(TimeAPF.Substring(0, 2), 16);
                    int min = Convert.ToInt32(TimeAPF.Substring(2, 2), 16);
                    int sec = Convert.ToInt32(TimeAPF.Substring(4, 2), 16);
                    TimeAPF = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");
                }
                catch { }
                try
                {
                    for (int i = 57; i <= 64; i++)
                    {
                        DateLP = DateLP + Strings.Chr(Datas[i]);
                    }
                    int year = Convert.ToInt32(DateLP.Substring(0, 4), 16);
                    int month = Convert.ToInt32(DateLP.Substring(4, 2), 16);
                    int day = Convert.ToInt32(DateLP.Substring(6, 2), 16);
                    DateLP = Convert.ToString(year) + "/" + month.ToString("00") + "/" + day.ToString("00");
                }
                catch { }
                try
                {
                    for (int i = 65; i <= 70; i++)
                    {
                        TimeLP = TimeLP + Strings.Chr(Datas[i]);
                    }
                    int hour = Convert.ToInt32(TimeLP.Substring(0, 2), 16);
                    int min = Convert.ToInt32(TimeLP.Substring(2, 2), 16);
                    int sec = Convert.ToInt32(TimeLP.Substring(4, 2), 16);
                    TimeLP = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");
                }
                catch { }
                try
                {
                    // If the data is shorter than 91 bytes, the catch leaves TypeOfPowerOff as
                    // passed in.
                    TypeOfPowerOff = Strings.Chr(Datas[90]).ToString();
                }
                catch { }
            }
        }

        #endregion
    }
}
