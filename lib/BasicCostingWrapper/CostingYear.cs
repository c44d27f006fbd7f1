using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;

namespace BasicCostingWrapper
{
	/// <summary>
	/// A costing year of a company (table CostingYear) with its periods (child elements Period).
	/// A new CostingYear() is no year (empty ObjectID).
	/// </summary>
	public class CostingYear
	{
		public string ObjectID { get; } = "";
		public string Code { get; } = "";
		internal string OidCompany { get; } = "";
		internal bool IsClosed { get; }
		internal List<CostingPeriod> Periods { get; } = new List<CostingPeriod>();

		public CostingYear()
		{
		}

		public CostingYear(CostingYear other)
		{
			ObjectID = other.ObjectID;
			Code = other.Code;
			OidCompany = other.OidCompany;
			IsClosed = other.IsClosed;
			Periods = new List<CostingPeriod>(other.Periods);
		}

		private CostingYear(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			Code = Rec.Str(row, "Code");
			OidCompany = Rec.Str(row, "OidCompany");
			IsClosed = Rec.Bool(row, "IsClosed");
			Periods = row.Elements("Period").Select(p => new CostingPeriod(p)).OrderBy(p => p.StartDate).ToList();
		}

		internal DateTime StartDate
		{
			get { return Periods.Count == 0 ? DateTime.MaxValue : Periods[0].StartDate; }
		}

		internal bool Contains(DateTime date)
		{
			return Periods.Any(p => p.Contains(date));
		}

		/// <summary>The years of a company, earliest first.</summary>
		internal static List<CostingYear> GetCostingYears(string oidCompany)
		{
			return Store.Rows("CostingYear").Select(r => new CostingYear(r)).Where(y => y.OidCompany == oidCompany)
				.OrderBy(y => y.StartDate).ToList();
		}

		/// <summary>The year of that ObjectID, or null.</summary>
		internal static CostingYear Find(string oid)
		{
			XElement row = string.IsNullOrEmpty(oid) ? null : Store.Find("CostingYear", oid);
			return row == null ? null : new CostingYear(row);
		}

		/// <summary>The year containing today, else the latest open year; a VException when there is neither.</summary>
		public static CostingYear GetCurrentCostingYear(string oidCompany)
		{
			List<CostingYear> years = GetCostingYears(oidCompany);
			CostingYear year = years.FirstOrDefault(y => y.Contains(DateTime.Today)) ?? years.LastOrDefault(y => !y.IsClosed);
			if (year == null)
				throw new VException("The company has no open costing year.");
			return year;
		}

		/// <summary>The year whose periods contain the date, or null.</summary>
		public static CostingYear GetCostingYearForDate(CompanyShort company, DateTime date)
		{
			return GetCostingYears(company.ObjectID).FirstOrDefault(y => y.Contains(date));
		}

		/// <summary>True when the date lies in a period of one of the company's years.</summary>
		public static bool IsValidDate(CompanyShort company, DateTime date)
		{
			return GetCostingYearForDate(company, date) != null;
		}

		public override string ToString()
		{
			return Code;
		}
	}

	/// <summary>A period of a costing year (a month): its first and last day.</summary>
	public class CostingPeriod
	{
		public string ObjectID { get; }
		public DateTime StartDate { get; }
		public DateTime EndDate { get; }
		internal int Number { get; }

		internal CostingPeriod(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			Number = (int?)row.Attribute("Number") ?? 0;
			StartDate = Rec.Date(row, "StartDate");
			EndDate = Rec.Date(row, "EndDate");
		}

		internal bool Contains(DateTime date)
		{
			return date.Date >= StartDate && date.Date <= EndDate;
		}

		/// <summary>The period of that ObjectID among all years, or null.</summary>
		internal static CostingPeriod Find(string oid)
		{
			return Store.Rows("CostingYear").SelectMany(y => y.Elements("Period"))
				.Where(p => Rec.Str(p, "ObjectID") == oid).Select(p => new CostingPeriod(p)).FirstOrDefault();
		}
	}
}
