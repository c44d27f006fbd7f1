using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using FrameworkWrapper;
using VarCom10;

namespace Nomledger
{
	/// <summary>
	/// Drives a DBCostingSplitPanel: shows a posting's cost split, takes the user's edits and hands
	/// the lines out again. In percent mode (mMA_no_percent false) the percent of a line drives its
	/// amount (posting amount × percent); otherwise the amounts are entered and the percent is each
	/// line's share of the total. Codes resolve against the controller's current company.
	/// </summary>
	public class DBCostingSplitState : IDisposable
	{
		/// <summary>True: amounts are entered directly; false: percent mode.</summary>
		public bool mMA_no_percent;

		private readonly DBCostingSplitPanel mPanel;
		private readonly VDocumentController mController;
		private readonly List<DataChangedListenerInterface<int>> mListeners = new List<DataChangedListenerInterface<int>>();
		private CostTypeBaseShort mDefaultCostType;
		private VCurrency mCurrency;
		private TVLabel mInfoLabel;
		private decimal mAmount;
		private bool mShownNoPercent;
		private bool mChanged;
		private string mLookupCompany;
		private Lookup mCostTypes, mCostCentres, mCostUnits;

		/// <summary>Drives <paramref name="panel"/> for the documents of <paramref name="controller"/>; the last two arguments are not used.</summary>
		public DBCostingSplitState(DBCostingSplitPanel panel, VDocumentController controller, object unused, bool unusedFlag)
		{
			mPanel = panel;
			mController = controller;
			mPanel.Grid.State = this;
		}

		private VGrid Grid
		{
			get { return mPanel.Grid; }
		}

		/// <summary>Shows the lines of <paramref name="act"/> (none when null); new lines get <paramref name="defaultCostType"/>.</summary>
		public void SetActCosting(ActCosting act, CostTypeBaseShort defaultCostType, object unused)
		{
			mDefaultCostType = defaultCostType;
			Grid.Empty();
			int row = 0;
			foreach (ActCostingLine line in act == null ? new List<ActCostingLine>() : act.Lines)
			{
				Grid.SetCellValue(DBCostingSplitPanel.COST_TYPE, row, CostTypes().CodeOf(line.OidCostType));
				Grid.SetCellValue(DBCostingSplitPanel.COST_CENTRE, row, CostCentres().CodeOf(line.OidCostCentre));
				Grid.SetCellValue(DBCostingSplitPanel.COST_UNIT, row, CostUnits().CodeOf(line.OidCostUnit));
				Grid.SetCellValue(DBCostingSplitPanel.PERCENT, row, Format(line.Percent));
				Grid.SetCellValue(DBCostingSplitPanel.AMOUNT, row, Format(line.Amount));
				Grid.SetCellValue(DBCostingSplitPanel.QUANTITY, row, line.Quantity == 0 ? "" : line.Quantity.ToString(CultureInfo.CurrentCulture));
				Grid.AppendRow();
				row++;
			}
			// Until the posting's amount is set, it is taken as the split's total.
			mAmount = GetTotalAmount();
			mShownNoPercent = mMA_no_percent;
			mChanged = false;
			UpdateInfo();
		}

		/// <summary>Hands out the lines as entered (a new ActCosting when <paramref name="act"/> is null); unknown codes give "".</summary>
		public void GetActCosting(ref ActCosting act)
		{
			if (act == null)
				act = new ActCosting();
			act.Lines.Clear();
			foreach (int row in LineRows())
			{
				act.Lines.Add(new ActCostingLine
				{
					OidCostType = CostTypes().OidOf(Text(DBCostingSplitPanel.COST_TYPE, row)) ?? "",
					OidCostCentre = CostCentres().OidOf(Text(DBCostingSplitPanel.COST_CENTRE, row)) ?? "",
					OidCostUnit = CostUnits().OidOf(Text(DBCostingSplitPanel.COST_UNIT, row)) ?? "",
					Percent = Number(DBCostingSplitPanel.PERCENT, row),
					Amount = Number(DBCostingSplitPanel.AMOUNT, row),
					Quantity = Number(DBCostingSplitPanel.QUANTITY, row)
				});
			}
		}

		/// <summary>The posting's amount; in percent mode the lines' amounts follow it.</summary>
		public void SetAmount(decimal amount)
		{
			mAmount = amount;
			if (!mMA_no_percent)
				ComputeAmounts();
			UpdateInfo();
		}

