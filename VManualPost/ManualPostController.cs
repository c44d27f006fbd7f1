using System;
using System.Windows.Forms;
using BasicCostingWrapper;

namespace VManualPost
{
	/// <summary>
	/// The controller of the manual-posting document: its three states (batches, the postings of a
	/// batch, one posting), what a remote call asked for, the search and first-time flags the list
	/// states hand each other, a new batch with its first posting, and the input loop (the field the
	/// cursor starts in when a new posting follows a saved one).
	/// </summary>
	public class ManualPostController : VarCom10.VDocumentController
	{
		/// <summary>The fields a new posting of the input loop starts in.</summary>
		private enum LoopField
		{
			TransactionDate,
			DocumentDate,
			ReferenceNumber
		}

		/// <summary>The batch number a remote call opens.</summary>
		public string mBatchNumber = "";
		/// <summary>The ObjectID of the posting a remote call opens.</summary>
		public string mOidActCosting = "";
		/// <summary>True while a remote call leads the document to its posting.</summary>
		public bool mIsRemoteControl;
		/// <summary>When the remote call came.</summary>
		public DateTime mDate = DateTime.Now;
		/// <summary>Whether the posting list opens in search mode (while mFirstTime).</summary>
		public bool mSearchMode;
		/// <summary>The posting list takes mSearchMode when it is entered for the first time from the batches.</summary>
		public bool mFirstTime = true;
		/// <summary>Set when the detail goes back to a posting list that was in search mode: the list stays in search mode.</summary>
		public bool mFromPostSearchMode;

		private readonly TVManualPostForm mForm;
		private LoopField mLoopField = LoopField.TransactionDate;

		public ManualPostController(TVManualPostForm form) : base(form)
		{
			mForm = form;
		}

		/// <summary>True when the batch list holds batches.</summary>
		public bool SequenceHasData()
		{
			return mForm.mManualPostSequenceListState != null && mForm.mManualPostSequenceListState.HasData();
		}

		/// <summary>Deletes the batch selected in the batch list (the pending batch that got no posting).</summary>
		public void SequenceDeleteBatch()
		{
			ManualPostSequenceListState sequence = mForm.mManualPostSequenceListState;
			if (sequence != null && sequence.IsValid())
				sequence.GetSelected().DeleteBatch();
		}

		/// <summary>
		/// A new batch of the signed-in user for today, then the posting detail with its first new
		/// posting: the batch list shows the new batch alone, its (empty) posting list follows, and
		/// the posting list makes the new posting.
		/// </summary>
		public void GotoManualPostDetailState()
		{
			ManualPostSequenceListState sequence = mForm.mManualPostSequenceListState;
			ActCostingBatch batch = new ActCostingBatch();
			batch.SequenceDate = DateTime.Today;
			batch.Commit(GetCurrentCompany());
			sequence.ClearFilterControls();
			mForm.VManualPostSequenceListFrame1.BatchIndexEdit.Text = batch.OidBatchIndex;
			SetState(sequence);
			if (GetCurrentState() != sequence || !sequence.IsValid())
				return;
			sequence.NextState(VarCom10.StateNavigation.NEXT_STATE);
			if (GetCurrentState() == mForm.mManualPostListState)
				mForm.mManualPostListState.Create();
		}

		/// <summary>The detail (when it is the current state) makes a new posting and shows it.</summary>
		public void InitializeDetail()
		{
			if (mForm.mManualPostDetailState != null && mForm.mManualPostDetailState.IsCurrentState())
				mForm.mManualPostDetailState.Create();
		}

		/// <summary>
		/// True when the posting list saves or deletes one posting directly (the one the detail
		/// shows, while the detail is the current state), false when it posts or deletes all checked rows.
		/// </summary>
		public bool DeleteSingleDirect()
		{
			return mForm.mManualPostDetailState != null && mForm.mManualPostDetailState.IsCurrentState();
		}

		/// <summary>Whether the company's costing setup uses standard costs (the standard area may be posted to).</summary>
		public bool IsStandardCosts()
		{
			return CostingSetup.GetCostingSetup(GetCurrentCompany().ObjectID, "").IsStandardCosts;
		}

		/// <summary>The input loop starts in the transaction date (the loop menu shows it checked).</summary>
		public void LoopInitialize()
		{
			mLoopField = LoopField.TransactionDate;
			mForm.KOREInvoiceLoopTransactionDateAction.Checked = true;
			mForm.KOREInvoiceLoopDocumentDateAction.Checked = false;
			mForm.KOREInvoiceLoopReferenceNumberAction.Checked = false;
		}

		public void LoopTransactionDate()
		{
			mLoopField = LoopField.TransactionDate;
		}

		public void LoopDocumentDate()
		{
			mLoopField = LoopField.DocumentDate;
		}

		public void LoopReferenceNumber()
		{
			mLoopField = LoopField.ReferenceNumber;
		}

		/// <summary>Puts the cursor into the input loop's field of the detail frame.</summary>
		internal void FocusLoopField()
		{
			TVManualPostDetailFrame frame = mForm.VManualPostDetailFrame1;
			Control field = mLoopField == LoopField.DocumentDate ? frame.VDateFieldDoc
				: mLoopField == LoopField.ReferenceNumber ? frame.VEditRefNo : frame.VDateFieldTransaction;
			if (frame.PostPageControl.SelectedIndex != 0)
				frame.PostPageControl.SelectedIndex = 0;
			field.Select();
		}

		/// <summary>
		/// Enter or Right (HandleKeyDown) with the cursor at the end of the text of one of the
		/// posting's fields in the detail moves the cursor on to the next field, as the input loop is
		/// typed through.
		/// </summary>
		public void SetEnterPressed(bool pressed)
		{
			ManualPostDetailState detail = mForm.mManualPostDetailState;
			if (!pressed || detail == null || !detail.IsCurrentState() || !detail.FocusEdit())
				return;
			Control focused = mForm.ActiveControl;
			while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
				focused = ((ContainerControl)focused).ActiveControl;
			TextBoxBase text = focused as TextBoxBase;
			if (text == null || text.SelectionStart < text.TextLength)
				return;
			detail.GetFrame().PostTntTabSheet.SelectNextControl(focused, true, true, true, true);
		}
	}
}
