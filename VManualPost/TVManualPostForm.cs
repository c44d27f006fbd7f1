/*
 * Builds and drives the manual-posting document from three states (sequence list, list and detail)
 * that share one ManualPostController and map to tab pages 0–2. Initialize must run first: it
 * creates the controller and states, and the other methods here read those fields. After a company
 * change, CheckForOpenBatches decides whether to open the sequence list or make a new batch.
 * DoCommand lets a remote caller preset a batch, and UpdateVActions refreshes the toolbar from the
 * controller and the current state. Keyboard handling lets the numeric-pad Add key save in the
 * detail state.
 */
using System;
using System.Windows.Forms;
using FrameworkWrapper;
using System.ComponentModel;
using System.ComponentModel.Design;
using VarCom10;
using VFrameworkStringLists;
using CostingStringLists;

namespace VManualPost
{
	public partial class TVManualPostForm : VarCom10.TVDocument, VarCom10.IRemotableControl
	{
		public ManualPostListState mManualPostListState;
		public ManualPostSequenceListState mManualPostSequenceListState;
		public ManualPostDetailState mManualPostDetailState;
		public bool mNot2Times = false;
		/// <summary>
		/// Lets FormCloseQuery run its open-batch check and close prompt once; it is set back to
		/// true by CompanySelectionChanged and after a refused close.
		/// </summary>
		public bool mFirstTime = true;
		/// <summary>
		/// Set by HandleKeyDown when the Add key triggered a save, so HandleKeyPressed can swallow
		/// the character that follows.
		/// </summary>
		public bool mDiscardKey;
		private ManualPostController mManualPostController;
		/// <summary>
		/// Created in the constructor with the close prompt at index 0, read by FormCloseQuery and
		/// disposed in FormDestroy.
		/// </summary>
		private VarCom10.TTntStringList mText = null;

		/// <summary>
		/// Does nothing unless Initialize has run, and always returns null.
		/// </summary>
		public virtual object[] DoCommand(object[] args)
		{
			if ((mManualPostSequenceListState != null) && (mManualPostController != null))
			{
				// Remote callers pass at least four arguments in this order: batch number, cost
				// centre, type, and costing OID. Fewer than four, or a null element, throws before the
				// batch list is initialized. Arguments 1 and 2 are read but not used further here.
				mManualPostController.mBatchNumber = args[0].ToString();
				string kostenstelle = args[1].ToString();
				string vaType = args[2].ToString();
				mManualPostController.mOidActCosting = args[3].ToString();
				mManualPostController.mIsRemoteControl = true;
				mManualPostController.mDate = DateTime.Now;
				// The sequence list is initialized only after the remote values are on the
				// controller.
				mManualPostSequenceListState.Initialize();
				// Loads the current company's costing setup, turns on booking with a dialog and
				// commits it. The change is written back through Commit for that company's setup,
				// not only for this call.
				BasicCostingWrapper.CostingSetup vsetup = new BasicCostingWrapper.CostingSetup(BasicCostingWrapper.CostingSetup.GetCostingSetup(mManualPostController.GetCurrentCompany().ObjectID, ""));
				vsetup.IsCostingBookingWithDialog = true;
				vsetup.Commit(mManualPostController.GetCurrentCompany().ObjectID);
			}
			return null;
		}

		/// <summary>
		/// Only the detail state can enable saving; in the list and sequence list states this
		/// returns false.
		/// </summary>
		public bool IsSaveActionEnabled()
		{
			bool enabled;
			if ((mManualPostDetailState != null && mManualPostDetailState.IsCurrentState()))
			{
				enabled = mManualPostDetailState.SaveActionEnabled();
			}
			else
			{
				enabled = false;
			}
			return enabled;
		}

		/// <summary>
		/// The index argument is not used. mFirstTime is reset so the next close checks open
		/// batches again for the new company.
		/// </summary>
		public void CompanySelectionChanged(int index)
		{
			{
				mManualPostListState.ClearBoDatas();
				mFirstTime = true;
			}
			if (!mManualPostController.mIsRemoteControl)
			{
				// BeginInvoke queues the check to run after the current event handler returns, so
				// the company change is finished before any dialog appears.
				BeginInvoke(new Action(CheckForOpenBatches));
			}
		}

