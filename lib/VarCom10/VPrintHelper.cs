using Printer;

namespace VarCom10
{
	/// <summary>Something that can be printed: it gives the report to print.</summary>
	public interface PrintInterface
	{
		VPrintCallback GetPrintCallback();
	}

	/// <summary>Prints the report of its owner and tells the user where it was written.</summary>
	public class VPrintHelper : PrintInterface
	{
		private readonly PrintInterface mOwner;
		private readonly VDocumentController mController;
		private bool mPrinting;

		public VPrintHelper(PrintInterface owner, VDocumentController controller)
		{
			mOwner = owner;
			mController = controller;
		}

		public VPrintCallback GetPrintCallback()
		{
			return mOwner.GetPrintCallback();
		}

		internal bool IsPrinting()
		{
			return mPrinting;
		}

		/// <summary>Writes the owner's report (none: nothing happens) and shows the file's path.</summary>
		public void Print()
		{
			string path;
			mPrinting = true;
			try
			{
				VPrintCallback report = mOwner.GetPrintCallback();
				if (report == null)
					return;
				path = ReportPrinter.Print(report);
			}
			finally
			{
				mPrinting = false;
				if (mController != null)
					mController.UpdateActions();
			}
			TVMessageDialog.ShowMessage("The report was written to " + path);
		}
	}
}
