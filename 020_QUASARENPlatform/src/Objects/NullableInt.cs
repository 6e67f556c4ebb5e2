/*
 * Wraps int? in a struct that carries a TypeConverter, so text such as a query-string value can
 * become an optional number. Digits become that number, while missing or non-numeric text becomes
 * no value. Implicit conversions let the struct stand in for both int? and int.
 */
using System;
using System.ComponentModel;

namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// THe standard nullable<int> doesnt support the TypeConverter
	/// </summary>
	[TypeConverter(typeof(NullableIntTypeConverter))]
	public struct NullableInt
	{
		public Int32? m_value;

		public NullableInt( Int32? n)
		{
			m_value = n;
		}

		public NullableInt(int n)
		{
			m_value = new int?(n);
		}

		public static implicit operator NullableInt(Int32? n)
		{
			return new NullableInt(n);
		}

		public static implicit operator Int32?(NullableInt d)
		{
			return d.m_value;
		}

		/// <summary>
		/// Reads Value, so it throws InvalidOperationException when no number is held; use the int?
		/// conversion when the value may be absent.
		/// </summary>
		public static implicit operator Int32(NullableInt d)
		{
			return d.m_value.Value;
		}
	}

	/// <summary>
	/// knows how to convert text (as from the WebGet, etc, into the int?
	/// </summary>
	public class NullableIntTypeConverter : TypeConverter
	{
		/// <summary>
		/// Return true if we can convert this text
		/// </summary>
		/// <param name="context">
		/// The context.
		/// </param>
		/// <param name="sourceType">
		/// The source type.
		/// </param>
		/// <returns>
		/// Return true if we can convert this text
		/// </returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// Adds only string as a source; every other type falls back to the base converter's
			// rules.
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Return the Converted Object (int, actually)
		/// </summary>
		/// <param name="context">
		/// The context.
		/// </param>
		/// <param name="culture">
		/// The culture.
		/// </param>
		/// <param name="value">
		/// The value.
		/// </param>
		/// <returns>
		/// An int
		/// </returns>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			Nullable<int> retInt = null;
			string instr = value as string;
			// Checks value rather than instr, so a non-string input reaches TryParse as null,
			// which fails and also yields no value.
			if (value == null)
				return new NullableInt(retInt);

			int intOut = 0;
			// Parses with the current culture and ignores the culture argument. For example, "42"
			// gives 42, while "", "abc" or "99999999999", which overflows int, all give no value.
			if (int.TryParse(instr, out intOut))
				return new NullableInt(intOut);
			else
				return new NullableInt(retInt);
		}
	}
}
