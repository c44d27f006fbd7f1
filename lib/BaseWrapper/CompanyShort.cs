/*
 * Loads the Company table's records through Store.Rows, which hands back copies, and turns each
 * into a read-only object holding its ObjectID, Code and Name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;

namespace BaseWrapper
{
	/// <summary>A company of the data file (table Company).</summary>
	public class CompanyShort
	{
		public string ObjectID { get; }
		public string Code { get; }
		public string Name { get; }

		public CompanyShort(CompanyShort other)
		{
			ObjectID = other.ObjectID;
			Code = other.Code;
			Name = other.Name;
		}

		/// <summary>
		/// An attribute that is absent gives null rather than an error.
		/// </summary>
		private CompanyShort(XElement row)
		{
			ObjectID = (string)row.Attribute("ObjectID");
			Code = (string)row.Attribute("Code");
			Name = (string)row.Attribute("Name");
		}

		/// <summary>All companies, in file order.</summary>
		public static List<CompanyShort> GetCompanyShorts()
		{
			return Store.Rows("Company").Select(r => new CompanyShort(r)).ToList();
		}

		public override string ToString()
		{
			// A null part joins as empty, so Code "C1" with no Name gives "C1 ".
			return Code + " " + Name;
		}
	}
}
