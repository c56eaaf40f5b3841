using System;
using MireRex.Library;

namespace MireRex.Library.Example
{
	public static class Program
	{
		public static void Main()
		{
			// ZeroAsNull: 0 counts as null, so 42 is the first usable value.
			Console.WriteLine("OfInt32 with ZeroAsNull:     " + Coalesce.OfInt32(true, null, 0, 42));
			// Exclusion list: "n/a" counts as null.
			Console.WriteLine("OfString with an exclusion:  " + Coalesce.OfString(new string[] { "n/a" }, null, "n/a", "Lisbon"));
			// A database field read as DBNull is skipped like null.
			Console.WriteLine("OfObject with DBNull:        " + Coalesce.OfObject(DBNull.Value, 3.5m));
			using (var coalesce = new CoalesceInstantiated())
			{
				Console.WriteLine("Instance OfDateTime:         " + coalesce.OfDateTime(true, DateTime.MinValue, new DateTime(2024, 5, 1)).Value.ToString("yyyy-MM-dd"));
			}
		}
	}
}
