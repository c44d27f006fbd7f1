// TEMPORARY stand-in (branch mpost) for the cost split and the costing pickers being written on
// branch split; only the signatures of missing.md, crude. Deleted when split is merged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;

namespace Nomledger
{
	/// <summary>Stand-in: the cost split panel.</summary>
	public class DBCostingSplitPanel : UserControl
	{
	}

	/// <summary>Stand-in: keeps the split lines, no display.</summary>
	public class DBCostingSplitState : IDisposable
	{
		public bool mMA_no_percent;
		private ActCosting mAct = new ActCosting();
		private decimal mAmount;
		private readonly List<DataChangedListenerInterface<int>> mListeners = new List<DataChangedListenerInterface<int>>();

		public DBCostingSplitState(DBCostingSplitPanel panel, VDocumentController controller, object x, bool b)
		{
		}

		public void SetManualPostInfoLabel(TVLabel label) { }
		public void ProcessGridHeader(bool b) { }
		public void AddDataChangedListener(DataChangedListenerInterface<int> l) { mListeners.Add(l); }
		public void RemoveDataChangedListener(DataChangedListenerInterface<int> l) { mListeners.Remove(l); }

		public void CheckValues()
		{
			if (mAct.Lines.Any(l => string.IsNullOrEmpty(l.OidCostType)))
				throw new VException("A split line has no cost type.");
		}

		public void GetActCosting(ref ActCosting act) { act = new ActCosting(mAct); }
		public void SetActCosting(ActCosting act, CostTypeBaseShort ct, object x) { mAct = act ?? new ActCosting(); }
		/// <summary>Stand-in only: the lines shown.</summary>
		public ActCosting Current { get { return mAct; } }
		public void CompanyChanged() { }
		public void SetDate(DateTime d) { }

		public void SetAmount(decimal a)
		{
			mAmount = a;
			if (!mMA_no_percent)
				foreach (ActCostingLine l in mAct.Lines)
					l.Amount = Math.Round(a * l.Percent / 100m, 2);
		}

		public void SetDisplay() { SetAmount(mAmount); }
		public void SetCurrency(VCurrency c) { }
		public void SetChanged(bool b) { }
		public decimal GetTotalAmount() { return mAct.Lines.Sum(l => l.Amount); }
		public void Dispose() { }
	}
}

namespace CostingDialogs
{
	/// <summary>Stand-in: cost centre picker (one match or first).</summary>
	public class TVSelectCostCentreBaseForm : Form
	{
		private CostCentreBase mSelected;

		public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool showForced)
		{
			mSelected = CostCentreBase.GetCostCentreBases(filter).FirstOrDefault();
			return mSelected == null ? DialogResult.Cancel : DialogResult.OK;
		}

		public CostCentreBase GetSelectedCostCentreBase() { return mSelected; }
	}

	/// <summary>Stand-in: cost unit picker (one match or first).</summary>
	public class TVSearchCostUnitDialog : Form
	{
		private CostUnitShort mSelected;

		public DialogResult ShowForm(CostUnitFilter filter, List<CostUnitShort> units, bool showForced, bool b)
		{
			mSelected = CostUnitShort.GetCostUnitShorts(filter).FirstOrDefault();
			return mSelected == null ? DialogResult.Cancel : DialogResult.OK;
		}

		public CostUnitShort GetSelectedCostunit() { return mSelected; }
	}

	/// <summary>Stand-in: cost type picker (first match).</summary>
	public class TSelectCCHierarchyForm : Form
	{
		public bool GetSingleCostTypeBaseWithFilter(ref string oid, CompanyShort company, CostTypeBaseFilter filter)
		{
			CostTypeBaseShort first = CostTypeBaseShort.GetCostTypeBaseShorts(new CostTypeBaseFilter { OidCompany = filter.OidCompany }).FirstOrDefault();
			if (first == null)
				return false;
			oid = first.ObjectID;
			return true;
		}
	}
}
