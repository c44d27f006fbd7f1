namespace BasicCostingWrapper
{
	/// <summary>The state of a posting: open (posted, not yet taken over) or booked by the costing run.</summary>
	public enum ActCostingStateEnum
	{
		OPEN,
		BOOKED
	}

	/// <summary>
	/// The costing area of a posting. The plan area has three names (PLAN, PLANNING, Plan) for one
	/// value; the area string lists hold actual, plan and standard in this order.
	/// </summary>
	public enum CostingAreaTypeEnum
	{
		ACTUAL = 0,
		PLAN = 1,
		PLANNING = PLAN,
		Plan = PLAN,
		STANDARD = 2
	}

	/// <summary>
	/// Where a batch comes from: entered in manual posting (coordinated actual production) or
	/// transferred from the nominal ledger.
	/// </summary>
	public enum ActCostingTypeEnum
	{
		CoordinatedActProduction,
		NomledgerTransfer
	}

	/// <summary>The kind of a cost type: ACCOUNT is a cost type postings go to.</summary>
	public enum CTBTypeEnum
	{
		ACCOUNT
	}

	/// <summary>Reads and writes the values of records (attributes as XmlConvert writes them).</summary>
	internal static class Rec
	{
		public static string Str(System.Xml.Linq.XElement e, string name)
		{
			return (string)e.Attribute(name) ?? "";
		}

		public static bool Bool(System.Xml.Linq.XElement e, string name)
		{
			return (bool?)e.Attribute(name) ?? false;
		}

		public static decimal Dec(System.Xml.Linq.XElement e, string name)
		{
			return (decimal?)e.Attribute(name) ?? 0m;
		}

		public static System.DateTime Date(System.Xml.Linq.XElement e, string name)
		{
			return (System.DateTime?)e.Attribute(name) ?? System.DateTime.MinValue;
		}

		/// <summary>Compares two codes or numbers: as numbers when both are whole numbers, else as text.</summary>
		public static int Compare(string a, string b)
		{
			long x, y;
			if (long.TryParse(a, out x) && long.TryParse(b, out y))
				return x.CompareTo(y);
			return string.CompareOrdinal(a, b);
		}
	}
}
