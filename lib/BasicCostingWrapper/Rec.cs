namespace BasicCostingWrapper
{
	/// <summary>Reads the values of records (attributes as XmlConvert writes them), with defaults for missing ones.</summary>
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
