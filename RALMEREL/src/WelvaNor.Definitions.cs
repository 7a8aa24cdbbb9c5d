/*
 * Reads an error-status file from a HID device and decodes it. The file's date, time and error
 * flags sit at fixed byte positions as ASCII text. Helpers turn Gregorian dates into
 * Persian-calendar strings. The rest of the code is error-code tables, report record types, frame
 * offsets and HID settings shared with the rest of the WelvaNor partial class. ErrorsOffStatus
 * passes its buffer and ErrNom by reference to ReadFileBulk. It decodes only when ErrNom comes
 * back as ErrNone, and each field is decoded in its own try block.
 */
using System;
using HidSharp;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Globalization;


    namespace RALMEREL
{


    public partial class  WelvaNor
    {
        /// <summary>
        /// DateErr and TimeErr are appended to rather than assigned, so callers should pass them
        /// empty; any text already in them ends up in front of the device characters and shifts the
        /// Substring positions.
        /// </summary>
        public void ErrorsOffStatus(HidSharp.HidDevice device, string FileName,int fileSize, ref string CharErr, ref string DateErr, ref string TimeErr, ref int ErrNom,ref int WifiErr,ref int FlashErr,ref int RTCErr,ref int LowPowerLowErr)
        {




            byte[] pBuffer = null;


            ReadFileBulk(device, FileName, fileSize,
                                 ref pBuffer, ref ErrNom);

            // On any other ErrNom every ref output is left exactly as the caller passed it, so
            // callers must check ErrNom before trusting them.
            if (ErrNom == RALMEREL.WelvaNor.Error_Response.ErrNone)
            {
                try
                {
                    // Bytes 95 to 102 are eight characters read as hex digits: four for the year,
                    // two for the month and two for the day.
                    for (int i = 95; i <= 102; i++)
                    {
                        DateErr = DateErr + Strings.Chr(pBuffer[i]);
                    }
                    // A short buffer, a null pBuffer or a non-hex character throws here or in the
                    // loop, and the empty catch swallows it; DateErr then keeps whatever raw
                    // characters were appended.
                    int year1 = Convert.ToInt32(DateErr.Substring(0, 4), 16);
                    // Each field is parsed in base 16, so a month field of "0C" gives 12 and a day
                    // field of "0A" gives 10.
                    int Month1 = Convert.ToInt32(DateErr.Substring(4, 2), 16);
                    int Day1 = Convert.ToInt32(DateErr.Substring(6, 2), 16);
                    // Month and day are padded to two digits; the year is written with no padding.
                    DateErr = Convert.ToString(year1) + "/" + Month1.ToString("00")
                      + "/" + Day1.ToString("00");



                }
                catch
                {
                }
                try{
                    // Bytes 103 to 108 are six hex characters, two each for hour, minute and
                    // second; "0E1E05" decodes to 14, 30 and 5 and prints as 14:30:05.
                    for (int i = 103; i <= 108; i++)
                    {
                        TimeErr = TimeErr + Strings.Chr(pBuffer[i]);
                    }
                    int hour1 = Convert.ToInt32(TimeErr.Substring(0, 2), 16);
                    int min1 = Convert.ToInt32(TimeErr.Substring(2, 2), 16);
                    int sec1 = Convert.ToInt32(TimeErr.Substring(4, 2), 16);

                    TimeErr = hour1.ToString("00") + ":" +
                        min1.ToString("00") + ":" +
                        sec1.ToString("00");



                }
                catch
                {
                }
                //CharErr
                try
                {
                    // Bytes 109 to 111 are kept as three raw characters. Unlike the date and time,
                    // they are later read as a decimal number, not hex.
                    CharErr = Strings.Chr(pBuffer[109]).ToString() + Strings.Chr(pBuffer[110]).ToString() + Strings.Chr(pBuffer[111]).ToString();
                }
                catch { }
                try
                    {
                        // CharErr is parsed as decimal and then written in binary, padded to at
                        // least four digits. For example, "005" gives 5, which becomes "101" and
                        // then "0101". If CharErr is not numeric, the exception is swallowed and
                        // all four flags keep their incoming values.
                        string CharErrBin = Convert.ToString(Convert.ToInt32(CharErr), 2).PadLeft(4, '0');
                        // Flags are read from the right. With "0101", WifiErr is 1, FlashErr is 0,
                        // RTCErr is 1 and LowPowerLowErr is 0. Values of 16 or more add digits on
                        // the left, and those digits are ignored.
                        WifiErr = Convert.ToInt32(CharErrBin.Substring(CharErrBin.Length - 1, 1));
                        FlashErr = Convert.ToInt32(CharErrBin.Substring(CharErrBin.Length - 2, 1));
                        RTCErr = Convert.ToInt32(CharErrBin.Substring(CharErrBin.Length - 3, 1));
                        LowPowerLowErr = Convert.ToInt32(CharErrBin.Substring(CharErrBin.Length - 4, 1));


                    }
                    catch { }
                



            }




        }

