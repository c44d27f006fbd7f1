using System.Linq;
using System.Xml.Linq;
using BaseDB;
using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
	/// <summary>
	/// The users for a user filter: entry 0 is "" (every user), then the user codes in file order.
	/// The entries are the codes themselves, so a combo's text is the filter's user code.
	/// </summary>
	public class UserStringList : TTntStringList
	{
		public UserStringList()
		{
			Add("");
			foreach (XElement row in Store.Rows("User"))
				Add((string)row.Attribute("Code"));
		}

		/// <summary>The index of the user with that code, -1 when there is none.</summary>
		public int GetIndex(string code)
		{
			return string.IsNullOrEmpty(code) ? -1 : Strings.IndexOf(code);
		}
	}

	/// <summary>The codes of all currencies, in file order.</summary>
	public class CurrencyStringList : TTntStringList
	{
		public CurrencyStringList()
		{
			foreach (VCurrency currency in VCurrency.GetCurrencies())
				Add(currency.Code);
		}
	}
}
