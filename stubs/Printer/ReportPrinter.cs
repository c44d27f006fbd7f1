// Stand-in for the report renderer and the printer: a print writes the
// report's lines, computed by the program from the data, to a text file in the config's
// PrintFolder (a relative path is taken from the program's folder) and returns that file's path.
using System;
using System.Configuration;
using System.IO;
using VarCom10;

namespace Printer
{
	public static class ReportPrinter
	{
		public static string Print(VPrintCallback report)
		{
			string folder = ConfigurationManager.AppSettings["PrintFolder"];
			if (string.IsNullOrEmpty(folder))
				folder = "print";
			if (!Path.IsPathRooted(folder))
				folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
			Directory.CreateDirectory(folder);
			string name = report.Title;
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			string path = Path.Combine(folder, name + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
			File.WriteAllLines(path, new[] { report.Title, "" });
			File.AppendAllLines(path, report.Lines);
			return path;
		}
	}
}
