using System;
using System.Windows.Forms;
using BasicCostingWrapper;

namespace VManualPost
{
	/// <summary>
	/// The posting detail's data: showing a posting (a stored one, or a new one with the previous
	/// posting's values), reading the frame back, saving (finished, or unfinished) followed by the
	/// input loop's next new posting, the year that follows the transaction date, the base currency.
	/// </summary>
	public partial class ManualPostDetailState
	{
		/// <summary>True while SaveUnfinished saves.</summary>
		private bool mSaveUnfinished;

		/// <summary>Shows the posting selected in the posting list (none: the frame is disabled).</summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			if (mFromYears == null)
				mFromYears = new CostingStringLists.OpenCostingYearStringList(mController.GetCurrentCompany());
			base.Initialize();
			ShowEnabled();
		}

		/// <summary>A new posting after the current one is left: base currency, defaults, the previous posting's values; the cursor goes to the input loop's field.</summary>
		public override void Create()
		{
			ActCostingTransaction before = mBo;
			base.Create();
			if (ReferenceEquals(before, mBo))
				return;
			using (new VarCom10.Guard(mDocumentController))
			{
				InitCurrency();
				InitBo();
				FillData();
			}
			ShowEnabled();
			SetChanged(false);
			mController.FocusLoopField();
		}

		/// <summary>Shows mBo: a new posting without a previous one shows its own defaults, else LoadFirstParent decides.</summary>
		public override void FillData()
		{
			if (IsNew() && mParent.GetPreviousTransaction() == null)
				FillDataNormal();
			LoadFirstParent();
		}

		/// <summary>The new posting takes the previous one's dates, numbers, currency and rate, year, area and plan variant, and is shown.</summary>
		public void FillDataFirst(BasicCostingWrapper.ActCostingTransaction previous)
		{
			mBo.TransactionDate = previous.TransactionDate;
			mBo.DocumentDate = previous.DocumentDate;
			mBo.ReferenceNumber = previous.ReferenceNumber;
			mBo.SequenceNumber = previous.SequenceNumber;
			mBo.OidCurrency = previous.OidCurrency;
			mBo.Rate = previous.Rate;
			mBo.OidCostingYear = previous.OidCostingYear;
			mBo.CostingAreaTypeEnumObject = previous.CostingAreaTypeEnumObject;
			mBo.OidPlanVariant = previous.OidPlanVariant;
			FillDataNormal();
		}

		/// <summary>Shows mBo in the frame: dates, numbers, note, currency and rate, percent mode and amount, the split, year, area, plan variant.</summary>
		public void FillDataNormal()
		{
			mTransactionDate = mBo.TransactionDate.Date; // as the field shows it: leaving the untouched field is no change
			SetDateField(mFrame.VDateFieldTransaction, mBo.TransactionDate);
			SetDateField(mFrame.VDateFieldDoc, mBo.DocumentDate);
			mFrame.VEditRefNo.Text = mBo.ReferenceNumber;
			mFrame.VEditSeqNo.Text = mBo.SequenceNumber;
			RefNoChanged();
			SeqNoChanged();
			mFrame.DescriptionVEdit.Text = mBo.Description;

			int currencyIndex = mCurrencies.IndexOfObject(mBo.OidCurrency);
			mFrame.VComboBoxCurrencies.SelectedIndex = currencyIndex;
			mFrame.RateNumberField.SetDecimal(mBo.Rate == 0m ? 1m : mBo.Rate);
			mFrame.RateNumberField.Enabled = currencyIndex >= 0 && !IsBaseCurrency();

			mFrame.PercentCheckBox.Checked = mBo.IsPercent;
			mSplitState.mMA_no_percent = !mBo.IsPercent;
			mSplitState.SetActCosting(mBo.ActCostingObject, mDefaultCostType ?? new BasicCostingWrapper.CostTypeBaseShort(), null);
			if (currencyIndex >= 0)
				mSplitState.SetCurrency(mCurrencies.GetObject(ref currencyIndex));
			try
			{
				mSplitState.SetDate(mBo.TransactionDate);
			}
			catch (BaseWrapper.VException)
			{
				// A date outside every costing year is refused when the date field is left.
			}
			mFrame.VNumberFieldAmount.SetDecimal(mBo.Amount);
			mSplitState.SetAmount(mBo.Amount);
			mFrame.VNumberFieldAmount.Visible = !mSplitState.mMA_no_percent;
			mSplitState.SetDisplay();
			mSplitState.SetChanged(false);

			mFrame.YearComboBox.Enabled = YearFollowsDate();
			FillYears(mBo.TransactionDate, mBo.OidCostingYear);

			int areaIndex = mAreaTypes.Strings.IndexOf(AreaText(mBo.CostingAreaTypeEnumObject));
			mFrame.AreaTypeComboBox.SelectedIndex = mFrame.AreaTypeComboBox.Items.IndexOf(areaIndex < 0 ? "" : mAreaTypes.Strings[areaIndex]);
			mFrame.PlanVariantComboBox.SelectedIndex = Math.Min(PlanVariantIndex(mBo.OidPlanVariant), mFrame.PlanVariantComboBox.Items.Count - 1);
			AreaComboBoxChange();
		}

