/*
 * Checks DateFormatter against fixed local times from Clock.At. It covers formatting by template
 * and by pattern, and day and year comparisons on both sides of a boundary. The today, yesterday
 * and current-year checks run under a clock pinned through JavaSide.JSystem.Now. It also checks
 * that a C# IFormatter can be called from the Java side through its handle.
 */
using System;
using Com.Talmelix.Chatkit.Utils;
using Xunit;
using static Clock;

public class DateFormatterTests
{
	/// <summary>
	/// Answers "today" or "earlier", so the connector test can see the Java call reached this C#
	/// method and used the pinned clock logic.
	/// </summary>
	class Formatter : Java.Lang.Object, DateFormatter.IFormatter
	{
		public string Format (Java.Util.Date date) => DateFormatter.IsToday (date) ? "today" : "earlier";
	}

	[Fact]
	public void FormatsDatesByTemplateAndPattern ()
	{
		var date = At (2024, 3, 5, 9, 7);
		Assert.Equal ("5 March", DateFormatter.Format (date, DateFormatter.Template.StringDayMonth));
		Assert.Equal ("5 March 2024", DateFormatter.Format (date, DateFormatter.Template.StringDayMonthYear));
		Assert.Equal ("09:07", DateFormatter.Format (date, DateFormatter.Template.Time));
		// Inside a quoted section a doubled quote gives a literal quote, so '''at''' prints 'at'.
		// H is the 24-hour hour without padding, so 9:07 gives "9".
		Assert.Equal ("05.03.24 'at' 9", DateFormatter.Format (date, "dd.MM.yy '''at''' H"));
		// 'o''clock' prints o'clock. h is the 12-hour hour and a is the AM/PM marker, so 9:07
		// gives "9 o'clock AM".
		Assert.Equal ("9 o'clock AM", DateFormatter.Format (date, "h 'o''clock' a"));
		Assert.Equal (3, DateFormatter.Template.Values ().Length);
		Assert.Equal ("HH:mm", DateFormatter.Template.ValueOf ("TIME").Get ());
	}

	[Fact]
	public void ComparesDaysAndYearsAtTheirBoundaries ()
	{
		Assert.True (DateFormatter.IsSameDay (At (2023, 12, 31, 0, 0), At (2023, 12, 31, 23, 59)));
		Assert.False (DateFormatter.IsSameDay (At (2023, 12, 31, 23, 59), At (2024, 1, 1, 0, 0)));
		Assert.False (DateFormatter.IsSameYear (At (2023, 12, 31, 23, 59), At (2024, 1, 1, 0, 0)));
		Assert.True (DateFormatter.IsSameYear (At (2024, 1, 1, 0, 0), At (2024, 12, 31, 23, 59)));
		// Saved and restored by hand instead of through Clock.Fixed, because the clock is moved
		// twice inside one block.
		var now = JavaSide.JSystem.Now;
		try {
			// At 00:30 on 1 January 2024, 23:59 the evening before counts as yesterday but is
			// neither today nor in the current year.
			JavaSide.JSystem.Now = () => new DateTime (2024, 1, 1, 0, 30, 0, DateTimeKind.Local);
			Assert.True (DateFormatter.IsYesterday (At (2023, 12, 31, 23, 59)));
			Assert.False (DateFormatter.IsToday (At (2023, 12, 31, 23, 59)));
			Assert.False (DateFormatter.IsCurrentYear (At (2023, 12, 31, 23, 59)));
			Assert.True (DateFormatter.IsToday (Java.Util.Calendar.Instance));
			// The day after the 2024 leap day: 29 February is yesterday, while 28 February at
			// 23:59 is two days back.
			JavaSide.JSystem.Now = () => new DateTime (2024, 3, 1, 8, 0, 0, DateTimeKind.Local);
			var calendar = Java.Util.Calendar.Instance;
			calendar.Time = At (2024, 2, 29, 8, 0);
			Assert.True (DateFormatter.IsYesterday (calendar));
			Assert.False (DateFormatter.IsYesterday (At (2024, 2, 28, 23, 59)));
			Assert.True (DateFormatter.IsCurrentYear (calendar));
		} finally {
			JavaSide.JSystem.Now = now;
		}
		Assert.Throws<ArgumentException> (() => DateFormatter.IsSameDay ((Java.Util.Date) null, new Java.Util.Date ()));
	}

	[Fact]
	public void CallsAFormatterWrittenInCSharpThroughItsConnector ()
	{
		var formatter = new Formatter ();
		// Both the formatter and the date are passed as dereferenced handles, and "format" is
		// named by its JNI signature (Date in, String out), so the result travels back through the
		// connector.
		var javaSide = JavaSide.J.Call (Android.Runtime.JNIEnv.Deref (formatter.Handle), "format", "(Ljava/util/Date;)Ljava/lang/String;", Android.Runtime.JNIEnv.Deref (new Java.Util.Date ().Handle));
		Assert.Equal ("today", javaSide);
	}
}
