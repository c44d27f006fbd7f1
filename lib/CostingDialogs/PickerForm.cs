using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CostingDialogs
{
	/// <summary>
	/// The common part of the costing pickers: a modal list (one row per entry) with OK and Cancel.
	/// A single entry is taken without showing the list unless the caller forces it.
	/// </summary>
	public class PickerForm : Form
	{
		private readonly DataGridView mGrid;
		private readonly Button mOkButton;
		private int mPreselect = -1;
		private int mChosen = -1;

		internal PickerForm(string title, params string[] headers)
		{
			Text = title;
			ClientSize = new Size(520, 360);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;

			mGrid = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				MultiSelect = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				RowHeadersVisible = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
			};
			foreach (string header in headers)
				mGrid.Columns.Add(header, header);
			mGrid.CellDoubleClick += (sender, e) =>
			{
				if (e.RowIndex >= 0)
					DialogResult = DialogResult.OK;
			};

			mOkButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.Add(cancelButton);
			buttons.Controls.Add(mOkButton);
			Controls.Add(mGrid);
			Controls.Add(buttons);
			AcceptButton = mOkButton;
			CancelButton = cancelButton;
		}

		/// <summary>
		/// Lets the user choose one of <paramref name="rows"/> (the cells of each entry); returns its
		/// index, or -1 on cancel. One entry without <paramref name="showForced"/> is chosen at once
		/// (DialogResult OK, the form not shown); otherwise the list is shown with entry
		/// <paramref name="preselect"/> current.
		/// </summary>
		internal int Pick(List<string[]> rows, bool showForced, int preselect)
		{
			mChosen = -1;
			if (rows.Count == 1 && !showForced)
			{
				DialogResult = DialogResult.OK;
				return 0;
			}
			mGrid.Rows.Clear();
			for (int index = 0; index < rows.Count; index++)
				mGrid.Rows[mGrid.Rows.Add(rows[index])].Tag = index;
			mPreselect = preselect;
			mOkButton.Enabled = rows.Count > 0;
			ShowDialog();
			return DialogResult == DialogResult.OK ? mChosen : -1;
		}

		protected override void OnShown(System.EventArgs e)
		{
			base.OnShown(e);
			if (mPreselect >= 0 && mPreselect < mGrid.Rows.Count)
				mGrid.CurrentCell = mGrid.Rows[mPreselect].Cells[0];
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK && mGrid.CurrentRow != null)
				mChosen = (int)mGrid.CurrentRow.Tag;
			base.OnFormClosing(e);
		}
	}
}
