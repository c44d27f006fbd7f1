using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>Asks whether cell (ACol, ARow) may be edited.</summary>
	public delegate void VCanEditCellEvent(object Sender, int ACol, int ARow, ref bool CanEdit);

	/// <summary>Asks for the formatter of cell (ACol, ARow); null keeps the default text.</summary>
	public delegate void VFormatCellEvent(int ACol, int ARow, ref VCellFormatter formatter);

	/// <summary>
	/// A grid of records, one per row. Rows are addressed as data rows: the order in which they were
	/// added (AppendRow), whatever order a sort shows them in; CellToDataRowIndex / DataToCellRowIndex
	/// map shown rows to data rows and back. The emptied grid keeps one empty row (data row 0).
	/// </summary>
	public class VGrid : DataGridView
	{
		private int mSilent;
		private StringCollection mColumnHidden;
		private DataGridViewCell mEditCell;
		private string mEditText;
		private DataGridViewColumn mSortColumn;
		private ListSortDirection mSortDirection;

		public event VCanEditCellEvent OnCanEditCell;
		public event VFormatCellEvent VOnFormatCell;

		public VGrid()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
		}

		public object AdditionalExcelInfo { get; set; }
		public bool AdvanceOnEnter { get; set; }
		public int FixedCols { get; set; }
		public int VFixedColumns { get; set; }
		public ImageList GridImages { get; set; }
		public bool VRowSelection { get; set; }

		/// <summary>Min and max dates are shown; when false they show empty (no date).</summary>
		public bool ShowMaxMinDate { get; set; }

		/// <summary>Numbers of zero are shown; when false they show empty.</summary>
		public bool ShowZero { get; set; }

		/// <summary>The names of the columns that are hidden (null: none).</summary>
		public StringCollection ColumnHidden
		{
			get { return mColumnHidden; }
			set
			{
				mColumnHidden = value;
				foreach (DataGridViewColumn column in Columns)
					HideIfListed(column);
			}
		}

		/// <summary>The names of the columns the user may hide (null: none).</summary>
		public StringCollection ColumnHide { get; set; }

		/// <summary>Whether the current cell is being edited; false ends the edit.</summary>
		public bool EditorMode
		{
			get { return IsCurrentCellInEditMode; }
			set
			{
				if (value)
					BeginEdit(true);
				else if (IsCurrentCellInEditMode)
					EndEdit();
			}
		}

		/// <summary>The number of rows; setting it adds empty rows at the end or removes the last shown ones (one row stays).</summary>
		public int RowsCount
		{
			get { return Rows.Count; }
			set
			{
				if (Columns.Count == 0)
					return;
				while (Rows.Count < value)
					AddDataRow();
				while (Rows.Count > Math.Max(value, 1))
					RemoveDataRow(CellToDataRowIndex(Rows.Count - 1));
			}
		}

		public int GetRowCount()
		{
			return Rows.Count;
		}

		public int GetColumnCount()
		{
			return Columns.Count;
		}

		/// <summary>Removes all rows but one empty row (data row 0).</summary>
		public void Empty()
		{
			mSilent++;
			try
			{
				Rows.Clear();
			}
			finally
			{
				mSilent--;
			}
			if (Columns.Count > 0)
				AddDataRow();
		}

		/// <summary>Adds an empty row; its data row is the next one.</summary>
		public void AppendRow()
		{
			AddDataRow();
		}

		private void AddDataRow()
		{
			mSilent++;
			try
			{
				int data = Rows.Count;
				Rows[Rows.Add()].Tag = data;
			}
			finally
			{
				mSilent--;
			}
		}

		/// <summary>Removes data row <paramref name="row"/>; the later data rows move up one. The last row leaves an empty row.</summary>
		internal void RemoveDataRow(int row)
		{
			int index = DataToCellRowIndex(row);
			if (index < 0)
				return;
			mSilent++;
			try
			{
				Rows.RemoveAt(index);
				foreach (DataGridViewRow other in Rows)
				{
					if (DataRow(other) > row)
						other.Tag = DataRow(other) - 1;
				}
			}
			finally
			{
				mSilent--;
			}
			if (Rows.Count == 0)
				AddDataRow();
		}

		/// <summary>Sets the value of column <paramref name="col"/> in data row <paramref name="row"/>.</summary>
		public void SetCellValue(int col, int row, object value)
		{
			int index = DataToCellRowIndex(row);
			if (index < 0)
				throw new ArgumentOutOfRangeException("row", row, "The grid has no such data row.");
			mSilent++;
			try
			{
				Rows[index].Cells[col].Value = value;
			}
			finally
			{
				mSilent--;
			}
		}

		public bool GetCellValueAsBool(int col, int row)
		{
			object value = GetCellValue(col, row);
			bool result;
			return value is bool ? (bool)value : value is string && bool.TryParse((string)value, out result) && result;
		}

		public string GetCellValueAsString(int col, int row)
		{
			return TextOf(GetCellValue(col, row));
		}

		private object GetCellValue(int col, int row)
		{
			int index = DataToCellRowIndex(row);
			return index < 0 ? null : Rows[index].Cells[col].Value;
		}

		/// <summary>The data row shown in row <paramref name="row"/>, -1 for none.</summary>
		public int CellToDataRowIndex(int row)
		{
			return row < 0 || row >= Rows.Count ? -1 : DataRow(Rows[row]);
		}

		/// <summary>The shown row of data row <paramref name="row"/>, -1 for none.</summary>
		public int DataToCellRowIndex(int row)
		{
			if (row < 0)
				return -1;
			if (row < Rows.Count && DataRow(Rows[row]) == row)
				return row;
			for (int index = 0; index < Rows.Count; index++)
			{
				if (DataRow(Rows[index]) == row)
					return index;
			}
			return -1;
		}

		/// <summary>The column index of data column <paramref name="col"/>: the same (hidden and moved columns keep their index).</summary>
		public int DataToCellColumnIndex(int col)
		{
			return col;
		}

		private static int DataRow(DataGridViewRow row)
		{
			return row.Tag is int ? (int)row.Tag : row.Index;
		}

		public void HideColumn(int col)
		{
			Columns[col].Visible = false;
		}

		public void UnHideColumn(int col)
		{
			Columns[col].Visible = true;
		}

		/// <summary>Makes data row <paramref name="row"/> the current row (and tells it as a selection).</summary>
		public void SelectRow(int row)
		{
			if (SetCurrentRow(row))
				OnRowSelected(row);
		}

		/// <summary>Makes data row <paramref name="row"/> current again once the running event is done, without telling.</summary>
		internal void SelectRowLater(int row)
		{
			if (IsHandleCreated)
				BeginInvoke((Action)(() => SetCurrentRow(row)));
			else
				SetCurrentRow(row);
		}

		private bool SetCurrentRow(int row)
		{
			int index = DataToCellRowIndex(row);
			DataGridViewColumn column = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
			if (index < 0 || column == null)
				return false;
			mSilent++;
			try
			{
				CurrentCell = Rows[index].Cells[column.Index];
			}
			catch (InvalidOperationException)
			{
			}
			finally
			{
				mSilent--;
			}
			return true;
		}

		/// <summary>
		/// Sorts the rows by the values of a column (dates, also VDate, numbers and texts in their
		/// order, no value first; equal values in data order). The current row stays current.
		/// </summary>
		public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
		{
			int current = CurrentCell == null ? -1 : CellToDataRowIndex(CurrentCell.RowIndex);
			mSilent++;
			try
			{
				base.Sort(new RowComparer(this, dataGridViewColumn.Index, direction));
			}
			finally
			{
				mSilent--;
			}
			mSortColumn = dataGridViewColumn;
			mSortDirection = direction;
			foreach (DataGridViewColumn column in Columns)
				column.HeaderCell.SortGlyphDirection = SortOrder.None;
			dataGridViewColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
			if (current >= 0)
				SetCurrentRow(current);
		}

		/// <summary>Sorts again as last sorted (rows added after a sort are not in order).</summary>
		internal void Resort()
		{
			if (mSortColumn != null && mSortColumn.DataGridView == this)
				Sort(mSortColumn, mSortDirection);
		}

		// ---- what the grid tells (not while the grid itself changes rows or values)

		/// <summary>The user made data row <paramref name="row"/> current.</summary>
		internal virtual void OnRowSelected(int row)
		{
		}

		/// <summary>The user changed the value of a cell.</summary>
		internal virtual void OnCellChanged(int col, int row)
		{
		}

		/// <summary>The user clicked the check box of a cell; <paramref name="value"/> is its new value.</summary>
		internal virtual void OnCheckBoxClicked(int col, int row, bool value)
		{
		}

		/// <summary>Whether the cell shows its value as a check box (the user clicks it to change it).</summary>
		internal virtual bool IsCheckBoxCell(int col, int row)
		{
			return false;
		}

		private void ToggleCheckBox(int col, int displayRow)
		{
			int row = CellToDataRowIndex(displayRow);
			if (!IsCheckBoxCell(col, row) || !IsCellEditable(col, row))
				return;
			bool value = !GetCellValueAsBool(col, row);
			SetCellValue(col, row, value);
			OnCheckBoxClicked(col, row, value);
		}

		internal virtual bool IsCellEditable(int col, int row)
		{
			bool canEdit = !ReadOnly && !Columns[col].ReadOnly;
			if (OnCanEditCell != null)
				OnCanEditCell(this, col, row, ref canEdit);
			return canEdit;
		}

		internal virtual VCellFormatter GetCellFormatter(int col, int row)
		{
			VCellFormatter formatter = null;
			if (VOnFormatCell != null)
				VOnFormatCell(col, row, ref formatter);
			return formatter;
		}

		/// <summary>The text of a value in a cell, or null for the default text.</summary>
		internal virtual string FormatValue(int col, int row, object value)
		{
			if (!ShowMaxMinDate && value is DateTime && ((DateTime)value == DateTime.MinValue || (DateTime)value == DateTime.MaxValue))
				return "";
			VCellFormatter formatter = GetCellFormatter(col, row);
			return formatter == null ? null : formatter.Format(value);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (mSilent == 0 && CurrentCell != null)
				OnRowSelected(CellToDataRowIndex(CurrentCell.RowIndex));
		}

		/// <summary>Only editable cells are edited; check box cells are clicked, not edited.</summary>
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			int row = CellToDataRowIndex(e.RowIndex);
			if (e.RowIndex >= 0 && (IsCheckBoxCell(e.ColumnIndex, row) || !IsCellEditable(e.ColumnIndex, row)))
				e.Cancel = true;
			base.OnCellBeginEdit(e);
			if (!e.Cancel && e.RowIndex >= 0)
			{
				mEditCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
				mEditText = TextOf(mEditCell.Value);
			}
		}

		/// <summary>The typed text is taken at once, so that the record counts as changed while the user types.</summary>
		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			e.Control.TextChanged -= EditingTextChanged;
			e.Control.TextChanged += EditingTextChanged;
		}

		private void EditingTextChanged(object sender, EventArgs e)
		{
			if (IsCurrentCellInEditMode && EditingControl == sender && EditingControl.Text != TextOf(CurrentCell.Value))
				CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private static string TextOf(object value)
		{
			return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		protected override void OnCellClick(DataGridViewCellEventArgs e)
		{
			base.OnCellClick(e);
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
				ToggleCheckBox(e.ColumnIndex, e.RowIndex);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space && CurrentCell != null && IsCheckBoxCell(CurrentCell.ColumnIndex, CellToDataRowIndex(CurrentCell.RowIndex)))
			{
				ToggleCheckBox(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !IsCheckBoxCell(e.ColumnIndex, CellToDataRowIndex(e.RowIndex)))
				return;
			e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
			bool value = e.Value is bool && (bool)e.Value;
			Point at = new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2);
			CheckBoxRenderer.DrawCheckBox(e.Graphics, at, value ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
			e.Handled = true;
		}

		/// <summary>An edit that changed the cell's value (ending an edit without a change is none).</summary>
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (mSilent > 0 || e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
			if (cell == mEditCell && TextOf(cell.Value) == mEditText)
				return;
			mEditCell = cell;
			mEditText = TextOf(cell.Value);
			OnCellChanged(e.ColumnIndex, CellToDataRowIndex(e.RowIndex));
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.FormattingApplied)
				return;
			string text = FormatValue(e.ColumnIndex, CellToDataRowIndex(e.RowIndex), e.Value);
			if (text != null)
			{
				e.Value = text;
				e.FormattingApplied = true;
			}
		}

		protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			base.OnColumnAdded(e);
			HideIfListed(e.Column);
		}

		private void HideIfListed(DataGridViewColumn column)
		{
			if (mColumnHidden != null && mColumnHidden.Contains(column.Name))
				column.Visible = false;
		}

		/// <summary>Orders rows by the value in one column, equal values in data order.</summary>
		private class RowComparer : System.Collections.IComparer
		{
			private readonly VGrid mGrid;
			private readonly int mColumn;
			private readonly int mSign;

			public RowComparer(VGrid grid, int column, ListSortDirection direction)
			{
				mGrid = grid;
				mColumn = column;
				mSign = direction == ListSortDirection.Ascending ? 1 : -1;
			}

			public int Compare(object x, object y)
			{
				DataGridViewRow a = (DataGridViewRow)x;
				DataGridViewRow b = (DataGridViewRow)y;
				int result = mSign * CompareValues(a.Cells[mColumn].Value, b.Cells[mColumn].Value);
				return result != 0 ? result : DataRow(a).CompareTo(DataRow(b));
			}
		}

		private static int CompareValues(object a, object b)
		{
			a = Comparable(a);
			b = Comparable(b);
			if (a == null || b == null)
				return a == null ? (b == null ? 0 : -1) : 1;
			if (a.GetType() == b.GetType() && a is IComparable)
				return ((IComparable)a).CompareTo(b);
			if (a is decimal && b is decimal)
				return ((decimal)a).CompareTo((decimal)b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		private static object Comparable(object value)
		{
			if (value is VDate)
				return ((VDate)value).Date;
			if (value is int || value is long || value is short || value is double || value is float || value is decimal || value is uint)
				return Convert.ToDecimal(value);
			return value is string && (string)value == "" ? null : value;
		}
	}

	/// <summary>
	/// The grid of a list state: it asks the state how cells are edited and formatted (BOOLEAN cells
	/// are check boxes), and tells it the current row (GridSetSelected), edits (GridDataChanged)
	/// and check box clicks (GridCheckBoxClick). Rows are data rows.
	/// </summary>
	public class VStateGrid : VGrid
	{
		private VBaseListState mState;

		/// <summary>Binds the grid to <paramref name="state"/> (null: to none).</summary>
		public void SetState(VBaseListState state)
		{
			mState = state;
			Invalidate();
		}

		private VBaseListState.VFormatType GetFormat(int col, int row, out int decimalPlaces)
		{
			VBaseListState.VFormatType format = default(VBaseListState.VFormatType);
			decimalPlaces = 0;
			if (mState != null)
				mState.GridGetFormat(col, row, ref format, ref decimalPlaces);
			return format;
		}

		/// <summary>BOOLEAN cells are check boxes.</summary>
		internal override bool IsCheckBoxCell(int col, int row)
		{
			int decimalPlaces;
			return GetFormat(col, row, out decimalPlaces) == VBaseListState.VFormatType.BOOLEAN;
		}

		internal override void OnRowSelected(int row)
		{
			if (mState != null && row >= 0)
				mState.GridSetSelected(row);
		}

		internal override void OnCellChanged(int col, int row)
		{
			if (mState != null)
				mState.GridDataChanged(col, row);
		}

		internal override void OnCheckBoxClicked(int col, int row, bool value)
		{
			if (mState == null)
				return;
			mState.GridCheckBoxClick(col, row, value);
			mState.GridDataChanged(col, row);
		}

		internal override bool IsCellEditable(int col, int row)
		{
			return mState == null ? base.IsCellEditable(col, row) : mState.GridIsCellEditable(col, row);
		}

		internal override VCellFormatter GetCellFormatter(int col, int row)
		{
			return mState == null ? base.GetCellFormatter(col, row) : mState.GridGetCellFormatter(col, row);
		}

		/// <summary>Without a formatter of the state, the column's format: dates, numbers with their decimal places, flags.</summary>
		internal override string FormatValue(int col, int row, object value)
		{
			string text = base.FormatValue(col, row, value);
			if (text != null || mState == null)
				return text;
			int decimalPlaces;
			switch (GetFormat(col, row, out decimalPlaces))
			{
				case VBaseListState.VFormatType.DATE:
					return new VDateCellFormatter().Format(value);
				case VBaseListState.VFormatType.BOOLEAN:
					return new VBoolCellFormatter().Format(value);
				case VBaseListState.VFormatType.NUMBER:
					if (!(value is IConvertible) || value is string || value is bool || value is DateTime)
						return null;
					decimal number = Convert.ToDecimal(value);
					return number == 0 && !ShowZero ? "" : number.ToString("N" + decimalPlaces, CultureInfo.CurrentCulture);
				default:
					return null;
			}
		}
	}

	/// <summary>A text column of the grids.</summary>
	public class VDataGridEditColumn : DataGridViewTextBoxColumn
	{
	}
}
