using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BaseDB
{
	/// <summary>
	/// The business layer's records: one XML data file, read when it is first used and written
	/// whenever a record is committed or deleted. Each record is an element named after its table,
	/// with its values as attributes and its ObjectID as the key.
	/// </summary>
	public static class Store
	{
		private static XDocument mDocument;
		private static string mPath;

		/// <summary>
		/// Reads the data file at <paramref name="path"/>; later commits write it back there.
		/// </summary>
		public static void Open(string path)
		{
			mPath = Path.GetFullPath(path);
			mDocument = XDocument.Load(mPath);
		}

		/// <summary>
		/// The data file the config's DataFile setting names (default data/enterprise.xml),
		/// a relative path taken from the program's folder.
		/// </summary>
		public static string ConfiguredPath()
		{
			string file = ConfigurationManager.AppSettings["DataFile"];
			if (string.IsNullOrEmpty(file))
				file = "data/enterprise.xml";
			return Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
		}

		private static XElement Root
		{
			get
			{
				if (mDocument == null)
					Open(ConfiguredPath());
				return mDocument.Root;
			}
		}

		/// <summary>Copies of the records of one table, in file order.</summary>
		public static List<XElement> Rows(string table)
		{
			return Root.Elements(table).Select(e => new XElement(e)).ToList();
		}

		/// <summary>A copy of one record, or null when there is none with that ObjectID.</summary>
		public static XElement Find(string table, string oid)
		{
			XElement row = Root.Elements(table).FirstOrDefault(e => (string)e.Attribute("ObjectID") == oid);
			return row == null ? null : new XElement(row);
		}

		/// <summary>
		/// Writes a record: it replaces the stored one of the same ObjectID, or is added with a new
		/// ObjectID when it has none. The file is written at once.
		/// </summary>
		public static string Commit(XElement row)
		{
			string oid = (string)row.Attribute("ObjectID");
			XElement stored = null;
			if (string.IsNullOrEmpty(oid))
			{
				oid = Guid.NewGuid().ToString("N");
				row.SetAttributeValue("ObjectID", oid);
			}
			else
				stored = Root.Elements(row.Name).FirstOrDefault(e => (string)e.Attribute("ObjectID") == oid);
			if (stored != null)
				stored.ReplaceWith(new XElement(row));
			else
				Root.Add(new XElement(row));
			Save();
			return oid;
		}

		/// <summary>Deletes the records of a table whose ObjectIDs are given; writes the file.</summary>
		public static void Delete(string table, IEnumerable<string> oids)
		{
			HashSet<string> set = new HashSet<string>(oids);
			Root.Elements(table).Where(e => set.Contains((string)e.Attribute("ObjectID"))).Remove();
			Save();
		}

		private static void Save()
		{
			mDocument.Save(mPath);
		}
	}
}
