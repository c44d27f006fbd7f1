using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;

namespace CostingDialogs
{
	/// <summary>Picks a cost centre of a company among those whose code starts with the filter's FromCode.</summary>
	public class TVSelectCostCentreBaseForm : PickerForm
	{
		private CostCentreBase mSelected;

		public TVSelectCostCentreBaseForm() : base("Cost centres", "Code", "Name")
		{
		}

		/// <summary>
		/// Lists the cost centres of the filter (of <paramref name="company"/> when the filter names
		/// none). One match without <paramref name="showForced"/> is taken without showing the list.
		/// </summary>
		public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool showForced)
		{
			if (string.IsNullOrEmpty(filter.OidCompany) && company != null)
				filter.OidCompany = company.ObjectID;
			List<CostCentreBase> centres = CostCentreBase.GetCostCentreBases(filter);
			int index = Pick(centres.Select(c => new[] { c.Code, c.Name }).ToList(), showForced, -1);
			mSelected = index < 0 ? null : centres[index];
			return index < 0 ? DialogResult.Cancel : DialogResult.OK;
		}

		/// <summary>The chosen cost centre (after OK), else null.</summary>
		public CostCentreBase GetSelectedCostCentreBase()
		{
			return mSelected;
		}
	}

	/// <summary>Picks a cost unit of a company among those whose code starts with the filter's FromCode.</summary>
	public class TVSearchCostUnitDialog : PickerForm
	{
		private CostUnitShort mSelected;

		public TVSearchCostUnitDialog() : base("Cost units", "Code", "Name")
		{
		}

		/// <summary>
		/// Lists the cost units of the filter (company OidFirma) read from the data store; the caller's
		/// <paramref name="units"/> and the last flag are not used. One match without
		/// <paramref name="showForced"/> is taken without showing the list.
		/// </summary>
		public DialogResult ShowForm(CostUnitFilter filter, List<CostUnitShort> units, bool showForced, bool unused)
		{
			List<CostUnitShort> found = CostUnitShort.GetCostUnitShorts(filter);
			int index = Pick(found.Select(u => new[] { u.Code, u.Name }).ToList(), showForced, -1);
			mSelected = index < 0 ? null : found[index];
			return index < 0 ? DialogResult.Cancel : DialogResult.OK;
		}

		/// <summary>The chosen cost unit (after OK), else null.</summary>
		public CostUnitShort GetSelectedCostunit()
		{
			return mSelected;
		}
	}

	/// <summary>Picks a cost type of a company (with its account) among those the filter selects.</summary>
	public class TSelectCCHierarchyForm : PickerForm
	{
		public TSelectCCHierarchyForm() : base("Cost types", "Code", "Name", "Account", "Account name")
		{
		}

		/// <summary>
		/// Shows the cost types of the filter (of <paramref name="company"/> when the filter names none)
		/// with the cost type <paramref name="oid"/> current. OK puts the chosen ObjectID into
		/// <paramref name="oid"/> and returns true; cancel returns false and leaves it.
		/// </summary>
		public bool GetSingleCostTypeBaseWithFilter(ref string oid, CompanyShort company, CostTypeBaseFilter filter)
		{
			if (string.IsNullOrEmpty(filter.OidCompany) && company != null)
				filter.OidCompany = company.ObjectID;
			List<CostTypeBaseShort> types = CostTypeBaseShort.GetCostTypeBaseShorts(filter);
			string current = oid;
			int index = Pick(types.Select(t => new[] { t.Code, t.Name, t.Account.Code, t.Account.Name }).ToList(), true,
				types.FindIndex(t => t.ObjectID == current));
			if (index < 0)
				return false;
			oid = types[index].ObjectID;
			return true;
		}
	}
}
