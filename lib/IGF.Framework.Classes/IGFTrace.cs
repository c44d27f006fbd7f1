/*
 * One shared instance, built once, passes each message to Trace under the category "Debug".
 */
using System.Diagnostics;

namespace IGF.Framework.Classes
{
	/// <summary>Debug tracing, written to System.Diagnostics.Trace.</summary>
	public class IGFTrace
	{
		private static readonly IGFTrace mInstance = new IGFTrace();

		public static IGFTrace Instance
		{
			get { return mInstance; }
		}

		public void TraceDebug(string s)
		{
			// This call is compiled only when the TRACE symbol is defined for this assembly.
			Trace.WriteLine(s, "Debug");
		}
	}
}
