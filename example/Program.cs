// Uses the bindings as an app would, on the emulated runtime of stubs/.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Com.Talmelix.Chatkit.Commons;
using Com.Talmelix.Chatkit.Commons.Models;
using Com.Talmelix.Chatkit.Dialogs;
using Com.Talmelix.Chatkit.Messages;
using Com.Talmelix.Chatkit.Utils;

// A date given as the first argument is parsed in the current culture, so an unreadable one throws
// FormatException; with no argument, the current local time is used.
var input = args.Length > 0 ? DateTime.Parse (args [0]) : DateTime.Now;
// A DateTime parsed without an offset gets the local offset, so the milliseconds since the epoch
// treat the input as local time.
var date = new Java.Util.Date (new DateTimeOffset (input).ToUnixTimeMilliseconds ());
// Prints, for each template the Java enum lists, its name, its pattern and the date formatted by
// it.
foreach (var template in DateFormatter.Template.Values ())
	Console.WriteLine ($"{template.Name ()} ({template.Get ()}): {DateFormatter.Format (date, template)}");
Console.WriteLine ("pattern EEE, d MMM yyyy HH:mm: " + DateFormatter.Format (date, "EEE, d MMM yyyy HH:mm"));
// The date for yesterday is counted back from now and not from the input. So with no argument, the
// first check prints False and the second True, except on the first of January.
var yesterday = new Java.Util.Date (DateTimeOffset.Now.AddDays (-1).ToUnixTimeMilliseconds ());
// Holds the same instant, for the overload of IsToday that takes a Calendar.
var calendar = Java.Util.Calendar.Instance;
calendar.Time = date;
Console.WriteLine ($"same day as yesterday: {DateFormatter.IsSameDay (date, yesterday)}, same year: {DateFormatter.IsSameYear (date, yesterday)}");
Console.WriteLine ($"today: {DateFormatter.IsToday (calendar)}, yesterday: {DateFormatter.IsYesterday (date)}, current year: {DateFormatter.IsCurrentYear (date)}");
// Calls the Java format method on the formatter's own Java object, so the call travels back into
// DayFormatter.Format through its connector; the using block then disposes the managed peer.
using (var formatter = new DayFormatter ())
	Console.WriteLine ("C# formatter called by the Java side: " + JavaSide.J.Call (Android.Runtime.JNIEnv.Deref (formatter.Handle), "format", "(Ljava/util/Date;)Ljava/lang/String;", Android.Runtime.JNIEnv.Deref (date.Handle)));

