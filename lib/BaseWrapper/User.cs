using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using BaseDB;

namespace BaseWrapper
{
	/// <summary>A user of the data file (table User).</summary>
	public class User
	{
		public string ObjectID { get; }
		public string Code { get; }
		public string Name { get; }

		internal User(XElement row)
		{
			ObjectID = (string)row.Attribute("ObjectID");
			Code = (string)row.Attribute("Code");
			Name = (string)row.Attribute("Name");
		}
	}

	/// <summary>
	/// The session. There is no sign-in: the signed-in user is the one whose code the config's
	/// User setting names, read from the data file.
	/// </summary>
	public class Priravio
	{
		private static readonly Priravio mInstance = new Priravio();

		public static Priravio Instance()
		{
			return mInstance;
		}

		public User GetUser()
		{
			string code = ConfigurationManager.AppSettings["User"];
			XElement row = Store.Rows("User").FirstOrDefault(r => (string)r.Attribute("Code") == code);
			if (row == null)
				throw new VException("The user '" + code + "' is not known.");
			return new User(row);
		}
	}
}
