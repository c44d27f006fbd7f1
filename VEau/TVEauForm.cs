using System;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VEau
{
	/// <summary>
	/// The E-AU document: the list of requests with the employments tab (page 0) and the detail of
	/// one request (page 1), with the company in its tool bar. Its buttons run the main window's
	/// record actions.
	/// </summary>
	public partial class TVEauForm : TVDocument
	{
		public EauListState mEauListState;
		public EauDetailState mEauDetailState;
		public EauEmploymentCBListState mEauEmploymentCBListState;
		private EauController mEauController;
		private ActionListProvider mMainActions;

		public TVEauForm()
		{
			InitializeComponent();
		}

		public override VDocumentController GetDocumentController()
		{
			return mEauController;
		}

		/// <summary>
		/// Builds the controller and the states: the list (page 0, with the employments tab's state),
		/// then the detail of its selected request (page 1); the list opens with the current month's requests.
		/// </summary>
		public override void Initialize()
		{
			mEauController = new EauController(this);
			mEauListState = new EauListState(VEauListFrame1, mEauController);
			mEauEmploymentCBListState = new EauEmploymentCBListState(VEauListFrame1, mEauController);
			mEauDetailState = new EauDetailState(VEauDetailFrame1, mEauController, mEauListState);
			mEauListState.SetEmploymentCBListState(mEauEmploymentCBListState);
			mEauController.AddState(mEauListState);
			mEauController.AddState(mEauDetailState);
			mEauListState.AddState(StateNavigation.NEXT_STATE, mEauDetailState);
			mEauDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEauListState);
			mEauListState.SetPageIndex(0);
			mEauDetailState.SetPageIndex(1);
			VEauListFrame1.SetState(mEauListState);
			VEauDetailFrame1.SetState(mEauDetailState);
			mEauController.InitCompanyComboBox(FirmaComboBox);
			mEauListState.ClearFilterFields();
			mEauController.SetState(mEauListState);
		}

		public override void UpdateVActions()
		{
			if (mEauController == null)
				return;
			FirmaComboBox.Enabled = mEauController.IsCompanySelectable();
			SetReload(mEauController.IsReloadable());
			// The employments tab has no detail; the requests tab's selected request is not shown from there.
			bool employments = mEauListState.IsCurrentState() && VEauListFrame1.VPageControl1.ActivePage == VEauListFrame1.AufbauEauTabSheet;
			SetDetail(mEauController.IsStateEnabled(StateNavigation.NEXT_STATE) && !employments);
			SetBack(mEauController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
			SetNext(!mEauController.IsLastItem());
			SetPrevious(!mEauController.IsFirstItem());
			SetLast(!mEauController.IsLastItem());
			SetFirst(!mEauController.IsFirstItem());
			SetSave(mEauController.IsSaveable());
			SetNew(mEauController.IsCreateable());
			SetDelete(mEauController.IsDeleteable());
			VEauListFrame1.UpdateActions();
		}

		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>The tool bar's buttons run the main window's actions.</summary>
		private void TVEauForm_Load(object sender, EventArgs e)
		{
			Form main = MdiParent ?? Application.OpenForms[0];
			TTntAction save = NetHelpers.FindActionByName(main, "SaveAction");
			if (save == null)
				return;
			mMainActions = (ActionListProvider)save.ActionList;
			mMainActions.SetAction(SaveButton, save);
			mMainActions.SetAction(BackToolButton, NetHelpers.FindActionByName(main, "BackAction"));
			mMainActions.SetAction(DetailToolButton, NetHelpers.FindActionByName(main, "DetailAction"));
			mMainActions.SetAction(PrintButton, NetHelpers.FindActionByName(main, "PrintAction"));
			mMainActions.SetAction(DeleteButton, NetHelpers.FindActionByName(main, "DeleteAction"));
			mMainActions.SetAction(ReloadToolButton, NetHelpers.FindActionByName(main, "ReloadAction"));
		}

		/// <summary>The states are disposed and the buttons leave the main window's actions.</summary>
		private void TVEauForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (mEauDetailState != null)
				mEauDetailState.Dispose();
			if (mEauEmploymentCBListState != null)
				mEauEmploymentCBListState.Dispose();
			if (mEauListState != null)
				mEauListState.Dispose();
			mEauController = null;
			if (mMainActions != null)
			{
				foreach (ToolStripItem button in new ToolStripItem[] { SaveButton, BackToolButton, DetailToolButton, PrintButton, DeleteButton, ReloadToolButton })
					mMainActions.SetAction(button, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