		/// <summary>
		/// Shows the columns of the current mode (percent only in percent mode; amounts editable only
		/// in amount mode). After a change of mode the other column is computed from the one that
		/// drives it.
		/// </summary>
		public void SetDisplay()
		{
			Grid.Columns[DBCostingSplitPanel.PERCENT].Visible = !mMA_no_percent;
			if (mShownNoPercent != mMA_no_percent)
			{
				if (mMA_no_percent)
					ComputeShares();
				else
					ComputeAmounts();
				mShownNoPercent = mMA_no_percent;
			}
			UpdateInfo();
		}

		/// <summary>The sum of the lines' amounts.</summary>
		public decimal GetTotalAmount()
		{
			return LineRows().Sum(row => Number(DBCostingSplitPanel.AMOUNT, row));
		}

		/// <summary>The posting's currency (shown with the amounts).</summary>
		public void SetCurrency(VCurrency currency)
		{
			mCurrency = currency;
			ProcessGridHeader(true);
			UpdateInfo();
		}

		/// <summary>The posting's date: a VException when it lies in no costing year of the company (DateTime.MinValue is no date).</summary>
		public void SetDate(DateTime date)
		{
			if (date == DateTime.MinValue)
				return;
			if (!CostingYear.IsValidDate(mController.GetCurrentCompany(), date))
				throw new VException("The date " + date.ToString("d", CultureInfo.CurrentCulture) + " lies in no costing year of the company.");
		}

		/// <summary>The company changed: codes now resolve against the new company.</summary>
		public void CompanyChanged()
		{
			mLookupCompany = null;
			UpdateInfo();
		}

		/// <summary>A VException naming the first line that cannot be posted: without (a known) cost type, without cost object, unknown code or bad number.</summary>
		public void CheckValues()
		{
			foreach (int row in LineRows())
			{
				string prefix = "Line " + (row + 1) + ": ";
				string costType = Text(DBCostingSplitPanel.COST_TYPE, row);
				if (costType == "")
					throw new VException(prefix + "the cost type is missing.");
				if (CostTypes().OidOf(costType) == null)
					throw new VException(prefix + "the cost type " + costType + " does not exist.");
				string centre = Text(DBCostingSplitPanel.COST_CENTRE, row);
				string unit = Text(DBCostingSplitPanel.COST_UNIT, row);
				if (centre == "" && unit == "")
					throw new VException(prefix + "a cost centre or a cost unit is missing.");
				if (centre != "" && CostCentres().OidOf(centre) == null)
					throw new VException(prefix + "the cost centre " + centre + " does not exist.");
				if (unit != "" && CostUnits().OidOf(unit) == null)
					throw new VException(prefix + "the cost unit " + unit + " does not exist.");
				foreach (int col in new[] { DBCostingSplitPanel.PERCENT, DBCostingSplitPanel.AMOUNT, DBCostingSplitPanel.QUANTITY })
				{
					decimal value;
					if (!TryNumber(Text(col, row), out value))
						throw new VException(prefix + Text(col, row) + " is not a number.");
				}
			}
		}

		/// <summary>Sets the split's changed flag; becoming changed tells the listeners.</summary>
		public void SetChanged(bool changed)
		{
			bool was = mChanged;
			mChanged = changed;
			if (changed && !was)
				Notify(-1);
		}

		/// <summary><paramref name="listener"/> is told each edit of the split (DataChanged with the line's row).</summary>
		public void AddDataChangedListener(DataChangedListenerInterface<int> listener)
		{
			if (!mListeners.Contains(listener))
				mListeners.Add(listener);
		}

		public void RemoveDataChangedListener(DataChangedListenerInterface<int> listener)
		{
			mListeners.Remove(listener);
		}

		/// <summary>Writes the grid's column headers: false those of the code columns, true those of the value columns (amount with the currency).</summary>
		public void ProcessGridHeader(bool valueColumns)
		{
			DataGridViewColumnCollection columns = Grid.Columns;
			if (!valueColumns)
			{
				columns[DBCostingSplitPanel.COST_TYPE].HeaderText = "Cost type";
				columns[DBCostingSplitPanel.COST_CENTRE].HeaderText = "Cost centre";
				columns[DBCostingSplitPanel.COST_UNIT].HeaderText = "Cost unit";
				return;
			}
			columns[DBCostingSplitPanel.PERCENT].HeaderText = "Percent";
			columns[DBCostingSplitPanel.AMOUNT].HeaderText = mCurrency == null ? "Amount" : "Amount " + mCurrency.Code;
			columns[DBCostingSplitPanel.QUANTITY].HeaderText = "Quantity";
		}

