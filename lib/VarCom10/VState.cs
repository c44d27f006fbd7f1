using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>
	/// One state of a document: a page (list or detail) with its record(s), its actions and its
	/// neighbours (previous / next state). The document controller knows the states and the current one.
	/// </summary>
	public abstract class VState : IDisposable, PrintInterface
	{
		protected VDocumentController mDocumentController;
		protected bool mChanged;
		protected bool mAskSave = true;
		private readonly Dictionary<int, VState> mNeighbours = new Dictionary<int, VState>();
		private int mPageIndex = -1;
		private PrintInterface mPrintHelper;

		protected VState()
		{
		}

		protected VState(VDocumentController controller)
		{
			mDocumentController = controller;
		}

		public virtual string GetId()
		{
			return GetType().Name;
		}

		public VDocumentController GetController()
		{
			return mDocumentController;
		}

		internal void SetController(VDocumentController controller)
		{
			mDocumentController = controller;
		}

		/// <summary>Runs when the state becomes the current one: shows its data.</summary>
		public virtual void Initialize()
		{
			FillInUpdate();
			UpdateActions();
		}

		/// <summary>Shows the data in the frame (a list state: the row at mPos).</summary>
		public virtual void FillData()
		{
		}

		/// <summary>Copies the frame's input back into the record(s).</summary>
		public virtual void RetrieveData()
		{
		}

		/// <summary>Checks the input before it is saved; throws a VException when it is not valid.</summary>
		public virtual void CheckValues()
		{
		}

		public virtual bool IsValid()
		{
			return true;
		}

		public virtual TVTranslator GetTranslator()
		{
			return null;
		}

		public virtual void TranslationStarted()
		{
		}

		public virtual void BeforeLocaleUpdate()
		{
		}

		public virtual void EndLocaleUpdate()
		{
		}

		/// <summary>There is one language: no translation is ever written.</summary>
		public bool IsWritingTranslation()
		{
			return false;
		}

		// ---- navigation between states

		public void AddState(int stateId, VState state)
		{
			mNeighbours[stateId] = state;
		}

		public VState GetState(int stateId)
		{
			VState state;
			return mNeighbours.TryGetValue(stateId, out state) ? state : null;
		}

		/// <summary>A neighbour exists; going forward also needs a valid selection.</summary>
		public virtual bool IsStateEnabled(int stateId)
		{
			return GetState(stateId) != null && (stateId != StateNavigation.NEXT_STATE || IsValid());
		}

		/// <summary>Makes the neighbour <paramref name="stateId"/> the current state when it is enabled.</summary>
		public virtual void NextState(int stateId)
		{
			if (IsStateEnabled(stateId) && mDocumentController != null)
				mDocumentController.SetState(GetState(stateId));
		}

		public void SetPageIndex(int index)
		{
			mPageIndex = index;
		}

		internal int GetPageIndex()
		{
			return mPageIndex;
		}

		public bool IsCurrentState()
		{
			return mDocumentController != null && mDocumentController.GetCurrentState() == this;
		}

		// ---- moving between records (the main window's first / previous / next / last)

		public virtual void First()
		{
		}

		public virtual void Previous()
		{
		}

		public virtual void Next()
		{
		}

		public virtual void Last()
		{
		}

		public virtual bool IsFirstItem()
		{
			return true;
		}

		public virtual bool IsLastItem()
		{
			return true;
		}

		// ---- company

		public virtual bool IsCompanySelectable()
		{
			return false;
		}

		public virtual bool CanCompanySelectionChange(int index)
		{
			return true;
		}

		public virtual void CompanySelectionChanged(int index)
		{
		}

		// ---- the record's actions

		public virtual bool IsCreateable()
		{
			return false;
		}

		public virtual bool IsDeleteable()
		{
			return false;
		}

		public virtual bool IsSaveable()
		{
			return mChanged;
		}

		public virtual void Create()
		{
		}

		public virtual void Delete()
		{
		}

		public virtual void Save()
		{
			DoSave();
		}

		/// <summary>Shows the data again.</summary>
		public virtual void Reload()
		{
			FillInUpdate();
		}

		/// <summary>Writes the record(s): CheckValues, RetrieveData, SaveImpl; then nothing is changed any more.</summary>
		public virtual void DoSave()
		{
			CheckValues();
			RetrieveData();
			SaveImpl();
			SetChanged(false);
		}

		/// <summary>Commits the record(s) to the business layer.</summary>
		public virtual void SaveImpl()
		{
		}

		public virtual void UpdateActions()
		{
			if (mDocumentController != null)
				mDocumentController.UpdateActions();
		}

		public void SetChanged(bool changed)
		{
			mChanged = changed;
			UpdateActions();
		}

		public bool IsChanged()
		{
			return mChanged;
		}

		/// <summary>The user changed an input: the record is changed, unless the framework is filling the frame.</summary>
		public void EnableSave()
		{
			if (mDocumentController != null && mDocumentController.IsInUpdate())
				return;
			SetChanged(true);
		}

		public void SetAskSave(bool ask)
		{
			mAskSave = ask;
		}

		/// <summary>
		/// Before the record is left: a changed record is saved after asking (Yes saves, No discards,
		/// Cancel stays); without asking (SetAskSave(false)) it is saved. Saving is the state's Save,
		/// with its checks: a record still changed afterwards (a check refused) is not left. False: stay on the record.
		/// </summary>
		internal bool ConfirmLeave()
		{
			if (!mChanged)
				return true;
			DialogResult answer = mAskSave ? TVMessageDialog.MessageDlg("The data has been changed. Save the changes?",
				MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0) : DialogResult.Yes;
			if (answer == DialogResult.Cancel)
				return false;
			if (answer == DialogResult.No)
			{
				SetChanged(false);
				FillInUpdate();
				return true;
			}
			try
			{
				Save();
				return !mChanged;
			}
			catch (VException e)
			{
				GeneralExceptionHandler(e);
				return false;
			}
		}

		/// <summary>FillData while the controller is in update, so that the frame's change events change nothing.</summary>
		internal void FillInUpdate()
		{
			if (!IsValid())
				return;
			using (new Guard(mDocumentController))
				FillData();
		}

		// ---- printing

		public void SetPrintHelper(PrintInterface helper)
		{
			mPrintHelper = helper;
		}

		public virtual bool IsPrintable()
		{
			return mPrintHelper != null && IsValid() && !IsPrintStopActionEnabled();
		}

		/// <summary>Prints the report of GetPrintCallback and says where it was written.</summary>
		public virtual void Print()
		{
			VPrintHelper helper = mPrintHelper as VPrintHelper ?? new VPrintHelper(this, mDocumentController);
			helper.Print();
		}

		public virtual VPrintCallback GetPrintCallback()
		{
			return null;
		}

		/// <summary>True while a print runs.</summary>
		public bool IsPrintStopActionEnabled()
		{
			VPrintHelper helper = mPrintHelper as VPrintHelper;
			return helper != null && helper.IsPrinting();
		}

		// ---- errors

		public void GeneralExceptionHandler(VException e)
		{
			if (mDocumentController != null)
				mDocumentController.ShowException(e);
			else
				TVMessageForm.ShowException(e);
		}

		public void LoadExceptionHandler(VException e)
		{
			GeneralExceptionHandler(e);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool explicitCall)
		{
		}
	}

	/// <summary>The ids of a state's neighbours.</summary>
	public static class StateNavigation
	{
		public const int PREVIOUS_STATE = 0;
		public const int NEXT_STATE = 1;
	}

	/// <summary>Where a detail state gets its record from: the selected record of a list.</summary>
	public interface DataSource<TBo, TData>
	{
		TBo GetSelected();
	}

	/// <summary>Is told when data of another part changed.</summary>
	public interface DataChangedListenerInterface<T>
	{
		void DataChanged(T row);
	}

	/// <summary>No extra data: the TData argument of states that need none.</summary>
	public class EmptyData
	{
	}
}
