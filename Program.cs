using System;
using System.Windows.Forms;

namespace Enterprise
{
	public static class Program
	{
		/// <summary>The start: creates the main window and runs it.</summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
