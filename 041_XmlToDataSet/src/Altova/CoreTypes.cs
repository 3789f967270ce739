using System;
using System.Globalization;
using System.Xml;
using Altova.Mapforce;

namespace Altova
{
	/// <summary>
	/// Conversions between the XML Schema value spaces the mappings use, in the invariant culture.
	/// Parsing text that is not a valid value, or no value (null), throws.
	/// </summary>
	public static class CoreTypes
	{
		/// <summary>The string value of a node; a string stays as it is and null (no node) gives null.</summary>
		public static string NodeToString(object node)
		{
			if (node == null)
				return null;
			IMFNode n = node as IMFNode;
			if (n != null)
				return Convert.ToString(n.TypedValue, CultureInfo.InvariantCulture);
			return Convert.ToString(node, CultureInfo.InvariantCulture);
		}

		public static decimal ParseDecimal(string value)
		{
			return decimal.Parse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
		}

		public static double ParseDouble(string value)
		{
			return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		/// <summary>An xs:date or xs:dateTime; a time zone is dropped.</summary>
		public static DateTime ParseDate(string value)
		{
			return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified);
		}

		/// <summary>Drops the fraction, toward zero.</summary>
		public static decimal DecimalToInteger(decimal value)
		{
			return decimal.Truncate(value);
		}

		public static double DecimalToDouble(decimal value) { return (double)value; }
		public static ulong DecimalToULong(decimal value) { return (ulong)value; }
		public static decimal ULongToDecimal(ulong value) { return value; }
		public static decimal LongToDecimal(long value) { return value; }
		public static long DecimalToLong(decimal value) { return (long)value; }
		public static int LongToInt(long value) { return checked((int)value); }
		public static long IntToLong(int value) { return value; }

		/// <summary>The shortest text that reads back as the same double, e.g. 2012.0 gives "2012".</summary>
		public static string DoubleToString(double value)
		{
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		/// <summary>Without trailing zeros of the fraction, e.g. 1500.50 gives "1500.5".</summary>
		public static string DecimalToString(decimal value)
		{
			return value.ToString("0.############################", CultureInfo.InvariantCulture);
		}

		/// <summary>An xs:date, yyyy-MM-dd.</summary>
		public static string DateToString(DateTime value)
		{
			return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
