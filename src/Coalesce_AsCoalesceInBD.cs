using System;
using System.Collections.Generic;
using System.Linq;

namespace MireRex.Library
{
	public static partial class Coalesce
	{
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static bool? OfBoolean(params bool?[] values)
		{
			bool? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			// No exclusion options exist for Boolean, so false counts as a real value and is
			// returned if it comes first.
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					newValue = values[iPosition];
				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static byte? OfByte(params byte?[] values)
		{
			return OfByte(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static byte? OfByte(bool ZeroAsNull = false, params byte?[] values)
		{
			byte?[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (ZeroAsNull)
			{
				// The null in this array is removed again by the list overload, so only 0 actually
				// acts as an exclusion.
				ConsidereAsNull = new byte?[] { null, 0 };
			}
			return OfByte(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static byte? OfByte(byte?[] ConsidereAsNull, params byte?[] values)
		{
			List<byte?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<byte?>();
				// This copies the array into a new list, so the removals done by the list overload
				// never touch the caller's array.
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfByte(tempConsidereAsNull,values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static byte? OfByte(List<byte?> ConsidereAsNull, params byte?[] values)
		{
			byte? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			// A missing exclusion list becomes an empty one, so a null argument means that only
			// real nulls are skipped.
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<byte?>();
			}
			ConsidereAsNull.Remove(null);
			// The loop ends as soon as a value is accepted. An empty values array returns null.
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					// A value that appears in the exclusion list is skipped even though it is not
					// null. The scan then continues with the next value.
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}
				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static char? OfChar(params char?[] values)
		{
			return OfChar(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="EmptyAsNull">Se <b>true</b> considera o valor <b>espaço em branco</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static char? OfChar(bool EmptyAsNull = false, params char?[] values)
		{
			char?[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (EmptyAsNull)
			{
				// EmptyAsNull for char means only the space character ' '; tab and other
				// whitespace are still returned.
				ConsidereAsNull = new char?[] { null, ' ' };
			}
			return OfChar(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static char? OfChar(char?[] ConsidereAsNull, params char?[] values)
		{
			List<char?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<char?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfChar(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static char? OfChar(List<char?> ConsidereAsNull, params char?[] values)
		{
			char? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<char?>();
			}
			ConsidereAsNull.Remove(null);

			// The loop returns the first non-null char that is not in the exclusion list, or null
			// if there is none.
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static DateTime? OfDateTime(params DateTime?[] values)
		{
			return OfDateTime(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="MinValueAsNull">Se <b>true</b> considera o valor <b>DateTime.MinValue</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static DateTime? OfDateTime(bool MinValueAsNull = false, params DateTime?[] values)
		{
			DateTime?[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (MinValueAsNull)
			{
				// Only DateTime.MinValue is excluded. Equality uses DateTime ==, which compares
				// ticks only, so MinValue is matched whatever its Kind.
				ConsidereAsNull = new DateTime?[] { null, DateTime.MinValue };
			}
			return OfDateTime(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static DateTime? OfDateTime(DateTime?[] ConsidereAsNull, params DateTime?[] values)
		{
			List<DateTime?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<DateTime?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfDateTime(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static DateTime? OfDateTime(List<DateTime?> ConsidereAsNull, params DateTime?[] values)
		{
			DateTime? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<DateTime?>();
			}
			// Only the first null in the exclusion list is removed. Any others are harmless,
			// because candidate values are never null when they are compared with the list.
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static decimal? OfDecimal(params decimal?[] values)
		{
			return OfDecimal(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static decimal? OfDecimal(bool ZeroAsNull = false, params decimal?[] values)
		{
			return OfDecimal(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static decimal? OfDecimal(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params decimal?[] values)
		{
			return OfDecimal(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static decimal? OfDecimal(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, decimal?[] ConsidereAsNull = null, params decimal?[] values)
		{
			List<decimal?> tempValues;

			tempValues = new List<decimal?>();
			// Without either flag the values go through as-is. With a flag, only values that pass
			// exactly one of the three conditions below are copied, so no value is added twice.
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (decimal? value in values)
				{
					// A null is copied through unchanged; the final scan skips it.
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					// With only NegativeValuesAsNull set, zero survives and negatives are dropped.
					// For example, -2, 0 and 7 leave 0 and 7.
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					// With both flags set, only strictly positive values survive. For example, -2,
					// 0 and 7 leave only 7.
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					// With only ZeroAsNull set, negatives survive. For example, -2, 0 and 7 leave
					// -2 and 7.
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			// The exclusion list is applied after this flag filter, so a value must pass both
			// checks to be returned.
			return OfDecimal(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static decimal? OfDecimal(decimal?[] ConsidereAsNull, params decimal?[] values)
		{
			List<decimal?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<decimal?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfDecimal(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static decimal? OfDecimal(List<decimal?> ConsidereAsNull, params decimal?[] values)
		{
			decimal? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<decimal?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static double? OfDouble(params double?[] values)
		{
			return OfDouble(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static double? OfDouble(bool ZeroAsNull = false, params double?[] values)
		{
			return OfDouble(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static double? OfDouble(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params double?[] values)
		{
			return OfDouble(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static double? OfDouble(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, double?[] ConsidereAsNull = null, params double?[] values)
		{
			// This follows the same three-case flag filter as the decimal variant. For double, NaN
			// fails every comparison, so with a flag set a NaN is dropped.
			List<double?> tempValues;

			tempValues = new List<double?>();
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (double? value in values)
				{
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					// With only NegativeValuesAsNull set, values of zero or more are kept. Both
					// 0.0 and -0.0 compare equal to 0, so both pass.
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			return OfDouble(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static double? OfDouble(double?[] ConsidereAsNull, params double?[] values)
		{
			List<double?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<double?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfDouble(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static double? OfDouble(List<double?> ConsidereAsNull, params double?[] values)
		{
			double? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<double?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					// Matching uses lifted ==, so a NaN in the exclusion list never matches, and a
					// NaN candidate is never rejected by the list.
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static short? OfInt16(params short?[] values)
		{
			return OfInt16(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static short? OfInt16(bool ZeroAsNull = false, params short?[] values)
		{
			return OfInt16(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static short? OfInt16(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params short?[] values)
		{
			return OfInt16(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static short? OfInt16(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, short?[] ConsidereAsNull = null, params short?[] values)
		{
			List<short?> tempValues;

			tempValues = new List<short?>();
			// This works the same way as the decimal filter. The short operands are promoted to
			// int for the comparisons, which gives the same result.
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (short? value in values)
				{
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			return OfInt16(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static short? OfInt16(short?[] ConsidereAsNull, params short?[] values)
		{
			List<short?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<short?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfInt16(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static short? OfInt16(List<short?> ConsidereAsNull, params short?[] values)
		{
			short? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<short?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static int? OfInt32(params int?[] values)
		{
			return OfInt32(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static int? OfInt32(bool ZeroAsNull = false, params int?[] values)
		{
			return OfInt32(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static int? OfInt32(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params int?[] values)
		{
			return OfInt32(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static int? OfInt32(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, int?[] ConsidereAsNull = null, params int?[] values)
		{
			List<int?> tempValues;

			tempValues = new List<int?>();
			// This works the same way as the decimal filter. Values that pass exactly one
			// condition are copied once, in input order.
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (int? value in values)
				{
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			return OfInt32(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static int? OfInt32(int?[] ConsidereAsNull, params int?[] values)
		{
			List<int?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<int?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfInt32(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static int? OfInt32(List<int?> ConsidereAsNull, params int?[] values)
		{
			int? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<int?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static long? OfInt64(params long?[] values)
		{
			return OfInt64(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static long? OfInt64(bool ZeroAsNull = false, params long?[] values)
		{
			return OfInt64(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static long? OfInt64(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params long?[] values)
		{
			return OfInt64(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static long? OfInt64(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, long?[] ConsidereAsNull = null, params long?[] values)
		{
			List<long?> tempValues;

			tempValues = new List<long?>();
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (long? value in values)
				{
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			return OfInt64(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static long? OfInt64(long?[] ConsidereAsNull, params long?[] values)
		{
			List<long?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<long?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfInt64(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static long? OfInt64(List<long?> ConsidereAsNull, params long?[] values)
		{
			long? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<long?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static object OfObject(params object[] values)
		{
			return OfObject(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(bool ZeroAsNull = false, params object[] values)
		{
			return OfObject(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params object[] values)
		{
			return OfObject(ZeroAsNull, NegativeValuesAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="EmptyAsNull">Se <b>true</b> considera o valor <b>espaço em branco</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, bool EmptyAsNull = false, params object[] values)
		{
			return OfObject(ZeroAsNull, NegativeValuesAsNull, EmptyAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="EmptyAsNull">Se <b>true</b> considera o valor <b>espaço em branco</b> com <b>null</b>.</param>
		/// <param name="MinValueAsNull">Se <b>true</b> considera o valor <b>DateTime.MinValue</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, bool EmptyAsNull = false, bool MinValueAsNull = false, params object[] values)
		{
			return OfObject(ZeroAsNull, NegativeValuesAsNull, EmptyAsNull, MinValueAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="EmptyAsNull">Se <b>true</b> considera o valor <b>espaço em branco</b> com <b>null</b>.</param>
		/// <param name="MinValueAsNull">Se <b>true</b> considera o valor <b>DateTime.MinValue</b> com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, bool EmptyAsNull = false, bool MinValueAsNull = false, object[] ConsidereAsNull = null, params object[] values)
		{
			List<object> tempValues;

			tempValues = new List<object>();
			// This prefilter runs only when at least one flag is set. Otherwise every value is
			// passed through unchanged, and only the exclusion list can reject a value.
			if ((ZeroAsNull || NegativeValuesAsNull || EmptyAsNull) || MinValueAsNull)
			{
				foreach (object value in values)
				{
					// A null is kept so the following stage still sees it; that stage then
					// discards it.
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					// Char
					if ((value).GetType() == typeof(char))
					{
						try
						{
							// With EmptyAsNull set, a single space is dropped. Any other
							// character, and every character when the flag is off, is kept.
							if (EmptyAsNull && !(Convert.ToChar(value) == ' '))
							{
								tempValues.Add(value);
							}
							if (!EmptyAsNull)
							{
								tempValues.Add(value);
							}
						}
						catch (Exception)
						{
							tempValues.Add(value);
						}
						continue;
					}
					// String
					if ((value).GetType() == typeof(string))
					{
						try
						{
							// For strings, EmptyAsNull drops only the zero-length string. A string
							// that holds only whitespace, such as "  ", is kept.
							if (EmptyAsNull && !(value.ToString() == string.Empty))
							{
								tempValues.Add(value);
							}
							if (!EmptyAsNull)
							{
								tempValues.Add(value);
							}
						}
						catch (Exception)
						{
							tempValues.Add(value);
						}
						continue;
					}
					// DateTime
					if ((value).GetType() == typeof(DateTime))
					{
						try
						{
							// With MinValueAsNull set, a DateTime equal to DateTime.MinValue is
							// dropped. Every other date is kept.
							if (MinValueAsNull && !(Convert.ToDateTime(value) == DateTime.MinValue))
							{
								tempValues.Add(value);
							}
							if (!MinValueAsNull)
							{
								tempValues.Add(value);
							}
						}
						catch (Exception)
						{
							tempValues.Add(value);
						}
						continue;
					}
					// Numérico generico
					try
					{
						// Any value not matched above is read as a decimal. If the conversion
						// throws, for example for text or a Boolean, the catch keeps the value
						// unfiltered.
						if ((Convert.ToDecimal(value) >= 0) && !ZeroAsNull && NegativeValuesAsNull)
						{
							tempValues.Add(value);
						}
						// With both flags on, only values greater than 0 survive. For example, -3,
						// 0 and 5 leave only 5.
						if ((Convert.ToDecimal(value) > 0) && ZeroAsNull && NegativeValuesAsNull)
						{
							tempValues.Add(value);
						}
						// With only ZeroAsNull on, negatives survive. For example, -3, 0 and 5
						// leave -3 and 5.
						if ((!(Convert.ToDecimal(value) == 0) && ZeroAsNull) && !NegativeValuesAsNull)
						{
							tempValues.Add(value);
						}
						// This branch keeps numbers when only EmptyAsNull or MinValueAsNull
						// triggered the prefilter. Without it, every number would be dropped in
						// that case.
						if (!ZeroAsNull && !NegativeValuesAsNull)
						{
							tempValues.Add(value);
						}
					}
					catch (Exception)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			// The prefiltered list goes on to the exclusion-list stage. Values dropped above never
			// reach it, so order among the survivors is preserved.
			return OfObject(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(object[] ConsidereAsNull, params object[] values)
		{
			List<object> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<object>();
				// This copies the array into a new list, so the removals done by the list overload
				// never touch the caller's array.
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfObject(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static object OfObject(List<object> ConsidereAsNull, params object[] values)
		{
			// The scan works on newValues, a copy of values, so the caller's array is never
			// changed.
			object newValue = null;
			var iPosition = 0;
			var passed = false;
			var newValues = new List<object>();

			if (ConsidereAsNull == null) ConsidereAsNull = new List<object>();
			newValues.AddRange(values);
			// Null entries are dropped from the candidates before the scan, so the loop below
			// never sees one; the inner null check cannot fail and stays only as a guard.
			newValues.RemoveAll(item => item == null);
			// DBNull.Value is treated as null here, so a database field read as DBNull is skipped
			// exactly like a null reference.
			newValues.RemoveAll(item => item == DBNull.Value);
			ConsidereAsNull.RemoveAll(item => item == null);
			ConsidereAsNull.Remove(DBNull.Value);
			// The scan stops at the first accepted value; if every candidate is rejected or the
			// list is empty after filtering, the result stays null.
			while ((newValue == null) && (iPosition < (newValues).Count))
			{
				// The flag is reset for each candidate so that exactly one of the typed branches
				// below handles it, keyed on its runtime type.
				passed = false;
				if (newValues[iPosition] != null)
				{
					// Boolean
					if ((newValues[iPosition]).GetType() == typeof(Boolean) && !passed)
					{
						passed = true;
						try
						{
							// Only exclusion entries of the same runtime type take part in the
							// comparison, so an Int32 0 in the exclusion list does not reject a
							// Byte 0 or an Int64 0.
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Boolean));
							// If a conversion throws here, the empty catch leaves the result
							// unset, so that candidate counts as rejected and the scan moves on to
							// the next one.
							if (!typeMatches.Exists(item => Convert.ToBoolean(item) == Convert.ToBoolean(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Byte
					if ((newValues[iPosition]).GetType() == typeof(Byte) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Byte));
							if (!typeMatches.Exists(item => Convert.ToByte(item) == Convert.ToByte(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Char
					if ((newValues[iPosition]).GetType() == typeof(Char) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Char));
							if (!typeMatches.Exists(item => Convert.ToChar(item) == Convert.ToChar(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// DateTime
					if ((newValues[iPosition]).GetType() == typeof(DateTime) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(DateTime));
							if (!typeMatches.Exists(item => Convert.ToDateTime(item) == Convert.ToDateTime(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Double 
					if ((newValues[iPosition]).GetType() == typeof(Double) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Double));
							if (!typeMatches.Exists(item => Convert.ToDouble(item) == Convert.ToDouble(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Int16
					if ((newValues[iPosition]).GetType() == typeof(Int16) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Int16));
							if (!typeMatches.Exists(item => Convert.ToInt16(item) == Convert.ToInt16(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Int32
					if ((newValues[iPosition]).GetType() == typeof(Int32) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Int32));
							if (!typeMatches.Exists(item => Convert.ToInt32(item) == Convert.ToInt32(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Int64
					if ((newValues[iPosition]).GetType() == typeof(Int64) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Int64));
							if (!typeMatches.Exists(item => Convert.ToInt64(item) == Convert.ToInt64(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// SByte
					if ((newValues[iPosition]).GetType() == typeof(SByte) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(SByte));
							if (!typeMatches.Exists(item => Convert.ToSByte(item) == Convert.ToSByte(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Single
					if ((newValues[iPosition]).GetType() == typeof(Single) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(Single));
							if (!typeMatches.Exists(item => Convert.ToSingle(item) == Convert.ToSingle(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// String
					if ((newValues[iPosition]).GetType() == typeof(String) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(String));
							// Strings are compared by their ToString text, which for a string is
							// the string itself, so the comparison is ordinal and case-sensitive.
							if (!typeMatches.Exists(item => item.ToString() == newValues[iPosition].ToString()))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// UInt16
					if ((newValues[iPosition]).GetType() == typeof(UInt16) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(UInt16));
							if (!typeMatches.Exists(item => Convert.ToUInt16(item) == Convert.ToUInt16(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// UInt32
					if ((newValues[iPosition]).GetType() == typeof(UInt32) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(UInt32));
							if (!typeMatches.Exists(item => Convert.ToUInt32(item) == Convert.ToUInt32(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// UInt64
					if ((newValues[iPosition]).GetType() == typeof(UInt64) && !passed)
					{
						passed = true;
						try
						{
							var typeMatches = ConsidereAsNull.FindAll(item => (item).GetType() == typeof(UInt64));
							if (!typeMatches.Exists(item => Convert.ToUInt64(item) == Convert.ToUInt64(newValues[iPosition])))
							{
								newValue = newValues[iPosition];
							}
						}
						catch (Exception)
						{
						}
					}
					// Todos os outros tipos
					if (!passed)
					{
						passed = true;
						// Types not listed above are matched with Equals on the exclusion entry.
						// Nulls and DBNull were removed from the exclusion list before this point,
						// so item is never null here.
						if (!ConsidereAsNull.Exists(item => (item).Equals(newValues[iPosition])))
						{
							newValue = newValues[iPosition];
						}
					}
				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static sbyte? OfSByte(params sbyte?[] values)
		{
			return OfSByte(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static sbyte? OfSByte(bool ZeroAsNull = false, params sbyte?[] values)
		{
			return OfSByte(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static sbyte? OfSByte(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params sbyte?[] values)
		{
			return OfSByte(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static sbyte? OfSByte(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, sbyte?[] ConsidereAsNull = null, params sbyte?[] values)
		{
			List<sbyte?> tempValues;

			tempValues = new List<sbyte?>();
			// This works the same way as the decimal filter. Because sbyte is signed,
			// NegativeValuesAsNull applies here, unlike the unsigned overloads, which have no such
			// flag.
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (sbyte? value in values)
				{
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			return OfSByte(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static sbyte? OfSByte(sbyte?[] ConsidereAsNull, params sbyte?[] values)
		{
			List<sbyte?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<sbyte?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfSByte(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static sbyte? OfSByte(List<sbyte?> ConsidereAsNull, params sbyte?[] values)
		{
			sbyte? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<sbyte?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static float? OfSingle(params float?[] values)
		{
			return OfSingle(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static float? OfSingle(bool ZeroAsNull = false, params float?[] values)
		{
			return OfSingle(ZeroAsNull, false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static float? OfSingle(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params float?[] values)
		{
			return OfSingle(ZeroAsNull, NegativeValuesAsNull, null, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="NegativeValuesAsNull">Se <b>true</b> considera numeros negativos com <b>null</b>.</param>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static float? OfSingle(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, float?[] ConsidereAsNull = null, params float?[] values)
		{
			List<float?> tempValues;

			tempValues = new List<float?>();
			if (ZeroAsNull || NegativeValuesAsNull)
			{
				foreach (float? value in values)
				{
					if (value == null)
					{
						tempValues.Add(value);
						continue;
					}
					// This works the same way as the double filter. A float NaN fails every
					// comparison and is dropped whenever a flag is set.
					if ((value >= 0) && !ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if ((value > 0) && ZeroAsNull && NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
					if (((value != 0) && ZeroAsNull) && !NegativeValuesAsNull)
					{
						tempValues.Add(value);
					}
				}
			}
			else
			{
				tempValues.AddRange(values);
			}
			return OfSingle(ConsidereAsNull, tempValues.ToArray());
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static float? OfSingle(float?[] ConsidereAsNull, params float?[] values)
		{
			List<float?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<float?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfSingle(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static float? OfSingle(List<float?> ConsidereAsNull, params float?[] values)
		{
			float? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<float?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					// Matching uses lifted float equality, so NaN in the exclusion list has no
					// effect.
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static string OfString(params string[] values)
		{
			return OfString(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="EmptyAsNull">Se <b>true</b> considera o valor <b>espaço em branco</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static string OfString(bool EmptyAsNull = false, params string[] values)
		{
			string[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (EmptyAsNull)
			{
				// EmptyAsNull for strings excludes only string.Empty. Strings made only of
				// whitespace are still returned.
				ConsidereAsNull = new string[] { string.Empty };
			}
			return OfString(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static string OfString(string[] ConsidereAsNull, params string[] values)
		{
			List<string> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<string>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfString(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static string OfString(List<string> ConsidereAsNull, params string[] values)
		{
			string newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<string>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					// String == compares ordinally and is case-sensitive, so "ABC" is not rejected
					// by an exclusion entry "abc".
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static ushort? OfUInt16(params ushort?[] values)
		{
			return OfUInt16(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static ushort? OfUInt16(bool ZeroAsNull = false, params ushort?[] values)
		{
			ushort?[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (ZeroAsNull)
			{
				// Unsigned types cannot be negative, so these overloads offer only ZeroAsNull and
				// build the exclusion list directly.
				ConsidereAsNull = new ushort?[] { null, 0 };
			}
			return OfUInt16(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static ushort? OfUInt16(ushort?[] ConsidereAsNull, params ushort?[] values)
		{
			List<ushort?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<ushort?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfUInt16(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static ushort? OfUInt16(List<ushort?> ConsidereAsNull, params ushort?[] values)
		{
			ushort? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<ushort?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static uint? OfUInt32(params uint?[] values)
		{
			return OfUInt32(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static uint? OfUInt32(bool ZeroAsNull = false, params uint?[] values)
		{
			uint?[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (ZeroAsNull)
			{
				// This builds the exclusion list the same way as the UInt16 overload; the null
				// entry is removed again downstream.
				ConsidereAsNull = new uint?[] { null, 0 };
			}
			return OfUInt32(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static uint? OfUInt32(uint?[] ConsidereAsNull, params uint?[] values)
		{
			List<uint?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<uint?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfUInt32(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static uint? OfUInt32(List<uint?> ConsidereAsNull, params uint?[] values)
		{
			uint? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<uint?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro</returns>
		public static ulong? OfUInt64(params ulong?[] values)
		{
			return OfUInt64(false, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ZeroAsNull">Se <b>true</b> considera o valor <b>0</b> com <b>null</b>.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static ulong? OfUInt64(bool ZeroAsNull = false, params ulong?[] values)
		{
			ulong?[] ConsidereAsNull;

			ConsidereAsNull = null;
			if (ZeroAsNull)
			{
				// This builds the exclusion list the same way as the UInt16 overload; the null
				// entry is removed again downstream.
				ConsidereAsNull = new ulong?[] { null, 0 };
			}
			return OfUInt64(ConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de valores, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static ulong? OfUInt64(ulong?[] ConsidereAsNull, params ulong?[] values)
		{
			List<ulong?> tempConsidereAsNull = null;
			if (ConsidereAsNull != null)
			{
				tempConsidereAsNull = new List<ulong?>();
				tempConsidereAsNull.AddRange(ConsidereAsNull);
			}
			return OfUInt64(tempConsidereAsNull, values);
		}
		/// <summary>
		/// As Coalesce do Banco de dados, onde ele retorna o primeiro valor NÃO NULO da lista passada como parametro.
		/// </summary>
		/// <param name="ConsidereAsNull">Array de valores que serao considerados como nulos.</param>
		/// <param name="values">Retorna o primeiro valor NÃO NULO da lista passada como parametro.</param>
		/// <returns>Na sequencia de nulos, Retorna o primeiro valor NÃO NULO da lista passada como parametro.</returns>
		public static ulong? OfUInt64(List<ulong?> ConsidereAsNull, params ulong?[] values)
		{
			ulong? newValue;
			int iPosition;
			newValue = null;
			iPosition = 0;
			if (ConsidereAsNull == null)
			{
				ConsidereAsNull = new List<ulong?>();
			}
			ConsidereAsNull.Remove(null);
			while ((newValue == null) && (iPosition < values.Length))
			{
				if (values[iPosition] != null)
				{
					if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
					{
						newValue = values[iPosition];
					}

				}
				iPosition++;
			}
			return newValue;
		}
	}
}
