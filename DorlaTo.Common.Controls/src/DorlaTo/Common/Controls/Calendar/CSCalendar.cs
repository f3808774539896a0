/*
 * Builds a read-only month grid on a DataGridView: seven non-sortable columns with Sunday in
 * column 0, and six rows holding one month's day numbers as strings. MadeCalendar lays out the
 * days, records the column of day 1 in colIdx, then greys and selects cells relative to today.
 * GetCellByDate relies on that colIdx, so it maps only dates of the month built last. Cell sizes
 * come from the Size setter, which must run before the first MadeCalendar because initCalendar
 * sizes the columns only once. The mouse, edit and key overrides limit interaction to picking
 * non-empty cells and tabbing away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.Calendar
{
	public class CSCalendar : DataGridView
	{
		/// <summary>
		/// Column of day 1 in the grid built last, from 0 (Sunday) to 6 (Saturday).
		/// </summary>
		private int        colIdx;
		/// <summary>
		/// Both this and rowHeight are set only by the Size setter and stay 0 until it runs.
		/// </summary>
		private int        columnWidth;
		private int        rowHeight;

		private DataGridViewCell        csCurrentCell;
		public DataGridViewCell CsCurrentCell
		{
			get { return csCurrentCell; }
			set { csCurrentCell = value; }
		}


		/// <summary>
		/// Only dtm's year and month shape the layout; its day matters only when the month is
		/// earlier than today's.
		/// </summary>
		public void MadeCalendar(DateTime dtm)
		{
			initCalendar();

			DayOfWeek    first;
			int    firstPos;
			int    days;
			int    col;
			int    value;
			int    row;
			first = Convert.ToDateTime(dtm.Year + "/" + dtm.Month + "/01").DayOfWeek;
			firstPos = 0;
			// firstPos is the number of blank cells before day 1: Sunday gives 0, Saturday gives
			// 6.
			switch (first)
			{
				case DayOfWeek.Sunday:
					firstPos = 0;
					break;
				case DayOfWeek.Monday:
					firstPos = 1;
					break;
				case DayOfWeek.Tuesday:
					firstPos = 2;
					break;
				case DayOfWeek.Wednesday:
					firstPos = 3;
					break;
				case DayOfWeek.Thursday:
					firstPos = 4;
					break;
				case DayOfWeek.Friday:
					firstPos = 5;
					break;
				case DayOfWeek.Saturday:
					firstPos = 6;
					break;
			}

			days = DaysOfMonth(dtm.Year, dtm.Month.ToString());
			col = 0;
			value = 1;

			Rows.Clear();
			bool isSetIndex = true;
			
			// Here row is a running 1-based counter over 42 cells, not a grid row. Each outer pass
			// adds one grid row. The inner loop fills columns 0 to 5 and stops when the counter
			// reaches a multiple of 7; the step after it fills column 6. Passes start at 1, 8, 15,
			// 22, 29 and 36, giving six rows.
			for (row = 1; row <= 42; row++)
			{
				col = 0;
				Rows.Add();
				for (; row == 1 || row % 7 != 0; row++)
				{
					if ((row - 1 < firstPos) || (value > days))
					{
						Rows[Rows.Count - 1].Cells[col].Value = string.Empty;
					}
					else
					{
						if (isSetIndex)
						{
							colIdx = col;
							isSetIndex = false;
						}
						Rows[Rows.Count - 1].Cells[col].Value = value.ToString();
						value++;
					}
					col++;
				}

				// Column 6 skips the firstPos test, since firstPos is at most 6. Past the month's
				// end this cell is left null rather than empty.
				if (value <= days)
				{
					if (isSetIndex)
					{
						colIdx = col;
						isSetIndex = false;
					}
					Rows[Rows.Count - 1].Cells[col].Value = value.ToString();
					value++;
				}
			}
			// Days that spill into row 5 are copied into row 0's leading blanks. Example: a 31-day
			// month starting on Saturday puts 30 and 31 in row 5, columns 0 and 1, and both land
			// in row 0. Since firstPos + days - 35 never exceeds firstPos, only blanks are
			// overwritten.
			for (int i = 0; i < 7; i++)
			{
				if (Rows[5].Cells[i].Value == null)
					break;
				if (string.IsNullOrEmpty(Rows[5].Cells[i].Value.ToString()))
					break;
				Rows[0].Cells[i].Value = Rows[5].Cells[i].Value;
			}
			for (int i = 0; i < 6; i++)
			{
				Rows[i].Height = rowHeight;
			}
			Height = rowHeight * 6 + ColumnHeadersHeight + 3;
			// Today's month selects today's cell. An earlier month selects dtm's day and greys the
			// whole grid. A later month leaves no current cell, so nothing is greyed.
			CurrentCell = null;
			bool isall = false;
			if (Convert.ToDateTime(dtm.Year+"/" + dtm.Month+"/01") == Convert.ToDateTime(DateTime.Now.Year + "/" + DateTime.Now.Month + "/01"))
			{
				CurrentCell = GetCellByDate(DateTime.Now);
			}
			else if (Convert.ToDateTime(dtm.Year + "/" + dtm.Month + "/01") < Convert.ToDateTime(DateTime.Now.Year + "/" + DateTime.Now.Month + "/01"))
			{
				CurrentCell = GetCellByDate(dtm);
				isall = true;
			}
			SetLaterDateCellStyle(CurrentCell, isall);
				
		}


		/// <summary>
		/// Greys every cell before cell in reading order: all rows above it, plus the columns left
		/// of it in its own row. With isall, all six rows are greyed across all seven columns.
		/// </summary>
		private void SetLaterDateCellStyle(DataGridViewCell cell, bool isall)
		{
			if (cell == null)
				return;

			int rowIndex = cell.RowIndex;
			int columnIndex =7;
			int columnIndex2 = cell.ColumnIndex;
			if (isall)
			{
				rowIndex = 5;
				columnIndex = 7;
				columnIndex2 = 7;
			}

			for (int i = 0; i <= rowIndex; i++)
			{
				if (i == rowIndex)
				{
					columnIndex = columnIndex2;
				}
				for (int j = 0; j < columnIndex; j++)
				{

					Rows[i].Cells[j].Style.ForeColor = System.Drawing.ColorTranslator.FromHtml("#D4D0C8");
				}
			}
		}

		/// <summary>
		/// Month arrives as the text 1 to 12, and any other text gives 30. February uses the
		/// Gregorian leap rule: 2000 gives 29, 1900 gives 28.
		/// </summary>
		private int DaysOfMonth(int year, string month)
		{
			int days = 30;
			switch (month)
			{
				case "1":
				case "3":
				case "5":
				case "7":
				case "8":
				case "10":
				case "12": days = 31;
					break;
				case "2":
					days = 28;
					if (year % 400 == 0 || (year % 100 != 0 && year % 4 == 0))
					{
						days = 29;
					}
					break;
			}
			return days;
		}

		/// <summary>
		/// The 1-based position is Day + colIdx, and a remainder of 0 means column 6 of the row
		/// before. Example with colIdx 3: day 4 gives 7, so row 0 column 6; day 5 gives 8, so row 1
		/// column 0. A blank target cell yields null.
		/// </summary>
		public DataGridViewCell GetCellByDate(DateTime dtm)
		{
			
			int idx_col = (dtm.Day + colIdx) % 7;
			int idx_row = (dtm.Day + colIdx) / 7;
			if (idx_col == 0)
			{
				idx_col = 6;
				idx_row -= 1; ;
			}
			else
			{
				idx_col -= 1;
			}
			if (Rows[idx_row].Cells[idx_col].Value != null && (!Rows[idx_row].Cells[idx_col].Value.ToString().Equals(string.Empty)))
			{
				return Rows[idx_row].Cells[idx_col];
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// Later calls return at once because the columns exist, so column widths keep the
		/// columnWidth in force at the first call.
		/// </summary>
		private void initCalendar()
		{
			if (Columns.Count > 0)
			{
				return;
			}
			RowHeadersVisible = false;
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			SelectionMode = DataGridViewSelectionMode.CellSelect;
			MultiSelect = false;
			StandardTab = true;
			
			Columns.Add("0","日");
			Columns.Add("1", "一");
			Columns.Add("2", "二");
			Columns.Add("3", "三");
			Columns.Add("4", "四");
			Columns.Add("5", "五");
			Columns.Add("6", "六");
			
			Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;

			Columns[0].Width = columnWidth;
			Columns[1].Width = columnWidth;
			Columns[2].Width = columnWidth;
			Columns[3].Width = columnWidth;
			Columns[4].Width = columnWidth;
			Columns[5].Width = columnWidth;
			Columns[6].Width = columnWidth;

			// Seven columns plus 3 pixels; at width 30 this is 213.
			Width = columnWidth * 7 + 3;

			DataGridViewCellStyle  cellstyle = DefaultCellStyle;
			cellstyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			cellstyle.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			DefaultCellStyle = cellstyle;
			ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			AllowUserToResizeRows = false;
			AllowUserToResizeColumns = false;
		}
		/// <summary>
		/// This hides base Size only when called through a CSCalendar reference. The computed sizes
		/// are replaced by 30 and 25, so any value gives 30 by 25 cells. The control itself is not
		/// resized here; initCalendar and MadeCalendar set Width and Height.
		/// </summary>
		public new Size Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				columnWidth = (value.Width - 3) / 7;
				rowHeight = (value.Height - ColumnHeadersHeight) / 6;
				columnWidth = 30;
				rowHeight = 25;
			}
		}

		/// <summary>
		/// Mouse-down reaches the base only on non-empty, non-read-only day cells, so headers and
		/// blank cells don't move the selection.
		/// </summary>
		protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
		{
			
			if (e.RowIndex != -1 && !Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly && Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && !Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Equals(string.Empty))
			{
				base.OnCellMouseDown(e);
			}
		}

		/// <summary>
		/// Every edit is cancelled, so cell text changes only through MadeCalendar.
		/// </summary>
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
            e.Cancel = true;
		}

		/// <summary>
		/// With no current cell, as after building a later month, base Enter handling is skipped.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			if (CurrentCell == null)
			{
				return;
			}
			base.OnEnter(e);
		}

		/// <summary>
		/// Tab and Shift+Tab go to the base, which with StandardTab moves focus off the grid. Every
		/// other key reaching here is reported handled and goes no further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Tab)
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			if (keyData == (Keys.Tab | Keys.Shift))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			return true;
		}
	}

}
