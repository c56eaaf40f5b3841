/*
 * Returns the first candidate value that is not null and is not in a set of values to be treated
 * as null, with one overload family for booleans, each numeric type, char, DateTime, string and
 * object. Within a family the shorter overloads only forward: boolean flags for zero, negative,
 * blank or minimum values either become an exclusion array or prune the candidate list. The array
 * form is copied into a fresh list, and the list overload does the left-to-right scan that stops
 * at the first accepted value. The object family also dispatches on each candidate's runtime type,
 * both when pruning and when comparing. No state is shared between calls besides a disposed flag
 * that no lookup reads, so calls can be made in any order.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace MireRex.Library
{
    /// <summary>
    /// Holds no lookup state: every result depends only on the arguments of that call, so one
    /// instance can serve any number of calls in any order.
    /// </summary>
    public class CoalesceInstantiated : IDisposable
    {
        //IDisposable
        private bool _isDisposed = false;
        /// <summary>
        /// Only Dispose sets the backing flag. No lookup method reads it, so every Of method keeps
        /// working after the instance is disposed.
        /// </summary>
        public bool IsDisposed { get { return _isDisposed; } }

        /// <summary>
        /// Nothing to set up: the disposed flag starts false and there are no other fields.
        /// </summary>
        public CoalesceInstantiated()
        {
        }

        #region OfBoolean
        /// <summary>
        /// Returns the first non-null element, so false counts as a real answer: for null, false,
        /// true the result is false. With no arguments the loop never runs and null is returned.
        /// Passing a null array itself, rather than a null element, makes values.Length throw.
        /// </summary>
        public bool? OfBoolean(params bool?[] values)
        {
            bool? newValue = null;
            int iPosition = 0;
            // The newValue == null test ends the scan at the first hit, so later elements are
            // never read.
            while (newValue == null && iPosition < values.Length)
            {
                if (values[iPosition] != null)
                    newValue = values[iPosition];
                iPosition++;
            }
            return newValue;
        }
        #endregion

        #region OfByte
        /// <summary>
        /// Forwards with zero exclusion off, so 0 is accepted like any other byte. The bool
        /// overload is the one that binds, because a bool argument cannot convert to byte?.
        /// </summary>
        public byte? OfByte(params byte?[] values)
        {
            return OfByte(false, values);
        }

        /// <summary>
        /// With ZeroAsNull the exclusion set becomes null and 0. The null entry is stripped again
        /// in the list overload, so only 0 has an effect. Example: candidates 0, null, 7 give 7
        /// with the flag on and 0 with it off.
        /// </summary>
        public byte? OfByte(bool ZeroAsNull = false, params byte?[] values)
        {
            // Stays null when the flag is off. The list overload later treats a null set as empty,
            // so nothing extra is excluded.
            byte?[] converted_consideredAsNull = null;
            if (ZeroAsNull)
            {
                converted_consideredAsNull = new byte?[] { null, 0 };
            }
            return OfByte(converted_consideredAsNull, values);
        }

        /// <summary>
        /// Copies the array into a new list so the Remove in the list overload edits the copy and
        /// never the caller's array. A null array is passed on as a null list, which means no
        /// exclusions.
        /// </summary>
        public byte? OfByte(byte?[] ConsidereAsNull, params byte?[] values)
        {
            List<byte?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<byte?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfByte(newConsidereAsNull, values);
        }

        /// <summary>
        /// Does the actual scan for every byte overload. It returns the first element that is
        /// non-null and absent from the exclusion set, or null when no element qualifies, which
        /// includes an empty argument list.
        /// </summary>
        public byte? OfByte(List<byte?> ConsidereAsNull, params byte?[] values)
        {
            byte? newValue = null;
            int iPosition = 0;
            // Replacing null with an empty list lets the Remove and Exists calls below run without
            // a guard.
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<byte?>();
            // Remove drops only the first null entry. Any others are harmless: a candidate is
            // compared only after it is known to be non-null, and lifted == between null and a
            // value is false. When a caller passes its own list straight to this overload, the
            // removal happens on that list.
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
            {
                if (values[iPosition] != null)
                {
                    // Exists runs the lambda before returning, so the captured iPosition is the
                    // current index. Each candidate is checked against the whole exclusion list.
                    if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
                    {
                        newValue = values[iPosition];
                    }
                }
                iPosition++;
            }
            return newValue;
        }
        #endregion

        #region OfChar
        /// <summary>
        /// Forwards with blank exclusion off, so every non-null char, including a space, can be
        /// returned.
        /// </summary>
        public char? OfChar(params char?[] values)
        {
            return OfChar(false, values);
        }

        /// <summary>
        /// Here blank means only the space character ' '. Tabs, '\0' and other whitespace are still
        /// accepted: with the flag on, candidates ' ' and '\t' give '\t'.
        /// </summary>
        public char? OfChar(bool EmptyAsNull = false, params char?[] values)
        {
            char?[] converted_consideredAsNull = null;
            if (EmptyAsNull)
            {
                converted_consideredAsNull = new char?[] { null, ' ' };
            }
            return OfChar(converted_consideredAsNull, values);
        }

        /// <summary>
        /// Copies into a fresh list for the same reason as the byte family: exclusions are edited
        /// on the copy. A null array means nothing is excluded.
        /// </summary>
        public char? OfChar(char?[] ConsidereAsNull, params char?[] values)
        {
            List<char?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<char?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfChar(newConsidereAsNull, values);
        }

        /// <summary>
        /// Same scan as the byte family. Char equality is per UTF-16 code unit, so 'a' and 'A'
        /// differ, and only an exact entry in the set skips a candidate.
        /// </summary>
        public char? OfChar(List<char?> ConsidereAsNull, params char?[] values)
        {
            char? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<char?>();
            // Only the first null entry goes. Leftover nulls never match a non-null candidate.
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfDateTime
        /// <summary>
        /// Forwards with minimum-value exclusion off, so DateTime.MinValue is a valid result.
        /// </summary>
        public DateTime? OfDateTime(params DateTime?[] values)
        {
            return OfDateTime(false, values);
        }

        /// <summary>
        /// MinValueAsNull puts DateTime.MinValue into the exclusion set, next to a null that the
        /// list overload removes. Example: with the flag on, candidates MinValue, null and a later
        /// moment return that later moment.
        /// </summary>
        public DateTime? OfDateTime(bool MinValueAsNull = false, params DateTime?[] values)
        {
            DateTime?[] converted_consideredAsNull = null;
            if (MinValueAsNull)
            {
                converted_consideredAsNull = new DateTime?[] { null, DateTime.MinValue };
            }
            return OfDateTime(converted_consideredAsNull, values);
        }

        /// <summary>
        /// The copy leaves the caller's array untouched when null entries are removed later.
        /// </summary>
        public DateTime? OfDateTime(DateTime?[] ConsidereAsNull, params DateTime?[] values)
        {
            List<DateTime?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<DateTime?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfDateTime(newConsidereAsNull, values);
        }

        /// <summary>
        /// Same scan as the other value-type families. DateTime == compares tick counts and ignores
        /// Kind, so an exclusion entry matches a candidate with the same ticks whatever its Kind.
        /// </summary>
        public DateTime? OfDateTime(List<DateTime?> ConsidereAsNull, params DateTime?[] values)
        {
            DateTime? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<DateTime?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
            {
                if (values[iPosition] != null)
                {
                    // Any moment in the set, not just MinValue, skips candidates equal to it.
                    if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
                    {
                        newValue = values[iPosition];
                    }
                }
                iPosition++;
            }
            return newValue;
        }
        #endregion

        #region OfDecimal
        /// <summary>
        /// Flagless entry. It forwards through the ZeroAsNull and two-flag overloads, each filling
        /// the next flag with false, down to the overload that prunes values.
        /// </summary>
        public decimal? OfDecimal(params decimal?[] values)
        {
            return OfDecimal(false, values);
        }

        /// <summary>
        /// Adds a false negatives flag and forwards. The three-parameter overload binds because
        /// values fits its params array in normal form.
        /// </summary>
        public decimal? OfDecimal(bool ZeroAsNull = false, params decimal?[] values)
        {
            return OfDecimal(ZeroAsNull, false, values);
        }

        /// <summary>
        /// Passes a null exclusion array, so only the flags filter candidates.
        /// </summary>
        public decimal? OfDecimal(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params decimal?[] values)
        {
            return OfDecimal(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// Applies the flags by building a pruned copy of the candidates, then hands that copy and
        /// the exclusion array to the scan. A value must survive both the flags and the set to be
        /// returned.
        /// </summary>
        public decimal? OfDecimal(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, decimal?[] ConsidereAsNull = null, params decimal?[] values)
        {
            List<decimal?> newValues = new List<decimal?>();
            // Nulls are kept in the copy because the scan skips them anyway. Only non-null values
            // are tested against the flags.
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (decimal? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        // The three tests match the three flag combinations and exclude each
                        // other, so each kept value is added once. Negatives-only keeps values >=
                        // 0, both flags keep values > 0, and zero-only keeps every nonzero value.
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        // Example with both flags on: candidates -3, 0 and 2.5 reduce to 2.5,
                        // which is returned. With only the negatives flag, 0 survives and is
                        // returned first.
                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        // Zero-only keeps negatives: candidates 0 and -4 give -4.
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                // With both flags off the candidates pass unchanged.
                newValues.AddRange(values);
            }
            // Both arguments are arrays, so the call binds to the exclusion-array overload in
            // normal form, with the pruned values as the params array.
            return OfDecimal(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Copies the exclusion array into a list so its null entries can be removed without
        /// changing the caller's array.
        /// </summary>
        public decimal? OfDecimal(decimal?[] ConsidereAsNull, params decimal?[] values)
        {
            List<decimal?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<decimal?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfDecimal(newConsidereAsNull, values);
        }

        /// <summary>
        /// Decimal == compares numeric value regardless of scale, so an exclusion entry of 0 also
        /// matches 0.00.
        /// </summary>
        public decimal? OfDecimal(List<decimal?> ConsidereAsNull, params decimal?[] values)
        {
            decimal? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<decimal?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfDouble
        /// <summary>
        /// Flagless entry. The forwarding chain mirrors the decimal family.
        /// </summary>
        public double? OfDouble(params double?[] values)
        {
            return OfDouble(false, values);
        }

        public double? OfDouble(bool ZeroAsNull = false, params double?[] values)
        {
            return OfDouble(ZeroAsNull, false, values);
        }

        /// <summary>
        /// Passes a null exclusion array, so only the flags filter here.
        /// </summary>
        public double? OfDouble(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params double?[] values)
        {
            return OfDouble(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// Prunes candidates by the flags before the exclusion set applies, as in the decimal
        /// family.
        /// </summary>
        public double? OfDouble(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, double?[] ConsidereAsNull = null, params double?[] values)
        {
            List<double?> newValues = new List<double?>();
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (double? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        // NaN fails both >= 0 and > 0, so any setting with the negatives flag
                        // drops it, while NaN != 0 holds, so zero-only keeps it. Negative zero
                        // equals 0: ZeroAsNull drops it, and negatives-only keeps it.
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            // The exclusion array can still remove values that passed the flags.
            return OfDouble(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Copies so that null removal does not touch the caller's array.
        /// </summary>
        public double? OfDouble(double?[] ConsidereAsNull, params double?[] values)
        {
            List<double?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<double?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfDouble(newConsidereAsNull, values);
        }

        /// <summary>
        /// NaN never equals NaN under ==, so listing NaN in the exclusion set excludes nothing. A
        /// NaN candidate is returned unless a flag removed it earlier.
        /// </summary>
        public double? OfDouble(List<double?> ConsidereAsNull, params double?[] values)
        {
            double? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<double?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
            {
                if (values[iPosition] != null)
                {
                    // Equality is exact: the double sum 0.1 + 0.2 does not match an exclusion
                    // entry of 0.3, because that sum is not exactly 0.3 in binary floating point.
                    if (!ConsidereAsNull.Exists(item => item == values[iPosition]))
                    {
                        newValue = values[iPosition];
                    }
                }
                iPosition++;
            }
            return newValue;
        }
        #endregion

        #region OfInt16
        /// <summary>
        /// Flagless entry. It forwards through the same chain as the decimal family.
        /// </summary>
        public short? OfInt16(params short?[] values)
        {
            return OfInt16(false, values);
        }

        public short? OfInt16(bool ZeroAsNull = false, params short?[] values)
        {
            return OfInt16(ZeroAsNull, false, values);
        }

        public short? OfInt16(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params short?[] values)
        {
            return OfInt16(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// short comparisons are lifted and promoted to int, so the sign tests work as for int.
        /// Example: zero-only with candidates 0, -1, 4 returns -1, because that flag keeps
        /// negatives.
        /// </summary>
        public short? OfInt16(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, short?[] ConsidereAsNull = null, params short?[] values)
        {
            List<short?> newValues = new List<short?>();
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (short? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            // Values that passed the flags then face the explicit exclusion array.
            return OfInt16(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Fresh list, so exclusions can be edited without touching the caller's array.
        /// </summary>
        public short? OfInt16(short?[] ConsidereAsNull, params short?[] values)
        {
            List<short?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<short?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfInt16(newConsidereAsNull, values);
        }

        /// <summary>
        /// Scan shared by every OfInt16 overload. It returns null when every candidate is null,
        /// excluded or pruned.
        /// </summary>
        public short? OfInt16(List<short?> ConsidereAsNull, params short?[] values)
        {
            short? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<short?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfInt32
        /// <summary>
        /// Forwards with no flags, so 0 and negatives are ordinary results.
        /// </summary>
        public int? OfInt32(params int?[] values)
        {
            return OfInt32(false, values);
        }

        public int? OfInt32(bool ZeroAsNull = false, params int?[] values)
        {
            return OfInt32(ZeroAsNull, false, values);
        }

        public int? OfInt32(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params int?[] values)
        {
            return OfInt32(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// Example with both flags and no exclusion array: candidates -5, 0, null, 9 reduce to
        /// null, 9, and the scan returns 9. Adding an exclusion array that holds 9 makes the result
        /// null.
        /// </summary>
        public int? OfInt32(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, int?[] ConsidereAsNull = null, params int?[] values)
        {
            List<int?> newValues = new List<int?>();
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (int? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            return OfInt32(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Copies the array. A null array means no exclusions.
        /// </summary>
        public int? OfInt32(int?[] ConsidereAsNull, params int?[] values)
        {
            List<int?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<int?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfInt32(newConsidereAsNull, values);
        }

        /// <summary>
        /// A repeated exclusion entry changes nothing, because Exists needs only one match.
        /// </summary>
        public int? OfInt32(List<int?> ConsidereAsNull, params int?[] values)
        {
            int? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<int?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfInt64
        /// <summary>
        /// Flagless entry into the long chain.
        /// </summary>
        public long? OfInt64(params long?[] values)
        {
            return OfInt64(false, values);
        }

        public long? OfInt64(bool ZeroAsNull = false, params long?[] values)
        {
            return OfInt64(ZeroAsNull, false, values);
        }

        public long? OfInt64(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params long?[] values)
        {
            return OfInt64(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// Negatives-only with candidates -1, 0, 8: -1 is dropped and 0 is returned, since that
        /// flag keeps zero.
        /// </summary>
        public long? OfInt64(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, long?[] ConsidereAsNull = null, params long?[] values)
        {
            List<long?> newValues = new List<long?>();
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (long? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            return OfInt64(ConsidereAsNull, newValues.ToArray());
        }

        public long? OfInt64(long?[] ConsidereAsNull, params long?[] values)
        {
            List<long?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<long?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfInt64(newConsidereAsNull, values);
        }

        /// <summary>
        /// Returns the first accepted long, or null. The lifted == on long? compares full 64-bit
        /// values.
        /// </summary>
        public long? OfInt64(List<long?> ConsidereAsNull, params long?[] values)
        {
            long? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<long?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfObject
        /// <summary>
        /// Each overload from here to the four-flag one fills the next flag with false and
        /// forwards, so a call with fewer flags behaves as if the missing ones were off.
        /// </summary>
        public object OfObject(params object[] values)
        {
            return OfObject(false, values);
        }

        public object OfObject(bool ZeroAsNull = false, params object[] values)
        {
            return OfObject(ZeroAsNull, false, values);
        }

        public object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params object[] values)
        {
            return OfObject(ZeroAsNull, NegativeValuesAsNull, false, values);
        }

        public object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, bool EmptyAsNull = false, params object[] values)
        {
            return OfObject(ZeroAsNull, NegativeValuesAsNull, EmptyAsNull, false, values);
        }

        /// <summary>
        /// Adds a null exclusion array, so only the flags filter.
        /// </summary>
        public object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, bool EmptyAsNull = false, bool MinValueAsNull = false, params object[] values)
        {
            return OfObject(ZeroAsNull, NegativeValuesAsNull, EmptyAsNull, MinValueAsNull, null, values);
        }

        /// <summary>
        /// Prunes candidates by runtime type. Chars and strings answer only to EmptyAsNull,
        /// DateTime only to MinValueAsNull, and every other type to the zero and negatives flags
        /// through a decimal conversion.
        /// </summary>
        public object OfObject(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, bool EmptyAsNull = false, bool MinValueAsNull = false, object[] ConsidereAsNull = null, params object[] values)
        {
            List<object> newValues = new List<object>();
            // With every flag off the candidates are copied as they are.
            if(ZeroAsNull || NegativeValuesAsNull || EmptyAsNull || MinValueAsNull )
            {
                foreach (object value in values)
                {
                    // Nulls stay in the copy; the scan removes them later.
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        // Exact runtime-type checks: a boxed char goes here and never reaches the
                        // numeric branch, so ZeroAsNull does not drop '\0'.
                        if (value.GetType() == typeof(char))
                        {
                            try
                            {
                                // With EmptyAsNull only the space character is dropped; with the
                                // flag off every char is kept. The two tests exclude each other,
                                // so a char is added at most once.
                                if (EmptyAsNull == true && (Convert.ToChar(value) != ' '))
                                {
                                    newValues.Add(value);
                                }
                                if(EmptyAsNull == false)
                                {
                                    newValues.Add(value);
                                }
                            }
                            catch (Exception)
                            {
                                // Any exception in this block keeps the value rather than dropping
                                // it.
                                newValues.Add(value);
                            }
                        }
                        else if (value.GetType() == typeof(string))
                        {
                            try
                            {
                                // Only string.Empty is dropped. A single space is kept, unlike the
                                // char branch, where the space is the excluded value.
                                if (EmptyAsNull == true && value.ToString() != string.Empty)
                                {
                                    newValues.Add(value);
                                }
                                if (EmptyAsNull == false)
                                {
                                    newValues.Add(value);
                                }
                            }
                            catch (Exception)
                            {
                                newValues.Add(value);
                            }
                        }
                        else if (value.GetType() == typeof(DateTime))
                        {
                            try
                            {
                                // Drops only DateTime.MinValue, and only when MinValueAsNull is
                                // set.
                                if (MinValueAsNull == true && (Convert.ToDateTime(value) != DateTime.MinValue))
                                {
                                    newValues.Add(value);
                                }
                                if (MinValueAsNull == false)
                                {
                                    newValues.Add(value);
                                }
                            }
                            catch (Exception)
                            {
                                newValues.Add(value);
                            }
                        }
                        else
                        {
                            // Every other type is tested numerically through Convert.ToDecimal. A
                            // boxed bool converts to 1 or 0, so with ZeroAsNull a false candidate
                            // is dropped and true is kept.
                            try
                            {
                                // The four tests match the four flag combinations and exclude each
                                // other. Negatives-only keeps >= 0, both keep > 0, and zero-only
                                // keeps nonzero values. Neither keeps all, which applies when only
                                // EmptyAsNull or MinValueAsNull was set.
                                if (Convert.ToDecimal(value) >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                                {
                                    newValues.Add(value);
                                }

                                if (Convert.ToDecimal(value) > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                                {
                                    newValues.Add(value);
                                }
                                if ((Convert.ToDecimal(value) != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                                {
                                    newValues.Add(value);
                                }
                                if (ZeroAsNull == false && NegativeValuesAsNull == false)
                                {
                                    newValues.Add(value);
                                }
                            }
                            catch (Exception)
                            {
                                // Values the conversion rejects are kept unfiltered, such as
                                // DBNull, objects without IConvertible, and a double that is NaN
                                // or outside decimal range. Example: the double -1e30 survives the
                                // negatives flag because its conversion overflows.
                                newValues.Add(value);
                            }
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            // Both arguments are object arrays, so the call binds to the exclusion-array overload
            // rather than the params-only one.
            return OfObject(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Copies the exclusion array into a new list so the null and DBNull removals below never
        /// change the caller's array.
        /// </summary>
        public object OfObject(object[] ConsidereAsNull, params object[] values)
        {
            List<object> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<object>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfObject(newConsidereAsNull, values);
        }

        /// <summary>
        /// Scans candidates in order and returns the first one that is not null, not DBNull.Value
        /// and not matched by the exclusion set. For the types listed below, matching compares only
        /// against entries of the candidate's exact runtime type. Any other type is matched with
        /// Equals.
        /// </summary>
        public object OfObject(List<object> ConsidereAsNull, params object[] values)
        {
            object newValue = null;
            int iPosition = 0;
            bool passed = false;
            // Working copy of the candidates, so removals do not touch the caller's array.
            List<object> newValues = new List<object>();
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<object>();
            newValues.AddRange(values);
            // Remove drops only the first null. Later nulls are skipped by the null check inside
            // the loop.
            newValues.Remove(null);
            // DBNull.Value is a single shared instance, so this reference comparison removes every
            // DBNull candidate, and none is ever returned.
            newValues.RemoveAll(item => item == DBNull.Value);
            // All nulls leave the exclusion set, so the GetType and Equals calls in the lambdas
            // below never see a null item. A list passed directly by a caller is edited in place.
            ConsidereAsNull.RemoveAll(item => item == null);
            // Only one DBNull entry is removed. Any further DBNull entries cannot match, because
            // no DBNull candidate is left to compare with.
            ConsidereAsNull.Remove(DBNull.Value);
            // Bounded by the pruned count rather than values.Length, since the copy can be
            // shorter.
            while (newValue == null && iPosition < (newValues.Count))
            {
                // Reset for each candidate. It marks that a typed branch claimed the value, so the
                // fallback at the end runs only for types no branch handles.
                passed = false;
                if (newValues[iPosition] != null)
                {
                    // Each branch first keeps only exclusion entries of the same exact type, then
                    // compares after converting both sides. Example: a long candidate 0 is
                    // returned even when the set holds the int 0, because that entry is not a
                    // long. Booleans compare by value, so a false entry skips false candidates.
                    if (newValues[iPosition].GetType() == typeof(bool) && passed == false)
                    {
                        passed = true;
                        // If anything in this block throws, the empty catch leaves newValue null.
                        // The loop then moves to the next candidate, so this one is not returned.
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(bool); });
                            if (!typeMatches.Exists(item => Convert.ToBoolean(item) == Convert.ToBoolean(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(byte) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(byte); });
                            // Byte entries only: an int 5 in the set does not skip a byte 5.
                            if (!typeMatches.Exists(item => Convert.ToByte(item) == Convert.ToByte(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(char) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(char); });
                            // The char match is exact per code unit, as in OfChar.
                            if (!typeMatches.Exists(item => Convert.ToChar(item) == Convert.ToChar(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(DateTime) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(DateTime); });
                            // DateTime entries match on ticks and ignore Kind, because == on
                            // DateTime compares ticks.
                            if (!typeMatches.Exists(item => Convert.ToDateTime(item) == Convert.ToDateTime(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(double) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(double); });
                            // A NaN candidate is never matched, because NaN != NaN. It is returned
                            // unless a flag pruned it.
                            if (!typeMatches.Exists(item => Convert.ToDouble(item) == Convert.ToDouble(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(short) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(short); });
                            // Only short entries take part, so an int entry of the same number
                            // does not skip a short candidate.
                            if (!typeMatches.Exists(item => Convert.ToInt16(item) == Convert.ToInt16(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (newValues[iPosition].GetType() == typeof(int) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(int); });
                            // Integer literals box as int, so most plain numeric entries and
                            // candidates meet in this branch.
                            if (!typeMatches.Exists(item => Convert.ToInt32(item) == Convert.ToInt32(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(long) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(long); });
                            // A long candidate needs a long entry: the set must hold 0L, not 0, to
                            // skip a long zero.
                            if (!typeMatches.Exists(item => Convert.ToInt64(item) == Convert.ToInt64(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(sbyte) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(sbyte); });
                            // Only sbyte entries take part; a byte or int with the same number
                            // does not match.
                            if (!typeMatches.Exists(item => Convert.ToSByte(item) == Convert.ToSByte(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(float) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(float); });
                            // float and double are separate here: a double 0.5 entry does not skip
                            // a float 0.5 candidate.
                            if (!typeMatches.Exists(item => Convert.ToSingle(item) == Convert.ToSingle(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(string) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(string); });
                            // Strings compare with ordinal, case-sensitive ==, so "A" and "a"
                            // differ.
                            if (!typeMatches.Exists(item => item.ToString() == newValues[iPosition].ToString()))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(ushort) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(ushort); });
                            // Unsigned entries must match the candidate's width: a uint 1 does not
                            // skip a ushort 1.
                            if (!typeMatches.Exists(item => Convert.ToUInt16(item) == Convert.ToUInt16(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(uint) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(uint); });
                            // Only uint entries take part, so an int 1 in the set leaves a uint 1
                            // candidate eligible.
                            if (!typeMatches.Exists(item => Convert.ToUInt32(item) == Convert.ToUInt32(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (newValues[iPosition].GetType() == typeof(ulong) && passed == false)
                    {
                        passed = true;
                        try
                        {
                            List<object> typeMatches = ConsidereAsNull.FindAll((object item) => { return item.GetType() == typeof(ulong); });
                            // Only ulong entries take part; smaller unsigned or signed entries are
                            // filtered out first.
                            if (!typeMatches.Exists(item => Convert.ToUInt64(item) == Convert.ToUInt64(newValues[iPosition])))
                            {
                                newValue = newValues[iPosition];
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Fallback for every other type, such as decimal, enums or custom objects.
                    // There is no type filter, just item.Equals(candidate), and an int entry does
                    // not match a decimal candidate because int's Equals accepts only another int.
                    if (passed == false)
                    {
                        passed = true;
                        // Equals is called on the exclusion entry, so when a custom type is in the
                        // set, that type's own Equals override decides the match.
                        if (!ConsidereAsNull.Exists(item => item.Equals(newValues[iPosition])))
                        {
                            newValue = newValues[iPosition];
                        }
                    }

                }
                iPosition++;
            }

            // Null when nothing qualified, including when every candidate was null or DBNull.
            return newValue;
        }
        #endregion

        #region OfSByte
        /// <summary>
        /// Flagless entry for sbyte, with the same forwarding chain as OfInt16.
        /// </summary>
        public sbyte? OfSByte(params sbyte?[] values)
        {
            return OfSByte(false, values);
        }

        public sbyte? OfSByte(bool ZeroAsNull = false, params sbyte?[] values)
        {
            return OfSByte(ZeroAsNull, false, values);
        }

        public sbyte? OfSByte(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params sbyte?[] values)
        {
            return OfSByte(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// With both flags, candidates -128, 0, 1 leave only 1. Zero-only keeps -128.
        /// </summary>
        public sbyte? OfSByte(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, sbyte?[] ConsidereAsNull = null, params sbyte?[] values)
        {
            List<sbyte?> newValues = new List<sbyte?>();
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (sbyte? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            return OfSByte(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Copies the array; a null array means no exclusions.
        /// </summary>
        public sbyte? OfSByte(sbyte?[] ConsidereAsNull, params sbyte?[] values)
        {
            List<sbyte?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<sbyte?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfSByte(newConsidereAsNull, values);
        }

        /// <summary>
        /// Returns the first non-null sbyte that is not in the set, or null.
        /// </summary>
        public sbyte? OfSByte(List<sbyte?> ConsidereAsNull, params sbyte?[] values)
        {
            sbyte? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<sbyte?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfSingle
        /// <summary>
        /// Flagless entry for float, forwarding like OfDouble.
        /// </summary>
        public float? OfSingle(params float?[] values)
        {
            return OfSingle(false, values);
        }

        public float? OfSingle(bool ZeroAsNull = false, params float?[] values)
        {
            return OfSingle(ZeroAsNull, false, values);
        }

        public float? OfSingle(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, params float?[] values)
        {
            return OfSingle(ZeroAsNull, NegativeValuesAsNull, null, values);
        }

        /// <summary>
        /// Same pruning as OfDouble: NaN is dropped by any setting that includes the negatives flag
        /// and kept by zero-only, and -0.0f counts as zero.
        /// </summary>
        public float? OfSingle(bool ZeroAsNull = false, bool NegativeValuesAsNull = false, float?[] ConsidereAsNull = null, params float?[] values)
        {
            List<float?> newValues = new List<float?>();
            if (ZeroAsNull || NegativeValuesAsNull)
            {
                foreach (float? value in values)
                {
                    if (value == null)
                    {
                        newValues.Add(value);
                    }
                    else
                    {
                        if (value >= 0 && ZeroAsNull == false && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }

                        if (value > 0 && ZeroAsNull == true && NegativeValuesAsNull == true)
                        {
                            newValues.Add(value);
                        }
                        if ((value != 0 && ZeroAsNull == true) && NegativeValuesAsNull == false)
                        {
                            newValues.Add(value);
                        }
                    }
                }
            }
            else
            {
                newValues.AddRange(values);
            }
            return OfSingle(ConsidereAsNull, newValues.ToArray());
        }

        /// <summary>
        /// Copies the array so its null entries can be removed on the copy.
        /// </summary>
        public float? OfSingle(float?[] ConsidereAsNull, params float?[] values)
        {
            List<float?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<float?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfSingle(newConsidereAsNull, values);
        }

        /// <summary>
        /// Float equality is exact, so an entry excludes only candidates with the identical value,
        /// and NaN entries never match.
        /// </summary>
        public float? OfSingle(List<float?> ConsidereAsNull, params float?[] values)
        {
            float? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<float?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfString
        /// <summary>
        /// Forwards with EmptyAsNull off, so "" can be the result.
        /// </summary>
        public string OfString(params string[] values)
        {
            return OfString(false, values);
        }

        /// <summary>
        /// Only string.Empty is excluded, and whitespace is kept. Example: with the flag on,
        /// candidates "", null and a single space return the single space.
        /// </summary>
        public string OfString(bool EmptyAsNull = false, params string[] values)
        {
            string[] converted_consideredAsNull = null;
            if (EmptyAsNull)
            {
                converted_consideredAsNull = new string[] { string.Empty };
            }
            return OfString(converted_consideredAsNull, values);
        }

        /// <summary>
        /// Copies the array so the caller's array keeps any null entries.
        /// </summary>
        public string OfString(string[] ConsidereAsNull, params string[] values)
        {
            List<string> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<string>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfString(newConsidereAsNull, values);
        }

        /// <summary>
        /// string == is ordinal and case-sensitive, so an exclusion entry of "x" does not skip "X".
        /// </summary>
        public string OfString(List<string> ConsidereAsNull, params string[] values)
        {
            string newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<string>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfUInt16
        /// <summary>
        /// Forwards with ZeroAsNull off, so 0 is a valid result.
        /// </summary>
        public ushort? OfUInt16(params ushort?[] values)
        {
            return OfUInt16(false, values);
        }

        /// <summary>
        /// Unsigned types have no negatives flag. Zero exclusion uses the same exclusion-array
        /// route as OfByte rather than pruning the candidates.
        /// </summary>
        public ushort? OfUInt16(bool ZeroAsNull = false, params ushort?[] values)
        {
            ushort?[] converted_consideredAsNull = null;
            if (ZeroAsNull)
            {
                converted_consideredAsNull = new ushort?[] { null, 0 };
            }
            return OfUInt16(converted_consideredAsNull, values);
        }

        public ushort? OfUInt16(ushort?[] ConsidereAsNull, params ushort?[] values)
        {
            List<ushort?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<ushort?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfUInt16(newConsidereAsNull, values);
        }

        /// <summary>
        /// Returns the first non-null ushort that is not in the set, or null.
        /// </summary>
        public ushort? OfUInt16(List<ushort?> ConsidereAsNull, params ushort?[] values)
        {
            ushort? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<ushort?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfUInt32
        public uint? OfUInt32(params uint?[] values)
        {
            return OfUInt32(false, values);
        }

        /// <summary>
        /// Example: with the flag on, candidates 0, 0, 3 return 3, because each copy of an excluded
        /// value is skipped.
        /// </summary>
        public uint? OfUInt32(bool ZeroAsNull = false, params uint?[] values)
        {
            uint?[] converted_consideredAsNull = null;
            if (ZeroAsNull)
            {
                converted_consideredAsNull = new uint?[] { null, 0 };
            }
            return OfUInt32(converted_consideredAsNull, values);
        }

        public uint? OfUInt32(uint?[] ConsidereAsNull, params uint?[] values)
        {
            List<uint?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<uint?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfUInt32(newConsidereAsNull, values);
        }

        /// <summary>
        /// Same scan as OfByte, using uint values.
        /// </summary>
        public uint? OfUInt32(List<uint?> ConsidereAsNull, params uint?[] values)
        {
            uint? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<uint?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion

        #region OfUInt64
        public ulong? OfUInt64(params ulong?[] values)
        {
            return OfUInt64(false, values);
        }

        /// <summary>
        /// Zero exclusion works the same way as in the other unsigned families.
        /// </summary>
        public ulong? OfUInt64(bool ZeroAsNull = false, params ulong?[] values)
        {
            ulong?[] converted_consideredAsNull = null;
            if (ZeroAsNull)
            {
                converted_consideredAsNull = new ulong?[] { null, 0 };
            }
            return OfUInt64(converted_consideredAsNull, values);
        }

        public ulong? OfUInt64(ulong?[] ConsidereAsNull, params ulong?[] values)
        {
            List<ulong?> newConsidereAsNull = null;
            if (ConsidereAsNull != null)
            {
                newConsidereAsNull = new List<ulong?>();
                newConsidereAsNull.AddRange(ConsidereAsNull);
            }
            return OfUInt64(newConsidereAsNull, values);
        }

        /// <summary>
        /// Lifted == compares full 64-bit values, so ulong.MaxValue in the set skips only that
        /// exact value.
        /// </summary>
        public ulong? OfUInt64(List<ulong?> ConsidereAsNull, params ulong?[] values)
        {
            ulong? newValue = null;
            int iPosition = 0;
            if (ConsidereAsNull == null)
                ConsidereAsNull = new List<ulong?>();
            ConsidereAsNull.Remove(null);
            while (newValue == null && iPosition < values.Length)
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
        #endregion
        
        #region IDisposable
        /// <summary>
        /// Sets the flag and suppresses finalization. The class holds no unmanaged resources, and
        /// a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                GC.SuppressFinalize(this);
                _isDisposed = true;
            }
        }
        #endregion
        
    }
}