// Dialogs: a list of the app's dialogs, bound by the library's holder and by one of the app's.
var context = new Android.Content.Context ();
var ann = new User ("u1", "Ann", "ann.png");
var bob = new User ("u2", "Bob", "bob.png");
var loader = new RecordingImageLoader ();
// With only a loader, the emulated adapter uses the item_dialog layout and the library's
// DialogViewHolder.
var adapter = new DialogsListAdapter (loader);
// SetItems replaces the whole list and the add methods append, while AddItem with a position
// inserts. After 36 the order is d4, d1, d2, d3, so 37 prints 4 and False.
adapter.SetItems (new List<Dialog> { new Dialog ("d1", "Ann", new Message ("m1", "See you at nine", ann, date), 2) });
adapter.AddItems (new List<Dialog> { new Dialog ("d2", "Bob", new Message ("m2", "Done", bob, date), 0) });
adapter.AddItem (new Dialog ("d3", "Team", new Message ("m3", "Standup moved", bob, date), 5));
adapter.AddItem (0, new Dialog ("d4", "Pinned", new Message ("m4", "Read me first", ann, date), 1));
Console.WriteLine ($"dialogs: {adapter.ItemCount}, empty: {adapter.IsEmpty}");
var dialogsList = new DialogsList (context);
// The emulated list creates and binds one row for each dialog as soon as it gets the adapter.
dialogsList.SetAdapter (adapter);
Console.WriteLine ("rows:\n" + dialogsList.Rows);
// Each bound row asks the loader for the dialog's photo and, when there is a last message, for the
// avatar of its sender.
Console.WriteLine ("images loaded: " + string.Join (", ", loader.Loaded.Select (image => image.url)));
var reversed = new DialogsList (context, null);
// Reversed, the adapter's first row is printed last. The adapter now also reports to this list, so
// every later change refreshes both lists.
reversed.SetAdapter (adapter, true);
Console.WriteLine ("rows, reversed:\n" + reversed.Rows);
// The holder is made and bound outside any list, so it becomes no row of dialogsList. Position 2
// is d2, Bob's dialog.
var holder = adapter.OnCreateViewHolder (dialogsList, 0);
adapter.OnBindViewHolder (holder, 2);
Console.WriteLine ("row 2 bound from C#: " + holder.ItemView);
var resources = context.Resources;
// The layout id is found by name. In the emulated resources an unknown name gives 0, and the
// inflater then throws for that id.
var byLayout = new DialogsListAdapter (resources.GetIdentifier ("item_dialog", "layout", null), loader);
byLayout.AddItem (new Dialog ("d5", "Carol", new Message ("m5", "Thanks", ann, date), 0));
var bound = new DialogsList (context, null, 0);
bound.SetAdapter (byLayout);
Console.WriteLine ("by layout id: " + bound.Rows);
// Must be set before 57 binds rows, because every NameHolder shares this static id to find its
// text view.
NameHolder.NameId = resources.GetIdentifier ("dialogName", "id", null);
// The adapter creates NameHolder by reflection through its constructor taking a View, so that
// constructor must stay.
var custom = new DialogsListAdapter (resources.GetIdentifier ("item_dialog", "layout", null), Java.Lang.Class.FromType (typeof (NameHolder)), loader);
// A dialog with no last message, so its row shows no text, date or sender avatar.
custom.AddItems (new List<Dialog> { new Dialog ("d6", "Dan", null, 3) });
// Moving the list to custom stops byLayout from refreshing it.
bound.SetAdapter (custom);
Console.WriteLine ("by the app's holder: " + bound.Rows);
var other = new RecordingImageLoader ();
custom.ImageLoader = other;
// Checks that the property gives back the very loader that was set.
Console.WriteLine ($"image loader replaced: {custom.ImageLoader == other}");

