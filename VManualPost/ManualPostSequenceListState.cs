/*
 * Shows costing batches in a grid so they can be listed, filtered and changed in bulk. The
 * constructor builds the string lists and registers them with the frame's translator.
 * TranslationStarted fills the frame's combo boxes from those lists, and CreateFilter turns the
 * frame's controls into the filter that GetCallback queries for the current company. Column 0 of
 * the grid is a selection tick; column 7 is the only other editable cell, and RetrieveData copies
 * it back to the batch's description. Delete, CloseAction and OpenAction share one pattern: tick
 * the current row, confirm, switch off the base prompt, walk the ticked rows under a wait cursor
 * and progress bar, report the count, restore the prompt and reload.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

using Priravio = BaseWrapper.Priravio;
using VDocumentController = VarCom10.VDocumentController;
using StateNavigation = VarCom10.StateNavigation;
using GridHelper = VarCom10.GridHelper;
using VException = BaseWrapper.VException;
using VWaitCursor =VarCom10.VWaitCursor;
using EmptyData = VarCom10.EmptyData;
using Guard = VarCom10.Guard;
using EmptyBoInterface = BaseWrapper.EmptyBoInterface;
using IBo = BaseWrapper.IBo;
using TVMessageDialog = VarCom10.TVMessageDialog;
using Convert = System.Convert;

using ActCostingBatch = BasicCostingWrapper.ActCostingBatch;
using ActCostingBatchCallback = BasicCostingWrapper.ActCostingBatchCallback;
using ActCostingBatchFilter = BasicCostingWrapper.ActCostingBatchFilter;
using User = BaseWrapper.User;

namespace VManualPost
{
	/// <summary>
	/// Grid rows map to data rows through CellToDataRowIndex. The bulk actions move mPos to each
	/// row they handle before calling GetSelected, DoSave or DoDelete.
	/// </summary>
	public class ManualPostSequenceListState : VarCom10.NewCallbackListState<ActCostingBatch, ActCostingBatchCallback, EmptyData>
	{
		public GridHelper mGridHelper;
		private TVManualPostSequenceListFrame mFrame;
		private ManualPostController mController;
		private CostingStringLists.ActCostingStateEnumStringList mStateList;
		private CostingStringLists.ActCostingBatchStateEnumStringList mStateBatchList;
		private VarCom10.TTntStringList mMessages;
		private CostingStringLists.ActCostingTypeEnumStringListSmall mSourceStringList;
		private FrameworkStringLists.UserStringList mUserStringList;
		/// <summary>
		/// Set true here, which lets ReleaseResources dispose the user list along with the other
		/// lists.
		/// </summary>
		private bool mDeleteUser;
		public bool mMustReload;
		
		/// <summary>
		/// Returned by GetId to identify this state.
		/// </summary>
		public static string STATE_ID = "ManualPostSequenceListState";
		
		/// <summary>
		/// The batch list on its frame's grid: the selection helper, the combo lists of the filter
		/// and the messages (added in this order, then registered with the translator).
		/// </summary>
		public ManualPostSequenceListState(TVManualPostSequenceListFrame frame, ManualPostController controller) : base(controller, frame.Grid)
		{
			// mFrame must be set before the Register calls below, because GetTranslator reads the
			// translator from the frame.
			this.mFrame = frame;
			this.mController = controller;
			this.mGridHelper = new GridHelper(frame.Grid);
			this.mStateList = new CostingStringLists.ActCostingStateEnumStringList();
			this.mStateBatchList = new CostingStringLists.ActCostingBatchStateEnumStringList();
			this.mSourceStringList = new CostingStringLists.ActCostingTypeEnumStringListSmall();
			this.mUserStringList = new FrameworkStringLists.UserStringList();
			this.mDeleteUser = true;
			this.mMustReload = false;
			// Entry 0 starts every count message; 1/2 delete, 3/4 close, 5/7 reopen (question,
			// progress); 8 warns about unfinished batches left open.
			this.mMessages = new VarCom10.TTntStringList();
			this.mMessages.Add("Number of batches: ");
			this.mMessages.Add("Delete the selected batches with their postings?");
			this.mMessages.Add("Deleting batches");
			this.mMessages.Add("Close the selected batches?");
			this.mMessages.Add("Closing batches");
			this.mMessages.Add("Reopen the selected batches?");
			this.mMessages.Add("Batches reopened");
			this.mMessages.Add("Reopening batches");
			this.mMessages.Add("Batches with unfinished postings were not closed!");
			this.GetTranslator().Register(this.mMessages, "MessageSequenceList");
			this.GetTranslator().Register(this.mStateList, "StateList");
			this.GetTranslator().Register(this.mStateBatchList, "BatchStateList");
			this.GetTranslator().Register(this.mSourceStringList, "SourceList");
			this.GetTranslator().Register(this.mUserStringList, "UserList");
		}
		
		/// <summary>
		/// The batch filter from the frame's filter controls (those ClearFilterControls resets): the
		/// combo boxes give their index (the user combo its user code), an empty field filters nothing.
		/// </summary>
		protected override object CreateFilter()
		{
			ActCostingBatchFilter filter = new ActCostingBatchFilter();
			int userIndex = this.mFrame.UserComboBox.SelectedIndex;
			// A negative SelectedIndex, or one at or past the list's count, gives an empty user
			// code; for example, index -1 leaves UserCode as an empty string.
			filter.UserCode = userIndex >= 0 && userIndex < this.mUserStringList.Count ? this.mUserStringList.Strings[userIndex] : "";
			// State, BatchState and FromInput carry the raw combo indices, so they depend on the
			// order of entries in the lists that TranslationStarted loads into these combos.
			filter.State = this.mFrame.StateComboBox.SelectedIndex;
			filter.BatchState = this.mFrame.BatchStateComboBox.SelectedIndex;
			filter.FromDate = this.mFrame.BatchFromDateField.ParseDate();
			filter.ToDate = this.mFrame.BatchToDateField.ParseDate();
			filter.ReferenceNumber = this.mFrame.ReferenceNumberEdit.Text.Trim();
			filter.SequenceNumber = this.mFrame.SequenceNumberEdit.Text.Trim();
			filter.BatchIndex = this.mFrame.BatchIndexEdit.Text.Trim();
			filter.FromInput = this.mFrame.FromInputComboBox.SelectedIndex;
			filter.Description = this.mFrame.DescriptionEdit.Text.Trim();
			return filter;
		}
		
		private void
		ReleaseResources()
		{
			// Detaches this state from the frame, undoing the SetState(this) in Initialize, before
			// the owned lists are disposed.
			this.mFrame.SetState(null);
			
			{
				
				this.IsWritingTranslation();
			}
			
			if (this.mGridHelper != null)
				this.mGridHelper.Dispose();
			if (this.mStateList != null)
				this.mStateList.Dispose();
			if (this.mStateBatchList != null)
				this.mStateBatchList.Dispose();
			if (this.mMessages != null)
				this.mMessages.Dispose();
			if (this.mSourceStringList != null)
				this.mSourceStringList.Dispose();
			
			if (this.mDeleteUser)
			{
				if (this.mUserStringList != null)
					this.mUserStringList.Dispose();
			}
		}
		
		public override VarCom10.TVTranslator
		GetTranslator()
		{
			// The constructor registers all its string lists with this translator, so the frame's
			// ListTranslator is the one that translates them.
			return this.mFrame.ListTranslator;
		}
		
		public override void
		Initialize()
		{
			string userCode = "";
			
			// Frame and grid are attached before any load, so they refer to this state while rows
			// are filled.
			this.mFrame.SetState(this);
			this.mGrid.SetState(this);
			// Under remote control, the filter is preset to the controller's batch number with
			// user and batch state at index 0, and the list is reloaded at once. Otherwise the
			// current user's entry and batch state 2 are chosen, and data is loaded the first time
			// or reloaded when batches are already held.
			if (this.mController.mIsRemoteControl)
			{
				this.mFrame.BatchIndexEdit.Text = this.mController.mBatchNumber;
				this.mFrame.UserComboBox.SelectedIndex = 0;
				this.mFrame.BatchStateComboBox.SelectedIndex = 0;
				base.Reload();
			}
			else
			{
				userCode = BaseWrapper.Priravio.Instance().GetUser().Code;
				this.mFrame.UserComboBox.ItemIndex = this.mUserStringList.GetIndex(userCode);
				this.mFrame.BatchStateComboBox.SelectedIndex = 2;
				if ((this.mBos == null) || (this.mBos.Count == 0))
					base.Load();
				else
					base.Reload();
			}
			// Without a valid current row, the position is set to -1 and an EmptyBoInterface goes
			// to the document controller, so the actions are updated against no batch.
			if (!base.IsValid())
			{
				this.mPos = -1;
				this.mDocumentController.SetBoInterface(new EmptyBoInterface());
			}
			else
				this.mDocumentController.SetBoInterface(this.GetSelected());
			
			this.mDocumentController.UpdateActions();
		}
		
		public override void
		FillData()
		{
			ActCostingBatch batch;
			
			Guard guard = null;
			batch = null;
			if (this.IsValid())
			{
				// The guard lives while the row is written. It is disposed in the finally block if
				// filling fails, and after the block once the row is complete.
				Guard newGuard = new Guard(this.mDocumentController);
				bool completed = false;
				try
				{
					guard = newGuard;
					
					{
						
						batch = this.GetSelected();
					}
					
					// Column 0 is reset to unticked on every fill, so refilling a row clears its
					// selection; columns 1 to 7 follow the formats given by GridGetFormat.
					this.mGrid.SetCellValue(0, this.mPos, false);
					this.mGrid.SetCellValue(1, this.mPos, batch.OidBatchIndex);
					this.mGrid.SetCellValue(2, this.mPos, batch.CreatedBy);
					this.mGrid.SetCellValue(3, this.mPos, batch.SequenceDate);
					this.mGrid.SetCellValue(4, this.mPos, batch.IsUnfinished);
					this.mGrid.SetCellValue(5, this.mPos, batch.IsClosed);
					this.mGrid.SetCellValue(6, this.mPos, batch.IsFromInput);
					this.mGrid.SetCellValue(7, this.mPos, batch.Description);
					completed = true;
				}
				finally
				{
					if (!completed)
						guard.Dispose();
				}
				guard.Dispose();
			}
		}
		
		public override void
		RetrieveData()
		{
			// Only the description in column 7 is copied back, the one data column
			// GridIsCellEditable allows, and only when the state is marked changed.
			if (!this.IsValid())
				return;
			
			if (!this.mChanged)
				return;
			
			this.GetSelected().Description = this.mGrid.GetCellValueAsString(7, this.mPos);
		}
		
		public override void
		Create()
		{
			// The detail state is entered only after CreateSaveOK returns true.
			if (this.CreateSaveOK())
				this.mController.GotoManualPostDetailState();
		}

		public override void
		Finished()
		{
			base.Finished();
			// Under remote control the list moves on to the next state as soon as it has finished.
			if (this.mController.mIsRemoteControl)
				this.NextState(StateNavigation.NEXT_STATE);
		}
		
		public override void
		Delete()
		{
			List<int> selectedRows = null;
			string progressText = "";
			int i, j;
			uint deletedCount;
			VWaitCursor waitCursor = null;
			
			// The current row is ticked first, so the batch under the cursor is included even if
			// the user ticked nothing.
			this.SelectActual();
			if (TVMessageDialog.MessageDlg(this.mMessages.Strings[1], System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0) != System.Windows.Forms.DialogResult.Yes)
				return;
			
			// The prompt flag is kept in askDelete and switched off while deleting. It is still
			// restored when a VException stops the loop, because break only leaves the inner loop.
			bool askDelete = this.mAskDelete;
			
			this.SetAskDelete(false);
			
			VWaitCursor newCursor = new VWaitCursor();
			bool completed = false;
			try
			{
				waitCursor = newCursor;
				
				this.InitProgressBar(false);
				selectedRows = new List<int>();
				progressText = mMessages.Strings[2];
				deletedCount = 0;
				
				// First pass: walks the grid rows in display order and records the data-row index
				// of each ticked row.
				for (i = 0; i < this.mBos.Count; i = i + 1)
				{
					this.ShowProgressBar(i, this.mBos.Count, ref progressText, 1, 2, 0, false);
					
					if (this.mGrid.GetCellValueAsBool(0, this.mGrid.CellToDataRowIndex(i)))
						selectedRows.Add(this.mGrid.CellToDataRowIndex(i));
				}
				
				// Iterates the selected data rows from the highest to the lowest, so deleting one
				// batch does not shift the data-row indices still waiting to be deleted. The
				// indices were gathered in the first pass, and only then does deleting start.
				selectedRows.Sort();
				for (j = selectedRows.Count - 1; j > -1; j = j - 1)
				{
					this.ShowProgressBar(j, selectedRows.Count, ref progressText, 2, 2, 0, false);
					this.mPos = selectedRows[j];
					
					try
					{
						this.DoDelete();
						deletedCount++;
					}
					catch (VException ex)
					{
						// A failing batch stops the whole run. Batches deleted before it stay
						// deleted and are the only ones counted; for example, failing on the third
						// of five selected leaves deletedCount at 2.
						this.mController.ShowException(ex);
						
						break;
					}
				}
				
				this.HideProgressBar();
				// Message entry 0 is followed by the number of batches actually deleted.
				MessageBox.Show(mMessages.Strings[0] + Convert.ToString(deletedCount));
				this.SetAskDelete(askDelete);
				// The list is reloaded through the filter, so deleted batches drop out of the
				// grid.
				base.Reload();
				completed = true;
			}
			finally
			{
				if (!completed)
					waitCursor.Dispose();
			}
			// On success the cursor is disposed here; the finally block disposes it only when an
			// exception left completed false.
			waitCursor.Dispose();
		}
		
		public override void
		SaveImpl()
		{
			// Commits the current batch for the document controller's current company.
			if (this.IsValid())
				this.GetSelected().Commit(this.mDocumentController.GetCurrentCompany());
		}
		
		public override string
		GetId()
		{
			return STATE_ID;
		}
		
		public override ActCostingBatchCallback
		GetCallback()
		{
			// Queries batches with the filter built by CreateFilter and the controller's current
			// company.
			return ActCostingBatch.GetCostingBatchDatasWithFilter(base.GetFilter(), this.mController.GetCurrentCompany().ObjectID);
		}
		
		public override void
		GridCheckBoxClick(int col, int row, bool state)
		{
			if (col == 0)
				this.GridSetSelected(row);
		}
		
		public override void
		GridDataChanged(int col, int row)
		{
			// Changes in the selection column stop here and are not passed to the base handler;
			// edits in other columns are.
			if (col == 0)
				return;
			
			base.GridDataChanged(col, row);
		}
		
		public override bool
		GridIsCellEditable(int col, int row)
		{
			// Only the selection tick and the description can be edited; all other columns are
			// display only.
			switch (col)
			{
				
				case 0:
				case 7:
				
					return true;
			}
			
			return false;
		}
		
		public override void
		GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Columns 0, 4, 5 and 6 are ticks and column 3 is a date; columns 1, 2 and 7 keep the
			// format passed in.
			switch (col)
			{
				
				case 0:
				case 4:
				case 5:
				case 6:
				
					Format = VFormatType.BOOLEAN;
					
					break;
				
				case 1:
				
					break;
				
				case 2:
				
					break;
				
				case 3:
				
					Format = VFormatType.DATE;
					
					break;
			}
		}
		
		public override bool
		IsCompanySelectable()
		{
			return true;
		}
		
		public override void
		NextState(int stateId)
		{
			// Leaving for the next state resets the controller's mFirstTime and mSearchMode before
			// the base navigation runs.
			if (stateId == StateNavigation.NEXT_STATE)
			{
				
				{
					this.mController.mFirstTime = true;
					this.mController.mSearchMode = false;
				}
			}
			base.NextState(stateId);
		}
		
		public override void
		TranslationStarted()
		{
			string userCode = "";
			
			// Each combo is cleared and refilled from its translated list, then set to the same
			// defaults ClearFilterControls uses: the current user, index 0 for state and source,
			// and index 2 for batch state.
			this.mFrame.UserComboBox.Items.Clear();
			
			{
				this.mFrame.UserComboBox.Items.AddRange(this.mUserStringList.Strings.ToArray());
			}
			
			userCode = BaseWrapper.Priravio.Instance().GetUser().Code;
			this.mFrame.UserComboBox.ItemIndex = this.mUserStringList.GetIndex(userCode);
			this.mFrame.StateComboBox.Items.Clear();
			
			{
				this.mFrame.StateComboBox.Items.AddRange(this.mStateList.Strings.ToArray());
			}
			
			this.mFrame.StateComboBox.SelectedIndex = 0;
			this.mFrame.BatchStateComboBox.Items.Clear();
			
			{
				this.mFrame.BatchStateComboBox.Items.AddRange(this.mStateBatchList.Strings.ToArray());
			}
			
			this.mFrame.BatchStateComboBox.SelectedIndex = 2;
			this.mFrame.FromInputComboBox.Items.Clear();
			
			{
				this.mFrame.FromInputComboBox.Items.AddRange(this.mSourceStringList.Strings.ToArray());
			}
			
			this.mFrame.FromInputComboBox.SelectedIndex = 0;
		}
		
		public bool
		BosIsNull()
		{
			return this.mBos == null;
		}
		
		public void
		LoadData()
		{
			if (this.IsValid())
			{
				// Refetches the current batch by its ObjectID, puts the fresh object in place at
				// mPos and redraws that row.
				this.mBos[this.mPos] = new ActCostingBatch(ActCostingBatch.GetActCostingBatchData(this.GetSelected().ObjectID));
				
				this.FillData();
			}
		}
		
		public void
		CloseAction()
		{
			uint closedCount = 0;
			bool hasUnfinished = false;
			string progressText = "";
			int i;
			VWaitCursor waitCursor = null;
			
			if (!this.IsValid())
				return;
			
			// As in Delete, the current row is ticked so it is included.
			this.SelectActual();
			if (TVMessageDialog.MessageDlg(this.mMessages.Strings[3], System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0) != System.Windows.Forms.DialogResult.Yes)
				return;
			
			bool askSave = this.mAskSave;
			
			this.SetAskSave(false);
			
			VWaitCursor newCursor = new VWaitCursor();
			bool completed = false;
			try
			{
				waitCursor = newCursor;
				
				this.InitProgressBar(false);
				this.mFrame.Refresh();
				
				// mPos is moved to the data row behind each grid row before the tick is read and
				// the batch is handled.
				for (i = 0; i < this.mBos.Count; i = i + 1)
				{
					progressText = this.mMessages.Strings[4];
					this.ShowProgressBar(i, this.mBos.Count, ref progressText, 1, 1, 0, false);
					this.mPos = this.mGrid.CellToDataRowIndex(i);
					if (this.mGrid.GetCellValueAsBool(0, this.mPos))
					{
						try
						{
							// Unfinished batches are skipped, not saved. The flag only records
							// that at least one was met, so the warning from entry 8 appears once,
							// after the loop.
							if (!hasUnfinished && this.GetSelected().IsUnfinished)
								hasUnfinished=true;
							
							if (!this.GetSelected().IsUnfinished)
							{
							
								// The row is marked changed before IsClosed is set and DoSave
								// runs; closedCount rises only after a successful save.
								SetChanged(true);
							
								this.GetSelected().IsClosed=true;
								
								this.DoSave();
								closedCount++;
							
							}
						}
						catch (VException ex)
						{
							this.mController.ShowException(ex);
							
							// A VException stops the loop; batches closed before it stay closed,
							// and the count reports only those.
							break;
						}
						
					}
				}
				
				// The warning comes before the progress bar is hidden and the count is shown.
				if (hasUnfinished)
					TVMessageDialog.MessageDlg(mMessages.Strings[8], System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.OK, 0);
				
				this.HideProgressBar();
				MessageBox.Show(this.mMessages.Strings[0] + Convert.ToString(closedCount));
				this.SetAskSave(askSave);
				base.Reload();
				completed = true;
			}
			finally
			{
				if (!completed)
					waitCursor.Dispose();
			}
			waitCursor.Dispose();
		}
		
		public void
		OpenAction()
		{
			uint openedCount = 0;
			string progressText = "";
			int i;
			VWaitCursor waitCursor = null;
			
			if (!this.IsValid())
				return;
			
			this.SelectActual();
			if (TVMessageDialog.MessageDlg(this.mMessages.Strings[5], System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0) != System.Windows.Forms.DialogResult.Yes)
				return;
			
			// The save prompt flag is kept in askSave and switched off while batches are saved,
			// then restored before the reload, even after a break.
			bool askSave = this.mAskSave;
			
			this.SetAskSave(false);
			
			VWaitCursor newCursor = new VWaitCursor();
			bool completed = false;
			try
			{
				waitCursor = newCursor;
				
				this.InitProgressBar(false);
				this.mFrame.Refresh();
				
				for (i = 0; i < this.mBos.Count; i = i + 1)
				{
					// Entry 7 is the progress text, while entry 5 was the question.
					progressText = this.mMessages.Strings[7];
					this.ShowProgressBar(i, this.mBos.Count, ref progressText, 1, 1, 0, false);
					this.mPos = this.mGrid.CellToDataRowIndex(i);
					if (this.mGrid.GetCellValueAsBool(0, this.mPos))
					{
						// The count goes up once the save succeeded, so a failed batch is not
						// included in the number reported.
						try
						{
							SetChanged(true);
							this.GetSelected().IsClosed=false;
							this.DoSave();
							openedCount++;
						}
						catch (VException ex)
						{
							// As in CloseAction, the first failure ends the run, and only batches
							// saved before it are counted.
							this.mController.ShowException(ex);
							
							break;
						}
					}
				}
				
				this.HideProgressBar();
				MessageBox.Show(this.mMessages.Strings[0] + Convert.ToString(openedCount));
				this.SetAskSave(askSave);
				base.Reload();
				completed = true;
			}
			finally
			{
				if (!completed)
					waitCursor.Dispose();
			}
			waitCursor.Dispose();
		}
		
		public bool
		IsClosed()
		{
			bool closed;
			
			// With no valid current row the result is true, the same as for a closed batch.
			if (!this.IsValid())
				closed = true;
			else
				closed = this.GetSelected().IsClosed;
			
			return closed;
		}
		
		public void
		ClearBoDatas()
		{
			this.ClearBos();
		}
		
		public bool
		HasData()
		{
			// True only when batches are held and the list is not empty; null and empty both give
			// false.
			return this.mBos != null && this.mBos.Count != 0;
		}
		
		public string
		GetBatchIndex()
		{
			string batchIndex;
			
			// An empty string stands for no valid current row.
			if (!this.IsValid())
				batchIndex = "";
			else
				batchIndex = this.GetSelected().OidBatchIndex;
			
			return batchIndex;
		}
		
		public void
		SetFilterOnlyOpenBatches()
		{
			// Resets every filter control, then sets batch state index 2 again, the default that
			// Initialize also uses outside remote control.
			this.ClearFilterControls();
			this.mFrame.BatchStateComboBox.SelectedIndex = 2;
		}
		
		public void
		ClearFilterControls()
		{
			string userCode = "";
			
			this.mFrame.FromInputComboBox.SelectedIndex = 0;
			this.mFrame.StateComboBox.SelectedIndex = 0;
			this.mFrame.BatchStateComboBox.SelectedIndex = 2;
			userCode = BaseWrapper.Priravio.Instance().GetUser().Code;
			// The user combo is pointed at the index GetIndex returns for the current user's code.
			this.mFrame.UserComboBox.SelectedIndex = this.mUserStringList.GetIndex(userCode);
			this.mFrame.BatchFromDateField.Text = "";
			this.mFrame.BatchToDateField.Text = "";
			this.mFrame.DescriptionEdit.Text = "";
			this.mFrame.ReferenceNumberEdit.Text = "";
			this.mFrame.SequenceNumberEdit.Text = "";
			this.mFrame.BatchIndexEdit.Text = "";
		}
		
		public void
		SelectActual()
		{
			// Writes the tick only when the current row is not already ticked.
			if (!this.mGrid.GetCellValueAsBool(0, this.mPos))
				this.mGrid.SetCellValue(0, this.mPos, true);
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void
		Dispose(bool disposing)
		{
			// ReleaseResources runs only when disposing. base.Dispose(true) sits in finally, so
			// the base is disposed even if releasing throws.
			if (disposing)
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			else
				base.Dispose(disposing);
		}
	}
}
