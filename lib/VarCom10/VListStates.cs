using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>
	/// A state showing records in a grid, one record per row. mPos is the data row of the selected
	/// record (-1: none); the grid tells the state about the user's row changes, edits and check box clicks.
	/// </summary>
	public abstract class VBaseListState : VState
	{
		/// <summary>How a grid column shows its values (GridGetFormat).</summary>
		public enum VFormatType
		{
			BOOLEAN = 1,
			DATE = 2,
			NUMBER = 3
		}

		protected VStateGrid mGrid;
		protected int mPos = -1;
		protected bool mAskDelete = true;
		internal bool mLoading;

		protected VBaseListState()
		{
		}

		protected VBaseListState(VDocumentController controller, VStateGrid grid) : base(controller)
		{
			mGrid = grid;
		}

		/// <summary>Loads the records and shows them.</summary>
		public virtual void Load()
		{
		}

		/// <summary>Runs when a load has ended.</summary>
		public virtual void Finished()
		{
		}

		/// <summary>Drops the records: the grid keeps one empty row, nothing is selected or changed.</summary>
		public virtual void ClearBos()
		{
			mPos = -1;
			mChanged = false;
			if (mGrid != null)
				mGrid.Empty();
			if (mDocumentController != null)
				mDocumentController.SetBoInterface(new EmptyBoInterface());
			UpdateActions();
		}

		public override bool IsValid()
		{
			return mPos >= 0;
		}

		public override bool IsCreateable()
		{
			return true;
		}

		public override bool IsDeleteable()
		{
			return IsValid();
		}

		// ---- the grid's callbacks (rows are data rows)

		/// <summary>The user edited a cell: the record is changed.</summary>
		public virtual void GridDataChanged(int col, int row)
		{
			EnableSave();
		}

		public virtual bool GridIsCellEditable(int col, int row)
		{
			return false;
		}

		public virtual void GridCheckBoxClick(int col, int row, bool state)
		{
		}

		/// <summary>A formatter for the cell, or null for the column's format (GridGetFormat).</summary>
		public virtual VCellFormatter GridGetCellFormatter(int col, int row)
		{
			return null;
		}

		public virtual void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
		}

		/// <summary>A new company: the current list loads that company's records (another list loads when it is entered).</summary>
		public override void CompanySelectionChanged(int index)
		{
			if (IsCurrentState())
				Reload();
		}

		/// <summary>Row <paramref name="row"/> becomes the selected record; a changed record is left first (ask to save).</summary>
		public void GridSetSelected(int row)
		{
			if (mLoading || row == mPos)
				return;
			if (!ConfirmLeave())
			{
				if (mGrid != null)
					mGrid.SelectRowLater(mPos);
				return;
			}
			mPos = row;
			SelectionChanged();
		}

		/// <summary>The selected record changed: the document gets it and updates its actions.</summary>
		internal virtual void SelectionChanged()
		{
			UpdateActions();
		}

		// ---- moving in the grid's order

		public override void First()
		{
			MoveTo(0);
		}

		public override void Previous()
		{
			MoveTo(DisplayPos() - 1);
		}

		public override void Next()
		{
			MoveTo(DisplayPos() + 1);
		}

		public override void Last()
		{
			MoveTo(RowCount() - 1);
		}

		public override bool IsFirstItem()
		{
			return !IsValid() || DisplayPos() <= 0;
		}

		public override bool IsLastItem()
		{
			return !IsValid() || DisplayPos() >= RowCount() - 1;
		}

		/// <summary>The number of records.</summary>
		internal virtual int RowCount()
		{
			return IsValid() && mGrid != null ? mGrid.GetRowCount() : 0;
		}

		private int DisplayPos()
		{
			return mGrid == null ? mPos : mGrid.DataToCellRowIndex(mPos);
		}

		private void MoveTo(int displayRow)
		{
			if (!IsValid() || mGrid == null || displayRow < 0 || displayRow >= RowCount() || displayRow == DisplayPos())
				return;
			if (!ConfirmLeave())
				return;
			mPos = mGrid.CellToDataRowIndex(displayRow);
			mGrid.SelectRow(mPos);
			SelectionChanged();
		}

		// ---- saving and deleting

		public void SetAskDelete(bool ask)
		{
			mAskDelete = ask;
		}

		/// <summary>Asks whether to delete (Yes / No), unless asking is switched off.</summary>
		public bool ShouldDelete()
		{
			return !mAskDelete || TVMessageDialog.MessageDlg("Delete the selected record?", MessageBoxIcon.Question,
				MessageBoxButtons.YesNo, 0) == DialogResult.Yes;
		}

		/// <summary>Before a new record is made: a changed record is saved or discarded (asks); false: stay.</summary>
		public bool CreateSaveOK()
		{
			return ConfirmLeave();
		}

		// ---- progress, shown by the document

		public void InitProgressBar(bool b)
		{
			TVDocument document = GetDocument();
			if (document != null)
				document.ShowProgress(0, 0, "");
		}

		/// <summary>Shows step <paramref name="pos"/> of <paramref name="count"/> with the text and the phase (phase of phases).</summary>
		public void ShowProgressBar(int pos, int count, ref string text, int phase, int phases, int x, bool b)
		{
			TVDocument document = GetDocument();
			if (document != null)
				document.ShowProgress(pos, count, phases > 1 ? text + " (" + phase + "/" + phases + ")" : text);
		}

		public void HideProgressBar()
		{
			TVDocument document = GetDocument();
			if (document != null)
				document.HideProgress();
		}

		private TVDocument GetDocument()
		{
			return mDocumentController == null ? null : mDocumentController.GetDocument();
		}
	}

	/// <summary>A list state over a list of business objects (mBos); it is the data source of its detail state.</summary>
	public abstract class VListState<TBo, TData> : VBaseListState, DataSource<TBo, TData>
	{
		protected List<TBo> mBos = new List<TBo>();

		protected VListState()
		{
		}

		protected VListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
		{
		}

		/// <summary>Loads when there are no records yet, else shows the selected one; the document gets the selected record.</summary>
		public override void Initialize()
		{
			if (mBos == null || mBos.Count == 0)
				Load();
			else
				FillInUpdate();
			SelectionChanged();
		}

		public TBo GetSelected()
		{
			return IsValid() ? mBos[mPos] : default(TBo);
		}

		public TBo GetPos(int pos)
		{
			return mBos[pos];
		}

		public override bool IsValid()
		{
			return mBos != null && mPos >= 0 && mPos < mBos.Count;
		}

		public override void ClearBos()
		{
			mBos = new List<TBo>();
			base.ClearBos();
		}

		/// <summary>Without a source of its own the list loads by showing mBos again.</summary>
		public override void Load()
		{
			Reload();
		}

		/// <summary>Shows mBos in the grid again, keeping the selected row where it still exists.</summary>
		public override void Reload()
		{
			int pos = mPos;
			ShowBos();
			Select(pos >= 0 && pos < mBos.Count ? pos : (mBos.Count > 0 ? 0 : -1));
		}

		public override void Delete()
		{
			DoDelete();
		}

		/// <summary>
		/// Deletes the selected record after ShouldDelete: the business object deletes itself (IBo),
		/// then its row leaves mBos and the grid; the next row is selected.
		/// </summary>
		public void DoDelete()
		{
			if (!IsValid() || !ShouldDelete())
				return;
			((IBo)GetSelected()).Delete();
			mBos.RemoveAt(mPos);
			if (mGrid != null)
				mGrid.RemoveDataRow(mPos);
			mChanged = false;
			Select(mPos < mBos.Count ? mPos : mBos.Count - 1);
		}

		internal override int RowCount()
		{
			return mBos == null ? 0 : mBos.Count;
		}

		internal override void SelectionChanged()
		{
			if (mDocumentController != null)
				mDocumentController.SetBoInterface(IsValid() ? GetSelected() as IBo : new EmptyBoInterface());
			base.SelectionChanged();
		}

		/// <summary>Selects data row <paramref name="pos"/> (-1: none) in the state and the grid.</summary>
		internal void Select(int pos)
		{
			mPos = pos;
			if (mGrid != null && IsValid())
				mGrid.SelectRow(mPos);
			SelectionChanged();
		}

		/// <summary>Fills the grid with one row per record.</summary>
		internal void ShowBos()
		{
			if (mGrid != null)
				mGrid.Empty();
			for (mPos = 0; mPos < mBos.Count; mPos++)
				AddRow();
			mPos = -1;
		}

		/// <summary>The row of the record at mPos (the emptied grid's row serves the first) filled by FillData.</summary>
		private void AddRow()
		{
			if (mGrid != null && mPos > 0)
				mGrid.AppendRow();
			FillInUpdate();
		}

		/// <summary>Adds a record at the end, with a grid row, and selects it; its row is filled when it is saved.</summary>
		internal void AppendBo(TBo bo)
		{
			mBos.Add(bo);
			if (mGrid != null && mBos.Count > 1)
				mGrid.AppendRow();
			Select(mBos.Count - 1);
		}

		/// <summary>Loads records one by one: each is added to mBos and gets its grid row.</summary>
		internal void AddBo(TBo bo)
		{
			mBos.Add(bo);
			mPos = mBos.Count - 1;
			AddRow();
		}
	}

	/// <summary>
	/// A list state that loads its records from the callback (an enumeration of records) of its
	/// subclass, row by row, so that a long load can be stopped (StopCallback) and shows as it goes.
	/// </summary>
	public abstract class NewCallbackListState<TBo, TCallback, TData> : VListState<TBo, TData> where TCallback : IEnumerable<TBo>
	{
		private bool mStop;
		private int mKeepPos = -1;

		protected NewCallbackListState()
		{
		}

		protected NewCallbackListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
		{
		}

		/// <summary>The records to load, read by Load one at a time.</summary>
		public abstract TCallback GetCallback();

		/// <summary>The filter of the load (built by the subclass from its frame's filter controls).</summary>
		public object GetFilter()
		{
			return CreateFilter();
		}

		protected virtual object CreateFilter()
		{
			return null;
		}

		/// <summary>Ends a running load after the current row.</summary>
		public void StopCallback()
		{
			mStop = true;
		}

		public bool IsStopActionEnabled()
		{
			return mLoading;
		}

		/// <summary>
		/// Clears the list, then adds the callback's records one by one (grid row and FillData each),
		/// letting the window work between rows; then Finished. A changed record is left first (ask to save).
		/// </summary>
		public override void Load()
		{
			if (mLoading || !ConfirmLeave())
				return;
			ClearBos();
			mStop = false;
			mLoading = true;
			UpdateActions();
			try
			{
				TCallback callback = GetCallback();
				if (callback != null)
				{
					foreach (TBo bo in callback)
					{
						AddBo(bo);
						Application.DoEvents();
						if (mStop)
							break;
					}
				}
			}
			catch (VException e)
			{
				LoadExceptionHandler(e);
			}
			finally
			{
				mLoading = false;
			}
			Finished();
		}

		/// <summary>Loads again and selects the same row, when there still is one.</summary>
		public override void Reload()
		{
			mKeepPos = mPos;
			Load();
			mKeepPos = -1;
		}

		/// <summary>Sorts the grid again as it was sorted, and selects a row (the kept one when reloading, else the first).</summary>
		public override void Finished()
		{
			int pos = mKeepPos;
			mKeepPos = -1;
			if (mGrid != null)
				mGrid.Resort();
			if (pos < 0 || pos >= mBos.Count)
				pos = mBos.Count == 0 ? -1 : (mGrid == null ? 0 : mGrid.CellToDataRowIndex(0));
			Select(pos);
		}
	}
}
