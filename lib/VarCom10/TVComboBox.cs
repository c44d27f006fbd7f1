using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>
	/// A combo box that shows a string list as its items. <see cref="ItemIndex"/> is the same
	/// selection as <see cref="ComboBox.SelectedIndex"/>. A required combo box shows
	/// <see cref="RequiredColor"/> while nothing is selected or typed.
	/// </summary>
	public class TVComboBox : ComboBox
	{
		private bool mRequired;
		private Color mRequiredColor = SystemColors.ActiveCaption;
		private Color mBackColor = Color.Empty;
		private bool mShowsRequired;
		private readonly Color mDefaultBackColor;

		public TVComboBox()
		{
			mDefaultBackColor = base.BackColor;
		}

		/// <summary>The colour of the additional columns of an item in the drop-down list.</summary>
		public Color AdditionalColor { get; set; } = SystemColors.Info;

		/// <summary>The character that separates the columns of an item.</summary>
		public char Delimiter { get; set; } = '|';

		/// <summary>How many columns of an item the drop-down list shows.</summary>
		public int DropDownColumns { get; set; } = 1;

		/// <summary>The licence code that enables the box (no licences are checked here).</summary>
		public string LicenseCode { get; set; }

		/// <summary>The selected item's index (-1 for none): the same as SelectedIndex.</summary>
		public int ItemIndex
		{
			get { return SelectedIndex; }
			set { SelectedIndex = value; }
		}

		/// <summary>
		/// Shows the list's texts as the items (null shows none). The selected index is kept while
		/// the new list still has it, so setting the same list again keeps the selection.
		/// </summary>
		public TTntStringList VItems
		{
			set
			{
				int index = SelectedIndex;
				BeginUpdate();
				Items.Clear();
				if (value != null)
					Items.AddRange(value.Strings.ToArray());
				EndUpdate();
				SelectedIndex = index < Items.Count ? index : -1;
				ShowRequired();
			}
		}

		/// <summary>Removes all items, the selection and the text.</summary>
		public void Clear()
		{
			Items.Clear();
			SelectedIndex = -1;
			if (DropDownStyle != ComboBoxStyle.DropDownList)
				Text = "";
			ShowRequired();
		}

		/// <summary>Whether a value must be chosen; switching it re-evaluates the colour.</summary>
		public bool Required
		{
			get { return mRequired; }
			set { mRequired = value; ShowRequired(); }
		}

		/// <summary>The back colour of an empty required combo box.</summary>
		public Color RequiredColor
		{
			get { return mRequiredColor; }
			set { mRequiredColor = value; ShowRequired(); }
		}

		/// <summary>The normal back colour; while empty and required, RequiredColor shows instead.</summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { mBackColor = value; ShowRequired(); }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			ShowRequired();
			base.OnSelectedIndexChanged(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			ShowRequired();
			base.OnTextChanged(e);
		}

		private void ShowRequired()
		{
			bool show = mRequired && SelectedIndex < 0 && string.IsNullOrEmpty(Text);
			if (show)
				base.BackColor = mRequiredColor;
			else if (mShowsRequired || !mBackColor.IsEmpty)
				base.BackColor = mBackColor.IsEmpty ? mDefaultBackColor : mBackColor;
			mShowsRequired = show;
		}
	}
}
