using System;
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>
	/// A date edit in the machine culture's short date. Empty text (or text that is no date) means
	/// no date; a date is shown in the short date format when set or when the field is left.
	/// </summary>
	public class TVDateField : TVEdit
	{
		/// <summary>
		/// The date of the text; DateTime.MinValue when the field holds no date (empty text or text
		/// that is no date), as the callers read the date before they look at the text.
		/// </summary>
		public DateTime GetDate()
		{
			DateTime? date = ParseDate();
			return date ?? DateTime.MinValue;
		}

		/// <summary>The date of the text; an empty VDate when the field holds no date.</summary>
		public VDate GetVDate()
		{
			DateTime? date = ParseDate();
			return date == null ? new VDate() : new VDate(date.Value);
		}

		/// <summary>The date of the text; null when the field holds no date.</summary>
		public DateTime? ParseDate()
		{
			DateTime date;
			if (string.IsNullOrWhiteSpace(Text)
				|| !DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
				return null;
			return date.Date;
		}

		public void SetDate(DateTime date)
		{
			Text = date.ToString("d", CultureInfo.CurrentCulture);
		}

		/// <summary>Shows the date; null or an empty VDate empties the field.</summary>
		public void SetDate(VDate date)
		{
			DateTime? value = date == null ? null : date.Date;
			if (value == null)
				Text = "";
			else
				SetDate(value.Value);
		}

		public void SetFocus()
		{
			Focus();
		}

		/// <summary>Shows a typed date in the short date format before the Leave handlers run.</summary>
		protected override void OnLeave(EventArgs e)
		{
			DateTime? date = ParseDate();
			if (date != null)
			{
				string text = date.Value.ToString("d", CultureInfo.CurrentCulture);
				if (text != Text)
					Text = text;
			}
			base.OnLeave(e);
		}
	}
}
