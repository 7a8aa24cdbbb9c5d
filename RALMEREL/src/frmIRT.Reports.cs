/*
 * Event handlers for the report form. A master grid lists the reports held in the shared rep
 * array, and selecting a row fills the detail grid with that report's table from WelvaNor. The
 * delete and clock-setting handlers each call select_Device first, which refreshes the shared
 * device, P_id and V_id fields. They then send one command and turn the returned error code into a
 * Persian message box. The export handlers build one DataTable per report, keep either all of them
 * or the selected rows, ask for a file path and pass the tables to ExportToExcel. All device calls
 * run on the UI thread.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HidSharp;
using System.Threading;


using System.Data;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using DataTable = System.Data.DataTable;
namespace RALMEREL
{
	public partial class frmIRT:System.Windows.Forms.Form
	{
		
		private void DgvMaster_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a header click, and grid rows at or past rep.Length have no
			// report behind them, so both cases are ignored.
			if (e.RowIndex > rep.Length - 1 || e.RowIndex < 0)
            {
                return;
            }
            DgvMaster.Rows[e.RowIndex].Selected = true;
		}
		
		private void DgvMaster_SelectionChanged(Object sender, EventArgs e)
		{
            // CurrentRow is null while the grid is empty, and a row that rep does not back (rep is
            // null after a read that found no reports) has no report to detail.
            if (DgvMaster.CurrentRow == null || rep == null || DgvMaster.CurrentRow.Index > rep.Length - 1)
            {
                return; 
            }
            WelvaNor m_obj = new WelvaNor();
            // A new detail table is built on each selection change, always from the report at the
            // current row's index in rep.
            DataTable Tbl = m_obj.GetdetailDataTable(rep[DgvMaster.CurrentRow.Index]);

            Dgvdetail.DataSource = Tbl;
            Dgvdetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}
		
		private void DgvMaster_CellClick(Object sender, DataGridViewCellEventArgs e)
		{
			// Same bounds rule as the double-click handler: only rows backed by an entry in rep
			// get selected.
			if (e.RowIndex > rep.Length - 1 || e.RowIndex < 0)
			{
				return;
			}
			DgvMaster.Rows[e.RowIndex].Selected = true;
		}
		
		private void DgvMaster_Scroll(Object sender, ScrollEventArgs e)
		{
		}


		private void btnDeleteReport_Click(Object sender, EventArgs e)
		{

			string deviceName = "";
			WelvaNor m_Obj = new WelvaNor();

			// select_Device writes through its ref arguments into the shared device, P_id and V_id
			// fields, so the command below uses the device found here.
			m_Obj.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);
						
			int Error_Code = 0;
			string response_OutputData = "";

			SetStatus(txtReport, "");
			SetStatus(txtErrReport, "");
			SetStatus(txtReportAscii, "");
			// Clearing the three status boxes before the call means a stale result is never shown
			// beside the new error code.
			Thread.Sleep(50);

			if (!int.TryParse(txtRepFrom.Text, out _) || !int.TryParse(txtRepTo.Text, out _))
			{
			    MessageBox.Show("لطفا وروردی های خود را کنترل نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			    return;
			}
			// The range bounds come straight from the two text boxes, checked above as numbers.
			m_Obj.Delete_Report_number(device, ref response_OutputData, ref Error_Code, Convert.ToInt32(txtRepFrom.Text), Convert.ToInt32(txtRepTo.Text));
			Thread.Sleep(100);
			txtErrReport.Text = Error_Code.ToString();

			// A stream write error shows the connection message and stops. A missing device gets
			// its own message. Any other code appears only in txtErrReport.
			if (Error_Code == WelvaNor.Error_Response.Err_Stream_Write)
			{
				Msb_ErrConnection(Error_Code);
				return;
			}

			if (Error_Code == WelvaNor.Error_Response.ERROR_DeviceSelected)
			{
				MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Error_Code,
				"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
				MessageBoxOptions.RightAlign);
			}
		}
		
		private void btnDeleteAllReports_Click(Object sender, EventArgs e)
		{

			string deviceName = "";
			WelvaNor m_Obj = new WelvaNor();

			m_Obj.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);
			
			int Error_Code = 0;
			string response_OutputData = "";

			SetStatus(txtReport, "");
			SetStatus(txtErrReport, "");
			SetStatus(txtReportAscii, "");
			Thread.Sleep(50);

			// Same flow as the range delete, but no range is read from the form, so no text
			// parsing can fail here.
			m_Obj.Delete_All_Report(device, ref response_OutputData, ref Error_Code);
			Thread.Sleep(100);
			txtErrReport.Text = Error_Code.ToString();

			if (Error_Code == WelvaNor.Error_Response.Err_Stream_Write)
			{
				Msb_ErrConnection(Error_Code);
				return;
			}
			if (Error_Code == WelvaNor.Error_Response.ERROR_DeviceSelected)
			{
				MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Error_Code,
				"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
				MessageBoxOptions.RightAlign);
			}
		}


		private void btnSetDateTimeOfRTC_Click(Object sender, EventArgs e)
		{

			int Error_Code = 0;



			// This length test runs before the blank check, so an empty year box gets the
			// four-digit message, not the one asking for all values.
			if (txtY.Text.Length != 4)
			{
				MessageBox.Show("سال باید 4 رقمی باشد!  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
				MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			if (string.IsNullOrWhiteSpace(txtY.Text) || string.IsNullOrWhiteSpace(txtMo.Text) || string.IsNullOrWhiteSpace(txtD.Text) || string.IsNullOrWhiteSpace(txtH.Text) || string.IsNullOrWhiteSpace(txtM.Text) || string.IsNullOrWhiteSpace(txtS.Text))
			{
				MessageBox.Show("لطفا مقادیر تاریخ و ساعت را وارد نمایید!", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;


			}

			int h = 0, m = 0, s = 0, yy = 0, mm = 0, dd = 0;
			// Each field is parsed with Convert.ToInt32. Text that is not a number throws
			// FormatException before the device is selected.
			h = Convert.ToInt32(txtH.Text);
			m = Convert.ToInt32(txtM.Text);
			s = Convert.ToInt32(txtS.Text);
			yy = Convert.ToInt32(txtY.Text);
			mm = Convert.ToInt32(txtMo.Text);
			dd = Convert.ToInt32(txtD.Text);

		
			WelvaNor m_obj = new WelvaNor();
			string deviceName = "";

			

			m_obj.select_Device(USB_HID_Name, ref device, ref deviceName, ref P_id, ref V_id);
			
			
			

			// The values go to the device exactly as typed. Ranges such as month 1–12 are left to
			// Set_DateTime or the device to check.
			m_obj.Set_DateTime(device, ref Error_Code, yy, mm, dd, h, m, s);

			txtSetDateTimeErr.Text = "";
			
			// Refresh repaints the cleared box at once, so the old code disappears before the new
			// one is written.
			txtSetDateTimeErr.Refresh();
			txtSetDateTimeErr.Text = Error_Code.ToString(); 

			// Checks run in a fixed order: no device, stream write error, success, day-of-week
			// error. Any other code falls through to the generic message, which includes the code.
			if (Error_Code == WelvaNor.Error_Response.ERROR_DeviceSelected)
			{
				MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + Error_Code,
				"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
				MessageBoxOptions.RightAlign);
				return;
			}
			if (Error_Code == WelvaNor.Error_Response.Err_Stream_Write)
			{
				Msb_ErrConnection(Error_Code);
				return;
			}
			if(Error_Code == WelvaNor.Error_Response.ErrNone) {
				MessageBox.Show("عملیات تنظیم تاریخ/ساعت با موفقیت انجام شد!", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			if (Error_Code == WelvaNor.Error_Response.Err_DayOfWeek)
			{
				MessageBox.Show("خطا در ورود روز هفته" + Environment.NewLine + " کد خطا :" + Error_Code,
				"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
				MessageBoxOptions.RightAlign);
				return;
			}
			MessageBox.Show(Error_Code + " " + Environment.NewLine + "خطا درتنظیم تاریخ/ساعت =کد خطا ",
			"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
			MessageBoxOptions.RightAlign);

		}
		
		private void btnExportAll_Click(Object sender, EventArgs e)
		{
			WelvaNor mObj = new WelvaNor();
			DataTable[] reportTables = new DataTable[rep.Length];
			// GetReportDataTables returns one table per entry in rep, in the same order as the
			// master grid rows.
			reportTables = mObj.GetReportDataTables(rep);

            // The default name carries a yyyyMMddHHmmss stamp, so exports made in different
            // seconds do not share a name.
            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
			saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
			// Cancelling the dialog returns before anything is written.
			if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			ExportToExcel(reportTables, saveFileDialog1.FileName);

		}

		public void ExportToExcel(DataTable[] mdt, string excelFilePath = null)
		{
			// The reports' tables share their columns, so they go on one sheet, one row each.
			DataTable all = new DataTable();
			foreach (DataTable t in mdt)
				if (t != null)
					all.Merge(t);
			for (int i = 0; i < all.Rows.Count; i++)
				all.Rows[i]["#"] = i + 1;
			ExportTableToExcel(all, excelFilePath);
		}


		public void ExportTableToExcel(DataTable tbl, string excelFilePath = null)
		{
			try
			{
				if (tbl == null || tbl.Columns.Count == 0)
					throw new Exception("ExportToExcel: Null or empty input table!\n");

				// load excel, and create a new workbook
				Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
				excelApp.Workbooks.Add();

				// single worksheet
				Microsoft.Office.Interop.Excel._Worksheet workSheet = excelApp.ActiveSheet;

				// column headings
				for (int i = 0; i < tbl.Columns.Count; i++)
				{
					// Headings go on sheet row 3 and data starts on row 4, so table row i lands on
					// sheet row i + 4. For example, table row 0 lands on row 4.
					workSheet.Cells[3, (i + 1)] = tbl.Columns[i].ColumnName;
				}

				// rows
				for (int i = 0; i < tbl.Rows.Count; i++)
				{
					for (int j = 0; j < tbl.Columns.Count; j++)
					{
						workSheet.Cells[(i + 4), (j + 1)] = tbl.Rows[i][j];
					}
				}

				// check file path
				if (!string.IsNullOrEmpty(excelFilePath))
				{
					try
					{
						Range r = workSheet.UsedRange;
						Range rows = r.Rows;
						int count = 0;
						// UsedRange begins at the heading row, so count 0 is the heading and is
						// coloured light blue. After that, even counts are coloured khaki: count 2
						// is sheet row 5, count 4 is sheet row 7.
						foreach (Range rw in rows)
						{
							if (count == 0)
							{

								Range firstCell = rw.Cells[1];
								rw.Interior.Color = System.Drawing.Color.LightBlue;
							}
							else if (count % 2 == 0)
							{
								rw.Interior.Color = System.Drawing.Color.Khaki;
							}
							count++;
						}
						workSheet.Columns.AutoFit();
						workSheet.SaveAs(excelFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);



						// Excel is closed after the save, and on a failed save in the catch below.
						excelApp.Quit();

						MessageBox.Show("Excel file saved!");
					}
					catch (Exception ex)
					{
						// This message is wrapped again by the outer catch, so the caller sees
						// both prefixes.
						excelApp.Quit();
						throw new Exception("ExportToExcel: Excel file could not be saved! Check filepath.\n"
											+ ex.Message);
					}
				}
				else
				{    // no file path is given
					// With no path, the workbook is left open in a visible Excel window instead of
					// being saved.
					excelApp.Visible = true;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("ExportToExcel: \n" + ex.Message);
			}
		}
		
		private void btnExportSelected_Click(Object sender, EventArgs e)
		{
			WelvaNor mObj = new WelvaNor();
			DataTable[] reportTables = new DataTable[rep.Length];
			reportTables = mObj.GetReportDataTables(rep);
			DataTable[] SelectedDataTable = new DataTable[DgvMaster.SelectedRows.Count];
			int row_index = 0;
            // Rows are sorted by grid index so the export follows grid order, not the order in
            // which rows were clicked. The grid's new-row placeholder is left out.
            List<DataGridViewRow> selectedRows = DgvMaster.SelectedRows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).OrderBy(row => row.Index).ToList();
			foreach (DataGridViewRow item in selectedRows)
			{
				int intRowIndex = item.Index;
				// The grid index doubles as the index into reportTables, which depends on grid rows
				// matching rep one to one.
				SelectedDataTable[row_index] = reportTables[intRowIndex];
				row_index++;
			}

            saveFileDialog1.FileName = "IRT_Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
			saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
			if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}

			ExportToExcel(SelectedDataTable, saveFileDialog1.FileName);
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on the explicit Dispose path (disposing true), never
			// from the finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
