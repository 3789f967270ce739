using System;

namespace Altova.Functions
{
	/// <summary>Dates as Excel serial numbers (the 1900 date system).</summary>
	public static class Xlsx
	{
		/// <summary>The serial number of the day, time of day dropped.</summary>
		public static double DateToXLSX(DateTime value)
		{
			return DatetimeToXLSX(value.Date);
		}

		/// <summary>
		/// Days since 1899-12-30 with the time as a fraction. Before March 1900 Excel counts one
		/// less, because it holds 1900-02-29 as a day.
		/// </summary>
		public static double DatetimeToXLSX(DateTime value)
		{
			double serial = (value - new DateTime(1899, 12, 30)).TotalDays;
			return serial < 61 ? serial - 1 : serial;
		}
	}
}