// Dialogs: changes, removal, order, clicks and the dates formatter.
Java.Util.Date HoursBefore (int hours) => new Java.Util.Date (date.Time - hours * 3600000L);
// HoursBefore counts back from date in steps of 3,600,000 ms. After 65 to 67, the last messages
// are d4 at minus 3 h, d1 at date, d2 at minus 1 h and d3 at minus 2 h.
adapter.UpdateItem (0, new Dialog ("d4", "Pinned", new Message ("m4", "Read me first", ann, HoursBefore (3)), 0));
adapter.UpdateItemById (new Dialog ("d2", "Bob", new Message ("m6", "On my way", bob, HoursBefore (1)), 1));
// Prints True, because d3 is in the list and its last message is replaced in place.
Console.WriteLine ($"update d3 with a message: {adapter.UpdateDialogWithMessage ("d3", new Message ("m7", "Standup at ten", ann, HoursBefore (2)))}");
// Prints False, because no dialog has the id d9, and nothing changes.
Console.WriteLine ($"update d9 with a message: {adapter.UpdateDialogWithMessage ("d9", new Message ("m8", "Lost", ann, date))}");
Console.WriteLine ("rows after updates:\n" + dialogsList.Rows);
// Newest first, the order becomes d1, d2, d3, d4.
adapter.SortByLastMessageDate ();
Console.WriteLine ("rows by last message, newest first:\n" + dialogsList.Rows);
// By ordinal name comparison, Ann, Bob, Pinned and Team, the order becomes d1, d2, d4, d3.
adapter.Sort (new ByName ());
Console.WriteLine ("rows by name (C# comparator):\n" + dialogsList.Rows);
var printer = new ClickPrinter ();
adapter.OnDialogClickListener = printer;
// The long-click listener is set through a method but read back through the
// OnLongItemClickListener property.
adapter.SetOnDialogLongClickListener (printer);
adapter.OnDialogViewClickListener = printer;
adapter.OnDialogViewLongClickListener = printer;
Console.WriteLine ($"listeners read back: {adapter.OnDialogClickListener == printer && adapter.OnLongItemClickListener == printer && adapter.OnDialogViewClickListener == printer && adapter.OnDialogViewLongClickListener == printer}");
// The emulated holders copy the listeners only when they are bound, and setting listeners
// refreshes no row. Setting the adapter again rebinds the rows so that the clicks below reach the
// printer.
dialogsList.SetAdapter (adapter);
// The click on row 0, d1, is reported twice: once with the dialog and once with the row's root
// view and the dialog.
dialogsList.GetRow (0).PerformClick ();
dialogsList.GetRow (1).PerformLongClick ();
adapter.DialogClick += (sender, e) => Console.WriteLine ("event DialogClick: " + ((IDialog) e.P0).DialogName);
adapter.DialogLongClick += (sender, e) => Console.WriteLine ("event DialogLongClick: " + ((IDialog) e.P0).DialogName);
adapter.DialogViewClick += (sender, e) => Console.WriteLine ($"event DialogViewClick: {((IDialog) e.P1).DialogName} on view {e.P0.Id:x}");
adapter.DialogViewLongClick += (sender, e) => Console.WriteLine ($"event DialogViewLongClick: {((IDialog) e.P1).DialogName} on view {e.P0.Id:x}");
// Rebinds again so that the rows take the listeners that the events added; row 2 is d4 and row 3
// is d3.
dialogsList.SetAdapter (adapter);
dialogsList.GetRow (2).PerformClick ();
dialogsList.GetRow (3).PerformLongClick ();
// The formatter also reaches the rows only at the rebind on 91; then d1 shows today or yesterday
// when date is on one of those days.
adapter.SetDatesFormatter (new DayFormatter ());
dialogsList.SetAdapter (adapter);
Console.WriteLine ("rows with a C# dates formatter:\n" + dialogsList.Rows);
// Removes every dialog with the id and leaves 3 dialogs; a missing id would remove none.
adapter.DeleteById ("d2");
Console.WriteLine ($"after DeleteById d2: {adapter.ItemCount} dialogs\n" + dialogsList.Rows);
adapter.Clear ();
Console.WriteLine ($"after Clear: {adapter.ItemCount} dialogs, empty: {adapter.IsEmpty}");

