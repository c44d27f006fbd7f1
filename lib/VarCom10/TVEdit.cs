using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>
	/// A single-line edit. A required edit shows <see cref="RequiredColor"/> as its back colour
	/// while it is empty, and its normal back colour once it holds text.
	/// </summary>
	public class TVEdit : TextBox
	{
		private bool mRequired;
		private Color mRequiredColor = SystemColors.ActiveCaption;
		private Color mBackColor = Color.Empty;
		private bool mShowsRequired;
		private readonly bool mCreated;

		public TVEdit()
		{
			mCreated = true;
		}

		/// <summary>Whether the edit must be filled; switching it re-evaluates the colour.</summary>
		public bool Required
		{
			get { return mRequired; }
			set { mRequired = value; ShowRequired(); }
		}

		/// <summary>The back colour of an empty required edit.</summary>
		public Color RequiredColor
		{
			get { return mRequiredColor; }
			set { mRequiredColor = value; ShowRequired(); }
		}

		/// <summary>The normal back colour; while empty and required, RequiredColor shows instead.</summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				// Mono's TextBox sets its own default colour while it is built: that is no colour of ours.
				if (!mCreated)
				{
					base.BackColor = value;
					return;
				}
				mBackColor = value;
				ShowRequired();
			}
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			ShowRequired();
			base.OnTextChanged(e);
		}

		/// <summary>A Leave while the main window is activated again is none: the focus stays here.</summary>
		protected override void OnLeave(System.EventArgs e)
		{
			if (!GuiHelper.Reactivating)
				base.OnLeave(e);
		}

		private void ShowRequired()
		{
			bool show = mRequired && string.IsNullOrEmpty(Text);
			if (show)
				base.BackColor = mRequiredColor;
			else if (mShowsRequired || !mBackColor.IsEmpty)
				base.BackColor = mBackColor;
			mShowsRequired = show;
		}
	}

	/// <summary>A multi-line edit.</summary>
	public class TVMemo : TVEdit
	{
		public TVMemo()
		{
			Multiline = true;
		}

		/// <summary>The most lines the memo holds; -1 for no limit.</summary>
		public int MaxLines { get; set; } = -1;

		/// <summary>Whether the memo's length follows the size of its database field.</summary>
		public bool UseMaxDBSize { get; set; }
	}
}
