using System;
using Xunit;

// The emulated runtime keeps one handle table and one clock, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Clock
{
	public static Java.Util.Date At (int year, int month, int day, int hour = 12, int minute = 0)
	{
		return new Java.Util.Date (new DateTimeOffset (new DateTime (year, month, day, hour, minute, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds ());
	}

	// Runs an action with the Java side's clock set to a fixed time.
	public static void Fixed (DateTime now, Action action)
	{
		var saved = JavaSide.JSystem.Now;
		try {
			JavaSide.JSystem.Now = () => now;
			action ();
		} finally {
			JavaSide.JSystem.Now = saved;
		}
	}
}
