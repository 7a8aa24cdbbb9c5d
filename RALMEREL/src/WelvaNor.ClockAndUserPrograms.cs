/*
 * Drives a device over a USB HID link to read, check and set its real-time clock, and to load,
 * describe, mark and start user programs stored at fixed slot addresses. Each command takes the
 * same path: Check_Device_Connection, a frame from Prepear_frame_part, data bytes written from
 * frame_data_offset, then calculate_checksum and Terminator_H11, write_usb and Read_Usb_Received.
 * Most methods then pass the reply through check_Data_Receive_Validate before reading the
 * execution-result byte at frame_data_offset + 1. Results and failures come back through the ref
 * ErrNom argument rather than as exceptions. A program upload chains four steps in order: a
 * specification record with the deleted status, the data in 256-byte packets, the valid status,
 * and the program information command.
 */
using HidSharp;
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace RALMEREL
{
    public partial class WelvaNor
    {
         /// <summary>
         /// InputPara chooses what is asked for and which ref strings are filled: 0 fills date and
         /// day, 1 the time, 2 the day only, and 3 date, time and day. Fields not covered keep the
         /// caller's values. With any other InputPara the request is still sent, but no output is
         /// written. The device sends a two-digit year, so the century comes from the PC clock.
         /// </summary>
         public void Read_RTC_time(HidDevice device,int InputPara, ref string CurrentTime, ref string CurrentDate, ref string CurrentDay, ref int ErrNom)
         {
             // Cleared first so that a fully successful exchange reports ErrNone; each failure
             // branch below overwrites it.
             ErrNom = Error_Response.ErrNone;
             Check_Device_Connection(device, ref ErrNom);
             if (ErrNom != Error_Response.ErrNone)
             {
                 return;
             }

             int Command = 0x2792;
             // The frame length is the base command length plus one byte for the InputPara value
             // sent to the device.
             byte framelen = (byte)(this.constant_command_frame_len + 1);       //1: OutPut Para

             byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);

             //Device expectes to get Frame+data+crc+terminator.
             Prepeared_Frame[this.frame_data_offset] = System.Convert.ToByte(InputPara);

             // The checksum is computed over the frame as filled so far, so the parameter byte
             // must be written before it and the terminator after it.
             Prepeared_Frame[this.frame_data_offset + 1] = calculate_checksum(Prepeared_Frame);

             Prepeared_Frame[this.frame_data_offset + 2] = this.Terminator_H11;

             // If write_usb returns false, no reply is read and ErrNom becomes Err_Stream_Write.
             if (this.write_usb(Prepeared_Frame) == true)
             {
                 int dataErr = Error_Response.ErrNone;
                 // Read_Usb_Received reports its own failure through dataErr, which is copied to
                 // ErrNom below.
                 byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                 if (dataErr == Error_Response.ErrNone)
                 {
                     // check_Data_Receive_Validate checks the reply against the frame that was
                     // sent. When it returns false, its dataErr code is handed back to the caller.
                     if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                     {
                         // The reply carries an ACK at frame_data_offset and the execution result
                         // one byte later; 0 means the device carried out the command.
                         int Received_DataOffset = this.frame_data_offset + 1;                   //1: ACK
                         // The index mapping used below depends on InputPara. On failure, element
                         // 0 holds the device's error code.
                         byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                         //Received_CMD[Received_DataOffset] => execution result
                         if (Received_CMD[Received_DataOffset] == 0)           //execution success
                         {
                             DateTime myDateTime = DateTime.Now;
                             string sYear = null;
                             // Only the first two characters of the PC's four-digit year are kept,
                             // so "2031" gives "20". This later prefixes the device's two-digit
                             // year.
                             sYear = myDateTime.ToString("yyyy");
                             sYear = sYear.Substring(0, 2);


                             string sHH = null;
                             string sMM = null;
                             string sSS = null;
                             string sYY = null;
                             string sMonth = null;
                             string sDate = null;
                             string sDayOfWeek = null;

                             sHH = "";
                             sMM = "";
                             sSS = "";
                             sYY = "";
                             sMonth = "";
                             sDate = "";
                             sDayOfWeek = "";

                             // Layout for 0x03: RcvdData[2] seconds, [3] minutes, [4] hours, [5]
                             // day of month, [6] day of week, [7] month, [8] year. Each byte is
                             // written as its decimal value, so 0x0C becomes "12".
                             if (InputPara == 0x03)  //Output is both Date & Time
                             {
                                 sHH = RcvdData[4].ToString();
                                 sMM = RcvdData[3].ToString();
                                 sSS = RcvdData[2].ToString();
                                 sYY = RcvdData[8].ToString();
                                 sMonth = RcvdData[7].ToString();
                                 sDate = RcvdData[5].ToString();
                                 // Day-of-week numbers 0 to 6 map to Sunday through Saturday in
                                 // the chain below. Any other value passes through as its digit
                                 // string, so 7 stays "7".
                                 sDayOfWeek = RcvdData[6].ToString();

                                 // PadLeft only widens to two characters: 5 becomes "05", while a
                                 // value of 100 or more keeps all three digits.
                                 sHH = sHH.PadLeft(2, '0');
                                 sMM = sMM.PadLeft(2, '0');
                                 sSS = sSS.PadLeft(2, '0');

                                 // The century prefix is joined to the two padded digits, so
                                 // prefix "20" and device byte 7 give "2007".
                                 sYY = sYear + sYY.PadLeft(2, '0');
                                 sMonth = sMonth.PadLeft(2, '0');
                                 sDate = sDate.PadLeft(2, '0');

                                 //ajdust day of week
                                 if (sDayOfWeek == "0")
                                 {
                                     sDayOfWeek = "Sunday";
                                 }
                                 else if (sDayOfWeek == "1")
                                 {
                                     sDayOfWeek = "Monday";
                                 }
                                 else if (sDayOfWeek == "2")
                                 {
                                     sDayOfWeek = "Tuesday";
                                 }
                                 else if (sDayOfWeek == "3")
                                 {
                                     sDayOfWeek = "Wednesday";
                                 }
                                 else if (sDayOfWeek == "4")
                                 {
                                     sDayOfWeek = "Thursday";
                                 }
                                 else if (sDayOfWeek == "5")
                                 {
                                     sDayOfWeek = "Friday";
                                 }
                                 else if (sDayOfWeek == "6")
                                 {
                                     sDayOfWeek = "Saturday";
                                 }

                                 // The date is joined as year/month/day and the time as
                                 // hours:minutes:seconds. For example, bytes 5, 7 and 9 at [2],
                                 // [3] and [4] give "09:07:05".
                                 CurrentDate = sYY + "/" + sMonth + "/" + sDate;
                                 CurrentTime = sHH + ":" + sMM + ":" + sSS;
                                 CurrentDay = sDayOfWeek;
                             }
                             else if (InputPara == 0x02)   //Output is only Day value
                             {
                                 // For 0x02 the single day-of-week byte sits at RcvdData[2], and
                                 // only CurrentDay is written.
                                 sDayOfWeek = RcvdData[2].ToString();

                                 //ajdust day of week
                                 if (sDayOfWeek == "0")
                                 {
                                     sDayOfWeek = "Sunday";
                                 }
                                 else if (sDayOfWeek == "1")
                                 {
                                     sDayOfWeek = "Monday";
                                 }
                                 else if (sDayOfWeek == "2")
                                 {
                                     sDayOfWeek = "Tuesday";
                                 }
                                 else if (sDayOfWeek == "3")
                                 {
                                     sDayOfWeek = "Wednesday";
                                 }
                                 else if (sDayOfWeek == "4")
                                 {
                                     sDayOfWeek = "Thursday";
                                 }
                                 else if (sDayOfWeek == "5")
                                 {
                                     sDayOfWeek = "Friday";
                                 }
                                 else if (sDayOfWeek == "6")
                                 {
                                     sDayOfWeek = "Saturday";
                                 }

                                 CurrentDay = sDayOfWeek;
                             }
                             else if (InputPara == 0x01)   //Output is only Time value
                             {
                                 // Time-only replies use the same positions as the 0x03 case
                                 // (seconds [2], minutes [3], hours [4]); CurrentDate and
                                 // CurrentDay are left untouched.
                                 sHH = RcvdData[4].ToString();
                                 sMM = RcvdData[3].ToString();
                                 sSS = RcvdData[2].ToString();

                                 sHH = sHH.PadLeft(2, '0');
                                 sMM = sMM.PadLeft(2, '0');
                                 sSS = sSS.PadLeft(2, '0');

                                 CurrentTime = sHH + ":" + sMM + ":" + sSS;

                             }
                             else if (InputPara == 0x00)   //Output is only Date value
                             {
                                 // Date-only replies are packed differently from 0x03: day of
                                 // month at [2], day of week at [3], month at [4], year at [5].
                                 // CurrentTime is not written.
                                 sYY = RcvdData[5].ToString();
                                 sMonth = RcvdData[4].ToString();
                                 sDate = RcvdData[2].ToString();
                                 sDayOfWeek = RcvdData[3].ToString();

                                 sYY = sYear + sYY.PadLeft(2, '0');
                                 sMonth = sMonth.PadLeft(2, '0');
                                 sDate = sDate.PadLeft(2, '0');
                                 //ajdust day of week
                                 if (sDayOfWeek == "0")
                                 {
                                     sDayOfWeek = "Sunday";
                                 }
                                 else if (sDayOfWeek == "1")
                                 {
                                     sDayOfWeek = "Monday";
                                 }
                                 else if (sDayOfWeek == "2")
                                 {
                                     sDayOfWeek = "Tuesday";
                                 }
                                 else if (sDayOfWeek == "3")
                                 {
                                     sDayOfWeek = "Wednesday";
                                 }
                                 else if (sDayOfWeek == "4")
                                 {
                                     sDayOfWeek = "Thursday";
                                 }
                                 else if (sDayOfWeek == "5")
                                 {
                                     sDayOfWeek = "Friday";
                                 }
                                 else if (sDayOfWeek == "6")
                                 {
                                     sDayOfWeek = "Saturday";
                                 }

                                 CurrentDate = sYY + "/" + sMonth + "/" + sDate;
                                 CurrentDay = sDayOfWeek;
                             }
                         }
                         else
                         {
                             // A non-zero execution result makes the first reply data byte the
                             // error code returned to the caller.
                             ErrNom = RcvdData[0];
                         }

                     }
                     else
                     {
                         // The reply failed validation, so the code set by
                         // check_Data_Receive_Validate is returned.
                         ErrNom = dataErr;
                         return;
                     }

                 }
                 else
                 {
                     // The read itself failed, so no reply bytes are examined.
                     ErrNom = dataErr;
                     return;
                 }

             }
             else
             {
                 ErrNom = Error_Response.Err_Stream_Write;
             }

         }


         //********************************************************  

         public void Check_RTC_Validity(HidDevice device, ref byte RTCValidity, ref int ErrNom)
         {


             // Asks the device whether its clock holds a valid time. A result byte of 0x00 sets
             // RTCValidity to 0, and 0x01 copies the byte after the result into RTCValidity. Any
             // other value gives Err_Execute and leaves RTCValidity untouched. The reply is read
             // straight from Received_CMD, without check_Data_Receive_Validate or
             // get_Receive_Data.
             ErrNom = Error_Response.ErrNone;
             Check_Device_Connection(device, ref ErrNom);
             if (ErrNom != Error_Response.ErrNone)
             {
                 return;
             }

             int Command = 0xEAD6;
             // The request carries no data bytes, so the frame is the base command length.
             byte framelen = this.constant_command_frame_len;

             byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);

             //Device expectes to get Frame+data+crc+terminator.


             Prepeared_Frame[this.frame_checksum_offset] = calculate_checksum(Prepeared_Frame);

             // With no data bytes, the checksum and terminator go at the frame's own checksum and
             // terminator offsets rather than at positions counted from frame_data_offset.
             Prepeared_Frame[this.frame_terminator_offset] = this.Terminator_H11;

             if (this.write_usb(Prepeared_Frame) == true)
             {
                 int dataErr = Error_Response.ErrNone;
                 byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                 if (dataErr == Error_Response.ErrNone)
                 {
                     // The result sits in the same position as for the other commands: one byte
                     // past the ACK at frame_data_offset.
                     int Received_DataOffset = this.frame_data_offset + 1;                   //1: ACK					

                     //Received_CMD[Received_DataOffset] => execution result
                     if ((Received_CMD[Received_DataOffset]) == 0x00)           //execution success
                     {
                         ErrNom = Error_Response.ErrNone;
                         RTCValidity = 0x00;
                         return;
                     }
                     else if ((Received_CMD[Received_DataOffset]) == 0x01)
                     {
                         ErrNom = Error_Response.ErrNone;
                         // In this case the validity value is the byte right after the result,
                         // Received_CMD[frame_data_offset + 2].
                         RTCValidity = Received_CMD[Received_DataOffset + 1];
                         return;
                     }
                     else
                     {
                         // Result codes other than 0 and 1 are reported as Err_Execute; the raw
                         // byte is not passed on.
                         ErrNom = Error_Response.Err_Execute;
                         return;
                     }

                 }
                 else
                 {
                     ErrNom = dataErr;
                     return;
                 }

             }
             else
             {
                 ErrNom = Error_Response.Err_Stream_Write;
             }


         }




         //********************************************************
         public void Write_RTC_time(HidDevice device,int InputPara, int H, int M, int S, string WD, int Y, int Mo, int D , ref int ErrNom)
         {
             // Sets the device clock, with InputPara codes that differ from Read_RTC_time: 0 sets
             // the date, 1 the time, 2 both. The frame data is the InputPara byte, two zero bytes,
             // then the fields in device order. Time goes as seconds, minutes, hours; the date as
             // day of month, day of week, month, two-digit year. ErrNom ends as ErrNone, a
             // connection or transport code, Err_DayOfWeek, Err_Stream_Write, or the device's NACK
             // byte.
             ErrNom = Error_Response.ErrNone;
             Check_Device_Connection(device, ref ErrNom);
             if (ErrNom != Error_Response.ErrNone)
             {
                 return;
             }

             // Stays 0 when only the time is set, because the name lookup below is skipped; in
             // that case the day byte is not sent anyway.
             int day = 0;

             // WD must match an English day name exactly, including case. Anything else fails with
             // Err_DayOfWeek before a frame is built or sent. WD is also turned into a digit
             // string, but only day goes into the frame.
             if (InputPara != 1)  //if time is not be set.
             {
                 if (WD == "Sunday")
                 {
                     WD = "0";
                     day = 0;
                 }
                 else if (WD == "Monday")
                 {
                     WD = "1";
                     day = 1;
                 }
                 else if (WD == "Tuesday")
                 {
                     WD = "2";
                     day = 2;
                 }
                 else if (WD == "Wednesday")
                 {
                     WD = "3";
                     day = 3;
                 }
                 else if (WD == "Thursday")
                 {
                     WD = "4";
                     day = 4;
                 }
                 else if (WD == "Friday")
                 {
                     WD = "5";
                     day = 5;
                 }
                 else if (WD == "Saturday")
                 {
                     WD = "6";
                     day = 6;
                 }
                 else
                 {
                     ErrNom = Error_Response.Err_DayOfWeek;
                     return;
                 }

             }

             // Keeps the third and fourth decimal digits of the year: 2024 gives "24", then 24. A
             // year with fewer than four digits makes Substring throw ArgumentOutOfRangeException.
             // This line runs even when only the time is set.
             Y = System.Convert.ToInt32(Y.ToString().Substring(2, 2));

             int Command = 0x2793;
             // Base length plus one byte for InputPara. The additions below count the two zero
             // bytes plus the fields: 2 + 4 for the date, 2 + 3 for the time, 2 + 7 for both.
             int framelen = this.constant_command_frame_len + 0x01;       //1: OutPut Para

             //for : input para = 0 - Set date
             //      input para = 1 - set tim 
             //      input para = 2 - set Date & Time

             if (InputPara == 0x00)      //Set Date
                 framelen += 6;
             else if (InputPara == 0x01) //Set Time
                 framelen += 5;
             else if (InputPara == 0x02) // Set Date & Time
                 framelen += 9;

             byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);

             Prepeared_Frame[this.frame_data_offset] = System.Convert.ToByte(InputPara);
             // These two zero bytes are part of the +6, +5 or +9 added to framelen above.
             Prepeared_Frame[this.frame_data_offset + 1] = 0x00;
             Prepeared_Frame[this.frame_data_offset + 2] = 0x00;
             //create rest of frame data based on input parameter.
             byte j = 3;
             // j is the next free position counted from frame_data_offset, and after the fields it
             // points at the checksum slot. Setting both gives j = 3 + 7 = 10, so the checksum
             // lands at frame_data_offset + 10 and the terminator at + 11.
             if (InputPara == 0x00)      //Set Date
             {
                 Prepeared_Frame[this.frame_data_offset + j + 0] = System.Convert.ToByte(D);
                 Prepeared_Frame[this.frame_data_offset + j + 1] = System.Convert.ToByte(day);
                 Prepeared_Frame[this.frame_data_offset + j + 2] = System.Convert.ToByte(Mo);
                 Prepeared_Frame[this.frame_data_offset + j + 3] = System.Convert.ToByte(Y);
                 j = (byte)(j + 4);
             }
             else if (InputPara == 0x01) //Set Time
             {
                 // Time fields go lowest unit first, the same order in which Read_RTC_time finds
                 // them in the reply.
                 Prepeared_Frame[this.frame_data_offset + j + 0] = System.Convert.ToByte(S);
                 Prepeared_Frame[this.frame_data_offset + j + 1] = System.Convert.ToByte(M);
                 Prepeared_Frame[this.frame_data_offset + j + 2] = System.Convert.ToByte(H);
                 j = (byte)(j + 3);
             }
             else if (InputPara == 0x02) // Set Date & Time
             {
                 Prepeared_Frame[this.frame_data_offset + j + 0] = System.Convert.ToByte(S);
                 Prepeared_Frame[this.frame_data_offset + j + 1] = System.Convert.ToByte(M);
                 Prepeared_Frame[this.frame_data_offset + j + 2] = System.Convert.ToByte(H);
                 Prepeared_Frame[this.frame_data_offset + j + 3] = System.Convert.ToByte(D);
                 Prepeared_Frame[this.frame_data_offset + j + 4] = System.Convert.ToByte(day);
                 Prepeared_Frame[this.frame_data_offset + j + 5] = System.Convert.ToByte(Mo);
                 Prepeared_Frame[this.frame_data_offset + j + 6] = System.Convert.ToByte(Y);
                 j = (byte)(j + 7);
             }

             // Written after all fields, so the checksum covers them.
             Prepeared_Frame[this.frame_data_offset + j + 0] = calculate_checksum(Prepeared_Frame);
             Prepeared_Frame[this.frame_data_offset + j + 1] = this.Terminator_H11;


             if (this.write_usb(Prepeared_Frame) == true)
             {
                 int dataErr = Error_Response.ErrNone;
                 byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                 if (dataErr == Error_Response.ErrNone)
                 {
                     if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                     {
                         int Received_DataOffset = this.frame_data_offset + 1;                   //1: ACK
                         // If the result byte is non-zero, RcvdData[0] becomes ErrNom; a zero
                         // result leaves ErrNom at ErrNone.
                         byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                         //Received_CMD[Received_DataOffset] => execution result
                         if (Received_CMD[Received_DataOffset] != 0)           //execution failed
                         {
                             //RcvdData[0] => nack
                             ErrNom = RcvdData[0];

                         }

                     }
                     else
                     {
                         ErrNom = dataErr;
                         return;
                     }

                 }
                 else
                 {
                     ErrNom = dataErr;
                     return;
                 }

             }
             else
             {
                 ErrNom = Error_Response.Err_Stream_Write;
             }


         }
         //********************************************************

         public void WriteUserProgramsSpecification(HidDevice device, byte UpNum, string FName, long FSize, string RDate, string RTime, int StartAdd, char Status, byte CheckSum, ref int ErrNom)
         {
             byte i;
             byte Dataoffset;
             int Command = 0x2780;
             // Describes a program slot to the device. The data is 1 slot number, 20 name
             // characters, 2 size bytes, 8 date characters, 6 time characters, 3 start-address
             // bytes, 1 status and 1 record checksum. That makes 42 bytes on top of the base
             // length.
             int framelen = this.constant_command_frame_len + 0x01 + 20 + 2 + 8 + 6 + 3 + 1 + 1;       
             
             // Whatever the caller passes in CheckSum is replaced. The record checksum is rebuilt
             // as the XOR of every byte from the name through the status; the slot number is left
             // out.
             CheckSum = 0x00;
             ErrNom = Error_Response.ErrNone;
             Check_Device_Connection(device, ref ErrNom);
             if (ErrNom != Error_Response.ErrNone)
             {
                 return;
             }

             byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);

             // A byte-typed cursor that walks through the record; each field advances it by its
             // width.
             Dataoffset = this.frame_data_offset;
             Prepeared_Frame[Dataoffset] = UpNum;
             Dataoffset++;

            // The name must not be null, empty or whitespace, and must fit in 20 characters.
            // Shorter names are padded with spaces, so "PROG" becomes "PROG" followed by 16
            // spaces. These checks return before anything is sent.
            if (String.IsNullOrWhiteSpace(FName))
            {
                ErrNom = Error_File.InvalidFileName_Empty;
                return;
            }
            else if (FName.Length <= 20)
            {
                FName = FName.PadRight(20, ' ');
            }
            else
            {
                ErrNom = Error_File.InvalidFileName_Len;
                return;
            }

            for (i = 0; i < 20; i++)
            {
                // Convert.ToByte on a char throws OverflowException for characters above U+00FF,
                // so the name must stay within that range.
                Prepeared_Frame[Dataoffset + i] = System.Convert.ToByte(FName[i]);
                CheckSum ^= Prepeared_Frame[Dataoffset + i];
            }
            Dataoffset += i;

            // The size is stored in two bytes, low first, and capped at 0xFFFF. So 70000 becomes
            // 0xFF, 0xFF, while 1000 becomes 0xE8, 0x03.
            if (FSize > 0xFFFF)
            {
                FSize = 0xFFFF;
            }
            Prepeared_Frame[Dataoffset] = System.Convert.ToByte(FSize % 0x100);
            CheckSum ^= Prepeared_Frame[Dataoffset]; 
            Prepeared_Frame[Dataoffset + 1] = System.Convert.ToByte(FSize / 0x100);
            CheckSum ^= Prepeared_Frame[Dataoffset + 1]; 
            Dataoffset += 2;

            // RDate needs at least 8 characters and RTime at least 6; the upload methods pass the
            // "yyyyMMdd" and "HHmmss" parts of a timestamp.
            for (i = 0; i < 8; i++)
            {
                Prepeared_Frame[Dataoffset + i] = System.Convert.ToByte(RDate[i]);
                CheckSum ^= Prepeared_Frame[Dataoffset + i];
            }
            Dataoffset += i;

            for (i = 0; i < 6; i++)
            {
                Prepeared_Frame[Dataoffset + i] = System.Convert.ToByte(RTime[i]);
                CheckSum ^= Prepeared_Frame[Dataoffset + i];
            }
            Dataoffset += i;

            // The start address takes three bytes, low first: 0x012345 gives 0x45, 0x23, 0x01. An
            // address of 0x1000000 or more makes the top-byte conversion throw OverflowException.
            Prepeared_Frame[Dataoffset] = System.Convert.ToByte(StartAdd % 0x100);
            CheckSum ^= Prepeared_Frame[Dataoffset]; 

            Prepeared_Frame[Dataoffset + 1] = System.Convert.ToByte((StartAdd / 0x100) % 0x100);
            CheckSum ^= Prepeared_Frame[Dataoffset + 1]; 
            
            Prepeared_Frame[Dataoffset + 2] = System.Convert.ToByte((StartAdd / 0x010000));
            CheckSum ^= Prepeared_Frame[Dataoffset + 2]; 
            Dataoffset += 3;

            Prepeared_Frame[Dataoffset] = System.Convert.ToByte(Status);
            CheckSum ^= Prepeared_Frame[Dataoffset]; 
            Dataoffset += 1;

            // The XOR record checksum closes the record. The frame checksum from
            // calculate_checksum follows it and covers the record checksum too.
            Prepeared_Frame[Dataoffset] = CheckSum;
            Dataoffset += 1;

            Prepeared_Frame[Dataoffset] = calculate_checksum(Prepeared_Frame);
            Prepeared_Frame[Dataoffset + 1] = this.Terminator_H11;

             if (this.write_usb(Prepeared_Frame) == true)
             {
                 int dataErr = Error_Response.ErrNone;
                 byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                 if (dataErr == Error_Response.ErrNone)
                 {
                     if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                     {
                         int Received_DataOffset = this.frame_data_offset + 1;               //1: ACK
                         // As in the other write commands, a non-zero result turns the NACK byte
                         // RcvdData[0] into ErrNom.
                         byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                         //Received_CMD[Received_DataOffset] => execution result
                         if (Received_CMD[Received_DataOffset] != 0)               //execution failed
                         {
                             //RcvdData[0] => nack
                             ErrNom = RcvdData[0];

                         }

                     }
                     else
                     {
                         ErrNom = dataErr;
                         return;
                     }

                 }
                 else
                 {
                     ErrNom = dataErr;
                     return;
                 }

             }
             else
             {
                 ErrNom = Error_Response.Err_Stream_Write;
             }


         }


         //********************************************************
         public void Set_User_Program_Status(HidDevice device, byte UpNum, char Status, ref int ErrNom)
         {

             // Writes one status character for slot UpNum; the frame data is the slot number and
             // the status byte. The upload methods call this with up_status_Valid once every
             // packet has been accepted.
             int Command = 0xEACE;
             int framelen = this.constant_command_frame_len + 0x01 + 1;

            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
            {
                return;
            }
            byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);

            Prepeared_Frame[this.frame_data_offset] = UpNum;
            Prepeared_Frame[this.frame_data_offset + 1] = System.Convert.ToByte(Status);
            // The checksum and terminator follow directly after the two data bytes.
            Prepeared_Frame[this.frame_data_offset + 2] = calculate_checksum(Prepeared_Frame);
            Prepeared_Frame[this.frame_data_offset + 3] = this.Terminator_H11; 

            if (this.write_usb(Prepeared_Frame) == true)
            {
                int dataErr = Error_Response.ErrNone;
                byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                if (dataErr == Error_Response.ErrNone)
                {
                    if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                    {
                        int Received_DataOffset = this.frame_data_offset + 1;          //1: ACK
                        byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                        //Received_CMD[Received_DataOffset] => execution result
                        if (Received_CMD[Received_DataOffset] != 0)          //execution failed
                        {
                            //RcvdData[0] => nack
                            ErrNom = RcvdData[0];

                        }

                    }
                    else
                    {
                        ErrNom = dataErr;
                        return;
                    }

                }
                else
                {
                    ErrNom = dataErr;
                    return;
                }

            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }


         }


         //********************************************************
         public void ReadUserProgramsInformation(HidDevice device, ref byte UpNum, ref int ErrNom)
         {

             // Reads one byte from the device into UpNum. Unlike the write commands, a non-zero
             // execution result is reported as Err_Execute, not as the device's NACK byte. UpNum
             // keeps the caller's value on any failure.
             ErrNom = Error_Response.ErrNone;
             Check_Device_Connection(device, ref ErrNom);
             if (ErrNom != Error_Response.ErrNone)
             {
                 return;
             }

             int Command = 0x2778;
             int framelen = this.constant_command_frame_len;

             // total_received_packet is a class field, not a local; it is zeroed before this
             // exchange.
             total_received_packet = 0;

             byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);


             // No data bytes are sent, so the checksum sits at frame_data_offset itself.
             Prepeared_Frame[this.frame_data_offset] = calculate_checksum(Prepeared_Frame);
             Prepeared_Frame[this.frame_data_offset + 1] = this.Terminator_H11;


             if (this.write_usb(Prepeared_Frame) == true)
             {
                 int dataErr = Error_Response.ErrNone;
                 byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                 if (dataErr == Error_Response.ErrNone)
                 {
                     if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                     {
                         int Received_DataOffset = this.frame_data_offset + 1;         //1: ACK
                         byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                         //Received_CMD[Received_DataOffset] => execution result
                         if (Received_CMD[Received_DataOffset] == 0)              //execution success
                         {
                             // UpNum takes the first data byte of the reply.
                             UpNum = RcvdData[0];

                         }
                         else
                         {
                             ErrNom = Error_Response.Err_Execute;
                             return;
                         }

                     }
                     else
                     {
                         ErrNom = dataErr;
                         return;
                     }

                 }
                 else
                 {
                     ErrNom = dataErr;
                     return;
                 }

             }
             else
             {
                 ErrNom = Error_Response.Err_Stream_Write;
             }


         }


         //********************************************************
         public void WriteUserProgramsInformation(HidDevice device, byte UpNum, ref int ErrNom)
         {

             // Sends the single byte UpNum. The upload methods call this last, after the slot
             // status is set valid, and its ErrNom is the upload's final result.
             ErrNom = Error_Response.ErrNone;
             Check_Device_Connection(device, ref ErrNom);
             if (ErrNom != Error_Response.ErrNone)
             {
                 return;
             }

             int Command = 0x2779;
             int framelen = this.constant_command_frame_len + 0x01;

             // Zeroed here as in ReadUserProgramsInformation.
             total_received_packet = 0;

             byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);


             Prepeared_Frame[this.frame_data_offset] = UpNum;
             Prepeared_Frame[this.frame_data_offset + 1] = calculate_checksum(Prepeared_Frame);
             Prepeared_Frame[this.frame_data_offset + 2] = this.Terminator_H11;
             
             if (this.write_usb(Prepeared_Frame) == true)
             {
                 int dataErr = Error_Response.ErrNone;
                 byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                 if (dataErr == Error_Response.ErrNone)
                 {
                     if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                     {
                         int Received_DataOffset = this.frame_data_offset + 1;             //1: Ack
                         // A non-zero execution result returns the NACK byte RcvdData[0] as
                         // ErrNom.
                         byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                         //Received_CMD[Received_DataOffset] => execution result
                         if (Received_CMD[Received_DataOffset] != 0)              //execution failed
                         {
                             //RcvdData[0] => nack
                             ErrNom = RcvdData[0];

                         }

                     }
                     else
                     {
                         ErrNom = dataErr;
                         return;
                     }

                 }
                 else
                 {
                     ErrNom = dataErr;
                     return;
                 }

             }
             else
             {
                 ErrNom = Error_Response.Err_Stream_Write;
             }


         }


        /// <summary>
        /// Uploads filedata into program slot programno (1 to 3) without progress display, using
        /// the PC's current time as the load stamp. The steps are a specification record with
        /// up_status_Deleted, the data in 256-byte packets, the status up_status_Valid, then
        /// WriteUserProgramsInformation, with 70 ms pauses between commands. An empty array or a
        /// slot outside 1..3 returns at once without sending anything and leaves ErrNom as the
        /// caller passed it. A failure at any step returns immediately, and the later steps are
        /// skipped.
        /// </summary>
        public void WriteUserProgramData(HidDevice device, string FileName , byte[] filedata , byte programno, ref int ErrNom)
        {
            // Passed as the record checksum argument, but WriteUserProgramsSpecification replaces
            // it with its own XOR.
            byte chksum = 0x00;
            byte up_count = 3;

            int startaddress = 0;

            int block_start = 0;
            // 32768 bytes is 128 packets of 256, and the first packet of each such block is
            // flagged through packet_first_opt.
            int block_size = 32768;

            byte packet_first_opt = 0x01;

            DateTime mytime = DateTime.Now; 
            string load_stamp = null;
            string load_date = null;
            string load_time = null;

            // Formatted as "yyyyMMddHHmmss", so the first 8 characters are the date and the last 6
            // the time. These match the widths WriteUserProgramsSpecification copies.
            load_stamp = mytime.ToString("yyyyMMddHHmmss");
            load_date = load_stamp.Substring(0,8);
            load_time = load_stamp.Substring(8,6);

            int data_length = filedata.Length;

            if (data_length > 0  && programno>=1 && programno <= up_count  )
            {
                // The slot number picks one of three start addresses held by the class.
                if (programno == 1)
                {
                    startaddress = this.up1_start_address;
                }
                else if (programno == 2)
                {
                    startaddress = this.up2_start_address;
                }
                else if (programno == 3)
                {
                    startaddress = this.up3_start_address;
                }

                // The slot is first described with the deleted status, so it is marked valid only
                // after all packets are accepted. The byte count passed here is capped at 0xFFFF
                // inside the record, while the loop below still sends the whole array.
                this.WriteUserProgramsSpecification(device, programno, FileName, data_length, load_date, load_time, startaddress, this.up_status_Deleted, chksum,ref  ErrNom);
                Thread.Sleep(70);
                if (ErrNom != Error_Response.ErrNone)
                {
                    return;
                }

                int sent_bytes = 0;
                int chunk_size = 0;
                int i;
                int packet_size = 256;

                int Command = 0x2781;
                // Base length plus three address bytes and one first-packet flag byte; each packet
                // adds its chunk size.
                int framelen = this.constant_command_frame_len + 0x03 + 1;

                block_start = startaddress;
                packet_first_opt = 1;
                               
                // Chunks are 256 bytes with a shorter last one, so 600 bytes go out as 256, 256
                // and 88.
                while (sent_bytes < data_length)
                {
                    if ((data_length - sent_bytes) > packet_size)
                        chunk_size = packet_size;
                    else
                        chunk_size = data_length - sent_bytes;

                    // A new frame is built for each packet, sized for this chunk.
                    byte[] Prepeared_Frame = Prepear_frame_part(framelen + chunk_size, Command);

                    // The target address for this packet, in three bytes, low first.
                    Prepeared_Frame[this.frame_data_offset] = System.Convert.ToByte(startaddress % 256);
                    Prepeared_Frame[this.frame_data_offset + 1] = System.Convert.ToByte((startaddress / 256) % 256);
                    Prepeared_Frame[this.frame_data_offset + 2] = System.Convert.ToByte((startaddress / 65536));
                    // 1 on the first packet of each 32768-byte block counted from the slot start
                    // address, 0 otherwise.
                    Prepeared_Frame[this.frame_data_offset + 3] = packet_first_opt;


                    int j = 0;
                    for (i = sent_bytes; i < (sent_bytes + chunk_size); i++)
                    {
                        Prepeared_Frame[this.frame_data_offset + 4 + j] = filedata[i];
                        j++;
                    }

                    sent_bytes += chunk_size;
                    // The checksum follows the data, then the terminator, filling the frame sized
                    // framelen + chunk_size.
                    Prepeared_Frame[this.frame_data_offset + 4 + j] = calculate_checksum(Prepeared_Frame);
                    Prepeared_Frame[this.frame_data_offset + 4 + j + 1] = this.Terminator_H11;

                    // The connection is checked again before each packet. A lost device stops the
                    // upload with the slot still carrying the deleted status.
                    this.Check_Device_Connection(device, ref ErrNom);
                    if (ErrNom != Error_Response.ErrNone)
                    {
                        return;
                    }

                    if (this.write_usb(Prepeared_Frame) == true)
                    {
                        int dataErr = Error_Response.ErrNone;
                        byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                        if (dataErr == Error_Response.ErrNone)
                        {
                            // Packet replies are not passed through check_Data_Receive_Validate;
                            // only the execution-result byte is checked, and a non-zero byte is
                            // itself returned as ErrNom.
                            int Received_DataOffset = this.frame_data_offset + 1;               //1: ACK

                            //Received_CMD[Received_DataOffset] => execution result
                            if (Received_CMD[Received_DataOffset] != 0)               //Command errors will come here
                            {
                                ErrNom = Received_CMD[Received_DataOffset];
                                return;
                            }

                        }
                        else
                        {
                            ErrNom = dataErr;
                            return;
                        }


                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Stream_Write;
                        return;
                    }

                    // The address moves by packet_size, not chunk_size. Only the last packet can
                    // be shorter, so full packets sit back to back.
                    startaddress = startaddress + packet_size;

                    // Starting at address A, after 128 packets startaddress - A reaches 32768.
                    // Packet 129 then carries flag 1 and becomes the new block start.
                    if ((startaddress - block_start) >= block_size)
                    {
                        block_start = startaddress;
                        packet_first_opt = 1;
                    }
                    else
                    {
                        packet_first_opt = 0;
                    }

                    Prepeared_Frame = null;
                    Thread.Sleep(70);

                }

                // The loop ends only by sending all bytes or by returning, so reaching here means
                // every packet was accepted.
                if (sent_bytes >= data_length)
                {
                    //Write Program Status
                    Thread.Sleep(70);
                    // The slot is marked valid only after the data is in place; if this fails, the
                    // information command is skipped.
                    this.Set_User_Program_Status(device, programno, this.up_status_Valid, ref ErrNom);
                    if (ErrNom != Error_Response.ErrNone)
                    {
                        return;
                    }
                    Thread.Sleep(70);
                    this.WriteUserProgramsInformation(device, programno, ref ErrNom);

                }

            }

        }
        
        /// <summary>
        /// Uploads like the five-argument WriteUserProgramData, but with no pauses between
        /// commands, a load stamp from the last write time of file_Path, and progress shown on two
        /// labels and a progress bar. The bar maximum is built from the class member maxPacketSize.
        /// With data_length 1000 and maxPacketSize 256, maxpacket is 3, totallength 333 and
        /// totallength1 999, so the last 232-byte step, reaching 1000, is skipped and the bar is
        /// set to 999 at the end. The controls are used directly, so this must run on the thread
        /// that owns them.
        /// </summary>
        public void WriteUserProgramData_old(HidDevice device, string FileName ,string file_Path ,byte[] filedata, byte programno, ref int ErrNom , ref Label from , ref Label total , ref ProgressBar progbar)
         {

             // Reset before anything is sent, so a call that returns early leaves the bar at 0.
             progbar.Value = 0;

            byte chksum = 0x00;
            byte up_count = 3;

            int startaddress = 0;

            int block_start = 0;
            int block_size = 32768;

            byte packet_first_opt = 0x01;

            // GetLastWriteTime reads the file's timestamp on disk, while the bytes sent still come
            // from filedata.
            DateTime mytime = System.IO.File.GetLastWriteTime(file_Path);
            string load_stamp = null;
            string load_date = null;
            string load_time = null;

            load_stamp = mytime.ToString("yyyyMMddHHmmss");
            load_date = load_stamp.Substring(0,8);
            load_time = load_stamp.Substring(8,6);

            int data_length = filedata.Length;

             if (data_length > 0  && programno>=1 && programno <= up_count  )
             {
                 if (programno == 1)
                 {
                     startaddress = this.up1_start_address;
                 }
                 else if (programno == 2)
                 {
                     startaddress = this.up2_start_address;
                 }
                 else if (programno == 3)
                 {
                     startaddress = this.up3_start_address;
                 }
                

                 // The same first step as the other upload methods: the record is written with
                 // up_status_Deleted before any data.
                 this.WriteUserProgramsSpecification(device, programno, FileName, data_length, load_date, load_time, startaddress, this.up_status_Deleted, chksum,  ref  ErrNom);
                 if (ErrNom != Error_Response.ErrNone)
                 {
                     return;
                 }

                 int sent_bytes = 0;
                 int chunk_size = 0;
                 int i;


                 int packet_size = 256;
                 // At least one packet, so a file smaller than maxPacketSize does not divide by zero.
                 long maxpacket = Math.Max(1, data_length / maxPacketSize);

                 int Command = 0x2781;
                 int framelen = this.constant_command_frame_len + 0x03 + 1;

                 block_start = startaddress;
                 packet_first_opt = 1;

                 // totallength1 is data_length rounded down to a multiple of maxpacket, and the
                 // bar maximum is set to it.
                 int totallength = Convert.ToInt32(data_length / maxpacket);
                 int totallength1 = totallength * Convert.ToInt32(maxpacket);
                 progbar.Maximum = totallength1;

                 // Integer division, so 1500 bytes shows "1 KB" and anything under 1024 shows "0
                 // KB".
                 int total_KB_lines = data_length / 1024;
                 total.Text = total_KB_lines.ToString() + " KB";
                 // Invalidate followed by Update repaints the label at once, since this method
                 // keeps the UI thread busy until the upload ends.
                 total.Invalidate();
                 total.Update();

                 while (sent_bytes < data_length)
                 {
                     if ((data_length - sent_bytes) > packet_size)
                         chunk_size = packet_size;
                     else
                         chunk_size = data_length - sent_bytes;

                     byte[] Prepeared_Frame = Prepear_frame_part(framelen + chunk_size, Command);


                     Prepeared_Frame[this.frame_data_offset] = System.Convert.ToByte(startaddress % 256);
                     Prepeared_Frame[this.frame_data_offset + 1] = System.Convert.ToByte((startaddress / 256) % 256);
                     Prepeared_Frame[this.frame_data_offset + 2] = System.Convert.ToByte((startaddress / 65536));
                     Prepeared_Frame[this.frame_data_offset + 3] = packet_first_opt;


                     int j = 0;
                     for (i = sent_bytes; i < (sent_bytes + chunk_size); i++)
                     {
                         Prepeared_Frame[this.frame_data_offset + 4 + j] = filedata[i];
                         j++;
                     }

                     sent_bytes += chunk_size;

                     // Progress is counted before the packet is written, so the label and bar
                     // already include a chunk whose reply is still pending.
                     total_KB_lines = sent_bytes / 1024;
                     from.Text = total_KB_lines.ToString() + "KB";
                     from.Invalidate();
                     from.Update();


                     // Steps that would pass the maximum are skipped, which keeps Value inside the
                     // range ProgressBar accepts.
                     if  ((progbar.Value + chunk_size) <= totallength1)
                     {
                         progbar.Value += chunk_size;
                         progbar.Invalidate();
                         progbar.Update();
                     }
                     

                     Prepeared_Frame[this.frame_data_offset + 4 + j] = calculate_checksum(Prepeared_Frame);
                     Prepeared_Frame[this.frame_data_offset + 4 + j + 1] = this.Terminator_H11;

                     // As in the other upload loop, a lost connection returns mid-upload with the
                     // slot still marked deleted.
                     this.Check_Device_Connection(device, ref ErrNom);
                     if (ErrNom != Error_Response.ErrNone)
                     {
                         return;
                     }

                     if (this.write_usb(Prepeared_Frame) == true)
                     {
                         int dataErr = Error_Response.ErrNone;
                         byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                         if (dataErr == Error_Response.ErrNone)
                         {
                             int Received_DataOffset = this.frame_data_offset + 1;               //1: ACK

                             //Received_CMD[Received_DataOffset] => execution result
                             if (Received_CMD[Received_DataOffset] != 0)               //Command errors will come here
                             {
                                 ErrNom = Received_CMD[Received_DataOffset];
                                 return;
                             }

                         }
                         else
                         {
                             ErrNom = dataErr;
                             return;
                         }


                     }
                     else
                     {
                         ErrNom = Error_Response.Err_Stream_Write;
                         return;
                     }

                     // The same block logic as the other upload methods: a new flagged block
                     // starts every 32768 bytes of address.
                     startaddress = startaddress + packet_size;

                     if ((startaddress - block_start) >= block_size)
                     {
                         block_start = startaddress;
                         packet_first_opt = 1;
                        }
                    else
                        {
                            packet_first_opt = 0;
                        }

                    Prepeared_Frame = null;

                }

                // Forced to the maximum after the loop, even though the later status steps may
                // still fail.
                progbar.Value = totallength1;
                progbar.Invalidate();
                progbar.Update();

                if (sent_bytes >= data_length)
                {
                    //Write Program Status
                    this.Set_User_Program_Status(device, programno, this.up_status_Valid,   ref ErrNom);
                    if (ErrNom != Error_Response.ErrNone)
                    {
                        return;
                    }

                    // The last step; its ErrNom is what the caller receives.
                    this.WriteUserProgramsInformation(device, programno,ref  ErrNom);

                    progbar.Value = totallength1;
                    progbar.Invalidate();
                    progbar.Update();

                }

            }

         }
		 
		
        /// <summary>
        /// Uses the same protocol and progress display as the variant above: no pauses between
        /// commands, and a load stamp from the last write time of file_Path. Here the bar maximum
        /// equals data_length, so each chunk advances the bar by its byte count and the bar ends
        /// exactly full. For example, 1000 bytes step through 256, 512, 768 and 1000. Labels and
        /// bar are updated directly and repainted with Update, so the call must come from the
        /// thread that owns these controls.
        /// </summary>
        public void WriteUserProgramData(HidDevice device, string FileName, string file_Path, byte[] filedata, byte programno, ref int ErrNom, ref Label from, ref Label total, ref ProgressBar progbar)
        {

            // Cleared first, so an early return leaves the bar empty.
            progbar.Value = 0;

            byte chksum = 0x00;
            byte up_count = 3;

            int startaddress = 0;

            int block_start = 0;
            int block_size = 32768;

            byte packet_first_opt = 0x01;

            // The stamp sent in the record is the file's last write time, split as "yyyyMMdd" and
            // "HHmmss".
            DateTime mytime = System.IO.File.GetLastWriteTime(file_Path);
            string load_stamp = null;
            string load_date = null;
            string load_time = null;

            load_stamp = mytime.ToString("yyyyMMddHHmmss");
            load_date = load_stamp.Substring(0, 8);
            load_time = load_stamp.Substring(8, 6);

            int data_length = filedata.Length;

            if (data_length > 0 && programno >= 1 && programno <= up_count)
            {
                if (programno == 1)
                {
                    startaddress = this.up1_start_address;
                }
                else if (programno == 2)
                {
                    startaddress = this.up2_start_address;
                }
                else if (programno == 3)
                {
                    startaddress = this.up3_start_address;
                }


                // A non-zero ErrNom from the specification step ends the upload before any packet
                // is sent.
                this.WriteUserProgramsSpecification(device, programno, FileName, data_length, load_date, load_time, startaddress, this.up_status_Deleted, chksum, ref  ErrNom);
                if (ErrNom != Error_Response.ErrNone)
                {
                    return;
                }

                int sent_bytes = 0;
                int chunk_size = 0;
                int i;


                int packet_size = 256;

                int Command = 0x2781;
                int framelen = this.constant_command_frame_len + 0x03 + 1;

                block_start = startaddress;
                packet_first_opt = 1;

                // The maximum is the full byte count, so the bar reads in bytes.
                int totallength1 = data_length;
                progbar.Maximum = totallength1;

                // Whole kilobytes by integer division, so 1500 bytes shows "1 KB".
                int total_KB_lines = data_length / 1024;
                total.Text = total_KB_lines.ToString() + " KB";
                total.Invalidate();
                total.Update();

                while (sent_bytes < data_length)
                {
                    if ((data_length - sent_bytes) > packet_size)
                        chunk_size = packet_size;
                    else
                        chunk_size = data_length - sent_bytes;

                    byte[] Prepeared_Frame = Prepear_frame_part(framelen + chunk_size, Command);


                    Prepeared_Frame[this.frame_data_offset] = System.Convert.ToByte(startaddress % 256);
                    Prepeared_Frame[this.frame_data_offset + 1] = System.Convert.ToByte((startaddress / 256) % 256);
                    Prepeared_Frame[this.frame_data_offset + 2] = System.Convert.ToByte((startaddress / 65536));
                    Prepeared_Frame[this.frame_data_offset + 3] = packet_first_opt;


                    int j = 0;
                    for (i = sent_bytes; i < (sent_bytes + chunk_size); i++)
                    {
                        Prepeared_Frame[this.frame_data_offset + 4 + j] = filedata[i];
                        j++;
                    }

                    sent_bytes += chunk_size;

                    // Shown before the packet is written, so a packet that then fails is already
                    // counted.
                    total_KB_lines = sent_bytes / 1024;
                    from.Text = total_KB_lines.ToString() + "KB";
                    from.Invalidate();
                    from.Update();


                    // Value starts at 0 and the chunks add up exactly to data_length, so the check
                    // passes for each chunk when nothing else changes the bar.
                    if ((progbar.Value + chunk_size) <= totallength1)
                    {
                        progbar.Value += chunk_size;
                        progbar.Invalidate();
                        progbar.Update();
                    }


                    Prepeared_Frame[this.frame_data_offset + 4 + j] = calculate_checksum(Prepeared_Frame);
                    Prepeared_Frame[this.frame_data_offset + 4 + j + 1] = this.Terminator_H11;

                    // Re-checked before each packet. On failure the method returns mid-upload,
                    // with the slot still carrying the deleted status from the specification step.
                    this.Check_Device_Connection(device, ref ErrNom);
                    if (ErrNom != Error_Response.ErrNone)
                    {
                        return;
                    }

                    if (this.write_usb(Prepeared_Frame) == true)
                    {
                        int dataErr = Error_Response.ErrNone;
                        byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                        if (dataErr == Error_Response.ErrNone)
                        {
                            // The packet's execution-result byte is returned as ErrNom when
                            // non-zero; reply validation is not applied here.
                            int Received_DataOffset = this.frame_data_offset + 1;               //1: ACK

                            //Received_CMD[Received_DataOffset] => execution result
                            if (Received_CMD[Received_DataOffset] != 0)               //Command errors will come here
                            {
                                ErrNom = Received_CMD[Received_DataOffset];
                                return;
                            }

                        }
                        else
                        {
                            ErrNom = dataErr;
                            return;
                        }


                    }
                    else
                    {
                        ErrNom = Error_Response.Err_Stream_Write;
                        return;
                    }

                    // Advances by a full packet; only the final chunk may be shorter.
                    startaddress = startaddress + packet_size;

                    // Packet 129 after the start, and every 128th packet after that, carries flag
                    // 1.
                    if ((startaddress - block_start) >= block_size)
                    {
                        block_start = startaddress;
                        packet_first_opt = 1;
                    }
                    else
                    {
                        packet_first_opt = 0;
                    }

                    Prepeared_Frame = null;

                }

                // Set to full after the loop whether or not the status steps succeed.
                progbar.Value = totallength1;
                progbar.Invalidate();
                progbar.Update();

                // True whenever the loop ran to completion, since early returns skip these status
                // steps.
                if (sent_bytes >= data_length)
                {
                    //Write Program Status
                    this.Set_User_Program_Status(device, programno, this.up_status_Valid, ref ErrNom);
                    if (ErrNom != Error_Response.ErrNone)
                    {
                        return;
                    }

                    // The final step; its ErrNom is the result of the whole upload.
                    this.WriteUserProgramsInformation(device, programno, ref  ErrNom);

                    progbar.Value = totallength1;
                    progbar.Invalidate();
                    progbar.Update();

                }

            }

        }
		 
        //********************************************************
        public void ExecuteUserProgram(HidDevice device , int program_address , ref int ErrNom)
        {

            // Asks the device to run the program at program_address, which is sent as three bytes,
            // low first. For example, 0x020000 goes out as 0x00, 0x00, 0x02. The third-byte
            // conversion throws OverflowException for addresses of 0x1000000 or more. A non-zero
            // execution result returns the NACK byte RcvdData[0].
            ErrNom = Error_Response.ErrNone;
            Check_Device_Connection(device, ref ErrNom);
            if (ErrNom != Error_Response.ErrNone)
            {
                return;
            }

            int Command = 0x2782;
            // Base length plus the three address bytes.
            int framelen = this.constant_command_frame_len + 0x03;

            byte[] Prepeared_Frame = Prepear_frame_part(framelen, Command);

            Prepeared_Frame[this.frame_data_offset] = System.Convert.ToByte(program_address % 256);
            Prepeared_Frame[this.frame_data_offset + 1] = System.Convert.ToByte((program_address / 256) % 256);
            Prepeared_Frame[this.frame_data_offset + 2] = System.Convert.ToByte((program_address / 65536));
            // The checksum and terminator follow the address, at + 3 and + 4.
            Prepeared_Frame[this.frame_data_offset + 3] = this.calculate_checksum(Prepeared_Frame);
            Prepeared_Frame[this.frame_data_offset + 4] = this.Terminator_H11;


            if (this.write_usb(Prepeared_Frame) == true)
            {
                int dataErr = Error_Response.ErrNone;
                byte[] Received_CMD = Read_Usb_Received(ref dataErr);

                if (dataErr == Error_Response.ErrNone)
                {
                    if (this.check_Data_Receive_Validate(Prepeared_Frame, Received_CMD, ref dataErr) == true)
                    {
                        int Received_DataOffset = this.frame_data_offset + 1;                   //1: ACK
                        // When the result byte is zero, ErrNom stays ErrNone; otherwise it takes
                        // RcvdData[0].
                        byte[] RcvdData = this.get_Receive_Data(Prepeared_Frame, Received_CMD);

                        //Received_CMD[Received_DataOffset] => execution result
                        if (Received_CMD[Received_DataOffset] != 0)           //execution failed
                        {
                            //RcvdData[0] => nack
                            ErrNom = RcvdData[0];

                        }

                    }
                    else
                    {
                        ErrNom = dataErr;
                        return;
                    }

                }
                else
                {
                    ErrNom = dataErr;
                    return;
                }

            }
            else
            {
                ErrNom = Error_Response.Err_Stream_Write;
            }


        }


    }
}