		/// <summary>The label that shows what is left to split (percent mode) or the split's total.</summary>
		public void SetManualPostInfoLabel(TVLabel label)
		{
			mInfoLabel = label;
			// The label is laid out empty (no width): it grows with the text it is given.
			mInfoLabel.AutoSize = true;
			UpdateInfo();
		}

		public void Dispose()
		{
			if (mPanel.Grid.State == this)
				mPanel.Grid.State = null;
			mListeners.Clear();
			mInfoLabel = null;
		}

		// ---- the grid

		internal bool IsCellEditable(int col)
		{
			if (col == DBCostingSplitPanel.PERCENT)
				return !mMA_no_percent;
			if (col == DBCostingSplitPanel.AMOUNT)
				return mMA_no_percent;
			return true;
		}

		/// <summary>The user changed a cell: the other value follows, a new line gets the default cost type and an empty row after it.</summary>
		internal void GridCellChanged(int col, int row)
		{
			if (row == Grid.GetRowCount() - 1 && !IsEmptyRow(row))
			{
				if (col != DBCostingSplitPanel.COST_TYPE && Text(DBCostingSplitPanel.COST_TYPE, row) == "" && mDefaultCostType != null)
					Grid.SetCellValue(DBCostingSplitPanel.COST_TYPE, row, mDefaultCostType.Code);
				Grid.AppendRow();
			}
			if (col == DBCostingSplitPanel.PERCENT && !mMA_no_percent)
				ComputeAmount(row);
			else if (col == DBCostingSplitPanel.AMOUNT && mMA_no_percent)
				ComputeShares();
			mChanged = true;
			UpdateInfo();
			Notify(row);
		}

		/// <summary>Picks the code of a code cell in its dialog, starting at the typed code (all codes when it is complete).</summary>
		internal void Pick(int col, int row)
		{
			CompanyShort company = mController.GetCurrentCompany();
			string text = Text(col, row);
			string code = null;
			if (col == DBCostingSplitPanel.COST_TYPE)
			{
				string oid = CostTypes().OidOf(text) ?? "";
				using (TSelectCCHierarchyForm form = new TSelectCCHierarchyForm())
				{
					if (form.GetSingleCostTypeBaseWithFilter(ref oid, company, new CostTypeBaseFilter { OidCompany = company.ObjectID, FromCode = oid == "" ? text : "" }))
						code = CostTypes().CodeOf(oid);
				}
			}
			else if (col == DBCostingSplitPanel.COST_CENTRE)
			{
				using (TVSelectCostCentreBaseForm form = new TVSelectCostCentreBaseForm())
				{
					CostCentreBaseFilter filter = new CostCentreBaseFilter { OidCompany = company.ObjectID, FromCode = CostCentres().OidOf(text) == null ? text : "" };
					if (form.ShowForm(filter, company, false) == DialogResult.OK)
						code = form.GetSelectedCostCentreBase().Code;
				}
			}
			else if (col == DBCostingSplitPanel.COST_UNIT)
			{
				using (TVSearchCostUnitDialog form = new TVSearchCostUnitDialog())
				{
					CostUnitFilter filter = new CostUnitFilter { OidFirma = company.ObjectID, FromCode = CostUnits().OidOf(text) == null ? text : "" };
					if (form.ShowForm(filter, null, false, false) == DialogResult.OK)
						code = form.GetSelectedCostunit().Code;
				}
			}
			// Set as the user's edit: the row counts as changed.
			if (code != null)
				Grid.Rows[Grid.DataToCellRowIndex(row)].Cells[col].Value = code;
		}

		// ---- helpers

		private void Notify(int row)
		{
			foreach (DataChangedListenerInterface<int> listener in mListeners.ToList())
				listener.DataChanged(row);
		}

		private void ComputeAmount(int row)
		{
			Grid.SetCellValue(DBCostingSplitPanel.AMOUNT, row, Format(Math.Round(mAmount * Number(DBCostingSplitPanel.PERCENT, row) / 100m, 2)));
		}

