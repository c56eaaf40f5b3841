/*
 * Checks that a CoalesceInstantiated object gives the same answers through its instance methods as
 * the static Coalesce calls, and how it behaves on Dispose: IsDisposed is set, a second call is
 * harmless, and a subclass finalizer does not run.
 */
using System;
using System.Runtime.CompilerServices;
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
				// The flags drop -1 and 0, the exclusion array drops 7, so 9 is the first value
				// left.
				Assert.Equal(9, coalesce.OfInt32(true, true, new int?[] { 7 }, -1, 0, 7, 9));
				Assert.Equal(0.0, coalesce.OfDouble(false, true, (double?)null, -2, 0, 7));
				Assert.Equal(4ul, coalesce.OfUInt64(true, null, 0, 4));
				Assert.Equal(" ", coalesce.OfString(true, null, "", " "));
				Assert.Equal('\t', coalesce.OfChar(true, null, ' ', '\t'));
				Assert.Equal(5, coalesce.OfObject(true, true, true, true, DBNull.Value, DateTime.MinValue, "", -3, 0, 5));
				// The listed 0 is an int and 0L is a long, so they do not match and 0L is
				// returned.
				Assert.Equal(0L, coalesce.OfObject(new object[] { 0 }, 0, 0L));
				Assert.Equal(5, coalesce.OfObject(new object[] { null, null }, 5));
				Assert.Equal(1.5m, coalesce.OfObject(new object[] { null, null }, 1.5m));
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

		private class WithFinalizer : CoalesceInstantiated
		{
			public static bool Finalized;
			~WithFinalizer() { Finalized = true; }
		}

		/// <summary>
		/// NoInlining keeps the only reference to the new object inside this call, so after it
		/// returns the forced collection below can reach the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CreateAndDispose()
		{
			new WithFinalizer().Dispose();
		}

		[Fact]
		public void DisposeSuppressesFinalization()
		{
			CreateAndDispose();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			// Finalized stays false only if disposing stopped the finalizer from running during
			// that collection.
			Assert.False(WithFinalizer.Finalized);
		}
	}
}
