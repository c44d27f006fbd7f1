using System;
using System.Globalization;
using BaseWrapper;

namespace PForms
{
	/// <summary>Helpers of the personnel forms.</summary>
	public static class PHelper
	{
		/// <summary>
		/// The day of a created-on string as the data holds it (yyyyMMddHHmmss); "" is an empty date.
		/// </summary>
		public static VDate ConvertCreatedOnStringToVDate(string createdOn)
		{
			if (string.IsNullOrEmpty(createdOn))
				return new VDate();
			return new VDate(DateTime.ParseExact(createdOn, "yyyyMMddHHmmss", CultureInfo.InvariantCulture));
		}
	}
}