        #region Date conversion
        /// <summary>
        /// DateTime.Parse uses the current culture and throws on text it cannot read, with no catch
        /// here. The Persian month and day are zero-padded to two digits.
        /// </summary>
        public string  gregorianToShamsi(string input)
        {
            DateTime myDate = DateTime.Parse(input);
            PersianCalendar pc = new PersianCalendar();

            return string.Format("{0}/{1}/{2}", pc.GetYear(myDate), pc.GetMonth(myDate).ToString().PadLeft(2, '0'), pc.GetDayOfMonth(myDate).ToString().PadLeft(2, '0'));
        }



        /// <summary>
        /// Returns the picker's Value. If reading it throws, the message is shown in a message box
        /// and the current time is returned instead.
        /// </summary>
        DateTime getGregorianDate(DateTimePicker mainInput)
        {

            DateTime selectedDate;
            selectedDate = DateTime.Now;

            try
            {
                selectedDate = mainInput.Value;


                return selectedDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return DateTime.Now;
            }

        }


        /// <summary>
        /// Same conversion as gregorianToShamsi but without padding, so a third month prints as
        /// "3", not "03". Strings from the two methods do not compare or sort alike.
        /// </summary>
        public string  ToShamsi(string input)
        {
            DateTime myDate = DateTime.Parse(input);
            PersianCalendar pc = new PersianCalendar();

            return string.Format("{0}/{1}/{2}", pc.GetYear(myDate), pc.GetMonth(myDate), pc.GetDayOfMonth(myDate));
        }

        #endregion


        #region Data File
        public static int BufferSize = 20500;
        static public int cluster_data_len = 256;
       
        /// <summary>
        /// The three start addresses are 0x28000 (163840) bytes apart.
        /// </summary>
        int up1_start_address = 0x10000;
        int up2_start_address = 0x38000;
        int up3_start_address = 0x60000;


       private char up_status_Deleted ='D';
       private char up_status_Valid  = 'V';
       private char up_status_Inactive = 'I';



       /// <summary>
       /// These are instance fields, not constants, so an instance must be created to read the 0, 1
       /// and 2 values.
       /// </summary>
       public class report_type_index
       {
           public int month_StatInex=0 , day_StatInex=1, hour_StatInex=2;

       
       }

        /// <summary>
        /// Every array is allocated at a fixed length when the object is built. The six connections
        /// strings start as null.
        /// </summary>
        public class report_type_TTR
        {
           
            public byte[] coninuity = new byte[3];
            public byte[] nomi_tap = new byte[3];
            public short[] angle = new short[3];

            public byte month { get; set; }
           
            public byte day { get; set; }
           
            public byte hour { get; set; }
           
            public byte minute { get; set; }
           
            public byte second { get; set; }
           
            public string name { get; set; }
           
            public string location { get; set; }
           
            public string manufacturer { get; set; }
           
            public string serial { get; set; }
           
            public byte tc_time { get; set; }
           
            public byte vector { get; set; }
                     
            public byte test_volt { get; set; }
           
            public int[] current = new int [3];

            public int[] hv_applied_v = new int[3];
            