		/// <summary>Reads the frame into mBo; the year comes from the year combo's list (GetCostingYearForTransaction).</summary>
		public override void RetrieveData()
		{
			if (!IsValid())
				return;
			mBo.OidCompany = mController.GetCurrentCompany().ObjectID;
			mBo.TransactionDate = TransactionDate;
			DateTime documentDate = mFrame.VDateFieldDoc.GetDate();
			mBo.DocumentDate = documentDate == DateTime.MinValue ? mBo.TransactionDate : documentDate;
			mBo.ReferenceNumber = mFrame.VEditRefNo.Text.Trim();
			mBo.SequenceNumber = mFrame.VEditSeqNo.Text.Trim();
			mBo.Description = mFrame.DescriptionVEdit.Text;

			int index = mFrame.VComboBoxCurrencies.SelectedIndex;
			FrameworkWrapper.VCurrency currency = index < 0 ? null : mCurrencies.GetObject(ref index);
			if (currency != null)
				mBo.OidCurrency = currency.ObjectID;
			mBo.Rate = mFrame.RateNumberField.GetDecimal() == 0m ? 1m : mFrame.RateNumberField.GetDecimal();

			mBo.IsPercent = mFrame.PercentCheckBox.Checked;
			BasicCostingWrapper.ActCosting act = mBo.ActCostingObject;
			mSplitState.GetActCosting(ref act);
			mBo.ActCostingObject = act;
			mBo.Amount = mBo.IsPercent ? mFrame.VNumberFieldAmount.GetDecimal() : mSplitState.GetTotalAmount();

			if (mFrame.YearComboBox.SelectedIndex >= 0)
			{
				BasicCostingWrapper.CostingYear year = GetCostingYearForTransaction(YearFollowsDate());
				if (year != null)
					mBo.OidCostingYear = year.ObjectID;
			}
			int areaIndex = mAreaTypes.Strings.IndexOf(mFrame.AreaTypeComboBox.Text);
			if (mFrame.AreaTypeComboBox.SelectedIndex >= 0 && areaIndex >= 0)
				mBo.CostingAreaTypeEnumObject = mAreaTypes.GetEnum(areaIndex);
			index = mFrame.PlanVariantComboBox.SelectedIndex;
			mBo.OidPlanVariant = mBo.CostingAreaTypeEnumObject == CostingAreaTypeEnum.PLAN && index >= 0 && mPlanVariants.Count > 0
				? mPlanVariants.GetObject(ref index).ObjectID : "";
		}

		/// <summary>Saves after PlausiSave and PlausiReposting (DoSave checks the split); a new posting is followed by the next one (input loop).</summary>
		public override void Save()
		{
			if (!IsValid() || !PlausiSave() || !PlausiReposting())
				return;
			bool wasNew = IsNew();
			DoSave();
			if (wasNew)
				mController.InitializeDetail();
		}

		/// <summary>Commits the posting to the batch selected in the batch list (a stored posting keeps its batch): finished and open, or unfinished.</summary>
		public override void SaveImpl()
		{
			if (!IsValid())
				return;
			if (string.IsNullOrEmpty(mBo.OidBatchIndex))
				mBo.OidBatchIndex = ((TVManualPostForm)mController.GetDocument()).mManualPostSequenceListState.GetBatchIndex();
			if (mSaveUnfinished)
				mBo.IsUnfinished = true;
			else
			{
				mBo.IsUnfinished = false;
				mBo.ActCostingStateEnumObject = BasicCostingWrapper.ActCostingStateEnum.OPEN;
			}
			mBo.Commit(mController.GetCurrentCompany());
		}