		public override void HandleKeyDown(System.Object Sender, System.Windows.Forms.KeyEventArgs e)
		{
			base.HandleKeyDown(Sender, e);
			// Cleared on every key down so a flag left from an earlier key cannot swallow an
			// unrelated character.
			mDiscardKey = false;
			// KeyData includes modifiers, so Shift+Return or Ctrl+Right do not match here.
			if ((e.KeyData == Keys.Return) || (e.KeyData == Keys.Right))
			{
				mManualPostController.SetEnterPressed(true);
			}
			if (!mManualPostDetailState.FocusEdit())
			{
				if ((mManualPostDetailState != null) && mManualPostDetailState.IsCurrentState())
				{
					// Keys.Add is the numeric-keypad plus key. It saves only when the controller
					// says the record is saveable.
					if ((e.KeyData == Keys.Add) && mManualPostController.IsSaveable())
					{
						mDiscardKey = true;
						DoSave();
						e.SuppressKeyPress = true;
					}
				}
			}
		}

		public override void HandleKeyPressed(System.Object Sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			base.HandleKeyPressed(Sender, e);
			// Discards exactly one character after a keypad save, then clears the flag.
			if (mDiscardKey)
			{
				e.Handled = true;
				mDiscardKey = false;
			}
		}

		/// <summary>
		/// Returns null until Initialize has created the controller.
		/// </summary>
		public override VDocumentController GetDocumentController()
		{
			return mManualPostController;
		}

