using System;

namespace BaseWrapper
{
	/// <summary>A date that may be empty (no date).</summary>
	public class VDate : IDisposable
	{
		private DateTime? mDate;

		/// <summary>An empty date.</summary>
		public VDate()
		{
		}

		public VDate(VDate other)
		{
			mDate = other == null ? null : other.mDate;
		}

		public VDate(DateTime date)
		{
			mDate = date.Date;
		}

		public bool IsEmpty()
		{
			return mDate == null;
		}

		/// <summary>The date; DateTime.MinValue when empty, which lies outside every period.</summary>
		public DateTime ToDateTime()
		{
			return mDate ?? DateTime.MinValue;
		}

		/// <summary>The date, or null when empty.</summary>
		internal DateTime? Date
		{
			get { return mDate; }
		}

		/// <summary>The first day of this date's month (today's month when empty).</summary>
		public VDate GetFirstDayOfMonth()
		{
			DateTime d = mDate ?? DateTime.Today;
			return new VDate(new DateTime(d.Year, d.Month, 1));
		}

		/// <summary>The last day of this date's month (today's month when empty).</summary>
		public VDate GetLastDayOfMonth()
		{
			DateTime d = mDate ?? DateTime.Today;
			return new VDate(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)));
		}

		public void op_Assign(VDate other)
		{
			mDate = other == null ? null : other.mDate;
		}

		/// <summary>Compares as dates; an empty date is earlier than every date.</summary>
		public static bool operator >=(VDate left, VDate right)
		{
			return Nullable.Compare(left.mDate, right.mDate) >= 0;
		}

		public static bool operator <=(VDate left, VDate right)
		{
			return Nullable.Compare(left.mDate, right.mDate) <= 0;
		}

		/// <summary>The machine culture's short date, or "" when empty.</summary>
		public override string ToString()
		{
			return mDate == null ? "" : mDate.Value.ToShortDateString();
		}

		public void Dispose()
		{
		}
	}

	/// <summary>A text.</summary>
	public class VString : IDisposable
	{
		private readonly string mText;

		public VString(string text)
		{
			mText = text;
		}

		public override string ToString()
		{
			return mText;
		}

		public void Dispose()
		{
		}
	}
}