		/// <summary>
		/// Saves the posting as unfinished, without the plausibility questions and the split's check
		/// (what is unfinished may still be incomplete); a new posting is followed by the next one.
		/// </summary>
		public void SaveUnfinished()
		{
			if (!IsValid())
				return;
			bool wasNew = IsNew();
			mSaveUnfinished = true;
			try
			{
				RetrieveData();
				SaveImpl();
				SetChanged(false);
				mSplitState.SetChanged(false);
				if (ReferenceEquals(mParent.GetSelected(), mBo))
				{
					using (new VarCom10.Guard(mDocumentController))
						mParent.FillData();
				}
			}
			catch (BaseWrapper.VException e)
			{
				GeneralExceptionHandler(e);
				return;
			}
			finally
			{
				mSaveUnfinished = false;
			}
			if (wasNew)
				mController.InitializeDetail();
		}

		/// <summary>
		/// Leaving the transaction date: a date outside every costing year shows message 2 and keeps
		/// the cursor there; a changed date takes the document date and the year along.
		/// </summary>
		public void TransactionDateFieldExit()
		{
			if (!IsValid() || !IsCurrentState())
				return;
			DateTime date = TransactionDate;
			if (!BasicCostingWrapper.CostingYear.IsValidDate(mController.GetCurrentCompany(), date))
			{
				VarCom10.TVMessageDialog.MessageDlg(mMessage.Strings[2], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
				mFrame.VDateFieldTransaction.SetFocus();
				return;
			}
			if (!mIsSetTransactionDate)
				return;
			TADateChanged();
			FillYears(date, null);
			EnableSave();
		}

		/// <summary>Selects the base currency with rate 1 (the rate cannot be edited for it).</summary>
		public void InitCurrency()
		{
			int index = mCurrencies.IndexOfObject(BaseCurrency.ObjectID);
			mFrame.VComboBoxCurrencies.SelectedIndex = index;
			mFrame.RateNumberField.SetDecimal(1m);
			mFrame.RateNumberField.Enabled = false;
			if (index >= 0)
				mSplitState.SetCurrency(mCurrencies.GetObject(ref index));
		}

		/// <summary>
		/// The years the posting may go to, in the year combo: while it can change (YearFollowsDate), the years
		/// for its date (mSelectionYears), else the open years (mFromYears). Selected: the given year,
		/// else the date's year, else the first.
		/// </summary>
		private void FillYears(DateTime date, string oidYear)
		{
			BaseWrapper.CompanyShort company = mController.GetCurrentCompany();
			mYearForDate = BasicCostingWrapper.CostingYear.GetCostingYearForDate(company, date);
			string oidForDate = mYearForDate == null ? null : mYearForDate.ObjectID;
			int index;
			if (YearFollowsDate())
			{
				if (mSelectionYears != null)
					mSelectionYears.Dispose();
				mSelectionYears = new CostingStringLists.MAPostCostingYearStringList(company, date);
				mFrame.YearComboBox.VItems = mSelectionYears;
				index = mSelectionYears.IndexOfObject(oidYear);
				if (index < 0)
					index = mSelectionYears.IndexOfObject(oidForDate);
				if (index < 0 && mSelectionYears.Count > 0)
					index = 0;
			}
			else
			{
				mFrame.YearComboBox.VItems = mFromYears;
				index = mFromYears.IndexOfObject(oidYear ?? oidForDate);
			}
			mFrame.YearComboBox.SelectedIndex = index;
		}

		/// <summary>An open posting's year may change and follows its date; the year combo, its list and the read-back all go by this.</summary>
		private bool YearFollowsDate()
		{
			return mBo.ActCostingStateEnumObject == ActCostingStateEnum.OPEN;
		}

		private int PlanVariantIndex(string oid)
		{
			int index = mPlanVariants.IndexOfObject(oid);
			return index >= 0 || mPlanVariants.Count == 0 ? index : 0;
		}

		/// <summary>The text of the area in mAreaTypes (the area combo may lack some of its entries).</summary>
		private string AreaText(BasicCostingWrapper.CostingAreaTypeEnum area)
		{
			int index = (int)area;
			return index < mAreaTypes.Count ? mAreaTypes.Strings[index] : "";
		}

		private static void SetDateField(VarCom10.TVDateField field, DateTime date)
		{
			if (date == DateTime.MinValue)
				field.Text = "";
			else
				field.SetDate(date);
		}

		/// <summary>The posting's fields take input only while a posting is shown.</summary>
		private void ShowEnabled()
		{
			mFrame.PostPageControl.Enabled = IsValid();
			mFrame.VPageControl1.Enabled = IsValid();
		}
	}
}
