using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>
	/// A tab control. <see cref="ActivePage"/> and <see cref="ActivePageIndex"/> may be set before
	/// the page is added (the designers do): the page is then shown as soon as it arrives.
	/// </summary>
	public class TVPageControl : TabControl
	{
		private TabPage mPendingPage;
		private int mPendingIndex = -1;

		/// <summary>The shown page (or the page waiting to be added).</summary>
		public TabPage ActivePage
		{
			get { return mPendingPage ?? SelectedTab; }
			set
			{
				mPendingIndex = -1;
				mPendingPage = null;
				if (value != null && !TabPages.Contains(value))
					mPendingPage = value;
				else
					SelectedTab = value;
			}
		}

		/// <summary>Shows the page at this index (as soon as there is one).</summary>
		public int ActivePageIndex
		{
			get { return SelectedIndex; }
			set
			{
				mPendingPage = null;
				mPendingIndex = -1;
				if (value >= TabCount)
					mPendingIndex = value;
				else
					SelectedIndex = value;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (mPendingPage != null && e.Control == mPendingPage)
			{
				mPendingPage = null;
				SelectedTab = (TabPage)e.Control;
			}
			else if (mPendingIndex >= 0 && mPendingIndex < TabCount)
			{
				int index = mPendingIndex;
				mPendingIndex = -1;
				SelectedIndex = index;
			}
		}
	}

	/// <summary>
	/// A page control without a visible tab strip: its pages fill it, and only
	/// <see cref="TVPageControl.ActivePageIndex"/> (or ActivePage) switches them.
	/// </summary>
	public class TVPageControlWithoutTabs : TVPageControl
	{
		/// <summary>The pages cover the whole control, so the tab strip behind them is neither seen nor clicked.</summary>
		public override Rectangle DisplayRectangle
		{
			get { return ClientRectangle; }
		}

		/// <summary>The keys that step through the tabs do nothing.</summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys key = keyData & Keys.KeyCode;
			if ((keyData & Keys.Control) != 0 && (key == Keys.Tab || key == Keys.PageUp || key == Keys.PageDown))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