// Messages: newest first with a header a day, rows bound from C#, a C# date headers formatter, and
// the app's holders and layouts.
AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder MessageRow (MessagesListAdapter messages, int position)
{
	// Each call makes a new holder under a new parent, with the view type that the adapter gives
	// for the position, so every click below works on a freshly bound row.
	var row = messages.OnCreateViewHolder (new ViewGroup (context), messages.GetItemViewType (position));
	messages.OnBindViewHolder (row, position);
	return row;
}
void PrintMessages (string title, MessagesListAdapter messages)
{
	Console.WriteLine ($"{title} ({messages.ItemCount} rows, empty: {messages.IsEmpty}):");
	for (int i = 0; i < messages.ItemCount; i++) {
		var row = MessageRow (messages, i);
		Console.WriteLine ($"  {row.GetType ().Name}: {row.ItemView}");
	}
}
// u2 is Bob's id, as given at 30.
var chat = new MessagesListAdapter ("u2", loader);
PrintMessages ("messages, none yet", chat);
// The first list comes newest first and is passed with false, and the second oldest first with
// true. Its messages, 49 to 50 hours back, fall on a different day from those 22 to 23 hours back.
chat.AddToEnd (new List<Message> { new Message ("t3", "Lunch at one?", ann, HoursBefore (22)), new Message ("t2", "Morning", bob, HoursBefore (23)) }, false);
chat.AddToEnd (new List<Message> { new Message ("t0", "Hi Bob", ann, HoursBefore (50)), new Message ("t1", "Hi Ann", bob, HoursBefore (49)) }, true);
chat.AddToStart (new Message ("t4", "Here", ann, HoursBefore (1)), true);
chat.AddToStart (new ImageMessage ("t5", "The view", bob, date, "view.jpg"), false);
// Clears the record so that 122 lists only the images loaded while 121 prints.
loader.Loaded.Clear ();
PrintMessages ("messages, newest first", chat);
Console.WriteLine ("images loaded: " + string.Join (", ", loader.Loaded.Select (image => image.url)));
chat.SetDateHeadersFormatter (new DayFormatter ());
PrintMessages ("messages with a C# date headers formatter", chat);
#pragma warning disable CS0618 // HoldersConfig and its holders are deprecated in the bound library
var config = new MessagesListAdapter.HoldersConfig ();
config.SetIncoming (Java.Lang.Class.FromType (typeof (MessagesListAdapter.IncomingMessageViewHolder)), resources.GetIdentifier ("item_outcoming_text_message", "layout", null));
config.SetIncomingHolder (Java.Lang.Class.FromType (typeof (MessagesListAdapter.IncomingMessageViewHolder)));
config.SetIncomingLayout (resources.GetIdentifier ("item_incoming_text_message", "layout", null));
config.SetOutcoming (Java.Lang.Class.FromType (typeof (MessagesListAdapter.OutcomingMessageViewHolder)), resources.GetIdentifier ("item_incoming_text_message", "layout", null));
// The app's StarHolder is set for the outgoing rows, and 133 sets the DayHeader for the date rows.
config.SetOutcomingHolder (Java.Lang.Class.FromType (typeof (StarHolder)));
config.SetOutcomingLayout (resources.GetIdentifier ("item_outcoming_text_message", "layout", null));
config.SetDateHeader (Java.Lang.Class.FromType (typeof (DayHeader)), resources.GetIdentifier ("item_date_header", "layout", null));
#pragma warning restore CS0618
// Set before 136 to 138 bind rows, because every StarHolder uses this static id to find its text
// view.
StarHolder.TextId = resources.GetIdentifier ("messageText", "id", null);
var customChat = new MessagesListAdapter ("u2", config, loader);
customChat.AddToEnd (new List<Message> { new Message ("t7", "Yes", bob, HoursBefore (1)), new Message ("t6", "Coffee?", ann, HoursBefore (2)) }, false);
PrintMessages ("messages by the app's holders", customChat);

