/*
 * Drives the detail view of a manual costing posting by binding a detail frame to an
 * ActCostingTransaction business object and handing the split grid to a DBCostingSplitState. The
 * split state reports grid edits back through DataChanged, which enables saving. Frame events pass
 * date, amount, currency and percent changes into the split state, and PlausiSave and
 * PlausiReposting gate a save with dialogs. InitBo needs the split state built by the constructor,
 * because it copies the split state's ActCosting into the business object. The base currency and
 * costing setup are cached lazily and cleared on a company change, and Dispose releases the owned
 * lists and the split state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VManualPost
{
	public partial class ManualPostDetailState : VarCom10.VNewDetailState<BasicCostingWrapper.ActCostingTransaction, VarCom10.EmptyData>, VarCom10.DataChangedListenerInterface<int>
	{
		/// <summary>
		/// Split grid on the frame's CostingSplitPanel1; amount, currency, date and percent edits
		/// are forwarded here, and it calls DataChanged back on this state.
		/// </summary>
		private Nomledger.DBCostingSplitState mSplitState;
		private TVManualPostDetailFrame mFrame;
		private ManualPostController mController;
		/// <summary>
		/// Bound to VComboBoxCurrencies; combo indices are passed straight to its GetObject, so
		/// list and combo must be rebuilt and bound together, as CompanySelectionChanged does.
		/// </summary>
		private CostingStringLists.CostingCurrencyStringList mCurrencies;
		private bool mNoInit;
		/// <summary>
		/// Open costing years of the current company, read by GetCostingYearForTransaction when the
		/// year combo is disabled.
		/// </summary>
		private CostingStringLists.OpenCostingYearStringList mFromYears;
		private CostingStringLists.MAPostCostingYearStringList mSelectionYears;
		private CostingStringLists.ActCostingStateEnumStringList mStateList;
		private ManualPostListState mParent;
		/// <summary>
		/// Cost type handed to the split state by InitBo, or the first one found by
		/// FindValidCostType.
		/// </summary>
		private BasicCostingWrapper.CostTypeBaseShort mDefaultCostType;
		private CostingStringLists.AreaTypeStringListForPost mAreaTypes;
		private CostingStringLists.PlanVariantStringList mPlanVariants;
		/// <summary>
		/// Translatable dialog texts, addressed by their index in this list.
		/// </summary>
		private VarCom10.TTntStringList mMessage;
		private BasicCostingWrapper.CostingYear mYearForDate;
		/// <summary>
		/// Last transaction date seen by the TransactionDate getter; the flag below is true when
		/// that getter has just taken a new or defaulted date.
		/// </summary>
		private DateTime mTransactionDate;
		private bool mIsSetTransactionDate;
		/// <summary>
		/// Null until first read through CostingSetupForPost, and reset on a company change.
		/// </summary>
		private BasicCostingWrapper.CostingSetup mCostingSetupForPost;
		private FrameworkWrapper.VCurrency mBaseCurrency;

		/// <summary>
		/// All members are set inside the try; if any step throws, constructed stays false and the
		/// finally disposes the base before the exception leaves. The split state is built before
		/// TranslationStarted, and this state registers as its data-changed listener last.
		/// </summary>
		public ManualPostDetailState(TVManualPostDetailFrame frame, ManualPostController controller, VarCom10.DataSource<BasicCostingWrapper.ActCostingTransaction, VarCom10.EmptyData> dataSource, ManualPostListState parent) : base(controller, dataSource)
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::ManualPostDetailState");
			bool constructed = false;
			try
			{
				mFrame = frame;
				mController = controller;
				mSplitState = null;
				mStateList = null;
				mCostingSetupForPost = null;
				mNoInit = false;
				mFromYears = null;
				mParent = parent;
				mDefaultCostType = null;
				mAreaTypes = null;
				mPlanVariants = null;
				mMessage = new VarCom10.TTntStringList();
				// The order of these four Adds fixes the indices used later: 0 and 3 are the
				// questions in PlausiReposting, 1 the error in PlausiSave.
				mMessage.Add("Amount of reposting is not zero ! Save regardless ?");
				mMessage.Add("Document Numer or Sequence Number must have datas or transaction date is missing!");
				mMessage.Add("Date not in validity period (Costing Years)!");
				mMessage.Add("Total amount is not equal with default Amount ! SaveRegardless ?");
				GetTranslator().Register(mMessage, "MessageDetailList");
				mStateList = new CostingStringLists.ActCostingStateEnumStringList();
				mAreaTypes = new CostingStringLists.AreaTypeStringListForPost(true);
				mCurrencies = new CostingStringLists.CostingCurrencyStringList(mController.GetCurrentCompany().ObjectID, false, true);
				mSplitState = new Nomledger.DBCostingSplitState(frame.CostingSplitPanel1, controller, null, false);
				GetTranslator().Register(mAreaTypes, "AreaTypesForPost");
				GetTranslator().Register(mStateList, "StateList");
				// TranslationStarted binds the currency list and fills the area type and plan
				// variant combos, so mCurrencies and mAreaTypes must already exist.
				TranslationStarted();
				mSplitState.SetManualPostInfoLabel(mFrame.VLabelInfo);
				// The header is processed for both flag values; BeforeLocaleUpdate and
				// EndLocaleUpdate repeat this pair around a locale change.
				mSplitState.ProcessGridHeader(false);
				mSplitState.ProcessGridHeader(true);
				mSplitState.SetManualPostInfoLabel(mFrame.VLabelInfo);
				mSplitState.AddDataChangedListener(this);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Called only from Dispose(true). The frame is detached and listening on the split state
		/// stops before the split state itself is disposed; each list is disposed only if it was
		/// created.
		/// </summary>
		private void ReleaseResources()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::~ManualPostDetailState");
			mFrame.SetState(null);
			mSplitState.RemoveDataChangedListener(this);
			if (mAreaTypes != null)
			{
				mAreaTypes.Dispose();
			}
			if (mPlanVariants != null)
			{
				mPlanVariants.Dispose();
			}
			if (mStateList != null)
			{
				mStateList.Dispose();
			}
			if (mCurrencies != null)
			{
				mCurrencies.Dispose();
			}
			if (mFromYears != null)
			{
				mFromYears.Dispose();
			}
			// Disposed through a cast, so nothing happens when the field is null or the type does
			// not implement IDisposable.
			IDisposable iDisposable = mDefaultCostType as IDisposable;
			if (iDisposable != null)
			{
				iDisposable.Dispose();
			}
			if (mSplitState != null)
			{
				mSplitState.Dispose();
			}
			if (mMessage != null)
			{
				mMessage.Dispose();
			}
		}

		/// <summary>
		/// All translations go through the frame's DetailTranslator, so mFrame must be set before
		/// the constructor registers its string lists.
		/// </summary>
		public override VarCom10.TVTranslator GetTranslator()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::GetTranslator");
			return mFrame.DetailTranslator;
		}

		/// <summary>
		/// Listener callback from the split state; the row is not used. Changes reported while the
		/// document controller is in an update do not enable saving.
		/// </summary>
		public virtual void DataChanged(int row)
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::DataChanged");
			if (!mDocumentController.IsInUpdate())
			{
				EnableSave();
			}
		}

		/// <summary>
		/// Validation is left entirely to the split state.
		/// </summary>
		public override void CheckValues()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::CheckValues");
			mSplitState.CheckValues();
		}

		/// <summary>
		/// Chooses how to fill the frame from the parent's previous transaction and whether the
		/// posting is new. A new posting with a previous transaction is filled from it by
		/// FillDataFirst; an existing posting is filled by FillDataNormal. A new posting without a
		/// previous transaction is not filled, and only in that case do the area type and plan
		/// variant combos stay enabled.
		/// </summary>
		public void LoadFirstParent()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::LoadFirstParent");
			BasicCostingWrapper.ActCostingTransaction previousTransaction = mParent.GetPreviousTransaction();
			mFrame.AreaTypeComboBox.Enabled = previousTransaction == null && IsNew();
			mFrame.PlanVariantComboBox.Enabled = previousTransaction == null && IsNew();
			if (!(previousTransaction == null && IsNew()))
			{
				if (previousTransaction != null && IsNew())
				{
					FillDataFirst(previousTransaction);
				}
				// Both halves reduce to !IsNew(), so an existing posting is always filled
				// normally.
				if ((previousTransaction != null && !IsNew()) || (previousTransaction == null && !IsNew()))
				{
					FillDataNormal();
				}
			}
		}

		/// <summary>
		/// Resets the business object for a new posting. The split state's ActCosting is copied
		/// into mBo and the temporary is disposed in finally even if the copy throws. The split
		/// state is then pointed at mBo's copy and a fresh default cost type, so grid edits land in
		/// the business object.
		/// </summary>
		public void InitBo()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::InitBo");
			BasicCostingWrapper.ActCosting act = null;
			mSplitState.GetActCosting(ref act);
			try
			{
				mBo.ActCostingObject = new BasicCostingWrapper.ActCosting(act);
			}
			finally
			{
				act.Dispose();
			}
			mDefaultCostType = new BasicCostingWrapper.CostTypeBaseShort();
			mSplitState.SetActCosting(mBo.ActCostingObject, mDefaultCostType, null);
			mBo.OidCompany = mController.GetCurrentCompany().ObjectID;
			// Without sequence data both dates are today; with sequence data the dates in the
			// frame are kept only when both fields are filled, otherwise both fall back to today.
			if (!mController.SequenceHasData())
			{
				mBo.TransactionDate = DateTime.Now;
				mBo.DocumentDate = DateTime.Now;
			}
			else if (!string.IsNullOrEmpty(mFrame.VDateFieldTransaction.Text) && !string.IsNullOrEmpty(mFrame.VDateFieldDoc.Text))
			{
				mBo.TransactionDate = mFrame.VDateFieldTransaction.GetDate();
				mBo.DocumentDate = mFrame.VDateFieldDoc.GetDate();
			}
			else
			{
				mBo.TransactionDate = DateTime.Now;
				mBo.DocumentDate = DateTime.Now;
			}
			mBo.ReferenceNumber = "";
			mBo.SequenceNumber = "";
			mBo.IsUnfinished = true;
			mBo.HasQuantity = false;
			mBo.Description = "";
			mBo.Amount = 0;
			// The currency is the object at the combo's current index in mCurrencies.
			int selectedIndex = mFrame.VComboBoxCurrencies.SelectedIndex;
			mBo.OidCurrency = mCurrencies.GetObject(ref selectedIndex).ObjectID;
			mBo.Rate = 1;
			mBo.OidCostingQuantity = "";
			mBo.ActCostingStateEnumObject = BasicCostingWrapper.ActCostingStateEnum.OPEN;
			// The costing year is the company's current one, not one derived from the transaction
			// date set above.
			BasicCostingWrapper.CostingYear currentCostingYear = BasicCostingWrapper.CostingYear.GetCurrentCostingYear(mDocumentController.GetCurrentCompany().ObjectID);
			mBo.OidCostingYear = currentCostingYear.ObjectID;
			mBo.OidPlanVariant = "";
			mBo.CostingAreaTypeEnumObject = BasicCostingWrapper.CostingAreaTypeEnum.ACTUAL;
			mBo.IsPercent = true;
			// Same inverse of the percent checkbox as PercentCheckBoxChanged uses.
			mSplitState.mMA_no_percent = !mFrame.PercentCheckBox.Checked;
		}

		public override string GetId()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::GetId");
			return ManualPostDetailState.STATE_ID;
		}

		public override bool IsCompanySelectable()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::IsCompanySelectable");
			return true;
		}

		public virtual bool IsCompanySelectionEnabled()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::IsCompanySelectionEnabled");
			return true;
		}

		public override void CompanySelectionChanged(int index)
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::CompanySelectionChanged");
			// A company change drops the cached base currency and costing setup so the next read
			// loads them for the new company. The currency list is then rebuilt and bound again
			// before InitCurrency. The replaced lists are disposed.
			if (mFromYears != null)
				mFromYears.Dispose();
			mFromYears = new CostingStringLists.OpenCostingYearStringList(mDocumentController.GetCurrentCompany());
			BaseCurrency = null;
			mCostingSetupForPost = null;
			mSplitState.CompanyChanged();
			if (mCurrencies != null)
				mCurrencies.Dispose();
			mCurrencies = new CostingStringLists.CostingCurrencyStringList(mController.GetCurrentCompany().ObjectID, false, true);
			mFrame.VComboBoxCurrencies.VItems = mCurrencies;
			InitCurrency();
		}

		/// <summary>
		/// When the parent list has no data, the pending sequence batch is deleted first; if that
		/// throws, the exception is shown and the company change is refused. In every other case
		/// the change is allowed.
		/// </summary>
		public override bool CanCompanySelectionChange(int index)
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::CanCompanySelectionChange");
			if (mParent.NoData())
			{
				try
				{
					mController.SequenceDeleteBatch();
				}
				catch (BaseWrapper.VException vexception)
				{
					mController.ShowException(vexception);
					return false;
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// On going back, a pending change is kept only if the controller reports it saveable and
		/// is dropped when the parent is closed, and the parent's search mode is passed to the
		/// controller. These flags are set before base.NextState runs.
		/// </summary>
		public override void NextState(int stateId)
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::NextState");
			if (stateId == VarCom10.StateNavigation.PREVIOUS_STATE)
			{
				if (mChanged)
				{
					SetChanged(mController.IsSaveable());
				}
				if (mParent.IsClosed())
				{
					SetChanged(false);
				}
				if (mParent.mSearchMode)
				{
					mController.mFromPostSearchMode = true;
				}
			}
			base.NextState(stateId);
			// The list is read again once it shows, so a posting saved on leaving is in it.
			if (stateId == VarCom10.StateNavigation.PREVIOUS_STATE && mParent.IsCurrentState())
				mParent.Reload();
		}

		/// <summary>
		/// Copies the transaction date text into the document date field, then passes the parsed
		/// date to the split state; a VException from that is shown in a dialog, and both fields
		/// keep the new text.
		/// </summary>
		public void TADateChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::TADateChanged");
			mFrame.VDateFieldDoc.Text = mFrame.VDateFieldTransaction.Text;
			try
			{
				mSplitState.SetDate(mFrame.VDateFieldTransaction.GetDate());
			}
			catch (BaseWrapper.VException vexception)
			{
				VarCom10.TVMessageForm.ShowException(vexception);
			}
		}

		/// <summary>
		/// Together with SeqNoChanged, each of the two number fields is required only while the
		/// other is empty, matching PlausiSave, which rejects a save only when both are blank.
		/// </summary>
		public void RefNoChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::RefNoChanged");
			mFrame.VEditSeqNo.Required = string.IsNullOrEmpty(mFrame.VEditRefNo.Text);
		}

		public void SeqNoChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::SeqNoChanged");
			mFrame.VEditRefNo.Required = string.IsNullOrEmpty(mFrame.VEditSeqNo.Text);
		}

		public void AmountFieldChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::AmountFieldChanged");
			EnableSave();
			decimal amount = mFrame.VNumberFieldAmount.GetDecimal();
			mSplitState.SetAmount(amount);
		}

		/// <summary>
		/// Unchecking the box puts the split state into no-percent mode, redraws it and hides the
		/// amount field; a hidden amount field also skips the second total check in
		/// PlausiReposting.
		/// </summary>
		public void PercentCheckBoxChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::PercentCheckBoxChanged");
			mSplitState.mMA_no_percent = !mFrame.PercentCheckBox.Checked;
			EnableSave();
			mSplitState.SetDisplay();
			mFrame.VNumberFieldAmount.Visible = !mSplitState.mMA_no_percent;
		}

		public TVManualPostDetailFrame GetFrame()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::GetFrame");
			return mFrame;
		}

		/// <summary>
		/// Rebinds the currency combo and refills the area type and plan variant combos, which
		/// resets their selections to the first entry.
		/// </summary>
		public override void TranslationStarted()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::TranslationStarted");
			mFrame.VComboBoxCurrencies.VItems = mCurrencies;
			FillAreaTypes();
		}

		/// <summary>
		/// Copies the first cost type returned for the current company, then frees the fetched list
		/// with delVec.
		/// </summary>
		public void FindValidCostType()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::FindValidCostType");
			BasicCostingWrapper.CostTypeBaseFilter costTypeBaseFilter = new BasicCostingWrapper.CostTypeBaseFilter();
			costTypeBaseFilter.OidCompany = mController.GetCurrentCompany().ObjectID;
			List<BasicCostingWrapper.CostTypeBaseShort> costTypeBaseShorts = BasicCostingWrapper.CostTypeBaseShort.GetCostTypeBaseShorts(costTypeBaseFilter);
			mDefaultCostType = new BasicCostingWrapper.CostTypeBaseShort(costTypeBaseShorts[0]);
			VarCom10.NetHelpers.delVec(ref costTypeBaseShorts);
		}

		/// <summary>
		/// Plan variants are loaded for a new CostingYear object, then area type entries are
		/// removed by position: the third unless the controller uses standard costs, the second
		/// when no plan variants exist. Index 2 goes before index 1, so both removals hit the
		/// original positions. Example: three area types, no standard costs and no variants leave
		/// only the first entry.
		/// </summary>
		public void FillAreaTypes()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::FillAreaTypes");
			BasicCostingWrapper.CostingYear year = new BasicCostingWrapper.CostingYear();
			if (mPlanVariants != null)
				mPlanVariants.Dispose();
			// The previous variant list is disposed before being replaced.
			mPlanVariants = new CostingStringLists.PlanVariantStringList(mController.GetCurrentCompany(), year);
			mFrame.AreaTypeComboBox.Items.Clear();
			mFrame.AreaTypeComboBox.Items.AddRange(mAreaTypes.Strings.ToArray());
			if (!mController.IsStandardCosts() && mFrame.AreaTypeComboBox.Items.Count > 2)
			{
				mFrame.AreaTypeComboBox.Items.RemoveAt(2);
			}
			if (mPlanVariants.Count == 0 && mFrame.AreaTypeComboBox.Items.Count > 1)
			{
				mFrame.AreaTypeComboBox.Items.RemoveAt(1);
			}
			mFrame.PlanVariantComboBox.Items.Clear();
			mFrame.PlanVariantComboBox.Items.AddRange(mPlanVariants.Strings.ToArray());
			// The plan variant box is set only when there are variants, since index 0 would be
			// out of range on an empty list.
			mFrame.AreaTypeComboBox.SelectedIndex = 0;
			if (mPlanVariants.Count > 0)
				mFrame.PlanVariantComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// The selected combo index is mapped to an enum through mAreaTypes; the variant combo and
		/// its label show only for PLAN and only when variants exist.
		/// </summary>
		public void AreaComboBoxChange()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::AreaComboBoxChange");
			mFrame.PlanVariantComboBox.Visible = (mAreaTypes.GetEnum(mFrame.AreaTypeComboBox.SelectedIndex) == BasicCostingWrapper.CostingAreaTypeEnum.PLAN && mPlanVariants.Count > 0);
			mFrame.PlanVariantLabel.Visible = mFrame.PlanVariantComboBox.Visible;
		}

		/// <summary>
		/// Shows the posting's ActCosting object ID in a message box.
		/// </summary>
		public void ShowObjectID()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::ShowObjectID");
			MessageBox.Show(mBo.ActCostingObject.GetObjectID());
		}

		/// <summary>
		/// Save is offered exactly when the state is marked changed.
		/// </summary>
		public bool SaveActionEnabled()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::SaveActionEnabled");
			return IsChanged();
		}

		/// <summary>
		/// An index of -1 means nothing is selected and is not passed to the split state. The rate
		/// is then normalised and locked for the base currency, where it stays 1.
		/// </summary>
		public void CurrChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::CurrChanged");
			EnableSave();
			int selectedIndex = mFrame.VComboBoxCurrencies.SelectedIndex;
			if (selectedIndex > -1)
			{
				mSplitState.SetCurrency(mCurrencies.GetObject(ref selectedIndex));
			}
			RateNumberField_Leave();
			mFrame.RateNumberField.Enabled = !IsBaseCurrency();
		}

		/// <summary>
		/// Clears the changed flag on the parent list, this state and the split state together,
		/// then asks the document controller to update its actions.
		/// </summary>
		public void NotChanged()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::NotChanged");
			mParent.SetChanged(false);
			SetChanged(false);
			mSplitState.SetChanged(false);
			mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Compares the split total with the amount field before saving. Example: percent mode,
		/// amount 0 and total 150 asks message 0; Yes writes 150 into the field and returns true,
		/// No returns false. Otherwise a visible amount field that differs from the total asks
		/// message 3 the same way. A zero total in the first case, or a hidden field in the second,
		/// passes without a dialog.
		/// </summary>
		public bool PlausiReposting()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::PlausiReposting");
			bool percentWithZeroAmount = mFrame.PercentCheckBox.Checked && mFrame.VNumberFieldAmount.GetDecimal() == 0m;
			decimal totalAmount = this.mSplitState.GetTotalAmount();

			if (percentWithZeroAmount)
			{
				if (totalAmount != 0m)
				{
					if (VarCom10.TVMessageDialog.MessageDlg(mMessage.Strings[0], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
					{
						return false;
					}
					mFrame.VNumberFieldAmount.SetDecimal(totalAmount);
				}
			}
			else if (mFrame.VNumberFieldAmount.Visible && totalAmount != mFrame.VNumberFieldAmount.GetDecimal())
			{
				if (VarCom10.TVMessageDialog.MessageDlg(mMessage.Strings[3], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
				{
					return false;
				}
				mFrame.VNumberFieldAmount.SetDecimal(totalAmount);
			}
			return true;
		}

		/// <summary>
		/// Rejects a save with message 1 when both the reference and sequence numbers are empty or
		/// the transaction date is empty; one of the two numbers is enough.
		/// </summary>
		public bool PlausiSave()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::PlausiSave");
			if ((string.IsNullOrEmpty(mFrame.VEditRefNo.Text) && string.IsNullOrEmpty(mFrame.VEditSeqNo.Text)) || string.IsNullOrEmpty(mFrame.VDateFieldTransaction.Text))
			{
				VarCom10.TVMessageDialog.MessageDlg(mMessage.Strings[1], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
				return false;
			}
			return true;
		}

		/// <summary>
		/// True while any of the header edit controls has focus; the split grid is not part of the
		/// check.
		/// </summary>
		public bool FocusEdit()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::FocusEdit");
			return mFrame.VDateFieldTransaction.Focused || mFrame.VDateFieldDoc.Focused || mFrame.VEditRefNo.Focused || mFrame.PercentCheckBox.Focused || mFrame.YearComboBox.Focused || mFrame.VEditSeqNo.Focused || mFrame.VNumberFieldAmount.Focused || mFrame.VComboBoxCurrencies.Focused || mFrame.RateNumberField.Focused || mFrame.AreaTypeComboBox.Focused || mFrame.PlanVariantComboBox.Focused;
		}

		/// <summary>
		/// The header pair is processed before the base handles the locale update, in the reverse
		/// order of EndLocaleUpdate, which processes it after the base.
		/// </summary>
		public override void BeforeLocaleUpdate()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::BeforeLocaleUpdate");
			mSplitState.ProcessGridHeader(true);
			mSplitState.ProcessGridHeader(false);
			base.BeforeLocaleUpdate();
		}

		public override void EndLocaleUpdate()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::EndLocaleUpdate");
			base.EndLocaleUpdate();
			mSplitState.ProcessGridHeader(false);
			mSplitState.ProcessGridHeader(true);
		}

		/// <summary>
		/// Reading BaseCurrency may load the costing setup on first use.
		/// </summary>
		public bool IsBaseCurrency()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::IsBaseCurrency");
			int selectedIndex = mFrame.VComboBoxCurrencies.SelectedIndex;
			return BaseCurrency.IsEqual(mCurrencies.GetObject(ref selectedIndex));
		}

		/// <summary>
		/// Leaving the field with 0, or with the base currency selected, sets the rate to 1.
		/// </summary>
		public void RateNumberField_Leave()
		{
			IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::ManualPostDetailState::RateNumberField_Leave");
			if (IsBaseCurrency() || mFrame.RateNumberField.GetDecimal() == 0m)
			{
				mFrame.RateNumberField.SetDecimal(1m);
			}
		}

		/// <summary>
		/// The same combo index is read from mSelectionYears when the year combo is enabled and
		/// from mFromYears otherwise, so the combo's items must match the list for its enabled
		/// state.
		/// </summary>
		private BasicCostingWrapper.CostingYear GetCostingYearForTransaction(bool yearComboEnabled)
		{
			BasicCostingWrapper.CostingYear result;
			if (yearComboEnabled)
			{
				int selectedIndex = mFrame.YearComboBox.SelectedIndex;
				result = mSelectionYears.GetObject(ref selectedIndex);
			}
			else
			{
				int selectedIndex = mFrame.YearComboBox.SelectedIndex;
				result = mFromYears.GetObject(ref selectedIndex);
			}
			return result;
		}

		/// <summary>
		/// Reading this property has side effects. An empty field is filled with the current time,
		/// which is stored with the flag set. A filled field equal to the stored date clears the
		/// flag; any other date replaces it and sets the flag. Example: a newly entered date sets
		/// the flag on the first read, and a second read without an edit clears it.
		/// </summary>
		private DateTime TransactionDate
		{
			get
			{
				DateTime enteredDate = mFrame.VDateFieldTransaction.GetDate();
				if (string.IsNullOrEmpty(mFrame.VDateFieldTransaction.Text))
				{
					mIsSetTransactionDate = true;
					mTransactionDate = DateTime.Now;
					mFrame.VDateFieldTransaction.SetDate(mTransactionDate);
				}
				else
				{
					if (this.mTransactionDate == enteredDate && !string.IsNullOrEmpty(mFrame.VDateFieldTransaction.Text))
					{
						mIsSetTransactionDate = false;
					}
					else
					{
						this.mTransactionDate = enteredDate;
						mIsSetTransactionDate = true;
					}
				}
				return this.mTransactionDate;
			}
		}

		/// <summary>
		/// Loaded once for the current company with an empty second argument; a VException goes to
		/// GeneralExceptionHandler and null is returned, so the next read tries again.
		/// </summary>
		public BasicCostingWrapper.CostingSetup CostingSetupForPost
		{
			get
			{
				if (mCostingSetupForPost == null)
				{
					try
					{
						this.mCostingSetupForPost = BasicCostingWrapper.CostingSetup.GetCostingSetup(this.mController.GetCurrentCompany().ObjectID, "");
					}
					catch (BaseWrapper.VException vexception)
					{
						GeneralExceptionHandler(vexception);
					}
				}
				return mCostingSetupForPost;
			}
		}

		/// <summary>
		/// The getter copies the costing setup's base currency on first read. The setter stores a
		/// copy of the given currency, and null clears the cache so the next read reloads it.
		/// </summary>
		public FrameworkWrapper.VCurrency BaseCurrency
		{
			get
			{
				if (this.mBaseCurrency == null)
				{
					this.mBaseCurrency = new FrameworkWrapper.VCurrency(CostingSetupForPost.BaseCurrency);
				}
				return mBaseCurrency;
			}
			set
			{
				if (value == null)
				{
					mBaseCurrency = null;
				}
				else
				{
					mBaseCurrency = new FrameworkWrapper.VCurrency(value);
				}
			}
		}

		/// <summary>
		/// With disposing true, ReleaseResources() runs before the base dispose, and the finally
		/// makes sure the base is disposed even if ReleaseResources() throws. With false, only the
		/// base is disposed and managed members are left alone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}

		/// <summary>
		/// Identifier returned by GetId for this state.
		/// </summary>
		public static string STATE_ID = "ManualPostDetailState";
	}
}
