/*
 * Tests the grid and list-state layer. A sorted VStateGrid keeps its mapping between displayed
 * rows and data rows. A list state over plain records asks to save before leaving a changed row.
 * Dialogs.Answer feeds answers to both the library's message dialog and MessageBox and collects
 * their texts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using Xunit;

namespace Enterprise.Tests
{
	public class VarComTests
	{
		/// <summary>
		/// A single edit column is enough for one value per row.
		/// </summary>
		private static VStateGrid NewGrid()
		{
			VStateGrid grid = new VStateGrid();
			grid.Columns.Add(new VDataGridEditColumn());
			return grid;
		}

		[Fact]
		public void SortedGridRowsStayDataRows()
		{
			VStateGrid grid = NewGrid();
			string[] values = { "d", "b", "c", "a" };
			grid.Empty();
			for (int row = 0; row < values.Length; row++)
			{
				// Empty leaves one row, so every row after the first is appended before its value
				// is set.
				if (row > 0)
					grid.AppendRow();
				grid.SetCellValue(0, row, values[row]);
			}
			grid.Sort(grid.Columns[0], ListSortDirection.Ascending);

			// After the ascending sort, "d" from data row 0 shows at cell row 3, and the mapping
			// holds both ways.
			Assert.Equal(3, grid.CellToDataRowIndex(0));
			Assert.Equal(3, grid.DataToCellRowIndex(0));
			// Cell access takes data rows: data row 1 is still "b", and writing data row 0 changes
			// displayed row 3.
			Assert.Equal("b", grid.GetCellValueAsString(0, 1));
			grid.SetCellValue(0, 0, "e");
			Assert.Equal("e", grid.Rows[3].Cells[0].Value);

			grid.Empty();
			// Empty keeps one blank row and resets the mapping to identity.
			Assert.Equal(1, grid.GetRowCount());
			Assert.Equal(0, grid.CellToDataRowIndex(0));
			Assert.Equal("", grid.GetCellValueAsString(0, 0));
		}

		private class Rec
		{
			public string Name;
			public int Saved;
		}

		/// <summary>
		/// Binds the state to Source: FillData writes the selected record's name into the grid,
		/// RetrieveData reads it back, and SaveImpl counts saves per record.
		/// </summary>
		private class RecState : NewCallbackListState<Rec, List<Rec>, EmptyData>
		{
			public List<Rec> Source;

			public RecState(VStateGrid grid) : base(null, grid)
			{
			}

			public int Pos => mPos;

			public override List<Rec> GetCallback() => Source;

			public override void FillData() => mGrid.SetCellValue(0, mPos, GetSelected().Name);

			public override void RetrieveData() => GetSelected().Name = mGrid.GetCellValueAsString(0, mPos);

			public override void SaveImpl() => GetSelected().Saved++;
		}

		[Fact]
		public void LeavingAChangedRowAsksToSave()
		{
			VStateGrid grid = NewGrid();
			RecState state = new RecState(grid) { Source = new List<Rec> { new Rec { Name = "a" }, new Rec { Name = "b" } } };
			grid.SetState(state);
			state.Load();
			grid.SetCellValue(0, 0, "a2");
			// GridDataChanged marks the state as changed, which makes leaving the row prompt.
			state.GridDataChanged(0, 0);

			List<string> asked = Dialogs.Answer(() => grid.SelectRow(1), "Cancel");
			Assert.Equal(new[] { "The data has been changed. Save the changes?" }, asked);
			// Cancel keeps the selection on row 0.
			Assert.Equal(0, state.Pos);

			Dialogs.Answer(() => grid.SelectRow(1), "No");
			Assert.Equal(1, state.Pos);
			// No moves on and refills row 0 from the unchanged record, dropping the a2 edit.
			Assert.Equal("a", grid.GetCellValueAsString(0, 0));

			grid.SetCellValue(0, 1, "b2");
			state.GridDataChanged(0, 1);
			// Yes retrieves b2 into the record and saves it once before moving, so only the second
			// record shows a save.
			Dialogs.Answer(() => grid.SelectRow(0), "Yes");
			Assert.Equal(0, state.Pos);
			Assert.Equal("b2", state.Source[1].Name);
			Assert.Equal(new[] { 0, 1 }, new[] { state.Source[0].Saved, state.Source[1].Saved });
			Assert.False(state.IsChanged());
		}

		[Fact]
		public void DialogsAnswersOurDialogAndTheMessageBox()
		{
			DialogResult ours = DialogResult.None;
			DialogResult box = DialogResult.None;
			List<string> messages = Dialogs.Answer(() =>
			{
				ours = TVMessageDialog.MessageDlg("Go on?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0);
				box = MessageBox.Show("Deleted: 2");
			}, "No", "OK");
			Assert.Equal(DialogResult.No, ours);
			Assert.Equal(DialogResult.OK, box);
			Assert.Equal(new[] { "Go on?", "Deleted: 2" }, messages);
		}
	}
}
