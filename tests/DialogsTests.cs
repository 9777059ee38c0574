/*
 * Checks the dialogs list. DialogsListAdapter adds, inserts, updates, deletes and sorts Dialog
 * items, and DialogsList shows them as rows. The Rows text joins each row's name, date, last
 * message text and any unread count with " | ", and the rows with "\n". Dates, the unread bubble
 * and image loading are checked through the row text, view visibility and the calls
 * RecordingImageLoader recorded. Click handling is checked twice, once through the listener
 * interfaces and once through the C# events. The default-date test pins the Java clock while the
 * rows are bound.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Com.Talmelix.Chatkit.Commons.Models;
using Com.Talmelix.Chatkit.Dialogs;
using Xunit;

public class DialogsTests
{
	/// <summary>
	/// One shared context, so resource ids from Id match the ids the bound views carry in every
	/// test.
	/// </summary>
	static readonly Android.Content.Context context = new Android.Content.Context ();
	static readonly User ann = new User ("u1", "Ann", "ann-avatar.png");

	static int Id (string name, string type = "id") => context.Resources.GetIdentifier (name, type, null);

	/// <summary>
	/// The dialog name is the id upper-cased, and the last message is from ann on 1 June 2020 at
	/// 08:30. With the real clock, that date shows as "1 June 2020". The unread count defaults to
	/// 0, which adds nothing to the row.
	/// </summary>
	static Dialog WithMessage (string id, string text, int unread = 0) => new Dialog (id, id.ToUpper (), new Message ("m-" + id, text, ann, Clock.At (2020, 6, 1, 8, 30)), unread);

	/// <summary>
	/// Custom holder that prefixes "custom " to the dialog name. It shows that an adapter built
	/// from a holder class creates and binds that class.
	/// </summary>
	class NameHolder : DialogsListAdapter.BaseDialogViewHolder
	{
		public NameHolder (View itemView) : base (itemView) { }
		public override void OnBind (Java.Lang.Object dialog) => ((TextView) ItemView.FindViewById (Id ("dialogName"))).Text = "custom " + ((IDialog) dialog).DialogName;
	}

	[Fact]
	public void DialogsListShowsOneRowPerDialogReversedOnRequest ()
	{
		var adapter = new DialogsListAdapter (new RecordingImageLoader ());
		adapter.SetItems (new List<Dialog> { WithMessage ("a", "first"), WithMessage ("b", "second") });
		// All three DialogsList constructors must produce the same rows from the same adapter.
		foreach (var list in new [] { new DialogsList (context), new DialogsList (context, null), new DialogsList (context, null, 0) }) {
			list.SetAdapter (adapter);
			Assert.Equal ("A | 1 June 2020 | first\nB | 1 June 2020 | second", list.Rows);
			// Passing true shows the same items in reverse order.
			list.SetAdapter (adapter, true);
			Assert.Equal ("B | 1 June 2020 | second\nA | 1 June 2020 | first", list.Rows);
		}
	}

	[Fact]
	public void AdapterFillsByEachConstructorAndInsertsAtAPosition ()
	{
		var adapter = new DialogsListAdapter (new RecordingImageLoader ());
		Assert.True (adapter.IsEmpty);
		adapter.SetItems (new List<Dialog> { new Dialog ("a", "A") });
		adapter.AddItems (new List<Dialog> { new Dialog ("b", "B"), new Dialog ("c", "C") });
		adapter.AddItem (new Dialog ("d", "D"));
		// Inserting at position 1 pushes B, C and D down, so the order becomes A, E, B, C, D.
		adapter.AddItem (1, new Dialog ("e", "E"));
		Assert.Equal (5, adapter.ItemCount);
		Assert.False (adapter.IsEmpty);
		var list = new DialogsList (context);
		list.SetAdapter (adapter);
		Assert.Equal ("A\nE\nB\nC\nD", list.Rows);
		// Position 9 is past the five items, so the insert is rejected.
		Assert.Throws<ArgumentOutOfRangeException> (() => adapter.AddItem (9, new Dialog ("f", "F")));

		// One adapter is built by each constructor: layout only, layout with the stock holder
		// class, and layout with the custom holder. The image loader is null in each case.
		var byLayout = new DialogsListAdapter (Id ("item_dialog", "layout"), null);
		var byHolder = new DialogsListAdapter (Id ("item_dialog", "layout"), Java.Lang.Class.FromType (typeof (DialogsListAdapter.DialogViewHolder)), null);
		var custom = new DialogsListAdapter (Id ("item_dialog", "layout"), Java.Lang.Class.FromType (typeof (NameHolder)), null);
		foreach (var each in new [] { byLayout, byHolder, custom }) {
			each.AddItem (new Dialog ("x", "X"));
			list.SetAdapter (each);
			Assert.Equal (each == custom ? "custom X" : "X", list.Rows);
			Assert.IsType (each == custom ? typeof (NameHolder) : typeof (DialogsListAdapter.DialogViewHolder), each.OnCreateViewHolder (list, 0));
		}
	}

	[Fact]
	public void BindsTheDialogIntoARowWithTheBubbleOnlyForUnreadMessages ()
	{
		var loader = new RecordingImageLoader ();
		var adapter = new DialogsListAdapter (loader);
		adapter.AddItems (new List<Dialog> { WithMessage ("a", "hello", 3), WithMessage ("b", "read", 0) });
		// One holder is bound to both positions, so the second bind must also hide the bubble that
		// the first one showed.
		var holder = adapter.OnCreateViewHolder (new DialogsList (context), 0);

		adapter.OnBindViewHolder (holder, 0);
		Assert.Equal ("A | 1 June 2020 | hello | 3", holder.ItemView.ToString ());
		// The loader is asked for the dialog avatar and then for the last sender's avatar. Each
		// request is paired with the id of its target view.
		Assert.Equal (new [] { (Id ("dialogAvatar"), "a.png"), (Id ("dialogLastMessageUserAvatar"), "ann-avatar.png") }, loader.Loaded);
		Assert.True (holder.ItemView.FindViewById (Id ("dialogUnreadBubble")).Visible);

		adapter.OnBindViewHolder (holder, 1);
		Assert.Equal ("B | 1 June 2020 | read", holder.ItemView.ToString ());
		Assert.False (holder.ItemView.FindViewById (Id ("dialogUnreadBubble")).Visible);
	}

	[Fact]
	public void DefaultDateShowsTheTimeTodayAndTheYearOnlyOutsideTheCurrentOne ()
	{
		var adapter = new DialogsListAdapter (null);
		var user = new User ("u", "U", null);
		adapter.SetItems (new List<Dialog> {
			new Dialog ("a", "A", new Message ("1", "t", user, Clock.At (2024, 3, 5, 9, 7))),
			new Dialog ("b", "B", new Message ("2", "t", user, Clock.At (2024, 3, 4, 23, 59))),
			new Dialog ("c", "C", new Message ("3", "t", user, Clock.At (2023, 12, 31, 23, 59))),
		});
		var list = new DialogsList (context);
		// The clock reads 10:00 on 5 March 2024 only while SetAdapter binds. Rows is read
		// afterwards and still shows the pinned-time dates, so the text is fixed at bind time.
		// Today gives the time 09:07. The day before gives "4 March" with no year. December 2023
		// gives the full date with its year.
		Clock.Fixed (new DateTime (2024, 3, 5, 10, 0, 0, DateTimeKind.Local), () => list.SetAdapter (adapter));
		Assert.Equal ("A | 09:07 | t\nB | 4 March | t\nC | 31 December 2023 | t", list.Rows);
	}

	[Fact]
	public void ImageLoaderIsReadBackAndUsedAfterItIsReplaced ()
	{
		var first = new RecordingImageLoader ();
		var second = new RecordingImageLoader ();
		var adapter = new DialogsListAdapter (first);
		// The image loader property returns the instance it was given, and replacing it sends
		// later loads to the new one only.
		Assert.Same (first, adapter.ImageLoader);
		adapter.ImageLoader = second;
		Assert.Same (second, adapter.ImageLoader);
		adapter.AddItem (new Dialog ("a", "A"));
		new DialogsList (context).SetAdapter (adapter);
		Assert.Empty (first.Loaded);
		Assert.Equal (new [] { (Id ("dialogAvatar"), "a.png") }, second.Loaded);
	}

	/// <summary>
	/// Builds an adapter with no image loader, fills it and binds it to a fresh list in one step.
	/// </summary>
	static (DialogsListAdapter adapter, DialogsList list) Shown (params Dialog [] dialogs)
	{
		var adapter = new DialogsListAdapter (null);
		adapter.SetItems (dialogs);
		var list = new DialogsList (context);
		list.SetAdapter (adapter);
		return (adapter, list);
	}

	[Fact]
	public void UpdatesShowInTheRowsAndAnUnknownIdChangesNothing ()
	{
		var (adapter, list) = Shown (WithMessage ("a", "one"), WithMessage ("b", "two"));
		adapter.UpdateItem (0, WithMessage ("a", "one, edited"));
		adapter.UpdateItemById (WithMessage ("b", "two, edited"));
		// An id that matches no dialog changes no row and throws nothing.
		adapter.UpdateItemById (WithMessage ("z", "nobody"));
		Assert.Equal ("A | 1 June 2020 | one, edited\nB | 1 June 2020 | two, edited", list.Rows);
		// UpdateDialogWithMessage reports whether the id was found. The found row's date moves to
		// 2 June.
		Assert.True (adapter.UpdateDialogWithMessage ("a", new Message ("m", "newest", ann, Clock.At (2020, 6, 2, 8, 0))));
		Assert.False (adapter.UpdateDialogWithMessage ("z", new Message ("m", "lost", ann, Clock.At (2020, 6, 2, 8, 0))));
		Assert.Equal ("A | 2 June 2020 | newest\nB | 1 June 2020 | two, edited", list.Rows);
	}

	[Fact]
	public void DeleteByIdRemovesThatDialogAndClearEmptiesTheList ()
	{
		var (adapter, list) = Shown (new Dialog ("a", "A"), new Dialog ("b", "B"), new Dialog ("c", "C"));
		adapter.DeleteById ("b");
		// Deleting an unknown id is a no-op.
		adapter.DeleteById ("z");
		Assert.Equal ("A\nC", list.Rows);
		adapter.Clear ();
		Assert.True (adapter.IsEmpty);
		Assert.Equal ("", list.Rows);
	}

	/// <summary>
	/// Compares b to a instead of a to b, which reverses the ordinal order of dialog names.
	/// </summary>
	class ByNameDescending : Java.Lang.Object, Java.Util.IComparator
	{
		public int Compare (Java.Lang.Object a, Java.Lang.Object b) => string.CompareOrdinal (((IDialog) b).DialogName, ((IDialog) a).DialogName);
	}

	[Fact]
	public void SortsNewestLastMessageFirstWithoutMessageLastOrByAComparator ()
	{
		// Local helper whose message text is the id and whose message date is the given day of
		// June 2020.
		Dialog At (string id, int day) => new Dialog (id, id.ToUpper (), new Message ("m", id, ann, Clock.At (2020, 6, day, 8, 0)));
		var (adapter, list) = Shown (At ("b", 1), new Dialog ("n", "N"), At ("a", 3), At ("c", 2));
		adapter.SortByLastMessageDate ();
		// Newest last message comes first (days 3, 2, 1), and the dialog without a message goes
		// last.
		Assert.Equal ("A | 3 June 2020 | a\nC | 2 June 2020 | c\nB | 1 June 2020 | b\nN", list.Rows);
		adapter.Sort (new ByNameDescending ());
		// Ordinal descending by name gives N, C, B, A regardless of dates.
		Assert.Equal ("N\nC | 2 June 2020 | c\nB | 1 June 2020 | b\nA | 3 June 2020 | a", list.Rows);
	}

	/// <summary>
	/// Records every callback as text, so the order in which the adapter calls the four listeners
	/// can be asserted.
	/// </summary>
	class Clicks : Java.Lang.Object, DialogsListAdapter.IOnDialogClickListener, DialogsListAdapter.IOnDialogLongClickListener,
		DialogsListAdapter.IOnDialogViewClickListener, DialogsListAdapter.IOnDialogViewLongClickListener
	{
		public readonly List<string> Seen = new List<string> ();
		public void OnDialogClick (Java.Lang.Object dialog) => Seen.Add ("click " + ((IDialog) dialog).Id);
		public void OnDialogLongClick (Java.Lang.Object dialog) => Seen.Add ("long " + ((IDialog) dialog).Id);
		/// <summary>
		/// True when the view handed over is the row's root layout.
		/// </summary>
		public void OnDialogViewClick (View view, Java.Lang.Object dialog) => Seen.Add ($"view click {((IDialog) dialog).Id} {view.Id == Id ("dialogRootLayout")}");
		public void OnDialogViewLongClick (View view, Java.Lang.Object dialog) => Seen.Add ($"view long {((IDialog) dialog).Id} {view.Id == Id ("dialogRootLayout")}");
	}

	[Fact]
	public void ClicksOnARowReachTheListenersAndTheEventsUntilTheLastHandlerGoes ()
	{
		var clicks = new Clicks ();
		var adapter = new DialogsListAdapter (null);
		adapter.SetItems (new List<Dialog> { new Dialog ("a", "A"), new Dialog ("b", "B") });
		adapter.OnDialogClickListener = clicks;
		adapter.SetOnDialogLongClickListener (clicks);
		adapter.OnDialogViewClickListener = clicks;
		adapter.OnDialogViewLongClickListener = clicks;
		// The long-click listener set through the method is read back through
		// OnLongItemClickListener.
		Assert.Same (clicks, adapter.OnLongItemClickListener);
		var list = new DialogsList (context);
		list.SetAdapter (adapter);
		list.GetRow (0).PerformClick ();
		list.GetRow (1).PerformLongClick ();
		// Each click reaches the dialog listener first and then the view listener, with the row's
		// root view.
		Assert.Equal (new [] { "click a", "view click a True", "long b", "view long b True" }, clicks.Seen);

		var events = new List<string> ();
		// Kept in a variable so the same handler can be removed later.
		EventHandler<DialogsListAdapter.DialogClickEventArgs> click = (sender, e) => events.Add ("click " + ((IDialog) e.P0).Id);
		adapter.DialogClick += click;
		adapter.DialogLongClick += (sender, e) => events.Add ("long " + ((IDialog) e.P0).Id);
		adapter.DialogViewClick += (sender, e) => events.Add ("view click " + ((IDialog) e.P1).Id);
		adapter.DialogViewLongClick += (sender, e) => events.Add ("view long " + ((IDialog) e.P1).Id + (sender == adapter));
		// Set again so the rows are rebound after the handlers are attached.
		list.SetAdapter (adapter);
		list.GetRow (1).PerformClick ();
		list.GetRow (0).PerformLongClick ();
		Assert.Equal (new [] { "click b", "view click b", "long a", "view long aTrue" }, events);
		adapter.DialogClick -= click;
		// Removing the only DialogClick handler leaves OnDialogClickListener null. The Clicks
		// listener set earlier is not brought back.
		Assert.Null (adapter.OnDialogClickListener);
	}

	class Weekday : Java.Lang.Object, Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter
	{
		public string Format (Java.Util.Date date) => Com.Talmelix.Chatkit.Utils.DateFormatter.Format (date, "EEEE");
	}

	[Fact]
	public void DatesFormatterReplacesTheDefaultDateOfTheRows ()
	{
		var (adapter, list) = Shown (WithMessage ("a", "hi"));
		Assert.Equal ("A | 1 June 2020 | hi", list.Rows);
		adapter.SetDatesFormatter (new Weekday ());
		list.SetAdapter (adapter);
		// 1 June 2020 was a Monday, and rebinding after SetDatesFormatter puts the formatter's
		// text where the default date was.
		Assert.Equal ("A | Monday | hi", list.Rows);
	}
}
