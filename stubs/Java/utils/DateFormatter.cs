// Stand-in for the Java side of com.talmelix.chatkit.utils.DateFormatter and of java.util.Date,
// java.util.Calendar and java.lang.Enum, which the bound Java library uses: a small working
// replacement written from what the bindings call.
using System;
using System.Globalization;
using System.Text;

namespace JavaSide
{
	// java.lang.System's clock, which every "now" of the Java side reads; a test may set it.
	public static class JSystem
	{
		public static Func<DateTime> Now = () => DateTime.Now;
		public static long currentTimeMillis () => new DateTimeOffset (Now ()).ToUnixTimeMilliseconds ();
	}

	[JavaClass ("java/util/Date")]
	public class JDate : JObject
	{
		readonly long millis;
		public JDate (long millis) { this.millis = millis; }
		[Sig ("()J")] public long getTime () => millis;
		public DateTime Local => DateTimeOffset.FromUnixTimeMilliseconds (millis).LocalDateTime;
	}

	[JavaClass ("java/util/Calendar")]
	public class JCalendar : JObject
	{
		public long Millis = JSystem.currentTimeMillis ();
		public DateTime Local => DateTimeOffset.FromUnixTimeMilliseconds (Millis).LocalDateTime;
	}

	[JavaClass ("java/lang/Enum")]
	public abstract class JEnum : JObject
	{
		readonly string enumName;
		protected JEnum (string name) { enumName = name; }
		[Sig ("()Ljava/lang/String;")] public string name () => enumName;
	}

	[JavaClass ("com/talmelix/chatkit/utils/DateFormatter$Template")]
	public sealed class DateFormatterTemplate : JEnum
	{
		public static readonly DateFormatterTemplate STRING_DAY_MONTH = new DateFormatterTemplate ("STRING_DAY_MONTH", "d MMMM");
		public static readonly DateFormatterTemplate STRING_DAY_MONTH_YEAR = new DateFormatterTemplate ("STRING_DAY_MONTH_YEAR", "d MMMM yyyy");
		public static readonly DateFormatterTemplate TIME = new DateFormatterTemplate ("TIME", "HH:mm");
		static readonly DateFormatterTemplate [] all = { STRING_DAY_MONTH, STRING_DAY_MONTH_YEAR, TIME };

		readonly string template;
		DateFormatterTemplate (string name, string template) : base (name) { this.template = template; }

		[Sig ("()Ljava/lang/String;")] public string get () => template;

		[Sig ("()[Lcom/talmelix/chatkit/utils/DateFormatter$Template;")]
		public static object [] values () => (object []) all.Clone ();

		[Sig ("(Ljava/lang/String;)Lcom/talmelix/chatkit/utils/DateFormatter$Template;")]
		public static DateFormatterTemplate valueOf (string name)
		{
			// A null name falls through to the ArgumentException below, whereas Java's
			// Enum.valueOf throws NullPointerException when the name is null.
			foreach (var t in all)
				if (t.name () == name)
					return t;
			throw new ArgumentException ("No enum constant com.talmelix.chatkit.utils.DateFormatter.Template." + name);
		}
	}

	[JavaClass ("com/talmelix/chatkit/utils/DateFormatter")]
	public sealed class DateFormatter : JObject
	{
		[Sig ("(Ljava/util/Date;Lcom/talmelix/chatkit/utils/DateFormatter$Template;)Ljava/lang/String;")]
		public static string format (JDate date, DateFormatterTemplate template) => format (date, template.get ());

		[Sig ("(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;")]
		public static string format (JDate date, string pattern) => date == null ? "" : SimpleDateFormat (date.Local, pattern);

		[Sig ("(Ljava/util/Date;Ljava/util/Date;)Z")]
		public static bool isSameDay (JDate date1, JDate date2) => SameDay (Check (date1, date2)?.Local, date2.Local);

		[Sig ("(Ljava/util/Calendar;Ljava/util/Calendar;)Z")]
		public static bool isSameDay (JCalendar cal1, JCalendar cal2) => SameDay (Check (cal1, cal2)?.Local, cal2.Local);

		[Sig ("(Ljava/util/Date;Ljava/util/Date;)Z")]
		public static bool isSameYear (JDate date1, JDate date2) => Check (date1, date2).Local.Year == date2.Local.Year;

