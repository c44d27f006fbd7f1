using System;
using System.Globalization;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>
	/// A right-aligned number edit in the machine culture. Text that is no number reads as 0; the
	/// value is rounded to <see cref="DecimalPlaces"/> and shown formatted when the field is left.
	/// </summary>
	public class TVNumberField : TVEdit
	{
		public TVNumberField()
		{
			TextAlign = HorizontalAlignment.Right;
		}

		/// <summary>Decimal places shown and kept (none when <see cref="IntegerOnly"/>).</summary>
		public int DecimalPlaces { get; set; }

		/// <summary>Whether the field may stay empty when left; otherwise it is given 0.</summary>
		public bool EmptyValueAllowed { get; set; }

		/// <summary>Whether only whole numbers are taken.</summary>
		public bool IntegerOnly { get; set; }

		/// <summary>The least number of integer digits shown (filled with leading zeros).</summary>
		public byte MinDigits { get; set; }

		/// <summary>Whether no minus sign may be typed.</summary>
		public bool PositiveValuesOnly { get; set; }

		/// <summary>Whether the integer digits are grouped with the culture's group separator.</summary>
		public bool ShowThousandSeparator { get; set; }

		/// <summary>Whether 0 is shown as a number; otherwise 0 shows as an empty field.</summary>
		public bool ShowZero { get; set; }

		private int Places
		{
			get { return IntegerOnly ? 0 : Math.Max(0, DecimalPlaces); }
		}

		/// <summary>The value of the text, rounded to the decimal places; 0 when it is no number.</summary>
		public decimal GetDecimal()
		{
			decimal value;
			if (!decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
				return 0m;
			return Math.Round(value, Places, MidpointRounding.AwayFromZero);
		}

		public void SetDecimal(decimal value)
		{
			Text = Format(Math.Round(value, Places, MidpointRounding.AwayFromZero));
		}

		public void SetInt(int value)
		{
			SetDecimal(value);
		}

		private string Format(decimal value)
		{
			if (value == 0m && !ShowZero)
				return "";
			string pattern = (ShowThousandSeparator ? "#,##" : "") + new string('0', Math.Max(1, (int)MinDigits));
			if (Places > 0)
				pattern += "." + new string('0', Places);
			return value.ToString(pattern, CultureInfo.CurrentCulture);
		}

		/// <summary>Takes digits, the culture's separators and (unless refused) a minus sign.</summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
			string c = e.KeyChar.ToString();
			bool ok = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
				|| (c == nf.NegativeSign && !PositiveValuesOnly)
				|| (c == nf.NumberDecimalSeparator && Places > 0)
				|| c == nf.NumberGroupSeparator;
			if (!ok)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		/// <summary>Shows the value formatted; an empty field stays empty only when allowed.</summary>
		protected override void OnLeave(EventArgs e)
		{
			if (Text.Trim().Length > 0 || !EmptyValueAllowed)
			{
				string text = Format(GetDecimal());
				if (text != Text)
					Text = text;
			}
			base.OnLeave(e);
		}
	}
}
