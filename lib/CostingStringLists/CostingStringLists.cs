using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;

namespace CostingStringLists
{
	/// <summary>
	/// Shared by the object lists: GetObject(ref index) gives the object of an entry; an index out
	/// of range is moved to the nearest entry (-1 when the list is empty). An "empty" first entry
	/// (no choice) has no object (null).
	/// </summary>
	internal static class Entries
	{
		public static T At<T>(List<T> objects, ref int index) where T : class
		{
			if (objects.Count == 0)
			{
				index = -1;
				return null;
			}
			index = Math.Max(0, Math.Min(index, objects.Count - 1));
			return objects[index];
		}

		/// <summary>The index of the entry whose object has the ObjectID; -1 for none (or no ObjectID).</summary>
		public static int IndexOf<T>(List<T> objects, Func<T, string> objectId, string oid) where T : class
		{
			return string.IsNullOrEmpty(oid) ? -1 : objects.FindIndex(o => o != null && objectId(o) == oid);
		}
	}

	/// <summary>The currencies for costing (codes), optionally after an empty entry and with the company's base currency first.</summary>
	public class CostingCurrencyStringList : TTntStringList
	{
		private readonly List<VCurrency> mObjects = new List<VCurrency>();

		public CostingCurrencyStringList(string oidCompany, bool withEmpty, bool baseFirst)
		{
			List<VCurrency> currencies = VCurrency.GetCurrencies();
			if (baseFirst)
			{
				VCurrency baseCurrency = CostingSetup.GetCostingSetup(oidCompany, "").BaseCurrency;
				currencies = currencies.OrderBy(c => c.IsEqual(baseCurrency) ? 0 : 1).ToList();
			}
			if (withEmpty)
			{
				Add("");
				mObjects.Add(null);
			}
			foreach (VCurrency currency in currencies)
			{
				Add(currency.Code);
				mObjects.Add(currency);
			}
		}

		/// <summary>The index of the entry whose object has the ObjectID; -1 for none.</summary>
		public int IndexOfObject(string oid)
		{
			return Entries.IndexOf(mObjects, o => o.ObjectID, oid);
		}

		public VCurrency GetObject(ref int index)
		{
			return Entries.At(mObjects, ref index);
		}
	}

	/// <summary>The company's open costing years (codes, earliest first), optionally after an empty entry (no year).</summary>
	public class OpenCostingYearStringList : TTntStringList
	{
		private readonly List<CostingYear> mObjects = new List<CostingYear>();

		public OpenCostingYearStringList(CompanyShort company) : this(company, false)
		{
		}

		public OpenCostingYearStringList(CompanyShort company, bool withEmpty)
		{
			if (withEmpty)
			{
				Add("");
				mObjects.Add(null);
			}
			foreach (CostingYear year in CostingYear.GetCostingYears(company.ObjectID).Where(y => !y.IsClosed))
			{
				Add(year.Code);
				mObjects.Add(year);
			}
		}

		/// <summary>The index of the year; for no year (or one not listed) the empty entry, else -1.</summary>
		public int GetIndex(CostingYear year)
		{
			int index = IndexOfObject(year == null ? null : year.ObjectID);
			return index < 0 && mObjects.Count > 0 && mObjects[0] == null ? 0 : index;
		}

		/// <summary>The index of the entry whose object has the ObjectID; -1 for none.</summary>
		public int IndexOfObject(string oid)
		{
			return Entries.IndexOf(mObjects, o => o.ObjectID, oid);
		}

		public CostingYear GetObject(ref int index)
		{
			return Entries.At(mObjects, ref index);
		}
	}

	/// <summary>
	/// The years a manual posting dated on the given day may go to: the company's open years that
	/// end on or after that day (the date's year and the later ones), earliest first.
	/// </summary>
	public class MAPostCostingYearStringList : TTntStringList
	{
		private readonly List<CostingYear> mObjects = new List<CostingYear>();

		public MAPostCostingYearStringList(CompanyShort company, DateTime date)
		{
			foreach (CostingYear year in CostingYear.GetCostingYears(company.ObjectID)
				.Where(y => !y.IsClosed && y.Periods.Count > 0 && y.Periods.Last().EndDate >= date.Date))
			{
				Add(year.Code);
				mObjects.Add(year);
			}
		}