// Messages: changes, clicks, loading more, selection and removal.
chat.Update (new Message ("t4", "Here, by the door", ann, HoursBefore (1)));
// Replaces t3 with a message whose id is t3b, so later lookups must use t3b.
chat.Update ("t3", new Message ("t3b", "Lunch at two?", ann, HoursBefore (22)));
PrintMessages ("messages after Update of t4 and of t3 as t3b", chat);
chat.MessageClick += (sender, e) => Console.WriteLine ("event MessageClick: " + ((IMessage) e.P0).Text);
chat.MessageLongClick += (sender, e) => Console.WriteLine ("event MessageLongClick: " + ((IMessage) e.P0).Text);
chat.MessageViewClick += (sender, e) => Console.WriteLine ($"event MessageViewClick: {((IMessage) e.P1).Text} on view {e.P0.Id:x}");
chat.MessageViewLongClick += (sender, e) => Console.WriteLine ($"event MessageViewLongClick: {((IMessage) e.P1).Text} on view {e.P0.Id:x}");
var imageId = resources.GetIdentifier ("image", "id", null);
// Only clicks on the view with the image id inside a row reach ImageTap.
chat.RegisterViewClickListener (imageId, new ImageTap ());
MessageRow (chat, 1).ItemView.PerformClick ();
MessageRow (chat, 1).ItemView.PerformLongClick ();
MessageRow (chat, 0).ItemView.FindViewById (imageId).PerformClick ();
chat.LoadMore += (sender, e) => Console.WriteLine ($"event LoadMore: page {e.P0}, {e.P1} rows");
// Calls the load-more callback directly with page 2 and the current row count, as the list would
// when scrolled to its end.
chat.OnLoadMore (2, chat.ItemCount);
chat.EnableSelectionMode (new SelectionPrinter ());
// A long click starts the selection. Row 4 is then clicked twice, at 157 and at 159.
MessageRow (chat, 3).ItemView.PerformLongClick ();
MessageRow (chat, 4).ItemView.PerformClick ();
MessageRow (chat, 6).ItemView.PerformClick ();
MessageRow (chat, 4).ItemView.PerformClick ();
Console.WriteLine ("selected messages: " + string.Join (", ", chat.SelectedMessages.Cast<IMessage> ().Select (m => m.Id)));
// A null formatter leaves the text to the library's default format.
Console.WriteLine ("selected text:\n" + chat.GetSelectedMessagesText (null, false));
Console.WriteLine ("selected text, reversed, by a C# formatter:\n" + chat.GetSelectedMessagesText (new ByAuthor (), true));
// The emulated context keeps the copied text, which 164 reads back.
chat.CopySelectedMessagesText (context, new ByAuthor (), false);
Console.WriteLine ("clipboard:\n" + context.ClipboardText);
chat.DeleteSelectedMessages ();
PrintMessages ("messages after DeleteSelectedMessages", chat);
MessageRow (chat, 0).ItemView.PerformLongClick ();
MessageRow (chat, 1).ItemView.PerformClick ();
// Clears the selection that 167 and 168 made, so 170 starts a new one; after 171, the long click
// at 172 happens with selection mode off.
chat.UnselectAllItems ();
MessageRow (chat, 3).ItemView.PerformLongClick ();
chat.DisableSelectionMode ();
MessageRow (chat, 3).ItemView.PerformLongClick ();
// A new object with the id, text, author and date of t2, not the instance that was added.
chat.Delete (new Message ("t2", "Morning", bob, HoursBefore (23)));
chat.Delete (new List<Message> { new Message ("t0", "Hi Bob", ann, HoursBefore (50)) });
PrintMessages ("messages after Delete of t2 and of a list with t0", chat);
// t9 was never added.
chat.DeleteByIds (new [] { "t4", "t9" });
PrintMessages ("messages after DeleteByIds t4, t9", chat);
chat.DeleteById ("t5");
PrintMessages ("messages after DeleteById t5", chat);
customChat.Clear ();
PrintMessages ("the app's holders' messages after Clear", customChat);

/// <summary>
/// Has a Java peer, so it serves both as the dialogs' dates formatter and as the messages' date
/// headers formatter.
/// </summary>
class DayFormatter : Java.Lang.Object, DateFormatter.IFormatter
{
	/// <summary>
	/// A date from today gives "today" and one from the previous calendar day gives "yesterday",
	/// even only an hour before midnight. Any other date is formatted with the StringDayMonth
	/// template.
	/// </summary>
	public string Format (Java.Util.Date date) => DateFormatter.IsToday (date) ? "today" : DateFormatter.IsYesterday (date) ? "yesterday" : DateFormatter.Format (date, DateFormatter.Template.StringDayMonth);
}

// The app's own row holder: shows only the dialog's name, marked.
class NameHolder : DialogsListAdapter.BaseDialogViewHolder
{
	/// <summary>
	/// Shared by every NameHolder and 0 until the app sets it.
	/// </summary>
	public static int NameId;
	public NameHolder (View itemView) : base (itemView) { }
	/// <summary>
	/// The dialog arrives as Java.Lang.Object because DATA is erased, so it is cast to IDialog; a
	/// missing view makes the cast give null and the assignment throws.
	/// </summary>
	public override void OnBind (Java.Lang.Object dialog) => ((TextView) ItemView.FindViewById (NameId)).Text = "* " + ((IDialog) dialog).DialogName;
}

