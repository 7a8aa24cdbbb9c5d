/*
 * Runs maintenance commands against a USB HID device through WelvaNor; each handler makes its
 * own WelvaNor object and passes the shared `device` field, getting values and an error code
 * back through ref parameters. The flash self-test runs these steps in order: Get_Dflash_Size,
 * then KillAllFiles, then create_File, then verify. It empties the device's file table, creates 1
 * MiB files, writes a local reference file into some of them, reads those back and compares MD5
 * hashes, stopping at the first failed step. Deleting files depends on btnReadFileProperty_Click
 * first filling dgvReadFileProperty, whose rows supply each file's name and size. Other handlers
 * read the error status, LCD contrast, report count, a report range and the device model. SetText
 * and SetLabel move text updates onto the UI thread.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace RALMEREL
{
    public partial class frmIRT :System.Windows.Forms.Form
    {
  /// <summary>
  /// Each step returns false after it has already shown its own message, so any failure ends the
  /// test quietly. On a 16 MiB device the run creates ten files of 1,048,576 bytes: test1, test2,
  /// test9 and test10 hold the reference data and are verified, while test3 to test8 are only
  /// allocated. On an 8 MiB or smaller device only test1 and test2 are created.
  /// </summary>
  private void btnAutoCheck_Click(object sender, EventArgs e)
{
    // 1024 × 1024 = 1,048,576 bytes. Every test file is created at this size, which the Persian
    // comment in create_File calls the size of one IC.
    int ICSize = 1024 * 1024;
    System.Threading.Thread.Sleep(50);
    if (System.Windows.Forms.MessageBox.Show("تمامی فایل ها حذف خواهند شد آیا ادامه می دهید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign) != DialogResult.Yes)
        return;
    // Get_Dflash_Size returns 0 on every failure path after showing a message, so 0 here means the
    // test cannot go on.
    int flashSize = Get_Dflash_Size();
    if (flashSize == 0) return;
    // Wiping comes before any creation, so the test files are always laid out on an empty file
    // table. If a delete fails, nothing is created.
    if (!KillAllFiles(sender, e)) return;
    // The first two files get the reference data written into them (write_To_File is true), so
    // they can be compared later.
    if (!create_File("test1",ICSize,true,sender,e) )return;
    if (!create_File("test2", ICSize,true,sender,e) )return;
        // Only files that received data are verified. Each verify reads the file back from the
        // device and shows its own match or mismatch message.
        if (!verify("test1", false,sender,e)) return;
        if (!verify("test2", true,sender,e) )return;
        // The threshold is 8 × 1,048,576 = 8,388,608 bytes. A device that reports exactly 8 MiB
        // skips the second block.
        if (flashSize> 8 * 1024 * 1024)
        {
            // Files test3 to test8 are created without data. Together with test1 and test2 they
            // take 8 × 1,048,576 bytes, so test9 and test10 are the ninth and tenth 1 MiB files.
            if (!create_File("test3", ICSize,false,sender,e))return;
            if (!create_File("test4", ICSize,false,sender,e))return;
            if (!create_File("test5", ICSize, false, sender, e)) return;
            if (!create_File("test6", ICSize, false, sender, e)) return;
            if (!create_File("test7", ICSize, false, sender, e)) return;
            if (!create_File("test8", ICSize, false, sender, e)) return;
            // If test9 fails, a second message naming IC number 2 appears after create_File's own
            // error message.
            if (!create_File("test9", ICSize, true,sender,e))
            {
                MessageBox.Show(  "خطا در آی سی شماره 2 ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign);
                return;
            }
            // Same handling as test9: a failure to create or write test10 is also reported against
            // IC number 2.
            if (!create_File("test10", ICSize, true, sender, e))
            {
            MessageBox.Show(  "خطا در آی سی شماره 2 ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
                return;
            }
            // test9 and test10 are the only files in the upper block that hold data, so they are
            // the only ones checked.
            if (!verify("test9", false,sender,e)) return;
            if (!verify("test10", true,sender,e)) return;
        }
        // اگر همه فایل ها درست بودند از کاربر می پرسیم که می خواهید فایل هارا حذف کنید
        if (System.Windows.Forms.MessageBox.Show( "آیا مایلید فایل های تستی را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign) != DialogResult.Yes) return;
        // حذف فایل ها
        KillAllFiles(sender, e);
}
        
        //******************************************************************************

private int Get_Dflash_Size()
{
        // Each device command is preceded by a short pause. The rest of this form does the same
        // before commands.
        System.Threading.Thread.Sleep(100);
        int errNum = 0;
        int flashSize= 0;
        WelvaNor armC = new WelvaNor();
        // ReadDFlashSize fills both flashSize and errNum by ref. flashSize is used only when
        // errNum equals ErrNone.
        armC.ReadDFlashSize(device, ref flashSize, ref errNum);
        if (errNum == WelvaNor.Error_Response.ErrNone)// اگر خوندن سایز بافر موفق بود
            return flashSize;
        // Each failure branch shows its own message and returns 0, so callers cannot tell a failed
        // read from a device that reports size 0.
        if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
        {
            System.Windows.Forms.MessageBox.Show( "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return 0;
        }
        else if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
        {
            // Stream-write failures go to the shared Msb_ErrConnection message instead of a local
            // one.
            Msb_ErrConnection(errNum);
            return 0;
        }           
        else
        {
            // Any other code is shown with its number and reported as a failure to read the buffer
            // size.
            System.Windows.Forms.MessageBox.Show(  errNum + " " + System.Environment.NewLine + "خطا درخواندن سایز بافر=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            return 0;
        }
}

//******************************************************************************
private bool verify( string fileName, bool showInExplore, object sender, EventArgs e)
{
    // Stays false unless every byte of the two MD5 digests matches.
    bool isTheSame = false;
    // The RFiles folder sits next to the running executable and is created on demand. create_File
    // reads its reference data from the same folder.
    string fileAddr = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\RFiles";
    if (!Directory.Exists(fileAddr)) Directory.CreateDirectory(fileAddr);
    // binFile is the same "test data.txt" that create_File wrote to the device, so it is the
    // expected content. compFile is a local copy named after the device file.
    string binFile = fileAddr + "\\test data.txt";
    string compFile = fileAddr + "\\" + fileName;
    // ابتدا از IC حافظه داخلی اطلاعات را می خوانیم

    if (!System.IO.File.Exists(binFile))
        return false;

    // compFile is opened right after this call, so it must exist on disk once Read_data_ByName returns
    // true. A false result skips the comparison and any message from this method.
    if (!Read_data_ByName( fileName, compFile, sender, e)) return false;

        // Both files are opened read-only and hashed whole, so files of different lengths or
        // contents give different digests in practice.
        using (FileStream f1 = new FileStream(binFile, FileMode.Open, FileAccess.Read))
            using (FileStream f2 = new FileStream(compFile, FileMode.Open, FileAccess.Read))
            {
                // An MD5 digest is 16 bytes, so m1 and m2 always have equal length and the loop
                // below indexes m2 within range.
                byte[] m1, m2; // hash values stored here
                using (var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                {
                    // ComputeHash reads the stream to its end, and Hash then returns the finished
                    // digest of that object.
                    md5.ComputeHash(f1);
                    m1 = md5.Hash;
                }


				using (var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                {
                    md5.ComputeHash(f2);
                    m2 = md5.Hash;
                }

                // Now compare 
                int i = 0;
                // The loop breaks at the first byte that differs. For example, a mismatch at byte
                // 3 leaves i = 3, which is less than 16.
                for (i = 0; i < m1.Length; i++)
                { if (m1[i] != m2[i]) break; 
 				}
                // i reaches m1.Length (16) only when no byte differed, which is the match case.
                if (i == m1.Length)
                {
                    MessageBox.Show(  "صحیح می باشد  " + fileName + "  محتویات فایل ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    isTheSame = true;
                }
                else
                {
                    MessageBox.Show(  "نادرست  می باشد " + fileName + "  محتویات فایل ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    isTheSame = false;
                }

               
            }
        
    return isTheSame;
}
//******************************************************************************
private bool create_File(  string fileName, int size,bool write_To_File,object sender, EventArgs e)
{
        // Same RFiles path as verify, created if it is missing.
        string fileAddr = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\RFiles";
                if (!Directory.Exists(fileAddr))
            Directory.CreateDirectory(fileAddr);
        string filePath = fileAddr + "\\test data.txt";
        // The reference file must exist even for calls with write_To_File false, so a missing file
        // stops the self-test before its first create.
        if (!System.IO.File.Exists(filePath))
        {
            System.Windows.Forms.MessageBox.Show(  "یافت نشد" + "  " + filePath + " فایل ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                             MessageBoxOptions.RightAlign);
            return false;
        }
        // Stays 0 unless a device command sets it.
        int errNum =0;
        WelvaNor armC = new WelvaNor();
        // ایجاد فایل جدید به اندازه هر آی سی
        SetStatus(lblFrom, "");
        SetStatus(lblTotal,"");
        System.Threading.Thread.Sleep(50);
        // The device allocates a file of the given size. Only errNum reports the result.
        armC.Create_File(device, fileName.Trim(),  size,  ref errNum);
        // ERROR_DeviceSelected and Err_Stream_Write get specific messages. Every code other than
        // ErrNone ends at the generic create-error message below.
        if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
        {
            System.Windows.Forms.MessageBox.Show(  "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return false;
        }
        else if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
        {
            Msb_ErrConnection(errNum);
            return false;
        }
        else if (errNum == WelvaNor.Error_Response.ErrNone)// بدون خطا فایل جدید ایجاد شد
        {
            System.Threading.Thread.Sleep(50);
            // Refreshes the file property grid so the new, still-empty file shows up before any
            // data is written.
            btnReadFileProperty_Click(sender, e); // اطلاعات فایل جدید
            if (write_To_File)
            {
                // حالا داده ها ا از فایل مشخص شده خوانده و در فایل ایجاد شده می نویسیم
                byte[] txtBytes = System.IO.File.ReadAllBytes(filePath);
            
                SetStatus(lblFrom, ""); ;
                SetStatus(lblTotal, "");
                System.Threading.Thread.Sleep(50);
                // The labels and progress bar are passed by ref so WriteFileBulk can update them
                // during the transfer. The whole reference file is sent in one call.
                armC.WriteFileBulk(device, fileName, txtBytes, ref errNum, ref lblFrom, ref lblTotal, ref progressBar1);
                // Any nonzero code counts as a write failure here, not just the named codes.
                if (errNum != WelvaNor.Error_Response.ErrNone)
                {
                System.Windows.Forms.MessageBox.Show( errNum + " " + System.Environment.NewLine + "خطا در نوشتن فایل تستی=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            //   مشخصات فایل ایجاد شده را می خوانیم // 
            System.Threading.Thread.Sleep(50);
            // Reads the properties again so the grid shows the file after its data was written.
            btnReadFileProperty_Click( sender, e);   
            return true;// موفق
        }
        else
        {
            System.Windows.Forms.MessageBox.Show(  errNum + " " + System.Environment.NewLine + "خطا در ایجاد فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign);
            
            return false;
        }
}

//******************************************************************************
private bool KillAllFiles(object sender,  EventArgs e)
{
    // Starts true, so a device with no files counts as already cleared.
    bool IsSucceed = true ;
        // فراخوانی خواندن اطلاعات فایل ها جهت بدست آوردن نام فایل ها
        btnReadFileProperty_Click(sender, e);
        // Waits briefly after the grid refresh before reading its row count.
        System.Threading.Thread.Sleep(50);
        
        // The row count comes from the refresh just above. With no rows, Delete_All_Files is not
        // called at all.
        if (dgvReadFileProperty.Rows.Count>0)
            IsSucceed = Delete_All_Files(sender, e);

        return IsSucceed;
 }
	
//****************************************************************************** 

private bool Delete_All_Files(object sender, EventArgs e)
{
    // Set true only after every delete and the final WriteHardProperty step; the catch leaves it
    // false.
    bool IsSucceed = false ;
    int errNum = 0;
	// The wait label is shown, then Invalidate and Refresh force an immediate repaint, because the
	// delete loop below runs on the UI thread and would otherwise block painting.
	lblwait.Visible = true;
	lblwait.Invalidate();
	lblwait.Refresh();
	
	WelvaNor armC = new WelvaNor();
    // حلقه حذف فایل ها
         try{
             // Walks the grid's rows in order. The first error stops the loop, so files on earlier
             // rows are already deleted when it returns false.
             foreach (System.Windows.Forms.DataGridViewRow row in dgvReadFileProperty.Rows)
             {
                 // If a Name or MaxFileSize cell is empty, ToString or Convert throws. The catch
                 // below then shows the exception and returns false.
                 string fName = row.Cells["Name"].Value.ToString();
                 int maxFileSize = Convert.ToInt32(row.Cells["MaxFileSize"].Value);
                 // The physical-delete checkbox is read on every row, so its current state applies
                 // to each file.
                 bool physicalDelete = chkDeletePhysically.Checked;
                 // errNum is passed by ref and read right after the call to pick the branch.
                 armC.Delete_File(device, fName, physicalDelete, maxFileSize, ref errNum);
                 // Stops on the first error. Device-not-selected returns without refreshing the
                 // grid; every other error path refreshes it.
                 if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
                 {
                     System.Windows.Forms.MessageBox.Show(  "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					lblwait.Visible = false;		  
                     return false;
                     
                 }
                 else if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
                 {
                     // Connection errors are reported the shared way, and then the grid is re-read
                     // so it shows only the files that remain.
                     Msb_ErrConnection(errNum);
				   	lblwait.Visible = false;		  
				  	btnReadFileProperty_Click(sender, e); //مشخصات فایل هایی که حذف نشده اند خوانده میشود
				  
				   return false;
                 }
                 else if (errNum != WelvaNor.Error_Response.ErrNone)
                 {
                     // Error_File codes are checked against the same errNum as Error_Response
                     // codes, so the two enums share one code space here.
                     if (errNum == WelvaNor.Error_File.ERROR_FILE_IS_OPEN)
                     {
                         System.Windows.Forms.MessageBox.Show(  "باز می باشد  " + fName.Trim()+ "  فایل"+ System.Environment.NewLine + errNum+"=کد خطا", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign);
						lblwait.Visible = false;		  
						btnReadFileProperty_Click(sender, e); //مشخصات فایل هایی که حذف نشده اند خوانده میشود
						return false;
                     }
                     else if (errNum == WelvaNor.Error_File.ERROR_FILE_NOT_FOUND)
                     {
						System.Windows.Forms.MessageBox.Show(  "یافت نشد  " + fName.Trim() + " فایل " + System.Environment.NewLine +errNum+ "=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign);
						lblwait.Visible = false;		  
						btnReadFileProperty_Click(sender, e); //مشخصات فایل هایی که حذف نشده اند خوانده میشود
						return false;
                     }
                    else if (errNum == WelvaNor.Error_File.ERROR_READ_DFLASH)
                    {
                        System.Windows.Forms.MessageBox.Show(  "data خطا در خواندن از فلش " + System.Environment.NewLine+errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RightAlign);
						lblwait.Visible = false;		  
						btnReadFileProperty_Click(sender, e); //مشخصات فایل هایی که حذف نشده اند خوانده میشود
						return false;
                    }
                    else
                    {
						// Any unlisted nonzero code ends the loop with the generic delete-error
						// message.
						System.Windows.Forms.MessageBox.Show(  errNum + " " + System.Environment.NewLine+ "خطا در حذف فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign);
						lblwait.Visible = false;		  
						btnReadFileProperty_Click(sender, e); //مشخصات فایل هایی که حذف نشده اند خوانده میشود
						return false;
						
  			        }
				   
             }
          }
            	// Reached only when every row was deleted without error. The grid is then re-read
            	// to show the device's current file list.
            	lblwait.Visible = false;		  
				System.Threading.Thread.Sleep(50);
				btnReadFileProperty_Click(sender, e); //مشخصات فایل هایی که حذف نشده اند خوانده میشود
		
		      //کلاستر تفاضل ها پاک میشود
				int NOF = 0;
				int NOUC = 0;
				// errNum still holds the last delete result until WriteHardProperty overwrites it.
				armC.WriteHardProperty(device,NOF,NOUC,ref errNum);
				// The success message and one more grid refresh come only when this final step
				// returns ErrNone.
				if (errNum == WelvaNor.Error_Response.ErrNone)
				{
					System.Windows.Forms.MessageBox.Show("حذف  فایل ها با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
													MessageBoxOptions.RightAlign);
						btnReadFileProperty_Click(sender, e);
				}

				// Device-not-selected and stream-write errors from the final step return false
				// even though all files were deleted.
				if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
				{
					System.Windows.Forms.MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
							MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						 return false;
				}
				else if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
				{
					Msb_ErrConnection(errNum);
						return false;
				}
				else if (errNum != WelvaNor.Error_Response.ErrNone)
				{
					System.Windows.Forms.MessageBox.Show(  errNum + " " + System.Environment.NewLine+ "خطا در حذف فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign);
					return false;
				}
				// Reached only if the early returns above did not fire.
				IsSucceed = true ;

        }
        catch(Exception ex)
        {
            // On an exception IsSucceed is still false, so the method returns false after hiding
            // the wait label.
            System.Windows.Forms.MessageBox.Show( ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign);
        lblwait.Visible = false;		  
      }
		
    return IsSucceed ;    
}
        /// <summary>
        /// Reads the error status saved in the device file status.txt. The grid must be refreshed
        /// first, because the file's size is taken from the grid's data source.
        /// </summary>
        private void btnReadErrors_Click(object sender, EventArgs e)
        {
            // The refresh is expected to leave "0" in txtReadErrFileProperty. Any other text ends
            // the handler without a message.
            btnReadFileProperty_Click(sender,e);
            if (txtReadErrFileProperty.Text != "0")
                return;
            string fileName = "status.txt";
            string errDate = "", errTime = "", errChar = "" ;
            int blueLedErr = 0;
            int errors = 0;
            int fileErr = 0;
            int RTCErr = 0;
            int lowPowerErr = 0;
            WelvaNor armC = new WelvaNor();

			SetStatus(txtErrorsErr, "");
			SetStatus(txtErrChar, "");
			SetStatus(txtBlueErr, "");
			SetStatus(txtFileErr, "");
			SetStatus(txtRTCErr, "");
			SetStatus(txtLowPowerError, "");
            System.Threading.Thread.Sleep(50);

            int fileSize = 0;
            // Assumes the grid is bound to a DataTable. Column 1 holds the file name and column 3
            // its size.
            System.Data.DataTable dt = dgvReadFileProperty.DataSource as System.Data.DataTable;
            bool isFound = false;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // Names are trimmed before comparing, so padded names such as "status.txt  "
                    // still match.
                    if (dt.Rows[i].ItemArray[1].ToString().Trim() == fileName)
                    {
                        fileSize = Convert.ToInt32(dt.Rows[i].ItemArray[3]);
                        isFound = true;
                        break;
                    }
                }

            }
			
            if (!isFound)
            {
                System.Windows.Forms.MessageBox.Show(fileName  + " خطا در یافتن فایل    " ,  "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                          MessageBoxOptions.RightAlign);
               return;
            }
            // A size of 0 is treated as the file holding no usable data, and
            // ErrorsOffStatus is not called.
            if (fileSize == 0)
            {
                System.Windows.Forms.MessageBox.Show( "اطلاعات مورد نظر در فایل یافت نشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                return;
            }
            // Fills every ref output. The error fields are written to the text boxes before
            // `errors` is checked, so they show even when a code is reported.
            armC.ErrorsOffStatus(device, fileName, fileSize, ref errChar, ref errDate, ref errTime, ref errors, ref blueLedErr, ref fileErr, ref RTCErr, ref lowPowerErr);
            txtErrDate.Text = errDate;
			txtErrTime.Text = errTime;
			txtErrChar.Text = errChar;
			txtErrorsErr.Text = errors.ToString();
			txtBlueErr.Text = blueLedErr.ToString();
			txtFileErr.Text = fileErr.ToString();
			txtRTCErr.Text = RTCErr.ToString();
			txtLowPowerError.Text = lowPowerErr.ToString();
			
            // `errors` holds both the device's error field and the command result. It is compared
            // with both Error_Response and Error_File codes.
            if (errors == WelvaNor.Error_Response.ErrNone)
            {
                    return;
            }
            else
            {
                if (errors == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    System.Windows.Forms.MessageBox.Show(  "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errors, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (errors == WelvaNor.Error_Response.Err_Stream_Write)
                {
                Msb_ErrConnection(errors);
                    return;
                }
                else if (errors == WelvaNor.Error_File.ERROR_FILE_ISNOT_OPEN)
                {
                    // These message boxes use the plain overload, without the right-aligned
                    // options used elsewhere.
                    System.Windows.Forms.MessageBox.Show(  "خطا در باز شدن فایل. دوباره سعی شود");
                    return;
                }
                else if (errors == WelvaNor.Error_File.ERROR_READ_DFLASH)
                {
                    System.Windows.Forms.MessageBox.Show(  "خطا در خواندن کلاستر");
                    return;
                }
                else if (errors == WelvaNor.Error_File.ERROR_EOF_OCCURED)
                {
                    System.Windows.Forms.MessageBox.Show(  "EOF before retching to end of file");
                    return;
                }
                else if (errors == WelvaNor.Error_Response.ERROR_PARAMETER)
                {
                    System.Windows.Forms.MessageBox.Show(  "خطا در مقدار پارامترهای ورودی");
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show( errors + " " + System.Environment.NewLine + "خطا در خواندن فایل=کد خطا ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign);
                    return;
                }
            }
    
        }

        private void gbLCDBacklight_Enter(object sender, EventArgs e)
        {

        }

        private void btnReadSettings_Click(object sender, EventArgs e)
        {
            // errNum and contrast start at 0 and are filled by Read_LCD_Contrast.
            int errNum = 0;
            int contrast = 0;
			SetStatus(nudContrast, "");
			SetStatus(txtErrContrast, "");
            System.Threading.Thread.Sleep(50);
            WelvaNor armC = new WelvaNor();
            // contrast is used only when errNum comes back as ErrNone.
            armC. Read_LCD_Contrast(device,ref contrast, ref errNum) ;
             // The raw code is shown before any branch, so every outcome leaves its number in
             // txtErrContrast.
             txtErrContrast.Text = errNum.ToString();
            if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            // On ErrNone the value goes into the numeric control. On ERROR_DeviceSelected only a
            // message is shown; other codes show nothing beyond the code.
            if (errNum == WelvaNor.Error_Response.ErrNone)
            {
                nudContrast.Text = contrast.ToString();
            }
            else if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
                System.Windows.Forms.MessageBox.Show(  "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void btnWriteSettings_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(50);
            int errNum = 0;
            // Text that is not an integer makes Convert.ToInt32 throw before any command is sent.
            int contrast = Convert.ToInt32(nudContrast.Text);
            WelvaNor armC = new WelvaNor();
            armC.Write_LCD_Contrast(device, contrast, ref errNum);
            // The result code is always displayed. Success has no message box, so a 0 in
            // txtErrContrast is the only confirmation.
            txtErrContrast.Text = errNum.ToString();
            if (errNum == WelvaNor.Error_Response.ErrNone)
            {
            }
            else
                if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    System.Windows.Forms.MessageBox.Show("دستگاهی انتخاب نشده است!" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
                else if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(errNum);

                }
                else if (errNum == WelvaNor.Error_Response.ERROR_PARAMETER)
                {
                    System.Windows.Forms.MessageBox.Show("خطا در بایت های امنیت" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("خطا درنوشتن شماره منحصر بفرد دستگاه" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

        }

        private void GroupBox1_Enter(object sender, EventArgs e)
        {

        }
        //******************************************************************
        private void Zenremex_Click(object sender, EventArgs e)
        {
            // select_Device runs first, and it can replace the shared device, P_id and V_id fields
            // by ref before the report count is read.
            string inDevice = "" ;
            WelvaNor armC = new WelvaNor();
            armC.select_Device(USB_HID_Name, ref device, ref  inDevice, ref P_id, ref V_id);
            int errNum = 0;
            int Report_count = 0;
            SetStatus(txtReportCount, "");
            SetStatus(txtErrReportCount, "");
            System.Threading.Thread.Sleep(50);
            // Report_count is written to the text box only when errNum is ErrNone.
            armC.Read_Report_count(device,ref Report_count, ref errNum) ;
            System.Threading.Thread.Sleep(100);
            txtErrReportCount.Text = errNum.ToString() ;

            if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum == WelvaNor.Error_Response.ErrNone)
            {
                SetStatus( txtReportCount ,Report_count.ToString());
            }
            else if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                System.Windows.Forms.MessageBox.Show(  "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        //*************************************************************
        private void btnReadReports_Click(object sender, EventArgs e)
        {

            // Re-selects the device, then checks the count and the From/To inputs before reading a
            // range of reports into `rep`.
            string inDevice = "";
            WelvaNor armC = new WelvaNor();
            armC.select_Device(USB_HID_Name, ref device, ref inDevice, ref P_id, ref V_id);
            int errNum = 0;
            string txtMsg = "";

            SetStatus(txtReport, "");
            SetStatus(txtErrReport, "");
            SetStatus(txtReportAscii, "");
            // rep is cleared first, so a failed or rejected read never shows the previous run's
            // reports.
            rep = null;
            int Report_count = 0;
            System.Threading.Thread.Sleep(50);
            // The count is read first so the requested range can be checked against it. Any
            // nonzero code stops here, with stream-write errors reported separately.
            armC.Read_Report_count(device, ref Report_count, ref errNum);
            if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            if (errNum != WelvaNor.Error_Response.ErrNone)
            {
                System.Windows.Forms.MessageBox.Show("خطا در خواندن تعداد گزارشهای دستگاه" + Environment.NewLine + " کد خطا :" +
                    errNum + Environment.NewLine + " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + Environment.NewLine +
                    "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + Environment.NewLine +
                    "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + Environment.NewLine +
                    "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                           
                return;
            }
            System.Threading.Thread.Sleep(100);
            // A device with no reports ends the handler before the range fields are parsed.
            if (Report_count == 0)
		   {
               System.Windows.Forms.MessageBox.Show( "رکوردی یافت نشد" , "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
				                           MessageBoxOptions.RightAlign);
				return;
		   }

            // Both bounds must be numbers, and the upper one may equal the count but not exceed it.
            // For example, with 50 reports, To = 60 is rejected and To = 50 is accepted.
            if (!int.TryParse(txtRepFrom.Text, out _) || !int.TryParse(txtRepTo.Text, out _) || Report_count < Convert.ToInt32 (txtRepTo.Text))
            {
                System.Windows.Forms.MessageBox.Show( "لطفا وروردی های خود را کنترل نمایید" + Environment.NewLine + " تعداد کل گزارش ها :" + Report_count, "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

             // From must not exceed To. For example, From 10 and To 20 pass, while From 20 and To
             // 10 are rejected.
             if (Convert.ToInt32(txtRepFrom.Text) > Convert.ToInt32(txtRepTo.Text))
            {
                System.Windows.Forms.MessageBox.Show( "لطفا وروردی های خود را کنترل نمایید" , "خطا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Read_Report_number fills rep by ref for the From..To range. errNum is overwritten
            // with this call's result.
            armC.Read_Report_number(device,ref errNum, Convert.ToInt32(txtRepFrom.Text), Convert.ToInt32(txtRepTo.Text), ref rep);

            System.Threading.Thread.Sleep(100);
            txtErrReport.Text = errNum.ToString();

            if (errNum == WelvaNor.Error_Response.Err_Stream_Write)
            {
                Msb_ErrConnection(errNum);
                return;
            }
            else if (errNum == WelvaNor.Error_Response.ErrNone)
            {


                // The grid is rebound only when reports came back. A successful call with rep
                // still null leaves DgvMaster as it was.
                if (rep!=null)
                {
                    System.Data.DataTable masterDT = new System.Data.DataTable();  // جدول پایه ستون ها
                    // The From value is passed on, raised to at least 1. For example, From = 0
                    // becomes 1 and From = 5 stays 5.
                    int firstNumber = Convert.ToInt32 (txtRepFrom.Text);
                    if (firstNumber < 1) firstNumber = 1;
                    // The DataTable made on the line above is replaced by the one
                    // GetmasterDataTable returns.
                    masterDT = armC.GetmasterDataTable(rep, firstNumber);
                    DgvMaster.DataSource = masterDT;
                    DgvMaster.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
                txtReport.Text = txtMsg;
            }
            else if (errNum == WelvaNor.Error_Response.ERROR_DeviceSelected)
            {
                System.Windows.Forms.MessageBox.Show(  "دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + errNum, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void btnDeviceModel2_Click(object sender, EventArgs e)
        {
            // After re-selecting the device, two worker threads are started and the handler
            // returns at once. Both workers write the shared errNum.
            bool IsFinish = false;
            string inDevice = "";
         
            WelvaNor armC = new WelvaNor();
            armC.select_Device(USB_HID_Name, ref device, ref inDevice, ref P_id, ref V_id);
            int errNum = 0;
            string deviceModel = "" ;

            SetStatus(txtDeviceModel, "");
            SetStatus(txtErrDeviceModel, "");
            SetStatus(txtCharDeviceModel, "");
            System.Threading.Thread.Sleep(50);
            byte[] output = null;
            // t1 sends a fixed 64-byte buffer through IRT_HIDReadWrite. Element 0 keeps its
            // default of 0 because the array is never written there.
            System.Threading.Thread t1 = new System.Threading.Thread(delegate()
                {
                    byte[] arr = new byte[64];
                    arr[1] = 0x0;
                    arr[2] = 0x46;
                    arr[3] = 0x0;
                    arr[4] = 0x25;
                    arr[5] = 0x26;
                    arr[6] = 0x53;
                    arr[7] = 0x00;
                    arr[8] = 0xff;
                    arr[9] = 0xff;
                    arr[10] = 0x0d;
                    arr[11] = 0x00;
                    // The return value of IRT_HIDReadWrite is stored in the captured errNum, and
                    // the reply goes into the captured `output`.
                    errNum= armC.IRT_HIDReadWrite(device, arr, 0, ref output);
                });
            System.Threading.Thread t2 = new System.Threading.Thread(delegate()
            {
                // t2 waits one second after starting, so its model request is sent about a second
                // after t1 begins.
                System.Threading.Thread.Sleep(1000);
                // This runs off the UI thread, so the text box is changed through SetStatus and
                // not set directly.
                SetStatus(txtCharDeviceModel, "phase 2 > d b e v i c e  m o d e l");
                // t1 must be done with the device before the model request goes out.
                t1.Join();
                armC.Read_Device_Model(device, ref deviceModel, ref errNum);
                SetText(txtDeviceModel, deviceModel);
                SetText(txtErrDeviceModel, errNum.ToString());
            });
                        // Both threads start back to back. The UI thread does not wait for them.
                        t1.Start() ;
                        t2.Start()  ;
        }

        private delegate void SetLabelCallback(System.Windows.Forms.Label label, string text);
        private delegate void SetTextCallback(TextBox textBox, string text);
        // Delegate for setting text
        private void SetText(TextBox textBox, string text)
        {
            // InvokeRequired is true when called from a non-UI thread. The method then re-invokes
            // itself through Invoke, which blocks until the UI thread has set the text.
            if (textBox.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { textBox, text });
            }
            else
                textBox.Text = text;
        }
        // Delegate for setting Label text
        private void SetLabel(System.Windows.Forms.Label label, string text)
        {
            // Same pattern as SetText, for labels: the second pass, on the UI thread, takes the
            // else branch.
            if (label.InvokeRequired)
            {
                SetLabelCallback d = new SetLabelCallback(SetLabel);
                this.Invoke(d, new object[] { label, text });
            }
            else
                label.Text = text;
        }
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Reports progress 1 to 100, one step every 100 ms, so a full run takes about ten
            // seconds.
            for(int i = 1; i <= 100; i++)
            {
                backgroundWorker1.ReportProgress(i);
                System.Threading.Thread.Sleep(100);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender,
        System.ComponentModel.ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged on the thread that started it, so when
            // RunWorkerAsync is called from the UI thread the bar can be set directly here.
            progressBar1.Value = e.ProgressPercentage;

        }

 
    }
}
