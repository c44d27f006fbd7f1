using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;

namespace FrameworkWrapper
{
	/// <summary>A currency of the data file (table Currency); the same for every company.</summary>
	public class VCurrency
	{
		public string ObjectID { get; }
		public string Code { get; }
		public string Name { get; }

		public VCurrency(VCurrency other)
		{
			ObjectID = other.ObjectID;
			Code = other.Code;
			Name = other.Name;
		}

		private VCurrency(XElement row)
		{
			ObjectID = (string)row.Attribute("ObjectID");
			Code = (string)row.Attribute("Code");
			Name = (string)row.Attribute("Name");
		}

		/// <summary>True when both are the same currency.</summary>
		public bool IsEqual(VCurrency other)
		{
			return other != null && other.ObjectID == ObjectID;
		}

		/// <summary>All currencies, in file order.</summary>
		internal static List<VCurrency> GetCurrencies()
		{
			return Store.Rows("Currency").Select(r => new VCurrency(r)).ToList();
		}

		/// <summary>The currency of that ObjectID, or null.</summary>
		internal static VCurrency Find(string oid)
		{
			XElement row = Store.Find("Currency", oid);
			return row == null ? null : new VCurrency(row);
		}
	}
}
