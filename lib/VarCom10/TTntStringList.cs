using System;
using System.Collections.Generic;

namespace VarCom10
{
	/// <summary>A list of texts; the base of every typed string list.</summary>
	public class TTntStringList : IDisposable
	{
		public List<string> Strings { get; } = new List<string>();

		public int Count
		{
			get { return Strings.Count; }
		}

		public void Add(string s)
		{
			Strings.Add(s);
		}

		public virtual void Dispose()
		{
		}
	}
}
