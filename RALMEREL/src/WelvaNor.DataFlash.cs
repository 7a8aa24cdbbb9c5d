using System;

using HidSharp;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace RALMEREL
{
    public partial class WelvaNor
    {
        /// <summary>
        /// Reads num_of_bytes of file number FileNo, starting at start_offset, and returns them in
        /// RValue, handing the two labels and the progress bar to Read_Usb_Received so the transfer
        /// can be shown. On any failure RValue stays null and ErrNom holds the reason; on success
        /// ErrNom stays ErrNone. The name must be non-blank and at most F_Len characters, and these
        /// checks run before any frame is built.
        /// </summary>
        public void ReadFile(HidDevice device, string FileName,int FileNo, int start_offset, int num_of_bytes,ref byte[] RValue, ref int ErrNom,ref Label txtfrom,ref Label txttottal, ref ProgressBar progbar)
        {
            // Both outputs are reset first, so a failed call never hands back data or an error
            // code left over from an earlier call.
            ErrNom = Error_Response.ErrNone; RValue = null;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            // Stops before anything is sent if the device is null, cannot be opened within the
            // retries, or its stream cannot be written.
            if (ErrNom != Error_Response.ErrNone) return;


            //check_parameters__________________________________
            //02_ File Name
            if (string.IsNullOrWhiteSpace(FileName)) { ErrNom = Error_File.InvalidFileName_Empty; return; }

            //01_ Frame_Data
            if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len, ' '); //pad by space char...
            else
            { ErrNom = Error_File.InvalidFileName_Len; return; }


            int command_Id = 60112;
            // Six data bytes follow the header: the file number, three start-offset bytes and two
            // byte-count bytes, and the checksum and terminator come after them.
            int command_frame_len = constant_command_frame_len + 6;
            // The frame is created at its final length, so every fixed slot written below must
            // fall inside command_frame_len.
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);


            //DATA_Byte1_____  File_num
            Command_frame[frame_data_offset] = Convert.ToByte(FileNo);
            //Byte2, Byte3, Byte4,Byte5_____ start Address R
            // Start offset goes out little-endian in three bytes. Example: 70000 = 0x011170 gives
            // 0x70, 0x11, 0x01. Convert.ToByte throws OverflowException if the top part exceeds
            // 255, so start_offset must stay below 16777216, and negative values also throw.
            Command_frame[frame_data_offset + 1] = Convert.ToByte(start_offset % 0x100);
            Command_frame[frame_data_offset + 2] = Convert.ToByte((start_offset / 0x100) % 0x100);
            Command_frame[frame_data_offset + 3] = Convert.ToByte(start_offset / 0x10000);
            //Byte6, Byte7___________ file size
            // Byte count goes out as two little-endian bytes, so num_of_bytes must be in 0..65535
            // or Convert.ToByte throws. Example: 1000 gives 0xE8, 0x03.
            Command_frame[frame_data_offset + 4] = Convert.ToByte(num_of_bytes % 0x100);
            Command_frame[frame_data_offset + 5] = Convert.ToByte(num_of_bytes / 0x100);
            //Byte7____________ CheckSum
            // The checksum must be written only after every data byte is in place, because
            // calculate_checksum XORs everything from the node id up to the last two bytes, and
            // these two slots are excluded.
            Command_frame[frame_data_offset + 6] = calculate_checksum(Command_frame);

            // The terminator goes into the last slot, which calculate_checksum skips, so writing
            // it after the checksum leaves the checksum valid.
            Command_frame[frame_data_offset + 7] = Terminator_H11;//255;



            //3. writing the data to mtp................
            if (write_usb(Command_frame))
            {
                // ReadErrNom collects errors from the read and from the reply check; it reaches
                // ErrNom only when one of them fails.
                int ReadErrNom = Error_Response.ErrNone;
                // The byte count and the UI controls are the only things that set this overload
                // apart from the other two ReadFile versions.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom, num_of_bytes,ref txtfrom,ref txttottal, ref progbar);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        // The status byte is taken from the raw reply buffer at one past
                        // frame_data_offset, not from the unpacked data.
                        int rep_offset_ = frame_data_offset + 1;

                        // get_Receive_Data is given the sent frame as well as the reply when it
                        // unpacks the data bytes.
                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        // A zero status makes the unpacked data the file content. Any other status
                        // puts the device's error code, the first unpacked byte, into ErrNom and
                        // leaves RValue null.
                        if (receivedBuffer_header[rep_offset_] == 0)
                            RValue = receivedData;
                        else
                            ErrNom = receivedData[0];

                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        // check_Data_Receive_Validate has already written its reason into
                        // ReadErrNom, so that value is passed on unchanged.
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    // The read itself failed; its error code is reported and no reply is examined.
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                // Nothing was read back, because the command never went out.
                return;
            }
        }
        /// <summary>
        /// Sends the same command, with the same checks, as the overload above, but passes only a
        /// progress bar to Read_Usb_Received and no labels.
        /// </summary>
        public void ReadFile(HidDevice device, string FileName, int FileNo, int start_offset, int num_of_bytes, ref byte[] RValue, ref int ErrNom, ref ProgressBar progbar)
        {
            ErrNom = Error_Response.ErrNone; RValue = null;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            // A failed connection check returns with RValue already null and ErrNom holding the
            // connection error.
            if (ErrNom != Error_Response.ErrNone) return;


            //check_parameters__________________________________
            //02_ File Name
            if (string.IsNullOrWhiteSpace(FileName)) { ErrNom = Error_File.InvalidFileName_Empty; return; }

            //01_ Frame_Data
            if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len, ' '); //pad by space char...
            else
            { ErrNom = Error_File.InvalidFileName_Len; return; }


            int command_Id = 60112;
            // The frame length is the fixed part plus the six data bytes written below.
            int command_frame_len = constant_command_frame_len + 6;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);


            //DATA_Byte1_____  File_num
            Command_frame[frame_data_offset] = Convert.ToByte(FileNo);
            //Byte2, Byte3, Byte4,Byte5_____ start Address R
            Command_frame[frame_data_offset + 1] = Convert.ToByte(start_offset % 0x100);
            Command_frame[frame_data_offset + 2] = Convert.ToByte((start_offset / 0x100) % 0x100);
            // Example: start_offset 300 = 0x00012C gives 0x2C, 0x01, 0x00.
            Command_frame[frame_data_offset + 3] = Convert.ToByte(start_offset / 0x10000);
            //Byte6, Byte7___________ file size
            Command_frame[frame_data_offset + 4] = Convert.ToByte(num_of_bytes % 0x100);
            // Example: 65535 gives 0xFF, 0xFF. At 65536, num_of_bytes / 0x100 is 256 and
            // Convert.ToByte throws before anything is sent.
            Command_frame[frame_data_offset + 5] = Convert.ToByte(num_of_bytes / 0x100);
            //Byte7____________ CheckSum
            Command_frame[frame_data_offset + 6] = calculate_checksum(Command_frame);

            // The terminator is written last, after the checksum that excludes it.
            Command_frame[frame_data_offset + 7] = Terminator_H11;//255;



            //3. writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                // Only the error variable, the byte count and the progress bar are passed to
                // Read_Usb_Received.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom, num_of_bytes, ref progbar);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        // A nonzero status turns the first unpacked byte into ErrNom, and RValue
                        // stays null from the reset at the start.
                        if (receivedBuffer_header[rep_offset_] == 0)
                            RValue = receivedData;
                        else
                            ErrNom = receivedData[0];

                        // On both outcomes of the status test the method ends here, with no
                        // further reads.
                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //normal file read without showing progress
        public void ReadFile(HidDevice device, string FileName, int FileNo, int start_offset, int num_of_bytes, ref byte[] RValue, ref int ErrNom)
        {
            // Same frame and reply handling as the overloads above; this version passes no UI
            // controls, so it can be called without a form.
            ErrNom = Error_Response.ErrNone; RValue = null;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            // Errors from the connection check end the call before any frame is built.
            if (ErrNom != Error_Response.ErrNone) return;


            //check_parameters__________________________________
            //02_ File Name
            if (string.IsNullOrWhiteSpace(FileName)) { ErrNom = Error_File.InvalidFileName_Empty; return; }

            //01_ Frame_Data
            if (FileName.Length <= F_Len) FileName = FileName.PadRight(F_Len, ' '); //pad by space char...
            else
            { ErrNom = Error_File.InvalidFileName_Len; return; }


            int command_Id = 60112;
            int command_frame_len = constant_command_frame_len + 6;
            // FileNo must be 0..255, or the Convert.ToByte call just below throws
            // OverflowException.
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);


            //DATA_Byte1_____  File_num
            Command_frame[frame_data_offset] = Convert.ToByte(FileNo);
            //Byte2, Byte3, Byte4,Byte5_____ start Address R
            Command_frame[frame_data_offset + 1] = Convert.ToByte(start_offset % 0x100);
            Command_frame[frame_data_offset + 2] = Convert.ToByte((start_offset / 0x100) % 0x100);
            Command_frame[frame_data_offset + 3] = Convert.ToByte(start_offset / 0x10000);
            //Byte6, Byte7___________ file size
            Command_frame[frame_data_offset + 4] = Convert.ToByte(num_of_bytes % 0x100);
            Command_frame[frame_data_offset + 5] = Convert.ToByte(num_of_bytes / 0x100);
            //Byte7____________ CheckSum
            Command_frame[frame_data_offset + 6] = calculate_checksum(Command_frame);

            // The terminator occupies the slot after the checksum, at data offset 7.
            Command_frame[frame_data_offset + 7] = Terminator_H11;//255;



            //3. writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                // Read_Usb_Received gets just the error variable and the expected byte count.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom, num_of_bytes);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        // A zero status hands the unpacked bytes to the caller; otherwise ErrNom
                        // carries the device's error code.
                        if (receivedBuffer_header[rep_offset_] == 0)
                            RValue = receivedData;
                        else
                            ErrNom = receivedData[0];

                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //Read DataFlash Selected page
        public void ReadDFlashPage(HidDevice device, int PageNum, int RdOffset, int RdNumOfBytes, ref byte[] RValue, ref int ErrNom)
        {
            // Reads RdNumOfBytes bytes from page PageNum at offset RdOffset and returns them in
            // RValue; RValue stays null on any failure.
            ErrNom = Error_Response.ErrNone; RValue = null;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;

            int command_Id = 10120;
            // Six data bytes: page number, offset and byte count, each sent as two little-endian
            // bytes.
            int command_frame_len = constant_command_frame_len + 6;
            int temp;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            // Convert.ToInt16 throws OverflowException above 32767, and a negative value leaves a
            // negative remainder that makes Convert.ToByte throw, so each of the three arguments
            // must be 0..32767. Example: PageNum 300 = 0x012C gives 0x2C, then 0x01.
            temp = Convert.ToInt16(PageNum);
            Command_frame[frame_data_offset] = Convert.ToByte((temp) % 0x100);
            Command_frame[frame_data_offset + 1] = Convert.ToByte(temp / 0x100);

            temp = Convert.ToInt16(RdOffset);
            Command_frame[frame_data_offset + 2] = Convert.ToByte((temp) % 0x100);
            Command_frame[frame_data_offset + 3] = Convert.ToByte((temp) / 0x100);


            temp = Convert.ToInt16(RdNumOfBytes);
            Command_frame[frame_data_offset + 4] = Convert.ToByte((temp) % 0x100);
            Command_frame[frame_data_offset + 5] = Convert.ToByte(temp / 0x100);

            // check sum
            Command_frame[frame_data_offset + 6] = calculate_checksum(Command_frame);

            // The terminator follows the checksum at data offset 7.
            Command_frame[frame_data_offset + 7] = Terminator_H11;

            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                // No byte count is given to Read_Usb_Received for this command.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {

                    int rep_offset_ = frame_data_offset + 1;

                    byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);



                    // The status byte in the raw reply decides whether RValue gets the page data
                    // or ErrNom gets the device's error code.
                    if (receivedBuffer_header[rep_offset_] == 0)
                        RValue = receivedData;
                    else
                        ErrNom = receivedData[0];
                }
                else
                {
                    // A read failure leaves RValue null and passes the read error on.
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //Erase Data flash up to 512K data flash
        public void Erase_Dflash(HidDevice device, int erase_type, int Number, ref int ErrNom)
        {
            // Asks the device to erase flash, with erase_type choosing the mode and Number its
            // target, encoded differently for type 2. Success leaves ErrNom at ErrNone and returns
            // nothing else.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            int command_Id = 10122;
            // Three data bytes: the erase type and two parameter bytes whose meaning depends on
            // the type.
            int command_frame_len = constant_command_frame_len + 3;
            byte f_par1 = 0, f_par2 = 0;  // special parameter,  
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            // erase_type must be 0..255, or Convert.ToByte throws.
            Command_frame[frame_data_offset] = Convert.ToByte(erase_type);
            // For type 2 only the second parameter byte carries a value: Number reduced modulo 63,
            // so it is 0..62 for a non-negative Number. Example: Number 70 gives f_par2 = 7. A
            // negative Number leaves a negative remainder, and Convert.ToByte throws.
            if (erase_type == 2) { f_par1 = 0; f_par2 = Convert.ToByte(Number % 63); }
            else { f_par1 = Convert.ToByte((Number) % 0x100); f_par2 = Convert.ToByte((Number) / 0x100); }
            // Other types send Number little-endian in the two bytes, so it must be 0..65535.
            // Example: Number 513 = 0x0201 gives f_par1 = 0x01 and f_par2 = 0x02.
            Command_frame[frame_data_offset + 1] = f_par1;   // depend on erase type;
            Command_frame[frame_data_offset + 2] = f_par2;

            // check sum
            byte checksum = calculate_checksum(Command_frame);
            Command_frame[frame_data_offset + 3] = checksum;

            // The checksum sits at data offset 3 and the terminator at offset 4, right after the
            // three data bytes.
            Command_frame[frame_data_offset + 4] = Terminator_H11;

            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] Received_Buffer = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, Received_Buffer, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, Received_Buffer);

                        // Only a nonzero status changes ErrNom; the reply carries no other result
                        // for an erase.
                        if (Received_Buffer[rep_offset_] != 0)
                            ErrNom = receivedData[0];
                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //Format IRT DataFlash
        public void Format_Dflash(HidDevice device, ref int ErrNom)
        {
            // Sends a format command with no data bytes, so the checksum and terminator follow the
            // header directly.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            int command_Id = 60119;
            int command_frame_len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            // check sum
            byte checksum = calculate_checksum(Command_frame);
            Command_frame[frame_data_offset] = checksum;

            Command_frame[frame_data_offset + 1] = Terminator_H11;
            // The read timeout is raised to 180000 ms before sending, because the reply waits for
            // the format to finish. Nothing in this method restores the earlier value, so later
            // reads keep it unless other code changes it.
            ReadTimeOut = 180000;//180 sec
            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] Received_Buffer = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, Received_Buffer, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, Received_Buffer);

                        // A nonzero status replaces ErrNom with the device's error code; a zero
                        // status leaves ErrNone.
                        if (Received_Buffer[rep_offset_] != 0)
                            ErrNom = receivedData[0];

                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //Write_DataFlash_Single_Page 
        public void WriteDFlashPage(HidDevice device, int PageNum, int RdOffset, int RdNumOfBytes, byte[] FileContent, ref int ErrNom)
        {
            int temp;
            // Writes the first RdNumOfBytes bytes of FileContent into page PageNum at offset
            // RdOffset; only ErrNom reports the outcome.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            // A count larger than the supplied content is rejected before any frame is built; a
            // null FileContent throws here.
            if (RdNumOfBytes > FileContent.Length)
            {  //end if...
                ErrNom = Error_Response.Err_FileSize_IsLess;
                return;
            }

            int command_Id = 10121;
            // The frame grows with the payload: six fixed data bytes plus RdNumOfBytes content
            // bytes, then the checksum and terminator.
            int command_frame_len = constant_command_frame_len + 6 + RdNumOfBytes;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            //DATA_Byte1,DATA_Byte2, 
            temp = Convert.ToInt16(PageNum);
            // Same two-byte little-endian encoding, with the same 0..32767 limit, as
            // ReadDFlashPage.
            Command_frame[frame_data_offset] = Convert.ToByte((temp) % 0x100);
            Command_frame[frame_data_offset + 1] = Convert.ToByte(temp / 0x100);
            //DATA_Byte3,DATA_Byte4
            temp = Convert.ToInt16(RdOffset);
            Command_frame[frame_data_offset + 2] = Convert.ToByte((temp) % 0x100);
            Command_frame[frame_data_offset + 3] = Convert.ToByte((temp) / 0x100);

            //DATA_Byte5 and DATA_Byte6  IRT  Write DFlash Byte Len
            temp = Convert.ToInt16(RdNumOfBytes);
            // Example: RdNumOfBytes 256 = 0x0100 gives 0x00, then 0x01.
            Command_frame[frame_data_offset + 4] = Convert.ToByte((temp) % 0x100);
            Command_frame[frame_data_offset + 5] = Convert.ToByte(temp / 0x100);

            //File Content
            int k;
            // The loop leaves k equal to RdNumOfBytes, and the next two statements use k to place
            // the checksum and terminator right after the content. Example: with 256 bytes, the
            // content fills data offsets 6..261, the checksum goes to 262 and the terminator to
            // 263.
            for (k = 0; k < RdNumOfBytes; k++)
                Command_frame[frame_data_offset + 6 + k] = FileContent[k];

            //Byte7____________ CheckSum
            Command_frame[frame_data_offset + 6 + k] = calculate_checksum(Command_frame);

            // The checksum above is taken over the whole content, so it has to be computed after
            // the copy loop finishes.
            Command_frame[frame_data_offset + 7 + k] = Terminator_H11;//255;
            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                // The acknowledgement is read without a byte count.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    int rep_offset_ = frame_data_offset + 1;

                    byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                    // A zero status returns with ErrNom still ErrNone; any other status reports
                    // the device's code.
                    if (receivedBuffer_header[rep_offset_] == 0)
                        return;
                    else
                        ErrNom = receivedData[0];
                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //open the file.....
        public void Open_File(HidDevice device, string FileName, ref int ErrNom)
        {
            // Sends the file name, padded with spaces to exactly F_Len characters, as the frame's
            // only data; success leaves ErrNom at ErrNone.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            // Null, empty or all-whitespace names are rejected before anything is sent.
            if (string.IsNullOrWhiteSpace(FileName)) { ErrNom = Error_File.InvalidFileName_Empty; return; }

            // Example: if F_Len were 8, "LOG" would go out as "LOG" plus five spaces, and a
            // nine-character name would be rejected.
            if (FileName.Length <= F_Len)
                FileName = FileName.PadRight(F_Len, ' '); //pad by space char...
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }

            int command_Id = 60113;
            // The padded name, F_Len bytes, is the only data in the frame.
            int command_frame_len = constant_command_frame_len + F_Len;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            // Each char goes out as one byte; Convert.ToByte throws OverflowException for any char
            // above 255, so names must stay within that range.
            for (byte k = 0; k < F_Len; k++)
                Command_frame[frame_data_offset + k] = Convert.ToByte(FileName[k]);

            byte checksum = calculate_checksum(Command_frame);
            // The checksum is placed immediately after the last name byte.
            Command_frame[frame_data_offset + F_Len] = checksum;

            Command_frame[frame_data_offset + F_Len + 1] = Terminator_H11;//255;

            //3. writing the data to usb................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                // No byte count is given; the reply only carries a status.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);
                byte[] receivedData;
                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        // A nonzero status means the device refused to open the file, and the code
                        // it sent back becomes ErrNom.
                        if (receivedBuffer_header[rep_offset_] != 0)
                        {   //check errors......
                            ErrNom = receivedData[0];
                        }
                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }//end if
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }//end if
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //closing all files.....(test...)
        public void Close_All_Files(HidDevice device, ref int ErrNom)
        {
            // Sends a command with no data bytes and reports only success or the device's error
            // code.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            int command_Id = 60114;
            int command_frame_len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            byte checksum = calculate_checksum(Command_frame);
            // With no data, the fixed frame_checksum_offset and frame_terminator_offset are used
            // instead of positions counted from frame_data_offset.
            Command_frame[frame_checksum_offset] = checksum;

            Command_frame[frame_terminator_offset] = Terminator_H11;//255;



            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        // Only a nonzero status changes ErrNom.
                        if (receivedBuffer_header[rep_offset_] != 0)
                            ErrNom = receivedData[0];

                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //reading the first empty Sector,(test...)
        public void Read_First_Empty_Sector(HidDevice device, ref int Num_empty_Sec, ref int Sec_Address, ref int ErrNom)
        {
            // Asks the device for empty-sector information. Num_empty_Sec and Sec_Address are set
            // only on success and keep the caller's values otherwise.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;



            int command_Id = 60109;
            int command_frame_len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            byte checksum = calculate_checksum(Command_frame);
            // A data-less frame again uses the fixed checksum and terminator offsets.
            Command_frame[frame_checksum_offset] = checksum;

            Command_frame[frame_terminator_offset] = Terminator_H11;//255;
            

            //3. writng the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        if (receivedBuffer_header[rep_offset_] == 0)
                        {
                            // The first data byte is the count, so it is 0..255.
                            Num_empty_Sec = receivedData[0];
                            // The next three bytes are a little-endian address. Example: 0x00,
                            // 0x10, 0x02 gives 0 + 16 * 256 + 2 * 65536 = 135168.
                            Sec_Address = receivedData[1] + receivedData[2] * 256 + receivedData[3] * 65536;
                        }
                        else
                        {
                            ErrNom = receivedData[0];
                        }

                        return;

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //write bulk data to usb
        public void Send_Packet_WriteFileBulk(HidDevice device, byte[] Command_frame, ref int num_of_sent_packet, byte[] FileContent, ref int ErrNom)
        {
            // Sends FileContent to the device in packets, reading an acknowledgement after each
            // one; Command_frame is used only to check those replies. A null FileContent throws
            // here.
            long bytesRead = 0, file_size = FileContent.Length;
            long num_of_packet = file_size / (packet_Size);//
            if (file_size % (packet_Size) != 0) num_of_packet++;
            long current_packet_size = 0;//current packet size need to send via usb
            long current_transferred_byte = 0;//total number of sent byte
            // Content no larger than maxPacketSize goes out in one packet of exactly its size.
            // Larger content uses BufferSize rounded down to a multiple of cluster_data_len.
            // Example: BufferSize 2000 and cluster_data_len 520 give 3 * 520 = 1560-byte packets.
            if (file_size <= maxPacketSize) current_packet_size = file_size; //total number of send file 
            else current_packet_size = (BufferSize / cluster_data_len) * cluster_data_len;//ie.we replace the buffer size with 520 group byte data...

            // One buffer of the chosen packet size is reused for every packet.
            byte[] buffer = new byte[current_packet_size];// sending packet...
            // A do-while runs its body at least once, so empty content still produces one
            // zero-length write and one acknowledgement read.
            do
            {

                // step1:
                //input packets copy

                if ((current_transferred_byte + current_packet_size) > file_size)
                {//only last packets which enter here
                    // The last packet is clipped to what remains. Example: 4000 bytes in 1560-byte
                    // packets give reads of 1560, 1560, then 880.
                    bytesRead = file_size - current_transferred_byte;
                }
                else bytesRead = current_packet_size;


                for (int j = 0; j < bytesRead; j++)
                    buffer[j] = FileContent[current_transferred_byte + j];


                //send the data via usb....
                Check_Device_Connection(device, ref ErrNom);
                // The connection is checked again before every packet. Check_Device_Connection
                // resets ErrNom to ErrNone, which Receive_Ack relies on because it writes ErrNom
                // only on failure.
                if (ErrNom != Error_Response.ErrNone) return;
                if (!write_usb(buffer))
                {
                    ErrNom = Error_Response.Err_Stream_Write; return;
                }

                // step2: read acknowledge
                Receive_Ack(Command_frame, ref ErrNom);
                // Each packet must be acknowledged before the next one goes out; a failed reply
                // stops the transfer with the earlier packets already sent.
                if (ErrNom != Error_Response.ErrNone) return;


                //copy next elements
                current_transferred_byte += bytesRead;

            } while (current_transferred_byte != file_size);

        }

        /// <summary>
        /// Same packet loop as the overload above. It also shows the total and sent sizes in the
        /// two labels and advances the progress bar once per acknowledged packet.
        /// </summary>
        public void Send_Packet_WriteFileBulk(HidDevice device, byte[] Command_frame, ref int num_of_sent_packet, byte[] FileContent, ref int ErrNom, ref Label txtfrom, ref Label txttottal, ref ProgressBar progbar)
        {
            double temp;
            long bytesRead = 0, file_size = FileContent.Length;
            // Number of progress steps is based on maxPacketSize, rounded up. If file_size is 0
            // this is 0, so the step below divides by at least 1.
            long max_num_transferred = file_size / maxPacketSize;
            if ((file_size % maxPacketSize) != 0) max_num_transferred++;
            long num_of_packet = file_size / packet_Size;//
            if (file_size % packet_Size != 0) num_of_packet++;

            long current_packet_size = 0;//current packet size need to send via usb 512000
            long current_transferred_byte = 0;//total number of sent byte

            // The long division truncates before the conversion to double, so 2500 bytes shows as
            // 2 KB.
            temp = file_size / 1024;
            txttottal.Text = temp.ToString() + " KB";
            txttottal.Invalidate();
            txttottal.Update();

            temp = current_transferred_byte / 1024;
            txtfrom.Text = temp.ToString() + "KB";
            txtfrom.Text = current_transferred_byte.ToString();
            txtfrom.Invalidate();
            txtfrom.Update();

            // Example: file_size 2500 and maxPacketSize 1000 give max_num_transferred 3, step 833
            // and valprog 2499, which becomes the bar's Maximum.
            int step = Convert.ToInt32(file_size / Math.Max(1, max_num_transferred));
            int valprog = step * Convert.ToInt32(max_num_transferred);

            progbar.Maximum = valprog;
            // The bar moves one step before anything is sent; WinForms throws
            // ArgumentOutOfRangeException if Value is set past Maximum.
            progbar.Value += step;
            progbar.Invalidate();
            progbar.Update();

            if (file_size <= maxPacketSize) current_packet_size = file_size; //total number of send file 
            else current_packet_size = (BufferSize / cluster_data_len) * cluster_data_len;//ie.we replace the buffer size with 520 group byte data...

            // Packet sizing and buffer reuse follow the same rules as in the overload without
            // progress.
            byte[] buffer = new byte[current_packet_size];// sending packet...

            do
            {

                // step1:
                //input packets copy

                if ((current_transferred_byte + current_packet_size) > file_size)
                {//only last packets which enter here
                    bytesRead = file_size - current_transferred_byte;
                }
                else bytesRead = current_packet_size;


                for (int j = 0; j < bytesRead; j++)
                    buffer[j] = FileContent[current_transferred_byte + j];


                //send the data via usb....
                Check_Device_Connection(device, ref ErrNom);
                // ErrNom is cleared by the connection check here, before Receive_Ack may set it.
                if (ErrNom != Error_Response.ErrNone) return;
                if (!write_usb(buffer))
                {
                    ErrNom = Error_Response.Err_Stream_Write; return;
                }

                // step2: read acknowledge
                Receive_Ack(Command_frame, ref ErrNom);
                if (ErrNom != Error_Response.ErrNone) return;


                //copy next elements
                current_transferred_byte += bytesRead;
                // The sent-bytes label uses the same truncating KB division as the total label.
                temp = current_transferred_byte / 1024;
                txtfrom.Text = temp.ToString() + " KB";
                txtfrom.Invalidate();
                txtfrom.Update();

                // On the final packet the bar is set straight to valprog instead of stepped, and
                // the method returns. This is the only normal way out of the while (true) loop;
                // the other exits are error returns.
                if (current_transferred_byte == file_size)
                {
                    progbar.Value = valprog;
                    progbar.Invalidate();
                    progbar.Update();
                    return;
                }
                else
                {
                    // Each earlier packet adds one step, matching the step added before the first
                    // send.
                    progbar.Value += step;
                    progbar.Invalidate();
                    progbar.Update();
                }

            } while (true);

        }

        //acknowledge of Send_Packet_WriteFileBulk (test)
        public void Receive_Ack(byte[] Command_frame, ref int ErrNom)
        {
            // Reads one reply and checks it against Command_frame. ErrNom is written only on
            // failure, so the caller must clear it beforehand.
            int ReadErrNom = Error_Response.ErrNone;
            byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);
            if (ReadErrNom == Error_Response.ErrNone)
            {

                //Check if command corrected_______________________
                if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                {
                    int rep_offset_ = frame_data_offset + 1;
                    byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);
                    // A valid reply with a nonzero status hands back the device's error code from
                    // the first data byte.
                    if (receivedBuffer_header[rep_offset_] != 0)
                    {   //check errors...
                        ErrNom = receivedData[0];
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else ErrNom = ReadErrNom;
            return;
        }

        //read usb buffersize (test...)
        public void ReadUsb_BufferSize(HidDevice device, ref int BufferSize, ref int ErrNom)
        {
            // Zero is returned as the size whenever any step below fails.
            BufferSize = 0;
            ErrNom = Error_Response.ErrNone;

            int command_Id = 60115;
            int command_frame_len = constant_command_frame_len;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;

            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            byte checksum = calculate_checksum(Command_frame);
            Command_frame[frame_checksum_offset] = checksum;
            Command_frame[frame_terminator_offset] = Terminator_H11;//255;



            //3. writng the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                // The reply is read without a byte count or UI controls.
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    int rep_offset_ = frame_data_offset + 1;
                    // On a zero status the size is a little-endian 16-bit value at fixed reply
                    // bytes 9 and 10; for example, bytes 0x00, 0x02 give 512. The ref parameter
                    // BufferSize hides the class member of the same name inside this method, so
                    // only the caller's variable is set.
                    if (receivedBuffer_header[rep_offset_] == 0)
                    {
                        //buffer size.
                        BufferSize = (receivedBuffer_header[10] * 256) + receivedBuffer_header[9];
                    }
                    else
                    {
                        // A nonzero status is reported as Err_Execute, not as a code taken from
                        // the reply.
                        ErrNom = Error_Response.Err_Execute;
                        return;
                    }
               }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //get DataFlash Size in RALMEREL
        public void ReadDFlashSize(HidDevice device, ref int FlashSize, ref int ErrNom)
        {
            // The size is reset to zero, so every failure path hands back zero.
            FlashSize = 0;
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;

            int command_Id = 60116;
            int command_frame_len = constant_command_frame_len;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            byte checksum = calculate_checksum(Command_frame);

            Command_frame[frame_checksum_offset] = checksum;
            Command_frame[frame_terminator_offset] = Terminator_H11;//255;

            //3. writng the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    int rep_offset_ = frame_data_offset + 1;
                    // On a zero status the size is little-endian over reply bytes 9 to 12, and
                    // Math.Pow gives exact powers of 256 here. Example: 0x00, 0x00, 0x08, 0x00
                    // gives 8 * 65536 = 524288.
                    if (receivedBuffer_header[rep_offset_] == 0)
                    {
                        //flash size.....
                        FlashSize = receivedBuffer_header[12] * Convert.ToInt32(Math.Pow(256, 3))
                            + receivedBuffer_header[11] * Convert.ToInt32(Math.Pow(256, 2))
                            + (receivedBuffer_header[10] * 256) + receivedBuffer_header[9];//
                    }
                    else
                    {
                        // As in ReadUsb_BufferSize, a refusal becomes Err_Execute.
                        ErrNom = Error_Response.Err_Execute;
                        return;
                    }
                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        // read unique ID
        public void ReadUniqueID(HidDevice device, byte security1, byte security2, byte security3, byte security4, byte security5, ref string Id, ref int ErrNom)
        {
            // Sends five security bytes and, on success, appends the returned ID characters to Id.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            int command_Id = 11000;
            // Five data bytes, all of them security bytes, passed through unchanged.
            int command_frame_len = constant_command_frame_len + 5;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            Command_frame[frame_data_offset] = security1;
            Command_frame[frame_data_offset + 1] = security2;
            Command_frame[frame_data_offset + 2] = security3;
            Command_frame[frame_data_offset + 3] = security4;
            Command_frame[frame_data_offset + 4] = security5;

            // check sum
            byte checksum1 = calculate_checksum(Command_frame);
            // The checksum and terminator come right after the five security bytes.
            Command_frame[frame_data_offset + 5] = checksum1;
            Command_frame[frame_data_offset + 6] = Terminator_H11;

            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        if (receivedBuffer_header[rep_offset_] == 0)
                        {
                            // Characters are appended to whatever Id already holds, so pass an
                            // empty or null string; in C# a null string concatenates as empty.
                            // Zero bytes are skipped: data 'A', 'B', 0, 'C' gives "ABC".
                            for (int i = 0; i < receivedData.Length; i++)
                            {
                                if (receivedData[i] != 0)
                                    Id += (char)receivedData[i];
                            }

                        }
                        else
                            ErrNom = receivedData[0];

                    }//end checking preamble and checksum...
                    else
                    {
                        // This branch falls through to the end of the method instead of returning,
                        // which has the same effect.
                        ErrNom = ReadErrNom;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        //write unique ID
        public void WriteUniqueID(HidDevice device, bool EraseSector, byte security1, byte security2, byte security3, byte security4, byte security5, string NewId, ref string PerId, ref int ErrNom)
        {
            // Sends five security bytes, an erase flag and a new ten-byte ID. On a refusal, any
            // stored ID the device reports back is appended to PerId.
            ErrNom = Error_Response.ErrNone;

            //check if the device connection is corrected...................
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone) return;


            int command_Id = 11001;
            // 16 data bytes: five security bytes, one erase flag and ten ID bytes.
            int command_frame_len = constant_command_frame_len + 5 + 1 + 10;
            byte[] Command_frame = Prepear_frame_part(command_frame_len, command_Id);

            Command_frame[frame_data_offset] = security1;
            Command_frame[frame_data_offset + 1] = security2;
            Command_frame[frame_data_offset + 2] = security3;
            Command_frame[frame_data_offset + 3] = security4;
            Command_frame[frame_data_offset + 4] = security5;
            // Convert.ToByte(bool) gives 1 for true and 0 for false. In the loop below, only the
            // first ten characters of NewId are sent; a null NewId throws, and any character above
            // 255 makes Convert.ToByte throw.
            Command_frame[frame_data_offset + 5] = Convert.ToByte(EraseSector);
            // A shorter ID is padded with zero bytes.
            for (int k = 0; k < 10; k++)
                Command_frame[frame_data_offset + 6 + k] = k < NewId.Length ? Convert.ToByte(NewId[k]) : (byte)0;

            // check sum
            byte checksum1 = calculate_checksum(Command_frame);
            // The checksum sits right after the 16 data bytes, with the terminator after it.
            Command_frame[frame_data_offset + 5 + 1 + 10] = checksum1;
            Command_frame[frame_data_offset + 5 + 1 + 10 + 1] = Terminator_H11;

            //writing the data to mtp................
            if (write_usb(Command_frame))
            {
                int ReadErrNom = Error_Response.ErrNone;
                byte[] receivedBuffer_header = Read_Usb_Received(ref ReadErrNom);

                if (ReadErrNom == Error_Response.ErrNone)
                {
                    //Check if command corrected_______________________
                    if (check_Data_Receive_Validate(Command_frame, receivedBuffer_header, ref ReadErrNom))
                    {
                        int rep_offset_ = frame_data_offset + 1;

                        byte[] receivedData = get_Receive_Data(Command_frame, receivedBuffer_header);

                        // PerId is touched only on a nonzero status: the first data byte becomes
                        // ErrNom and, when more data came back, bytes 1 through 10 are appended to
                        // PerId with zero bytes skipped.
                        if (receivedBuffer_header[rep_offset_] != 0)
                        {
                            ErrNom = receivedData[0];
                            if (receivedData.Length > 1)
                            {
                                for (int i = 1; i < 11; i++)
                                {
                                    if (receivedData[i] != 0)
                                        PerId += (char)receivedData[i];
                                }
                            }
                        }

                    }//end checking preamble and checksum...
                    else
                    {
                        ErrNom = ReadErrNom;
                        return;
                    }

                }
                else
                {
                    ErrNom = ReadErrNom;
                    return;
                }

            }
            else
            {
                //returns when write is failed..(time out or other error occured...)
                ErrNom = Error_Response.Err_Stream_Write;
                return;
            }
        }
        #region private_method
        //get device object
        private void Check_Device_Connection_old1(HidDevice device, ref int ErrNom)
        {
            //1.check device type..........
            if (device is null)
            {
                // This variant makes a single TryOpen attempt and does not clear ErrNom at the
                // start, so a value passed in stays when every check passes.
                ErrNom = Error_Response.ERROR_DeviceSelected;
                return;
            }

            //2. check connection..........
            if (!device.TryOpen(out stream))
            {
                // TryOpen writes the shared stream field whether or not it succeeds.
                ErrNom = Error_Response.Err_OpenDevice; ;
                return;
            }

            //4.check stream
            if (stream == null)
            {
                ErrNom = Error_Response.ERROR_streem_Null;
                return;
            }

            //3. check usb can write the data.
            if (!stream.CanWrite)
            {
                ErrNom = Error_Response.ERROR_streem_CanWrite;
                return;
            }
        }

        /// <summary>
        /// Checks the device and opens it into the shared stream field, retrying up to 50 times
        /// with 100 ms pauses, about five seconds in all, before reporting Err_OpenDevice. ErrNom
        /// is cleared first, so a passing check always leaves ErrNone. The checks run in order:
        /// null device, open, null stream, writable stream.
        /// </summary>
        private void Check_Device_Connection(HidDevice device, ref int ErrNom)
        {
            ErrNom = Error_Response.ErrNone;

            //1.check device type..........
            if (device is null)
            {
                ErrNom = Error_Response.ERROR_DeviceSelected;
                return;
            }

            //2. check connection..........
            int n = 50;
            while (n > 0)
            {
                // break leaves n at its current value, which is at least 1, so n == 0 below means
                // all 50 attempts failed.
                if (device.TryOpen(out stream)) break;
                System.Threading.Thread.Sleep(100);
                n--;
            }
            if (n == 0)
            {
                ErrNom = Error_Response.Err_OpenDevice;
                return;
            }

            //4.check stream
            if (stream == null)
            {
                ErrNom = Error_Response.ERROR_streem_Null;
                return;
            }

            //3. check usb can write the data.
            if (!stream.CanWrite)
            {
                ErrNom = Error_Response.ERROR_streem_CanWrite;
                return;
            }
        }
        /// <summary>
        /// XOR of every byte from frame_node_id_offset up to, but not including, the last two array
        /// slots, so the result does not depend on what those slots hold. Example: bytes 0x10,
        /// 0x03, 0x05 give 0x13, then 0x16.
        /// </summary>
        private byte calculate_checksum(byte[] b)
        {
            byte chksum = 0;
            for (int i = frame_node_id_offset; i < b.Length - 2; i++)
            {
                chksum ^= b[i];
            }
            return chksum;

        }


        #endregion

    }
}