		[Sig ("(Ljava/util/Calendar;Ljava/util/Calendar;)Z")]
		public static bool isSameYear (JCalendar cal1, JCalendar cal2) => Check (cal1, cal2).Local.Year == cal2.Local.Year;

		[Sig ("(Ljava/util/Calendar;)Z")] public static bool isToday (JCalendar calendar) => isSameDay (calendar, new JCalendar ());
		[Sig ("(Ljava/util/Date;)Z")] public static bool isToday (JDate date) => isSameDay (date, Now (0));
		[Sig ("(Ljava/util/Calendar;)Z")] public static bool isYesterday (JCalendar calendar) => isSameDay (calendar, new JCalendar { Millis = Now (-1).getTime () });
		[Sig ("(Ljava/util/Date;)Z")] public static bool isYesterday (JDate date) => isSameDay (date, Now (-1));
		[Sig ("(Ljava/util/Calendar;)Z")] public static bool isCurrentYear (JCalendar calendar) => isSameYear (calendar, new JCalendar ());
		[Sig ("(Ljava/util/Date;)Z")] public static bool isCurrentYear (JDate date) => isSameYear (date, Now (0));

		static JDate Now (int days) => new JDate (new DateTimeOffset (JSystem.Now ().AddDays (days)).ToUnixTimeMilliseconds ());

		static bool SameDay (DateTime? a, DateTime b) => a.Value.Date == b.Date;

		static T Check<T> (T first, T second) where T : class
		{
			if (first == null || second == null)
				throw new ArgumentException ("Dates must not be null");
			return first;
		}

		// java.text.SimpleDateFormat's letters, in English.
		public static string SimpleDateFormat (DateTime value, string pattern)
		{
			var result = new StringBuilder ();
			for (int i = 0; i < pattern.Length;) {
				char c = pattern [i];
				if (c == '\'') {
					// In quoted text, two quotes stand for one and the text goes on.
					int end = i + 1;
					while ((end = pattern.IndexOf ('\'', end)) > i + 1 && end + 1 < pattern.Length && pattern [end + 1] == '\'')
						end += 2;
					if (end < 0)
						throw new ArgumentException ("Unterminated quote");
					result.Append (end == i + 1 ? "'" : pattern.Substring (i + 1, end - i - 1).Replace ("''", "'"));
					i = end + 1;
					continue;
				}
				int n = 1;
				while (i + n < pattern.Length && pattern [i + n] == c)
					n++;
				i += n;
				string spec;
				switch (c) {
				case 'y': spec = n == 2 ? "yy" : "yyyy"; break;
				case 'M': spec = n >= 4 ? "MMMM" : n == 3 ? "MMM" : n == 2 ? "MM" : "%M"; break;
				// A run of more than two d, H, h, m or s letters still gives two digits in this
				// stub, whereas java.text.SimpleDateFormat pads the number to the run's length, so
				// "ddd" on the 5th gives "005" there and "05" here.
				case 'd': spec = n >= 2 ? "dd" : "%d"; break;
				case 'H': spec = n >= 2 ? "HH" : "%H"; break;
				case 'h': spec = n >= 2 ? "hh" : "%h"; break;
				case 'm': spec = n >= 2 ? "mm" : "%m"; break;
				case 's': spec = n >= 2 ? "ss" : "%s"; break;
				// Any run of S gives three digits in this stub; java.text.SimpleDateFormat pads
				// the milliseconds only to the run's length, so "S" at 5 ms gives "5" there and
				// "005" here.
				case 'S': spec = "fff"; break;
				case 'E': spec = n >= 4 ? "dddd" : "ddd"; break;
				case 'a': spec = "tt"; break;
				default:
					// Pattern letters that java.text.SimpleDateFormat does format, such as G, D,
					// w, k, K, z or Z, throw here in this stub instead of being formatted.
					if (char.IsLetter (c))
						throw new ArgumentException ("Illegal pattern character '" + c + "'");
					result.Append (c, n);
					continue;
				}
				result.Append (value.ToString (spec, CultureInfo.InvariantCulture));
			}
			return result.ToString ();
		}
	}
}
