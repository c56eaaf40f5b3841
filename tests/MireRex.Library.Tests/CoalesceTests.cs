/*
 * Checks the typed static Coalesce methods, each returning the first candidate that is not null
 * and not ruled out. Without flags only null is skipped; the zero, negative, empty and MinValue
 * flags widen that for the types they apply to, and an exclusion array or list is applied after
 * the flags. No candidates, or only nulls, give null.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace MireRex.Library.Tests
{
	public class CoalesceTests
	{
		[Fact]
		public void EveryTypedCallReturnsTheFirstNonNullValue()
		{
			var date = new DateTime(2024, 5, 1);
			Assert.True(Coalesce.OfBoolean(null, true, false));
			Assert.Equal((byte)3, Coalesce.OfByte((byte?)null, 3, 4));
			Assert.Equal('a', Coalesce.OfChar((char?)null, 'a', 'b'));
			// DateTime.Now is never reached because date comes first.
			Assert.Equal(date, Coalesce.OfDateTime((DateTime?)null, date, DateTime.Now));
			Assert.Equal(1.5m, Coalesce.OfDecimal((decimal?)null, 1.5m, 2m));
			Assert.Equal(1.5, Coalesce.OfDouble((double?)null, 1.5, 2));
			Assert.Equal((short)-3, Coalesce.OfInt16((short?)null, -3, 4));
			Assert.Equal(-3, Coalesce.OfInt32((int?)null, -3, 4));
			Assert.Equal(-3L, Coalesce.OfInt64((long?)null, -3, 4));
			Assert.Equal((sbyte)-3, Coalesce.OfSByte((sbyte?)null, -3, 4));
			Assert.Equal(1.5f, Coalesce.OfSingle((float?)null, 1.5f, 2f));
			Assert.Equal("a", Coalesce.OfString((string)null, "a", "b"));
			Assert.Equal((ushort)3, Coalesce.OfUInt16((ushort?)null, 3, 4));
			Assert.Equal(3u, Coalesce.OfUInt32((uint?)null, 3, 4));
			Assert.Equal(3ul, Coalesce.OfUInt64((ulong?)null, 3, 4));
		}

		[Fact]
		public void AllNullsOrNoValuesGiveNull()
		{
			Assert.Null(Coalesce.OfInt32((int?)null, null));
			// A call with no candidates at all also gives null rather than throwing.
			Assert.Null(Coalesce.OfInt32());
			Assert.Null(Coalesce.OfString((string)null, null));
			Assert.Null(Coalesce.OfBoolean());
		}

		[Fact]
		public void WithoutFlagsFalseZeroAndEmptyAreValues()
		{
			// false, 0 and "" count as values here, so each is returned ahead of the later
			// candidate.
			Assert.False(Coalesce.OfBoolean(null, false, true));
			Assert.Equal(0, Coalesce.OfInt32((int?)null, 0, 5));
			Assert.Equal("", Coalesce.OfString((string)null, "", "x"));
		}

		[Fact]
		public void ZeroAsNullSkipsZeroOfTheUnsignedTypes()
		{
			// With the single flag set, 0 drops and 4 is returned for each unsigned type.
			Assert.Equal((byte)4, Coalesce.OfByte(true, null, 0, 4));
			Assert.Equal((ushort)4, Coalesce.OfUInt16(true, null, 0, 4));
			Assert.Equal(4u, Coalesce.OfUInt32(true, null, 0, 4));
			Assert.Equal(4ul, Coalesce.OfUInt64(true, null, 0, 4));
		}

		// Candidates are null, -2, 0, 7 in that order.
		[Theory]
		[InlineData(true, false, -2)]
		[InlineData(false, true, 0)]
		[InlineData(true, true, 7)]
		public void SignedFlagsSkipZeroOrNegativesOrBoth(bool zeroAsNull, bool negativeValuesAsNull, int expected)
		{
			// With zeroAsNull alone -2 is kept; with negativeValuesAsNull alone -2 drops and 0 is
			// kept; with both set, 7 is the first value left.
			Assert.Equal(expected, Coalesce.OfInt32(zeroAsNull, negativeValuesAsNull, (int?)null, -2, 0, 7));
			Assert.Equal((short)expected, Coalesce.OfInt16(zeroAsNull, negativeValuesAsNull, (short?)null, -2, 0, 7));
			Assert.Equal((long)expected, Coalesce.OfInt64(zeroAsNull, negativeValuesAsNull, (long?)null, -2, 0, 7));
			Assert.Equal((sbyte)expected, Coalesce.OfSByte(zeroAsNull, negativeValuesAsNull, (sbyte?)null, -2, 0, 7));
			Assert.Equal((decimal)expected, Coalesce.OfDecimal(zeroAsNull, negativeValuesAsNull, (decimal?)null, -2, 0, 7));
			Assert.Equal((double)expected, Coalesce.OfDouble(zeroAsNull, negativeValuesAsNull, (double?)null, -2, 0, 7));
			Assert.Equal((float)expected, Coalesce.OfSingle(zeroAsNull, negativeValuesAsNull, (float?)null, -2, 0, 7));
		}

		[Fact]
		public void EmptyAsNullSkipsOnlyTheSpaceCharAndTheEmptyString()
		{
			// The tab is returned, so only the space char counts as empty, not other whitespace;
			// likewise a one-space string is not empty.
			Assert.Equal('\t', Coalesce.OfChar(true, null, ' ', '\t'));
			Assert.Equal(" ", Coalesce.OfString(true, null, "", " "));
		}

		[Fact]
		public void MinValueAsNullSkipsDateTimeMinValue()
		{
			var date = new DateTime(2024, 5, 1);
			Assert.Equal(date, Coalesce.OfDateTime(true, null, DateTime.MinValue, date));
		}

		[Fact]
		public void ExclusionArraySkipsListedValuesAndLeavesTheArrayUnchanged()
		{
			int?[] excluded = { null, 5 };
			Assert.Equal(7, Coalesce.OfInt32(excluded, null, 5, 7));
			// The exclusion array must come back with its contents as given; its null entry
			// excludes nothing extra, since null is skipped anyway.
			Assert.Equal(new int?[] { null, 5 }, excluded);
		}

		[Fact]
		public void ExclusionListSkipsListedValues()
		{
			// List overloads give the same results as the array ones.
			Assert.Equal(7, Coalesce.OfInt32(new List<int?> { 5 }, 5, 7));
			Assert.Equal("b", Coalesce.OfString(new List<string> { "a" }, "a", "b"));
		}

		[Fact]
		public void ExclusionListAppliesAfterTheFlags()
		{
			// For each type, -1 drops as negative, 0 as zero and 7 by the exclusion array, leaving
			// 9.
			Assert.Equal(9, Coalesce.OfInt32(true, true, new int?[] { 7 }, -1, 0, 7, 9));
			Assert.Equal((short)9, Coalesce.OfInt16(true, true, new short?[] { 7 }, -1, 0, 7, 9));
			Assert.Equal(9L, Coalesce.OfInt64(true, true, new long?[] { 7 }, -1, 0, 7, 9));
			Assert.Equal((sbyte)9, Coalesce.OfSByte(true, true, new sbyte?[] { 7 }, -1, 0, 7, 9));
			Assert.Equal(9m, Coalesce.OfDecimal(true, true, new decimal?[] { 7 }, -1, 0, 7, 9));
			Assert.Equal(9.0, Coalesce.OfDouble(true, true, new double?[] { 7 }, -1, 0, 7, 9));
			Assert.Equal(9f, Coalesce.OfSingle(true, true, new float?[] { 7 }, -1, 0, 7, 9));
		}
	}
}
