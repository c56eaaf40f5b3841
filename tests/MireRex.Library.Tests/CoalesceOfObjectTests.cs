/*
 * Checks how Coalesce.OfObject picks its first usable candidate: null and DBNull are skipped, each
 * flag drops its own sentinel, and an exclusion list then drops values matching both runtime type
 * and Equals.
 */
using System;
using Xunit;

namespace MireRex.Library.Tests
{
	public class CoalesceOfObjectTests
	{
		[Fact]
		public void SkipsNullAndDBNull()
		{
			Assert.Equal("x", Coalesce.OfObject((object)null, DBNull.Value, "x", 5));
			Assert.Null(Coalesce.OfObject(DBNull.Value, (object)null));
		}

		// Each flag drops only its own sentinel; the index points into the candidates below.
		[Theory]
		[InlineData(true, false, false, false, 0)]
		[InlineData(false, false, true, false, 2)]
		[InlineData(false, false, true, true, 3)]
		[InlineData(false, true, true, true, 3)]
		[InlineData(true, false, true, true, 4)]
		[InlineData(true, true, true, true, 5)]
		public void FlagsPreFilterTheirOwnSentinels(bool zeroAsNull, bool negativeValuesAsNull, bool emptyAsNull, bool minValueAsNull, int expectedIndex)
		{
			// With emptyAsNull and minValueAsNull set, ' ', "" and MinValue drop and 0L at index 3
			// is returned; adding zeroAsNull drops 0L too, giving -3 at index 4.
			object[] values = { ' ', "", DateTime.MinValue, 0L, -3, 5.5 };
			Assert.Equal(values[expectedIndex], Coalesce.OfObject(zeroAsNull, negativeValuesAsNull, emptyAsNull, minValueAsNull, values));
		}

		[Fact]
		public void ExclusionEntryMatchesOnlyTheSameRuntimeType()
		{
			// 0 and "a" match the list, but 0L is a long while the listed 0 is an int, so 0L is
			// returned.
			Assert.Equal(0L, Coalesce.OfObject(new object[] { 0, "a" }, 0, "a", 0L));
		}

		[Fact]
		public void OtherTypesAreExcludedByEquals()
		{
			Assert.Equal(0m, Coalesce.OfObject(new object[] { 0, 1.5m }, 1.5m, 0m));
		}

		[Fact]
		public void NullsInTheExclusionListAreIgnored()
		{
			Assert.Equal(5, Coalesce.OfObject(new object[] { null, null }, 5));
			Assert.Equal(1.5m, Coalesce.OfObject(new object[] { null, DBNull.Value, null }, 1.5m));
		}

		[Fact]
		public void ExclusionListAppliesAfterTheFlags()
		{
			Assert.Equal(9, Coalesce.OfObject(true, false, true, false, new object[] { 7 }, 0, "", 7, 9));
		}
	}
}
