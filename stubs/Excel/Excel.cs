// Stand-in for Microsoft.Office.Interop.Excel: Excel cannot run here, so the members the program
// calls keep one worksheet in memory and SaveAs writes it as a real .xlsx through EPPlus.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
		public Workbooks Workbooks { get; } = new Workbooks();
		public _Worksheet ActiveSheet => Workbooks.Last;
		public bool Visible { get; set; }
		/// <summary>
		/// Quit does nothing in this stub, while Excel's Quit closes the Excel application.
		/// </summary>
		public void Quit() { }
	}

	public class Workbooks
	{
		internal _Worksheet Last;
		public void Add() { Last = new _Worksheet(); }
	}

	public class Interior
	{
		readonly ExcelRange cells;
		internal Interior(ExcelRange cells) { this.cells = cells; }
		public object Color
		{
			set
			{
				cells.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
				cells.Style.Fill.BackgroundColor.SetColor((System.Drawing.Color)value);
			}
		}
	}

	public class _Worksheet
	{
		internal readonly ExcelPackage Package = new ExcelPackage();
		internal readonly ExcelWorksheet Sheet;
		public _Worksheet() { Sheet = Package.Workbook.Worksheets.Add("Sheet1"); }
		public Range Cells => new Range(this, null);
		public Range Columns => new Range(this, Sheet.Dimension == null ? null : Sheet.Cells[Sheet.Dimension.Address]);
		public Range UsedRange => Columns;
		/// <summary>
		/// Only fileName is used here; Excel's SaveAs also applies the file format and other
		/// options passed, which this stub ignores.
		/// </summary>
		public void SaveAs(object fileName, object a, object b, object c, object d, object e, object f, object g, object h, object i)
		{
			Package.SaveAs(new FileInfo((string)fileName));
		}
	}

	public class Range : IEnumerable
	{
		readonly _Worksheet ws;
		readonly ExcelRange cells;
		internal Range(_Worksheet ws, ExcelRange cells) { this.ws = ws; this.cells = cells; }

		public object this[int row, int col]
		{
			get => new Range(ws, ws.Sheet.Cells[row, col]);
			set => ws.Sheet.Cells[row, col].Value = value is Range r ? r.cells.Value : value;
		}
		public Range this[int index] => new Range(ws, ws.Sheet.Cells[cells.Start.Row, cells.Start.Column + index - 1]);
		public Range Rows => this;
		public Range Cells => this;
		public Interior Interior => new Interior(cells);
		public void AutoFit() { cells?.AutoFitColumns(); }

		public IEnumerator GetEnumerator()
		{
			var rows = new List<Range>();
			if (cells != null)
				for (int r = cells.Start.Row; r <= cells.End.Row; r++)
					rows.Add(new Range(ws, ws.Sheet.Cells[r, cells.Start.Column, r, cells.End.Column]));
			return rows.GetEnumerator();
		}

	}
}