		private void ComputeAmounts()
		{
			foreach (int row in LineRows())
				ComputeAmount(row);
		}

		private void ComputeShares()
		{
			decimal total = GetTotalAmount();
			foreach (int row in LineRows())
				Grid.SetCellValue(DBCostingSplitPanel.PERCENT, row, Format(total == 0 ? 0 : Math.Round(Number(DBCostingSplitPanel.AMOUNT, row) * 100m / total, 2)));
		}

		private void UpdateInfo()
		{
			if (mInfoLabel == null)
				return;
			string currency = mCurrency == null ? "" : " " + mCurrency.Code;
			decimal total = GetTotalAmount();
			if (mMA_no_percent)
			{
				mInfoLabel.Text = "Split total: " + Format(total) + currency;
				return;
			}
			decimal percent = LineRows().Sum(row => Number(DBCostingSplitPanel.PERCENT, row));
			mInfoLabel.Text = "Left to split: " + Format(100m - percent) + " % = " + Format(mAmount - total) + currency;
		}

		/// <summary>The rows holding a line (the empty rows are none).</summary>
		private List<int> LineRows()
		{
			return Enumerable.Range(0, Grid.GetRowCount()).Where(row => !IsEmptyRow(row)).ToList();
		}

		private bool IsEmptyRow(int row)
		{
			return Enumerable.Range(0, Grid.GetColumnCount()).All(col => Text(col, row) == "");
		}

		private string Text(int col, int row)
		{
			return Grid.GetCellValueAsString(col, row).Trim();
		}

		private decimal Number(int col, int row)
		{
			decimal value;
			return TryNumber(Text(col, row), out value) ? value : 0m;
		}

		private static bool TryNumber(string text, out decimal value)
		{
			value = 0m;
			return text == "" || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
		}

		private static string Format(decimal value)
		{
			return value.ToString("N2", CultureInfo.CurrentCulture);
		}

		private Lookup CostTypes()
		{
			LoadLookups();
			return mCostTypes;
		}

		private Lookup CostCentres()
		{
			LoadLookups();
			return mCostCentres;
		}

		private Lookup CostUnits()
		{
			LoadLookups();
			return mCostUnits;
		}

		/// <summary>Reads the current company's cost types, centres and units (again after a company change).</summary>
		private void LoadLookups()
		{
			string company = mController.GetCurrentCompany().ObjectID;
			if (company == mLookupCompany)
				return;
			mCostTypes = new Lookup(CostTypeBaseShort.GetCostTypeBaseShorts(new CostTypeBaseFilter { OidCompany = company }).Select(t => Tuple.Create(t.Code, t.ObjectID)));
			mCostCentres = new Lookup(CostCentreBase.GetCostCentreBases(new CostCentreBaseFilter { OidCompany = company }).Select(c => Tuple.Create(c.Code, c.ObjectID)));
			mCostUnits = new Lookup(CostUnitShort.GetCostUnitShorts(new CostUnitFilter { OidFirma = company }).Select(u => Tuple.Create(u.Code, u.ObjectID)));
			mLookupCompany = company;
		}

		/// <summary>Codes and ObjectIDs of one kind of cost object of a company.</summary>
		private class Lookup
		{
			private readonly Dictionary<string, string> mOids = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			private readonly Dictionary<string, string> mCodes = new Dictionary<string, string>();

			public Lookup(IEnumerable<Tuple<string, string>> codesAndOids)
			{
				foreach (Tuple<string, string> entry in codesAndOids)
				{
					if (!mOids.ContainsKey(entry.Item1))
						mOids.Add(entry.Item1, entry.Item2);
					mCodes[entry.Item2] = entry.Item1;
				}
			}

			/// <summary>The ObjectID of a code, null for an unknown one ("" for none).</summary>
			public string OidOf(string code)
			{
				string oid;
				return code == "" ? "" : mOids.TryGetValue(code, out oid) ? oid : null;
			}

			/// <summary>The code of an ObjectID; an ObjectID of another company shows as itself.</summary>
			public string CodeOf(string oid)
			{
				string code;
				return string.IsNullOrEmpty(oid) ? "" : mCodes.TryGetValue(oid, out code) ? code : oid;
			}
		}
	}
}
