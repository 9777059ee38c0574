// Uses the bindings as an app would, on the emulated runtime of stubs/.
using System;
using Com.Talmelix.Chatkit.Utils;

var input = args.Length > 0 ? DateTime.Parse (args [0]) : DateTime.Now;
var date = new Java.Util.Date (new DateTimeOffset (input).ToUnixTimeMilliseconds ());
foreach (var template in DateFormatter.Template.Values ())
	Console.WriteLine ($"{template.Name ()} ({template.Get ()}): {DateFormatter.Format (date, template)}");
Console.WriteLine ("pattern EEE, d MMM yyyy HH:mm: " + DateFormatter.Format (date, "EEE, d MMM yyyy HH:mm"));
var yesterday = new Java.Util.Date (DateTimeOffset.Now.AddDays (-1).ToUnixTimeMilliseconds ());
var calendar = Java.Util.Calendar.Instance;
calendar.Time = date;
Console.WriteLine ($"same day as yesterday: {DateFormatter.IsSameDay (date, yesterday)}, same year: {DateFormatter.IsSameYear (date, yesterday)}");
Console.WriteLine ($"today: {DateFormatter.IsToday (calendar)}, yesterday: {DateFormatter.IsYesterday (date)}, current year: {DateFormatter.IsCurrentYear (date)}");
using (var formatter = new DayFormatter ())
	Console.WriteLine ("C# formatter called by the Java side: " + JavaSide.J.Call (Android.Runtime.JNIEnv.Deref (formatter.Handle), "format", "(Ljava/util/Date;)Ljava/lang/String;", Android.Runtime.JNIEnv.Deref (date.Handle)));

class DayFormatter : Java.Lang.Object, DateFormatter.IFormatter
{
	public string Format (Java.Util.Date date) => DateFormatter.IsToday (date) ? "today" : DateFormatter.IsYesterday (date) ? "yesterday" : DateFormatter.Format (date, DateFormatter.Template.StringDayMonth);
}
