using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;

namespace BasicCostingWrapper
{
	/// <summary>A plan variant of a company for one costing year (table PlanVariant).</summary>
	public class PlanVariant
	{
		public string ObjectID { get; }
		public string Code { get; }
		public string Name { get; }

		private PlanVariant(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			Code = Rec.Str(row, "Code");
			Name = Rec.Str(row, "Name");
		}

		/// <summary>The company's variants of that year; every variant of the company when the year is empty.</summary>
		internal static List<PlanVariant> GetPlanVariants(string oidCompany, string oidYear)
		{
			return Store.Rows("PlanVariant").Where(r => Rec.Str(r, "OidCompany") == oidCompany
				&& (string.IsNullOrEmpty(oidYear) || Rec.Str(r, "OidCostingYear") == oidYear))
				.Select(r => new PlanVariant(r)).ToList();
		}
	}

	/// <summary>Selects cost types: of a company, whose code starts with FromCode, of a kind (unset = any).</summary>
	public class CostTypeBaseFilter
	{
		public string OidCompany { get; set; }
		public string FromCode { get; set; }
		public CTBTypeEnum? Type { get; set; }
	}

	/// <summary>The ledger account a cost type belongs to; its cost types are the account's sub types.</summary>
	public class CostTypeAccount
	{
		public string Code { get; }
		public string Name { get; }

		internal CostTypeAccount(string code, string name)
		{
			Code = code;
			Name = name;
		}
	}

	/// <summary>A cost type of a company (table CostType) with its account (attributes Account, AccountName).</summary>
	public class CostTypeBaseShort
	{
		public string ObjectID { get; } = "";
		public string Code { get; } = "";
		public string Name { get; } = "";
		public CostTypeAccount Account { get; } = new CostTypeAccount("", "");
		internal string OidCompany { get; } = "";
		internal CTBTypeEnum Type { get; }

		/// <summary>No cost type.</summary>
		public CostTypeBaseShort()
		{
		}

		public CostTypeBaseShort(CostTypeBaseShort other)
		{
			ObjectID = other.ObjectID;
			Code = other.Code;
			Name = other.Name;
			Account = other.Account;
			OidCompany = other.OidCompany;
			Type = other.Type;
		}

		private CostTypeBaseShort(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			Code = Rec.Str(row, "Code");
			Name = Rec.Str(row, "Name");
			Account = new CostTypeAccount(Rec.Str(row, "Account"), Rec.Str(row, "AccountName"));
			OidCompany = Rec.Str(row, "OidCompany");
			Type = (CTBTypeEnum)System.Enum.Parse(typeof(CTBTypeEnum), (string)row.Attribute("Type") ?? "ACCOUNT");
		}

		/// <summary>The cost types the filter selects, in file order.</summary>
		public static List<CostTypeBaseShort> GetCostTypeBaseShorts(CostTypeBaseFilter filter)
		{
			return Store.Rows("CostType").Select(r => new CostTypeBaseShort(r)).Where(c =>
				(string.IsNullOrEmpty(filter.OidCompany) || c.OidCompany == filter.OidCompany)
				&& (string.IsNullOrEmpty(filter.FromCode) || c.Code.StartsWith(filter.FromCode, System.StringComparison.OrdinalIgnoreCase))
				&& (filter.Type == null || c.Type == filter.Type)).ToList();
		}

		/// <summary>The cost type of that ObjectID; a VException when there is none.</summary>
		public static CostTypeBaseShort GetCostTypeBaseShort(string oid)
		{
			XElement row = Store.Find("CostType", oid);
			if (row == null)
				throw new VException("The cost type does not exist.");
			return new CostTypeBaseShort(row);
		}
	}

	/// <summary>Selects cost centres: of a company, whose code starts with FromCode.</summary>
	public class CostCentreBaseFilter
	{
		public string OidCompany { get; set; }
		public string FromCode { get; set; }
	}

	/// <summary>A cost centre of a company (table CostCentre).</summary>
	public class CostCentreBase
	{
		public string ObjectID { get; }
		public string Code { get; }
		public string Name { get; }

		private CostCentreBase(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			Code = Rec.Str(row, "Code");
			Name = Rec.Str(row, "Name");
		}

		/// <summary>The cost centres the filter selects, in file order (for the pickers).</summary>
		public static List<CostCentreBase> GetCostCentreBases(CostCentreBaseFilter filter)
		{
			return Store.Rows("CostCentre").Where(r => Matches(r, filter.OidCompany, filter.FromCode))
				.Select(r => new CostCentreBase(r)).ToList();
		}

		/// <summary>The cost centre of that ObjectID, or null (for the cost split).</summary>
		public static CostCentreBase GetCostCentreBase(string oid)
		{
			XElement row = Store.Find("CostCentre", oid);
			return row == null ? null : new CostCentreBase(row);
		}

		internal static bool Matches(XElement row, string oidCompany, string fromCode)
		{
			return (string.IsNullOrEmpty(oidCompany) || Rec.Str(row, "OidCompany") == oidCompany)
				&& (string.IsNullOrEmpty(fromCode) || Rec.Str(row, "Code").StartsWith(fromCode, System.StringComparison.OrdinalIgnoreCase));
		}
	}

	/// <summary>Selects cost units: of a company (OidFirma), whose code starts with FromCode.</summary>
	public class CostUnitFilter
	{
		public string OidFirma { get; set; }
		public string FromCode { get; set; }
	}

	/// <summary>A cost unit of a company (table CostUnit).</summary>
	public class CostUnitShort
	{
		public string ObjectID { get; }
		public string Code { get; }
		public string Name { get; }

		public CostUnitShort(CostUnitShort other)
		{
			ObjectID = other.ObjectID;
			Code = other.Code;
			Name = other.Name;
		}

		private CostUnitShort(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			Code = Rec.Str(row, "Code");
			Name = Rec.Str(row, "Name");
		}

		/// <summary>The cost units the filter selects, in file order (for the pickers).</summary>
		public static List<CostUnitShort> GetCostUnitShorts(CostUnitFilter filter)
		{
			return Store.Rows("CostUnit").Where(r => CostCentreBase.Matches(r, filter.OidFirma, filter.FromCode))
				.Select(r => new CostUnitShort(r)).ToList();
		}

		/// <summary>The cost unit of that ObjectID, or null (for the cost split).</summary>
		public static CostUnitShort GetCostUnitShort(string oid)
		{
			XElement row = Store.Find("CostUnit", oid);
			return row == null ? null : new CostUnitShort(row);
		}
	}
}