// The app's order of dialogs: by name.
class ByName : Java.Lang.Object, Java.Util.IComparator
{
	/// <summary>
	/// Ordinal comparison orders by UTF-16 code units, so every uppercase letter comes before any
	/// lowercase one, and a null name sorts first.
	/// </summary>
	public int Compare (Java.Lang.Object a, Java.Lang.Object b) => string.CompareOrdinal (((IDialog) a).DialogName, ((IDialog) b).DialogName);
}

// Prints each click on a row that the Java side reports.
class ClickPrinter : Java.Lang.Object, DialogsListAdapter.IOnDialogClickListener, DialogsListAdapter.IOnDialogLongClickListener,
	DialogsListAdapter.IOnDialogViewClickListener, DialogsListAdapter.IOnDialogViewLongClickListener
{
	/// <summary>
	/// Each row click calls the plain listener first and then the view listener with the row's root
	/// view, whose id is printed in hex.
	/// </summary>
	public void OnDialogClick (Java.Lang.Object dialog) => Console.WriteLine ("listener OnDialogClick: " + ((IDialog) dialog).DialogName);
	public void OnDialogLongClick (Java.Lang.Object dialog) => Console.WriteLine ("listener OnDialogLongClick: " + ((IDialog) dialog).DialogName);
	public void OnDialogViewClick (View view, Java.Lang.Object dialog) => Console.WriteLine ($"listener OnDialogViewClick: {((IDialog) dialog).DialogName} on view {view.Id:x}");
	public void OnDialogViewLongClick (View view, Java.Lang.Object dialog) => Console.WriteLine ($"listener OnDialogViewLongClick: {((IDialog) dialog).DialogName} on view {view.Id:x}");
}

// Prints a click on a message's image.
class ImageTap : Java.Lang.Object, MessagesListAdapter.IOnMessageViewClickListener
{
	/// <summary>
	/// The cast throws InvalidCastException for a message without an image, so this listener only
	/// works on views that image messages show.
	/// </summary>
	public void OnMessageViewClick (View view, Java.Lang.Object message) => Console.WriteLine ($"listener OnMessageViewClick: image {((IMessageContentTypeImage) message).ImageUrl} on view {view.Id:x}");
}

// Prints the count of selected messages at each change.
class SelectionPrinter : Java.Lang.Object, MessagesListAdapter.ISelectionListener
{
	public void OnSelectionChanged (int count) => Console.WriteLine ($"listener OnSelectionChanged: {count} selected");
}

// A selected message as the app copies it: its author's name and its text.
class ByAuthor : Java.Lang.Object, MessagesListAdapter.IFormatter
{
	/// <summary>
	/// The user and the text are read through IMessage, so any message type that implements it can
	/// be copied.
	/// </summary>
	public string Format (Java.Lang.Object message) => ((IMessage) message).User.Name + ": " + ((IMessage) message).Text;
}

#pragma warning disable CS0618 // the bound library's holders are deprecated
// The app's holder of its own messages: the library's row, starred.
class StarHolder : MessagesListAdapter.OutcomingMessageViewHolder
{
	public static int TextId;
	public StarHolder (View itemView) : base (itemView) { }
	/// <summary>
	/// base.OnBind fills the library's row first, and only then is the star appended; in the other
	/// order, the base would overwrite it.
	/// </summary>
	public override void OnBind (Java.Lang.Object message)
	{
		base.OnBind (message);
		((TextView) ItemView.FindViewById (TextId)).Text += " *";
	}
}

// The app's date header: the library's, between dashes.
class DayHeader : MessagesListAdapter.DefaultDateHeaderViewHolder
{
	public DayHeader (View itemView) : base (itemView) { }
	public override void OnBindMessage (Java.Util.Date date)
	{
		// The base sets the header text first, then the dashes wrap what it wrote.
		base.OnBindMessage (date);
		Text.Text = "-- " + Text.Text + " --";
	}
}
