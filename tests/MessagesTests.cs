/*
 * Checks MessagesListAdapter. Messages go in newest first through AddToStart, and older ones are
 * appended through AddToEnd. A date header row follows, in index order, the messages of each day,
 * so item counts include headers. Rows creates and binds a holder for every position and prints
 * the holder's type with the row text. This checks both the holder picked by sender id, message
 * kind or header, and what it shows. Other tests cover HoldersConfig, updating and deleting,
 * selection mode, copying text, load-more and click events.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Com.Talmelix.Chatkit.Messages;
using Xunit;

#pragma warning disable CS0618 // HoldersConfig and its holders are deprecated in the bound library
public class MessagesTests
{
	/// <summary>
	/// Shared context, also used as the clipboard target in the copy test.
	/// </summary>
	static readonly Android.Content.Context context = new Android.Content.Context ();
	static readonly User me = new User ("me", "Me", "me.png"), ann = new User ("ann", "Ann", "ann.png");

	static int Id (string name, string type = "id") => context.Resources.GetIdentifier (name, type, null);

	/// <summary>
	/// The text serves as both the message id and its text. The date is the given day of March 2021
	/// at the given hour, minute 0.
	/// </summary>
	static Message At (string text, User user, int day, int hour) => new Message (text, text, user, Clock.At (2021, 3, day, hour));

	/// <summary>
	/// Creates a fresh holder for the position's view type and binds it. Clicks on its ItemView
	/// then reach the adapter's handlers for that message.
	/// </summary>
	static AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Bound (MessagesListAdapter adapter, int position)
	{
		var holder = adapter.OnCreateViewHolder (new ViewGroup (context), adapter.GetItemViewType (position));
		adapter.OnBindViewHolder (holder, position);
		return holder;
	}

	// Each row as the C# side binds it: the holder's type and the row's text.
	static string Rows (MessagesListAdapter adapter)
	{
		return string.Join ("\n", Enumerable.Range (0, adapter.ItemCount).Select (i => {
			var holder = Bound (adapter, i);
			return holder.GetType ().Name + ": " + holder.ItemView;
		}));
	}

	[Fact]
	public void AddToStartPutsTheNewestFirstWithAHeaderOnlyWhenADayStarts ()
	{
		var adapter = new MessagesListAdapter ("me", null);
		Assert.True (adapter.IsEmpty);
		adapter.AddToStart (At ("a", ann, 1, 9), false);
		adapter.AddToStart (At ("b", me, 1, 10), true);
		adapter.AddToStart (At ("c", ann, 2, 8), false);
		// Three messages plus two headers, one for 1 March and one for 2 March.
		Assert.Equal (5, adapter.ItemCount);
		Assert.False (adapter.IsEmpty);
		Assert.Equal ("IncomingTextMessageViewHolder: c | 08:00\nDefaultDateHeaderViewHolder: 2 March 2021\n"
			+ "OutcomingTextMessageViewHolder: b | 10:00\nIncomingTextMessageViewHolder: a | 09:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
	}

	[Fact]
	public void AddToEndAppendsOlderMessagesInTheirOrderOrReversed ()
	{
		var adapter = new MessagesListAdapter ("me", null);
		adapter.AddToStart (At ("d", me, 3, 9), false);
		// false keeps the given order. c joins d under the existing 3 March header, and b starts a
		// 2 March header.
		adapter.AddToEnd (new List<Message> { At ("c", ann, 3, 8), At ("b", ann, 2, 9) }, false);
		// true reverses the batch, so a (2 March) comes before z (1 March). a joins b's day, and z
		// opens a new 1 March header.
		adapter.AddToEnd (new List<Message> { At ("z", ann, 1, 7), At ("a", ann, 2, 8) }, true);
		Assert.Equal ("OutcomingTextMessageViewHolder: d | 09:00\nIncomingTextMessageViewHolder: c | 08:00\nDefaultDateHeaderViewHolder: 3 March 2021\n"
			+ "IncomingTextMessageViewHolder: b | 09:00\nIncomingTextMessageViewHolder: a | 08:00\nDefaultDateHeaderViewHolder: 2 March 2021\n"
			+ "IncomingTextMessageViewHolder: z | 07:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
	}

	[Fact]
	public void RowsAreOutcomingForTheSenderAndAnImageGoesToTheLoader ()
	{
		var loader = new RecordingImageLoader ();
		// The sender id is "ann", so ann's messages are outcoming and me's are incoming.
		var adapter = new MessagesListAdapter ("ann", loader);
		adapter.AddToEnd (new List<Message> { new ImageMessage ("i", "look", ann, Clock.At (2021, 3, 1, 9), "pic.png"), At ("t", me, 1, 8) }, false);
		Assert.Equal ("OutcomingTextMessageViewHolder: look | 09:00\nIncomingTextMessageViewHolder: t | 08:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
		// Only the image message asks the loader, with its URL paired with the "image" view id.
		Assert.Equal (new [] { (Id ("image"), "pic.png") }, loader.Loaded);

		// One holder is bound to the image message and then to a text message, so the second bind
		// must hide the image again.
		var holder = adapter.OnCreateViewHolder (new ViewGroup (context), adapter.GetItemViewType (0));
		adapter.OnBindViewHolder (holder, 0);
		Assert.True (holder.ItemView.FindViewById (Id ("image")).Visible);
		adapter.OnBindViewHolder (holder, 1);
		Assert.False (holder.ItemView.FindViewById (Id ("image")).Visible);
	}

	class Weekday : Java.Lang.Object, Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter
	{
		public string Format (Java.Util.Date date) => Com.Talmelix.Chatkit.Utils.DateFormatter.Format (date, "EEEE");
	}

	[Fact]
	public void DateHeadersUseTheFormatterOnceSet ()
	{
		var adapter = new MessagesListAdapter ("me", null);
		adapter.AddToStart (At ("a", me, 1, 9), false);
		adapter.SetDateHeadersFormatter (new Weekday ());
		Assert.Equal ("OutcomingTextMessageViewHolder: a | 09:00\nDefaultDateHeaderViewHolder: Monday", Rows (adapter));
	}

	/// <summary>
	/// Incoming holder that calls the base bind and then appends "!" to the message text.
	/// </summary>
	class Marked : MessagesListAdapter.IncomingMessageViewHolder
	{
		public Marked (View itemView) : base (itemView) { }
		public override void OnBind (Java.Lang.Object message)
		{
			base.OnBind (message);
			((TextView) ItemView.FindViewById (Id ("messageText"))).Text += "!";
		}
	}

	/// <summary>
	/// Header holder that replaces the date text with "day" and the day of the month.
	/// </summary>
	class Header : MessagesListAdapter.DefaultDateHeaderViewHolder
	{
		public Header (View itemView) : base (itemView) { }
		public override void OnBindMessage (Java.Util.Date date) => Text.Text = "day " + Com.Talmelix.Chatkit.Utils.DateFormatter.Format (date, "d");
	}

	/// <summary>
	/// Treats the whole item view as a TextView. The test pairs it with the date header layout,
	/// whose root is cast that way.
	/// </summary>
	class TextOnly : MessagesListAdapter.BaseMessageViewHolder
	{
		public TextOnly (View itemView) : base (itemView) { }
		public override void OnBind (Java.Lang.Object message) => ((TextView) ItemView).Text = ((Com.Talmelix.Chatkit.Commons.Models.IMessage) message).Text;
	}

	[Fact]
	public void HoldersConfigChoosesEachRowsHolderAndLayout ()
	{
		var messages = new List<Message> { At ("b", me, 1, 9), At ("a", ann, 1, 8) };
		var config = new MessagesListAdapter.HoldersConfig ();
		// Built from a config with defaults, it picks IncomingMessageViewHolder and
		// OutcomingMessageViewHolder rather than the text holders.
		var configured = new MessagesListAdapter ("me", config, null);
		configured.AddToEnd (messages, false);
		Assert.Equal ("OutcomingMessageViewHolder: b | 09:00\nIncomingMessageViewHolder: a | 08:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (configured));

		config.SetIncoming (Java.Lang.Class.FromType (typeof (Marked)), Id ("item_incoming_text_message", "layout"));
		config.SetOutcoming (Java.Lang.Class.FromType (typeof (MessageHolders.OutcomingTextMessageViewHolder)), Id ("item_outcoming_text_message", "layout"));
		config.SetDateHeader (Java.Lang.Class.FromType (typeof (Header)), Id ("item_date_header", "layout"));
		// The config was changed after the adapter was built. Rows creates new holders, so the new
		// holder classes and layouts take effect.
		Assert.Equal ("OutcomingTextMessageViewHolder: b | 09:00\nMarked: a! | 08:00\nHeader: day 1", Rows (configured));

		config.SetIncomingHolder (Java.Lang.Class.FromType (typeof (TextOnly)));
		config.SetIncomingLayout (Id ("item_date_header", "layout"));
		config.SetOutcomingHolder (Java.Lang.Class.FromType (typeof (Marked)));
		config.SetOutcomingLayout (Id ("item_incoming_text_message", "layout"));
		// Holder and layout can be set on their own. Outcoming now uses Marked on the incoming
		// layout, and incoming uses TextOnly, which shows no time.
		Assert.Equal ("Marked: b! | 09:00\nTextOnly: a\nHeader: day 1", Rows (configured));
	}

	/// <summary>
	/// Five rows in index order: 0 c, 1 header 2 March, 2 b, 3 a, 4 header 1 March.
	/// </summary>
	static MessagesListAdapter TwoDays (string senderId = "me")
	{
		var adapter = new MessagesListAdapter (senderId, null);
		adapter.AddToEnd (new List<Message> { At ("c", ann, 2, 9), At ("b", me, 1, 9), At ("a", ann, 1, 8) }, false);
		return adapter;
	}

	[Fact]
	public void UpdateReplacesTheMessageInItsRow ()
	{
		var adapter = TwoDays ();
		// Matched by the id "b". The second overload replaces the message with id "a" by one with
		// a new id, and an unknown id changes nothing.
		adapter.Update (new Message ("b", "b2", me, Clock.At (2021, 3, 1, 9)));
		adapter.Update ("a", new Message ("a9", "a2", ann, Clock.At (2021, 3, 1, 8)));
		adapter.Update ("nobody", At ("x", me, 1, 7));
		Assert.Equal ("IncomingTextMessageViewHolder: c | 09:00\nDefaultDateHeaderViewHolder: 2 March 2021\n"
			+ "OutcomingTextMessageViewHolder: b2 | 09:00\nIncomingTextMessageViewHolder: a2 | 08:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
		// The replacement's id "a9" is what now finds that row. b still holds the 1 March header,
		// so five rows become four.
		adapter.DeleteById ("a9");
		Assert.Equal (4, adapter.ItemCount);
	}

	[Fact]
	public void DeletingTheLastMessageOfADayRemovesItsHeader ()
	{
		var adapter = TwoDays ();
		// A new message object with the id "b" removes the row, so the match is by id. a keeps the
		// 1 March header, which leaves four rows.
		adapter.Delete (At ("b", me, 1, 9));
		Assert.Equal (4, adapter.ItemCount);
		// c was the only 2 March message, so its header goes with it.
		adapter.DeleteById ("c");
		Assert.Equal ("IncomingTextMessageViewHolder: a | 08:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
		// Removing the last message also removes the last header, which leaves the adapter empty.
		adapter.Delete (new List<Message> { At ("a", ann, 1, 8) });
		Assert.True (adapter.IsEmpty);

		adapter = TwoDays ();
		adapter.DeleteByIds (new [] { "a", "c" });
		Assert.Equal ("OutcomingTextMessageViewHolder: b | 09:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
		adapter.Clear ();
		Assert.True (adapter.IsEmpty);
	}

	class Counts : Java.Lang.Object, MessagesListAdapter.ISelectionListener
	{
		public readonly List<int> Seen = new List<int> ();
		public void OnSelectionChanged (int count) => Seen.Add (count);
	}

	/// <summary>
	/// Subclass only to read the protected static IsSelectionModeEnabled. Its constructor is never
	/// called.
	/// </summary>
	class SelectionProbe : MessagesListAdapter
	{
		SelectionProbe () : base ("me", null) { }
		public static bool Mode => IsSelectionModeEnabled;
	}

	[Fact]
	public void ALongClickStartsSelectionAndClicksSelectOrUnselect ()
	{
		var adapter = TwoDays ();
		var counts = new Counts ();
		// Positions 0, 2 and 3 of TwoDays are c, b and a.
		var (c, b, a) = (Bound (adapter, 0).ItemView, Bound (adapter, 2).ItemView, Bound (adapter, 3).ItemView);
		// Before selection mode is enabled, a click reports no count.
		c.PerformClick ();
		adapter.EnableSelectionMode (counts);
		Assert.False (SelectionProbe.Mode);
		// Enabled but not started: clicks select nothing until a long click. b's long click starts
		// it with count 1. Then a, c, a, b and c give 2, 3, 2, 1, 0, and at 0 the mode ends, so
		// the last click adds nothing.
		c.PerformClick ();
		b.PerformLongClick ();
		Assert.True (SelectionProbe.Mode);
		a.PerformClick ();
		c.PerformClick ();
		a.PerformClick ();
		b.PerformClick ();
		c.PerformClick ();
		Assert.False (SelectionProbe.Mode);
		c.PerformClick ();
		Assert.Equal (new [] { 1, 2, 3, 2, 1, 0 }, counts.Seen);

		a.PerformLongClick ();
		c.PerformClick ();
		// a was selected before c, yet c comes first, so the selection is returned in list order.
		Assert.Equal (new [] { "c", "a" }, adapter.SelectedMessages.Cast<Message> ().Select (m => m.Id));
		adapter.UnselectAllItems ();
		Assert.Empty (adapter.SelectedMessages);
		Assert.False (SelectionProbe.Mode);
		b.PerformLongClick ();
		adapter.DisableSelectionMode ();
		b.PerformLongClick ();
		// After 1 and 2, UnselectAllItems reports 0, b's long click 1 and DisableSelectionMode 0.
		// The last long click adds no count because selection mode is disabled.
		Assert.Equal (new [] { 1, 2, 3, 2, 1, 0, 1, 2, 0, 1, 0 }, counts.Seen);
		Assert.Empty (adapter.SelectedMessages);
	}

	class Quoted : Java.Lang.Object, MessagesListAdapter.IFormatter
	{
		/// <summary>
		/// Wraps the message text in double quotes so the test can see the formatter was used.
		/// </summary>
		public string Format (Java.Lang.Object message) => "\"" + ((Message) message).Text + "\"";
	}

	[Fact]
	public void SelectedMessagesAreCopiedInTheListsOrderOrReversedAndCanBeDeleted ()
	{
		var adapter = TwoDays ();
		var counts = new Counts ();
		adapter.EnableSelectionMode (counts);
		// a (position 3) is selected first, then c (position 0).
		Bound (adapter, 3).ItemView.PerformLongClick ();
		Bound (adapter, 0).ItemView.PerformClick ();
		// With no formatter the plain texts are joined by "\n" in list order, c then a. true
		// reverses them.
		Assert.Equal ("c\na", adapter.GetSelectedMessagesText (null, false));
		Assert.Equal ("\"a\"\n\"c\"", adapter.GetSelectedMessagesText (new Quoted (), true));
		// Returns the same text that it puts on the context's clipboard.
		Assert.Equal ("\"c\"\n\"a\"", adapter.CopySelectedMessagesText (context, new Quoted (), false));
		Assert.Equal ("\"c\"\n\"a\"", context.ClipboardText);

		// c and a go, and with them the 2 March header. The count drops to 0 and selection mode
		// ends.
		adapter.DeleteSelectedMessages ();
		Assert.Equal ("OutcomingTextMessageViewHolder: b | 09:00\nDefaultDateHeaderViewHolder: 1 March 2021", Rows (adapter));
		Assert.Equal (new [] { 1, 2, 0 }, counts.Seen);
		Assert.False (SelectionProbe.Mode);
	}

	class Pages : Java.Lang.Object, MessagesListAdapter.IOnLoadMoreListener
	{
		public string Asked = "";
		public void OnLoadMore (int page, int total) => Asked += page + "/" + total + " ";
	}

	[Fact]
	public void LoadMoreReachesTheListenerAndTheEvent ()
	{
		var adapter = TwoDays ();
		// With no listener set, the call has no visible effect.
		adapter.OnLoadMore (1, 3);
		var pages = new Pages ();
		adapter.SetLoadMoreListener (pages);
		adapter.OnLoadMore (2, 3);
		Assert.Equal ("2/3 ", pages.Asked);

		var seen = new List<string> ();
		// Once the event is subscribed, the earlier Pages listener gets no more calls, and the
		// sender is the adapter.
		adapter.LoadMore += (sender, e) => seen.Add (e.P0 + "/" + e.P1 + (sender == adapter ? "" : "?"));
		adapter.OnLoadMore (3, 5);
		Assert.Equal (new [] { "3/5" }, seen);
		Assert.Equal ("2/3 ", pages.Asked);
	}

	class Tapped : Java.Lang.Object, MessagesListAdapter.IOnMessageViewClickListener
	{
		public string Seen = "";
		public void OnMessageViewClick (View view, Java.Lang.Object message) => Seen += view.Id + ":" + ((Message) message).Id + " ";
	}

	[Fact]
	public void ClicksOnARowReachTheEventsAndARegisteredViewItsListener ()
	{
		var adapter = TwoDays ();
		var seen = new List<string> ();
		adapter.MessageClick += (sender, e) => seen.Add ("click " + ((Message) e.P0).Id);
		adapter.MessageLongClick += (sender, e) => seen.Add ("long " + ((Message) e.P0).Id);
		// P0 is the clicked view, checked here to be the row's ViewGroup.
		adapter.MessageViewClick += (sender, e) => seen.Add ("view " + ((Message) e.P1).Id + (e.P0 is ViewGroup ? "" : "?"));
		adapter.MessageViewLongClick += (sender, e) => seen.Add ("view long " + ((Message) e.P1).Id);
		var tapped = new Tapped ();
		// Registers a listener for views with the "image" id inside the rows.
		adapter.RegisterViewClickListener (Id ("image"), tapped);

		// Position 2 is b.
		var row = Bound (adapter, 2).ItemView;
		row.PerformClick ();
		row.PerformLongClick ();
		row.FindViewById (Id ("image")).PerformClick ();
		// Position 1 is a date header, and clicking it raises none of the message events.
		Bound (adapter, 1).ItemView.PerformClick ();
		// A click raises MessageClick and then MessageViewClick, and a long click does the same in
		// its pair.
		Assert.Equal (new [] { "click b", "view b", "long b", "view long b" }, seen);
		Assert.Equal (Id ("image") + ":b ", tapped.Seen);
	}
}