		/// <summary>The index of the entry whose object has the ObjectID; -1 for none.</summary>
		public int IndexOfObject(string oid)
		{
			return Entries.IndexOf(mObjects, o => o.ObjectID, oid);
		}

		public CostingYear GetObject(ref int index)
		{
			return Entries.At(mObjects, ref index);
		}
	}

	/// <summary>All costing years of the company (codes, earliest first).</summary>
	public class CostingYearStringList : TTntStringList
	{
		private readonly List<CostingYear> mObjects = new List<CostingYear>();

		public CostingYearStringList(CompanyShort company)
		{
			foreach (CostingYear year in CostingYear.GetCostingYears(company.ObjectID))
			{
				Add(year.Code);
				mObjects.Add(year);
			}
		}

		/// <summary>The index of the year, -1 for none.</summary>
		public int GetIndex(CostingYear year)
		{
			return Entries.IndexOf(mObjects, y => y.ObjectID, year == null ? null : year.ObjectID);
		}

		public CostingYear GetObject(ref int index)
		{
			return Entries.At(mObjects, ref index);
		}
	}

	/// <summary>
	/// The periods of a year (their numbers, with the dates when asked for), optionally after an
	/// empty entry; a VException when there is no year.
	/// </summary>
	public class CostingYearPeriodStringList : TTntStringList
	{
		private readonly List<CostingPeriod> mObjects = new List<CostingPeriod>();

		public CostingYearPeriodStringList(CostingYear year, bool withEmpty, bool withDates)
		{
			if (year == null || string.IsNullOrEmpty(year.ObjectID))
				throw new VException("No costing year is selected.");
			if (withEmpty)
			{
				Add("");
				mObjects.Add(null);
			}
			foreach (CostingPeriod period in year.Periods)
			{
				Add(withDates ? period.Number.ToString("00") + "  " + period.StartDate.ToShortDateString() + " - " + period.EndDate.ToShortDateString()
					: period.Number.ToString("00"));
				mObjects.Add(period);
			}
		}

		public CostingPeriod GetObject(ref int index)
		{
			return Entries.At(mObjects, ref index);
		}
	}

	/// <summary>The company's plan variants of a year ("code name"); of every year when the year is empty.</summary>
	public class PlanVariantStringList : TTntStringList
	{
		private readonly List<PlanVariant> mObjects = new List<PlanVariant>();

		public PlanVariantStringList(CompanyShort company, CostingYear year)
		{
			foreach (PlanVariant variant in PlanVariant.GetPlanVariants(company.ObjectID, year == null ? null : year.ObjectID))
			{
				Add(variant.Code + " " + variant.Name);
				mObjects.Add(variant);
			}
		}

		/// <summary>The index of the entry whose object has the ObjectID; -1 for none.</summary>
		public int IndexOfObject(string oid)
		{
			return Entries.IndexOf(mObjects, o => o.ObjectID, oid);
		}

		public PlanVariant GetObject(ref int index)
		{
			return Entries.At(mObjects, ref index);
		}
	}

	/// <summary>The company's cost types ("code name"), whose sub types per account GetSubTypes gives.</summary>
	public class KostenartShortStringList : TTntStringList
	{
		private readonly List<CostTypeBaseShort> mObjects;

		public KostenartShortStringList(string oidCompany)
		{
			mObjects = CostTypeBaseShort.GetCostTypeBaseShorts(new CostTypeBaseFilter { OidCompany = oidCompany });
			foreach (CostTypeBaseShort costType in mObjects)
				Add(costType.Code + " " + costType.Name);
		}

		/// <summary>Copies of the cost types on the account of that code (its sub types).</summary>
		public List<CostTypeBaseShort> GetSubTypes(string code)
		{
			return mObjects.Where(c => c.Account.Code == code).Select(c => new CostTypeBaseShort(c)).ToList();
		}
	}

	/// <summary>The company's measures (codes), optionally after an empty entry (no measure).</summary>
	public class MeasuresStringList : TTntStringList
	{
		public MeasuresStringList(string oidCompany, bool withEmpty)
		{
			if (withEmpty)
				Add("");
			foreach (XElement row in Store.Rows("Measure").Where(r => (string)r.Attribute("OidCompany") == oidCompany))
				Add((string)row.Attribute("Code"));
		}
	}
}
