using System;
using System.Windows.Forms;

namespace Enterprise
{
	public static class Program
	{
		/// <summary>
		/// The start: creates the main window and runs it. With the command line
		/// <c>manualpost &lt;batch&gt; &lt;cost centre&gt; &lt;type&gt; &lt;posting id&gt;</c> the main window opens the
		/// manual-posting document and hands it the four arguments (DoCommand), as the suite's shell does.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// An error that reaches the message loop is shown as the states show theirs; the program goes on.
			Application.ThreadException += (s, e) => VarCom10.TVMessageDialog.MessageDlg(e.Exception.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
			MainForm main = new MainForm();
			if (args.Length == 5 && args[0] == "manualpost")
				main.Shown += (s, e) => main.OpenManualPost().DoCommand(new object[] { args[1], args[2], args[3], args[4] });
			Application.Run(main);
		}
	}
}
