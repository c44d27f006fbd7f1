using System.Windows.Forms;
using VarCom10;

namespace Nomledger
{
	/// <summary>
	/// The cost split of a posting: a grid with one row per split line (cost type, cost centre and
	/// cost unit codes, percent, amount, quantity) and an empty row at the end for a new line.
	/// A DBCostingSplitState fills it and reacts to the user's edits; F4 in a code cell picks the code.
	/// </summary>
	public class DBCostingSplitPanel : UserControl
	{
		internal const int COST_TYPE = 0;
		internal const int COST_CENTRE = 1;
		internal const int COST_UNIT = 2;
		internal const int PERCENT = 3;
		internal const int AMOUNT = 4;
		internal const int QUANTITY = 5;

		internal readonly SplitGrid Grid;

		public DBCostingSplitPanel()
		{
			Grid = new SplitGrid
			{
				Dock = DockStyle.Fill,
				RowHeadersVisible = false,
				MultiSelect = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
			};
			foreach (string name in new[] { "CostType", "CostCentre", "CostUnit", "Percent", "Amount", "Quantity" })
			{
				VDataGridEditColumn column = new VDataGridEditColumn { Name = name, HeaderText = name, SortMode = DataGridViewColumnSortMode.NotSortable };
				if (Grid.Columns.Count >= PERCENT)
					column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				Grid.Columns.Add(column);
			}
			Grid.Empty();
			Controls.Add(Grid);
		}
	}

	/// <summary>The split grid: tells its state the user's edits and F4 in a cell, and asks it which cells are editable.</summary>
	internal class SplitGrid : VGrid
	{
		internal DBCostingSplitState State;

		internal override void OnCellChanged(int col, int row)
		{
			if (State != null)
				State.GridCellChanged(col, row);
		}

		internal override bool IsCellEditable(int col, int row)
		{
			return State == null ? base.IsCellEditable(col, row) : State.IsCellEditable(col);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F4 && State != null && CurrentCell != null)
			{
				EndEdit();
				State.Pick(CurrentCell.ColumnIndex, CellToDataRowIndex(CurrentCell.RowIndex));
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