		public override void Initialize()
		{
			// Order matters: the list state takes the sequence list state, and the detail state
			// takes the list state, so each must exist before the next is built.
			mManualPostController = new ManualPostController(this);
			mManualPostSequenceListState = new ManualPostSequenceListState(VManualPostSequenceListFrame1, mManualPostController);
			mManualPostListState = new ManualPostListState(VManualPostListFrame1, mManualPostController, mManualPostSequenceListState);
			mManualPostDetailState = new ManualPostDetailState(VManualPostDetailFrame1, mManualPostController, mManualPostListState, mManualPostListState);
			mManualPostController.AddState(mManualPostListState);
			mManualPostController.AddState(mManualPostSequenceListState);
			mManualPostController.AddState(mManualPostDetailState);
			// Forward navigation runs sequence list → list → detail, and back navigation runs
			// detail → list → sequence list.
			mManualPostSequenceListState.AddState(VarCom10.StateNavigation.NEXT_STATE, mManualPostListState);
			mManualPostListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mManualPostSequenceListState);
			mManualPostListState.AddState(VarCom10.StateNavigation.NEXT_STATE, mManualPostDetailState);
			mManualPostDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mManualPostListState);
			mManualPostDetailState.SetNavigator(mManualPostListState);
			// These indexes match the order in which the designer adds the tab pages: list,
			// detail, sequence list.
			mManualPostListState.SetPageIndex(0);
			mManualPostDetailState.SetPageIndex(1);
			mManualPostSequenceListState.SetPageIndex(2);
			// A failing LoopInitialize is only reported, and the frames, company combo box and
			// start state are still set up.
			try
			{
				mManualPostController.LoopInitialize();
			}
			catch (BaseWrapper.VException exception)
			{
				GetDocumentController().ShowException(exception);
			} // catch
			VManualPostDetailFrame1.SetState(mManualPostDetailState);
			VManualPostListFrame1.SetState(mManualPostListState);
			VManualPostSequenceListFrame1.SetState(mManualPostSequenceListState);
			mManualPostController.InitCompanyComboBox(FirmaComboBox);
			// The document opens in the detail state, not in one of the lists.
			mManualPostController.SetState(mManualPostDetailState);
		}

		public override void UpdateVActions()
		{
			if ((mManualPostController != null))
			{
				// The separator ToolButton2 is shown and hidden together with the company combo
				// box.
				FirmaComboBox.Visible = mManualPostController.IsCompanySelectionEnabled();
				ToolButton2.Visible = mManualPostController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mManualPostController.IsCompanySelectable();
				SetReload(mManualPostController.IsReloadable());
				SetDetail(mManualPostController.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE));
				SetBack(mManualPostController.IsStateEnabled(VarCom10.StateNavigation.PREVIOUS_STATE));
				// Next and Last share one condition, as do Previous and First; on a single item
				// all four are disabled.
				SetNext(!mManualPostController.IsLastItem());
				SetPrevious(!mManualPostController.IsFirstItem());
				SetLast(!mManualPostController.IsLastItem());
				SetFirst(!mManualPostController.IsFirstItem());
				SetSave(mManualPostController.IsSaveable());
				SetNew(mManualPostController.IsCreateable());
				SetDelete(mManualPostController.IsDeleteable());
			}
			// Saving unfinished work needs the detail state with save enabled, and a batch that is
			// not closed, or no sequence list state at all.
			MASaveActionUnfinished.Enabled = ((mManualPostSequenceListState == null) || !mManualPostSequenceListState.IsClosed()) && IsSaveActionEnabled();
			StopAction.Enabled = IsEnableStopAction();
			// Search and Batch swap in the list state: Search is enabled outside search mode and
			// Batch inside it. In the sequence list, Search is always enabled, and
			// SearchActionExecute then moves to the list in search mode.
			SearchAction.Enabled = ((mManualPostListState != null) && mManualPostListState.IsCurrentState() && !mManualPostListState.mSearchMode) || 
			((mManualPostSequenceListState != null) && mManualPostSequenceListState.IsCurrentState());
			BatchAction.Enabled = (mManualPostListState != null) && mManualPostListState.IsCurrentState() && mManualPostListState.mSearchMode;
			ClearFilterAction.Enabled = ((mManualPostListState != null) && mManualPostListState.IsCurrentState() && mManualPostListState.mSearchMode) || 
			((mManualPostSequenceListState != null) && mManualPostSequenceListState.IsCurrentState());
		}

		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		private void DisposeComponents()
		{
			if ((components) != null)
			{
				components.Dispose();
			}
			return;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block makes base.Dispose(true) run even if disposing the designer
				// components throws.
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		protected bool ShowOpenBatchDialog()
		{
			VarCom10.TTntStringList vstString = VTranslatableStringListManager.GetManager().GetTransactionStringList();
			// Uses the first entry of the translated transaction string list; No or closing the
			// dialog returns false.
			if (VarCom10.TVMessageDialog.MessageDlg(vstString.Strings[0], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		protected void CheckForOpenBatches()
		{
			BaseWrapper.CompanyShort company = null;
			BasicCostingWrapper.CostingSetup vsetup = null;
			string vuser = null;
			BasicCostingWrapper.ActCostingTypeEnum vTransactionType;
			// A check posted before a remote call set its flag runs while the call leads the
			// document to its posting: it is skipped then, as CompanySelectionChanged skips it.
			if (mManualPostController.mIsRemoteControl)
				return;
			using (VarCom10.VWaitCursor vWaitCursor = new VarCom10.VWaitCursor())
			{
				company = GetDocumentController().GetCurrentCompany();
				// With no current company, nothing is checked and no batch is made.
				if ((company != null))
				{
					try
					{
						vuser = BaseWrapper.Priravio.Instance().GetUser().Code;
						vTransactionType = BasicCostingWrapper.ActCostingTypeEnum.CoordinatedActProduction;
						// Only open batches of the current user and the coordinated production
						// type count here.
						if (BasicCostingWrapper.ActCostingBatch.ExistOpenCostingBatches(company.ObjectID, vTransactionType, vuser))
						{
							vsetup = new BasicCostingWrapper.CostingSetup(BasicCostingWrapper.CostingSetup.GetCostingSetup(mManualPostController.GetCurrentCompany().ObjectID, ""));
							// With the dialog, the user chooses between the open batches and a new
							// batch. Without it, the sequence list opens directly in search mode
							// and does not reload.
							if (vsetup.IsCostingBookingWithDialog)
							{
								if (ShowOpenBatchDialog())
								{
									mManualPostSequenceListState.SetFilterOnlyOpenBatches();
									// The state is switched and marked for reload only if the
									// sequence list is not already showing.
									if (!mManualPostSequenceListState.IsCurrentState())
									{
										mManualPostController.mSearchMode = false;
										mManualPostController.SetState(mManualPostSequenceListState);
										mManualPostSequenceListState.mMustReload = true;
									}
								} // if
								else
								{
									MakeBatch();
								}
							} // if
							else
							{
								mManualPostController.mSearchMode = true;
								mManualPostController.SetState(mManualPostSequenceListState);
								mManualPostSequenceListState.mMustReload = false;
							}
						} // if
						else
						{
							// With no open batches, a new batch is made without asking.
							MakeBatch();
						}
					}
					catch (BaseWrapper.VException exception)
					{
						GetDocumentController().ShowException(exception);
					} // catch
				} // if
			} // using
		}// function
		
		private bool IsEnableStopAction()
		{
			bool enable;
			// If the sequence list is current it decides; otherwise the list state decides. The
			// detail state never enables Stop.
			if ((mManualPostSequenceListState != null) && mManualPostSequenceListState.IsCurrentState())
			{
				enable = mManualPostSequenceListState.IsStopActionEnabled();
			}
			else
				if ((mManualPostListState != null) && mManualPostListState.IsCurrentState())
			{
				enable = mManualPostListState.IsStopActionEnabled();
			}
			else
			{
				enable = false;
			}
			return enable;
		}
	}
}
