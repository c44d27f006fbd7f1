using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>
	/// The controller of one document: its states and the current one (whose page the document shows),
	/// the record actions on the current state, the selected company and the document's actions.
	/// </summary>
	public class VDocumentController
	{
		private readonly TVDocument mDocument;
		private readonly List<VState> mStates = new List<VState>();
		private VState mState;
		private IBo mBo;
		private int mUpdate;
		private bool mUpdatingActions;
		private List<CompanyShort> mCompanies;
		private int mCompanyIndex;
		private TVCompanyComboBox mCompanyComboBox;

		public VDocumentController(TVDocument document)
		{
			mDocument = document;
		}

		public TVDocument GetDocument()
		{
			return mDocument;
		}

		// ---- states

		/// <summary>Adds a state of this document; a state made without a controller gets this one.</summary>
		public void AddState(VState state)
		{
			if (state.GetController() == null)
				state.SetController(this);
			if (!mStates.Contains(state))
				mStates.Add(state);
		}

		public IList<VState> GetStates()
		{
			return mStates.AsReadOnly();
		}

		public VState GetCurrentState()
		{
			return mState;
		}

		/// <summary>
		/// Makes <paramref name="state"/> current after leaving the current state's record (ask to save):
		/// the document shows the state's page, then the state is initialized (in update: input events
		/// while it fills its frame are no changes).
		/// </summary>
		public void SetState(VState state)
		{
			if (state == null || (mState != null && mState != state && !mState.ConfirmLeave()))
				return;
			mState = state;
			if (mDocument != null && state.GetPageIndex() >= 0)
				mDocument.SetActivePageIndex(state.GetPageIndex());
			using (new Guard(this))
			{
				try
				{
					state.Initialize();
				}
				catch (VException e)
				{
					ShowException(e);
				}
			}
			UpdateActions();
		}

		/// <summary>Goes to the current state's next state (the detail of a list).</summary>
		public void NextPage()
		{
			Run(s => s.NextState(StateNavigation.NEXT_STATE));
		}

		/// <summary>Goes back to the current state's previous state.</summary>
		public void PreviousPage()
		{
			Run(s => s.NextState(StateNavigation.PREVIOUS_STATE));
		}

		// ---- the record actions, on the current state

		public void Create()
		{
			Run(s => { if (s.IsCreateable()) s.Create(); });
		}

		public void Delete()
		{
			Run(s => { if (s.IsDeleteable()) s.Delete(); });
		}

		public void Save()
		{
			Run(s => { if (s.IsSaveable()) s.Save(); });
		}

		public void Reload()
		{
			Run(s => { if (IsReloadable()) s.Reload(); });
		}

		public void Print()
		{
			Run(s => { if (s.IsPrintable()) s.Print(); });
		}

		public void First()
		{
			Run(s => s.First());
		}

		public void Previous()
		{
			Run(s => s.Previous());
		}

		public void Next()
		{
			Run(s => s.Next());
		}

		public void Last()
		{
			Run(s => s.Last());
		}

		/// <summary>Runs an action on the current state; a VException is shown.</summary>
		private void Run(Action<VState> action)
		{
			if (mState == null)
				return;
			try
			{
				action(mState);
			}
			catch (VException e)
			{
				ShowException(e);
			}
			UpdateActions();
		}

		public bool IsSaveable()
		{
			return mState != null && mState.IsSaveable();
		}

		public bool IsCreateable()
		{
			return mState != null && mState.IsCreateable();
		}

		public bool IsDeleteable()
		{
			return mState != null && mState.IsDeleteable();
		}

		public bool IsPrintable()
		{
			return mState != null && mState.IsPrintable();
		}

		/// <summary>List states load their records again; other states have nothing to reload.</summary>
		public bool IsReloadable()
		{
			return mState is VBaseListState;
		}

		public bool IsStateEnabled(int stateId)
		{
			return mState != null && mState.IsStateEnabled(stateId);
		}

		public bool IsFirstItem()
		{
			return mState == null || mState.IsFirstItem();
		}

		public bool IsLastItem()
		{
			return mState == null || mState.IsLastItem();
		}

		/// <summary>Asks the current state to leave its record (save a changed one); false keeps the window open.</summary>
		public bool OnClose()
		{
			return mState == null || mState.ConfirmLeave();
		}

		// ---- the document's record and actions

		public void SetBoInterface(IBo bo)
		{
			mBo = bo;
		}

		public IBo GetBoInterface()
		{
			return mBo;
		}

		/// <summary>The current state updates its actions, then the document its own and the main window's.</summary>
		public void UpdateActions()
		{
			if (mUpdatingActions)
				return;
			mUpdatingActions = true;
			try
			{
				if (mState != null)
					mState.UpdateActions();
				if (mDocument != null)
					mDocument.RefreshActions();
			}
			finally
			{
				mUpdatingActions = false;
			}
		}

		public void ShowException(VException e)
		{
			TVMessageForm.ShowException(e);
		}

		/// <summary>True while the framework fills frames (inside a Guard): input events are no changes then.</summary>
		public bool IsInUpdate()
		{
			return mUpdate > 0;
		}

		internal void BeginUpdate()
		{
			mUpdate++;
		}

		internal void EndUpdate()
		{
			mUpdate--;
		}

		// ---- company

		public virtual bool IsCompanySelectionEnabled()
		{
			return true;
		}

		public bool IsCompanySelectable()
		{
			return mState != null && mState.IsCompanySelectable();
		}

		/// <summary>The selected company (the data file's first one until another is chosen); null when there is none.</summary>
		public CompanyShort GetCurrentCompany()
		{
			List<CompanyShort> companies = GetCompanies();
			return mCompanyIndex < companies.Count ? companies[mCompanyIndex] : null;
		}

		private List<CompanyShort> GetCompanies()
		{
			if (mCompanies == null)
				mCompanies = CompanyShort.GetCompanyShorts();
			return mCompanies;
		}

		/// <summary>Lists the companies in the combo box, selects the current one and follows the user's choice.</summary>
		public void InitCompanyComboBox(TVCompanyComboBox combo)
		{
			if (mCompanyComboBox != null)
				mCompanyComboBox.SelectedIndexChanged -= CompanyComboBoxChanged;
			mCompanyComboBox = combo;
			combo.Items.Clear();
			foreach (CompanyShort company in GetCompanies())
				combo.Items.Add(company.ToString());
			if (mCompanyIndex < combo.Items.Count)
				combo.SelectedIndex = mCompanyIndex;
			combo.SelectedIndexChanged += CompanyComboBoxChanged;
		}

		private void CompanyComboBoxChanged(object sender, EventArgs e)
		{
			int index = mCompanyComboBox.SelectedIndex;
			if (index < 0 || index == mCompanyIndex)
				return;
			if (!ChangeCompany(index))
			{
				mCompanyComboBox.SelectedIndexChanged -= CompanyComboBoxChanged;
				mCompanyComboBox.SelectedIndex = mCompanyIndex;
				mCompanyComboBox.SelectedIndexChanged += CompanyComboBoxChanged;
			}
		}

		/// <summary>
		/// Selects company <paramref name="index"/>: the current record is left (ask to save) and every
		/// state must agree (CanCompanySelectionChange); then the states are told (in update: what they fill is
		/// no change of a record) and the document. False: the company stays.
		/// </summary>
		private bool ChangeCompany(int index)
		{
			if (mState != null && !mState.ConfirmLeave())
				return false;
			foreach (VState state in mStates)
			{
				if (!state.CanCompanySelectionChange(index))
					return false;
			}
			mCompanyIndex = index;
			try
			{
				using (new Guard(this))
				{
					foreach (VState state in mStates)
						state.CompanySelectionChanged(index);
				}
				AnnounceCompany();
			}
			catch (VException e)
			{
				ShowException(e);
			}
			UpdateActions();
			return true;
		}

		/// <summary>Tells the document (when it listens) which company is selected.</summary>
		internal void AnnounceCompany()
		{
			ICompanySelectionListener listener = mDocument as ICompanySelectionListener;
			if (listener != null)
				listener.CompanySelectionChanged(mCompanyIndex);
		}
	}

	/// <summary>
	/// A document that wants to know the selected company: told when its document opens (the first
	/// company) and after every change of the company combo box.
	/// </summary>
	public interface ICompanySelectionListener
	{
		void CompanySelectionChanged(int index);
	}

	/// <summary>While it lives, the controller is in update (IsInUpdate): the framework is filling frames.</summary>
	public class Guard : IDisposable
	{
		private VDocumentController mController;

		public Guard(VDocumentController controller)
		{
			mController = controller;
			if (mController != null)
				mController.BeginUpdate();
		}

		public void Dispose()
		{
			if (mController != null)
				mController.EndUpdate();
			mController = null;
		}
	}
}
