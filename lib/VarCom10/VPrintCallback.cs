using System.Collections.Generic;

namespace VarCom10
{
	/// <summary>A report to print: its title and its lines, computed from the data.</summary>
	public class VPrintCallback
	{
		public string Title { get; }
		public List<string> Lines { get; }

		public VPrintCallback(string title, List<string> lines)
		{
			Title = title;
			Lines = lines;
		}
	}
}