            public int[] lv_measured_v = new int[3];

            public string[] connections = new string[6];
            
            public short[] dev = new short[3];
                        
            public int[] t_ratio = new int[3];
                      
            public int[] v_ratio = new int[3];
                       
            public byte mbb_tested { get; set; }
                            
            public byte mbb_set { get; set; }
                            
            public byte taps { get; set; }
                            
            public byte tested_tap { get; set; }
                            
            public byte high_tap { get; set; }
                            
            public byte ratio_type { get; set; }
                          
            public byte tc_type { get; set; }
                          
            public ushort year { get; set; }
                          
            public int hv { get; set; }
                          
            public int lv { get; set; }
                          
            public int tap_dev { get; set; }



        }

        /// <summary>
        /// Every field is held as a string, so numeric values such as ir or run_time must be parsed
        /// by whoever reads them.
        /// </summary>
        public class report_type
        {
            public string customerid { get; set; }

            public string test_number { get; set; }

            public string rec_status { get; set; }

            public string processed { get; set; }

            public string measure_status { get; set; }
            public string ir_range { get; set; }

            public string chrcksum2 { get;set; }

            public string date { get; set; }
            public string time { get; set; }

            public string site { get; set; }

            public string sn { get; set; }

            public string device { get; set; }
            public string ir_im { get; set; }

            public string checksum1 { get; set; }

            public string volt_set { get; set; }

            public string volt_meen { get; set; }


            public string curr_meen { get; set; }

            public string ir { get; set; }

            public string dar { get; set; }

            public string pi { get; set; }
            public string t1 { get; set; }

            public string t2 { get; set; }

            public string t3 { get; set; }
            public string run_time { get; set; }

            public string mobile { get; set; }

            public string devicemodel { get; set; }


        }
        public class generated_report_type
        {
            private char[,] connections = new char[6, 8];
            
            private short[] dev = new short[3];
            
            private int[] t_ratio = new int[3];
            
            private int[] v_ratio = new int[3];

        }

        public class complete_report_type
        {
            private report_type compressed = new report_type();

            private generated_report_type generated = new generated_report_type();

        }

        /// <summary>
        /// Each instance allocates a 100000-byte array. It also creates 1000 empty slots in strct;
        /// the slots start null and no objects are built for them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class USB_report_type
        {
            public complete_report_type[] strct = new complete_report_type[1000];

            public byte[] array = new byte[100000];

        }

        /// <summary>
        /// These are mutable static ints matched by value against ErrNom. Their numbers overlap
        /// with other tables (23 here is ErrLen_Format, but in Error_File it is ERROR_TIME_OUT), so
        /// a code means something only in the table of the call that set it.
        /// </summary>
        public class Error_Response
        {
            public static int ErrNone = 0;
            public static int ErrNoRespond = 1;
            public static int ErrXORRespond_Format = 0x1A;
            public static int ErrCommandCodelow_Format = 24;
            public static int ErrCommandCodeHigh_Format = 25;
            public static int ErrLen_Format = 23;
            public static int ErrHeader1_Format = 21;
            public static int Err_Execute = 31;


            public static int ERROR_PARAMETER = 100;
            public static int ERROR_Send_TIMEOUT = 97;
            public static int ERROR__Receive_TIMEOUT = 98;
            public static int ERROR_DeviceSelected = 200;
            public static int ERROR_streem_Null = 201;
            public static int ERROR_streem_CanWrite = 202;
            public static int Err_Stream_Write = 203;
            public static int Err_Stream_Read = 204;
            public static int Err_OpenDevice = 205;
            public static int Err_DayOfWeek = 206;
            public static int Err_FileSize_IsLess = 207;
            


        }
        /// <summary>
        /// Codes 20 to 23 here collide with Error_File's 20 to 23 and with Error_Response's 21 and
        /// 23.
        /// </summary>
        public class Error_Spi
        {
            public static int ErrNone = 0;
            public static int ERROR_SPI_MODE_FAULT=20;
            public static int ERROR_SPI_OVERRUN = 21;
            public static int ERROR_SPI_MODE = 22;
            public static int ERROR_SPI_WRITE_COLLISION = 23;
            public static int ERROR_SPI_ABORT = 29;
        }
        public class Error_File
        {
            public static int ErrNone = 0;
            
