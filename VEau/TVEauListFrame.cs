using System;
using System.Windows.Forms;
using VarCom10;

namespace VEau
{
	/// <summary>
	/// The list page of the E-AU document: the reports tab (filters, the requests grid and the
	/// actions on the selected request) and the employments tab ("Aufbau E-AU"). Its state is the
	/// EauListState; the handlers pass the user's input on to it.
	/// </summary>
	public partial class TVEauListFrame : ImageListUserControl
	{
		protected EauListState mState;

		public TVEauListFrame()
		{
			InitializeComponent();
		}

		public void SetState(EauListState state)
		{
			mState = state;
		}

		/// <summary>Enables the frame's actions as the list state allows them for the selected request.</summary>
		public void UpdateActions()
		{
			bool reports = mState != null && VPageControl1.ActivePage == MeldungenTabSheet;
			ReloadAction.Enabled = reports;
			SuccessionAction.Enabled = reports && mState.IsValid();
			RetryAction.Enabled = reports && mState.IsValid();
			CancelAction.Enabled = mState != null && mState.IsStornable();
			RejectAction.Enabled = mState != null && mState.IsSaveable();
		}

		/// <summary>The button searches the employee in the search dialog, with the personnel number and surname typed.</summary>
		private void PersNumberVEditPanel_OnButtonClick(object Sender)
		{
			if (mState != null)
				mState.SearchEmployee(PersNumberVEditPanel.Text, SurnameVEdit.Text, true);
		}

		/// <summary>
		/// Leaving a changed personnel number takes the employee it names (a single match without
		/// the dialog); an emptied number drops the employee from the filter.
		/// </summary>
		private void PersNumberVEditPanel_OnPanelExit(object Sender)
		{
			if (mState == null || !PersNumberVEditPanel.IsChanged())
				return;
			if (PersNumberVEditPanel.Text.Trim().Length == 0)
				mState.ClearEmployee();
			else
				mState.SearchEmployee(PersNumberVEditPanel.Text.Trim(), "", false);
		}

		/// <summary>A period field left with text that is no date says so and takes the focus back.</summary>
		private void DateField_Leave(object sender, EventArgs e)
		{
			TVDateField field = (TVDateField)sender;
			if (mState == null || field.Text.Trim().Length == 0 || !field.GetVDate().IsEmpty())
				return;
			mState.GetNoDateMessage();
			BeginInvoke((Action)field.SetFocus);
		}

		private void MoreFilterVCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (mState != null)
				mState.ManageMoreFilterView();
		}

		/// <summary>Showing the other tab initializes it (the employments tab loads its list).</summary>
		private void VPageControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mState != null && mState.IsCurrentState())
			{
				mState.Initialize();
				mState.mController.UpdateActions();
			}
		}

		/// <summary>A double click on a request shows its detail.</summary>
		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (mState != null && e.RowIndex >= 0)
				mState.mController.NextPage();
		}

		/// <summary>Loads the requests again, with their current advice states.</summary>
		private void ReloadAction_Execute(object sender, EventArgs e)
		{
			if (mState != null)
				mState.Reload(true);
		}

		private void SuccessionAction_Execute(object sender, EventArgs e)
		{
			if (mState != null)
				mState.CreateSuccessionEauData();
		}

		private void RetryAction_Execute(object sender, EventArgs e)
		{
			if (mState != null)
				mState.RetryRequest();
		}

		private void CancelAction_Execute(object sender, EventArgs e)
		{
			if (mState != null)
				mState.CancelEauAccount();
		}

		/// <summary>Marking rejected is the list state's save (only for a request with a reply).</summary>
		private void RejectAction_Execute(object sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.Save();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
