using System;
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>How a grid cell shows its value: the text for the value.</summary>
	public class VCellFormatter
	{
		public virtual string Format(object value)
		{
			return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>A whole number.</summary>
	public class VIntCellFormatter : VCellFormatter
	{
		public override string Format(object value)
		{
			return value is IConvertible && !(value is string) ? Convert.ToInt64(value).ToString(CultureInfo.CurrentCulture) : base.Format(value);
		}
	}

	/// <summary>A number leading to the detail (e.g. a personnel number): shown as a whole number.</summary>
	public class VIntDetailCellFormatter : VIntCellFormatter
	{
	}

	/// <summary>A flag: "X" when set, empty when not.</summary>
	public class VBoolCellFormatter : VCellFormatter
	{
		public override string Format(object value)
		{
			return value is bool ? ((bool)value ? "X" : "") : base.Format(value);
		}
	}

	/// <summary>A date in the machine culture's short date format; empty for no date.</summary>
	public class VDateCellFormatter : VCellFormatter
	{
		public override string Format(object value)
		{
			if (value is VDate)
				value = ((VDate)value).Date;
			return value is DateTime ? ((DateTime)value).ToShortDateString() : base.Format(value);
		}
	}
}
