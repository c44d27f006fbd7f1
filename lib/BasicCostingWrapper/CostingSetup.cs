using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
	/// <summary>
	/// The cost accounting setup of a company (table CostingSetup, one per company): whether
	/// opening manual posting asks about open batches (booking with dialog), whether standard
	/// costs are used, and the base currency.
	/// </summary>
	public class CostingSetup
	{
		private readonly string mObjectID;
		private readonly string mOidBaseCurrency;

		public bool IsCostingBookingWithDialog { get; set; }
		public bool IsStandardCosts { get; set; }

		public CostingSetup(CostingSetup other)
		{
			mObjectID = other.mObjectID;
			mOidBaseCurrency = other.mOidBaseCurrency;
			IsCostingBookingWithDialog = other.IsCostingBookingWithDialog;
			IsStandardCosts = other.IsStandardCosts;
		}

		private CostingSetup(XElement row)
		{
			mObjectID = Rec.Str(row, "ObjectID");
			mOidBaseCurrency = Rec.Str(row, "OidBaseCurrency");
			IsCostingBookingWithDialog = Rec.Bool(row, "IsCostingBookingWithDialog");
			IsStandardCosts = Rec.Bool(row, "IsStandardCosts");
		}

		/// <summary>The base currency (a VException when the setup names none that exists).</summary>
		public VCurrency BaseCurrency
		{
			get
			{
				VCurrency currency = VCurrency.Find(mOidBaseCurrency);
				if (currency == null)
					throw new VException("The costing setup has no base currency.");
				return currency;
			}
		}

		/// <summary>
		/// The setup of the company; a VException when it has none. A company has one setup, so
		/// the second argument (callers pass "") selects nothing.
		/// </summary>
		public static CostingSetup GetCostingSetup(string oidCompany, string key)
		{
			XElement row = Store.Rows("CostingSetup").FirstOrDefault(r => Rec.Str(r, "OidCompany") == oidCompany);
			if (row == null)
				throw new VException("The company has no cost accounting setup.");
			return new CostingSetup(row);
		}

		/// <summary>Writes this setup as the company's setup.</summary>
		public void Commit(string oidCompany)
		{
			XElement stored = Store.Rows("CostingSetup").FirstOrDefault(r => Rec.Str(r, "OidCompany") == oidCompany);
			XElement row = new XElement("CostingSetup",
				new XAttribute("ObjectID", stored != null ? Rec.Str(stored, "ObjectID") : ""),
				new XAttribute("OidCompany", oidCompany),
				new XAttribute("IsCostingBookingWithDialog", IsCostingBookingWithDialog),
				new XAttribute("IsStandardCosts", IsStandardCosts),
				new XAttribute("OidBaseCurrency", mOidBaseCurrency));
			Store.Commit(row);
		}
	}
}