            public static int ERROR_FLASH_WRITE = 5;
            public static int ERROR_READ_DFLASH = 8;
            public static int ERROR_WRITE_DFLASH = 9;
            public static int ERROR_FILE_NOT_FOUND =10;
            public static int ERROR_MAX_NOF = 11;
            public static int ERROR_MAX_NOUC = 12;
            public static int ERROR_REPETITIVE_FILE_NAME = 13;
            public static int ERROR_EMPTY_FILE_PROPERTY_NOT_FOUND = 14;
            public static int ERROR_EMPTY_CLUSTER_NOT_FOUND = 15;
            public static int ERROR_FILE_IS_OPEN = 16;
            public static int ERROR_FILE_ISNOT_OPEN = 17;
            public static int ERROR_EOF_OCCURED = 18;
            public static int ERROR_HARD_FULL = 19;
            public static int ERROR_CLUSTER_XOR = 20;
            public static int ERROR_DELETE_FILE = 21;
            public static int InvalidFileName_Empty = 1016;
            public static int ERROR_FILE_IS_EMPTY = 22;
            public static int ERROR_TIME_OUT = 0x17;//23
            public static int ERROR_FATAL = 0x63;//99
            public static int ERROR_PARAMETER = 100;
            public static int InvalidFileName_Len = 1006;
            public static int ERROR_DFLASH_TIMEOUT = 24;
            public static int ERROR_DFLASH_BUSY_TIMEOUT = 25;
            public static int ERROR_DFLASH_WRITE = 26;
            public static int ERROR_DFLASH_ERASE = 27;
            public static int ERROR_NORESPONSE =95;
            public static int ERROR_FRAME = 96;
            /// <summary>
            /// The value 97 equals Error_Response.ERROR_Send_TIMEOUT, and the 98 on the next line
            /// equals ERROR__Receive_TIMEOUT.
            /// </summary>
            public static int ERROR_TIMEOUT = 97;
            public static int ERROR_START_DOWNLOAD_NOT_RECEIVED = 98;
            public static int ERROR_SERIAL_FRAME = 101;
            public static int ERROR_SERIAL_CHECKSUM = 102;
            public static int ERROR_SERIAL_COMMAND =103;
        }




        #endregion
        #region
        // Block Header
        private byte Header_H11 = 0x11;
        /// <summary>
        /// A frame starts with the 0x11 header byte and ends with the 0x22 terminator.
        /// </summary>
        private byte Terminator_H11 = 0x22;
        // Protocol related constants
        private byte constant_command_frame_len = 9;
        /// <summary>
        /// A response frame is one byte longer than a command frame, which matches response data
        /// starting at offset 8 rather than the command's offset 7.
        /// </summary>
        private byte constant_response_len = 10;
        private byte response_frame_data_offset = 8;
       

        private byte frame_length_offset = 0x1;
        private byte frame_node_id_offset = 0x3;
        private byte frame_command_code_offset = 0x5;
        private byte frame_data_offset = 0x7;
       
        /// <summary>
        /// The data and checksum offsets are both 7. In a bare 9-byte command frame (indexes 0 to
        /// 8), the checksum sits at 7 and the terminator at the last index, 8.
        /// </summary>
        private byte frame_checksum_offset = 0x7;
        private byte frame_terminator_offset = 0x8;
        private byte F_Len = 19;
        #endregion
        #region
        private HidSharp.HidDeviceLoader loader = new HidSharp.HidDeviceLoader();
        public int ReadTimeOut = 5000 ;
        public int WriteTimeOut = 5000;

        /// <summary>
        /// 20480 is exactly 320 packets of 64 bytes. BufferSize, at 20500, is 20 bytes larger than
        /// this.
        /// </summary>
        private int maxPacketSize = 20480;
        private int packet_Size = 64;

        #endregion


    }



}
