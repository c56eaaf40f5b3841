using System;
using Xunit;

namespace MireRex.Library.Tests
{
	public class CoalesceInstantiatedTests
	{
		[Fact]
		public void InstanceCallsGiveTheStaticResults()
		{
			using (var coalesce = new CoalesceInstantiated())
			{
				Assert.False(coalesce.OfBoolean(null, false, true));
				Assert.Equal(9, coalesce.OfInt32(true, true, new int?[] { 7 }, -1, 0, 7, 9));
				Assert.Equal(0.0, coalesce.OfDouble(false, true, (double?)null, -2, 0, 7));
				Assert.Equal(4ul, coalesce.OfUInt64(true, null, 0, 4));
				Assert.Equal(" ", coalesce.OfString(true, null, "", " "));
				Assert.Equal('\t', coalesce.OfChar(true, null, ' ', '\t'));
				Assert.Equal(5, coalesce.OfObject(true, true, true, true, DBNull.Value, DateTime.MinValue, "", -3, 0, 5));
				Assert.Equal(0L, coalesce.OfObject(new object[] { 0 }, 0, 0L));
			}
		}

		[Fact]
		public void DisposeSetsIsDisposedAndASecondCallChangesNothing()
		{
			var coalesce = new CoalesceInstantiated();
			coalesce.Dispose();
			Assert.True(coalesce.IsDisposed);
			coalesce.Dispose();
			Assert.True(coalesce.IsDisposed);
		}
	}
}
