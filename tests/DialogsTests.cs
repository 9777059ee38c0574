using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Com.Talmelix.Chatkit.Commons.Models;
using Com.Talmelix.Chatkit.Dialogs;
using Xunit;

public class DialogsTests
{
	static readonly Android.Content.Context context = new Android.Content.Context ();
	static readonly User ann = new User ("u1", "Ann", "ann-avatar.png");

	static int Id (string name, string type = "id") => context.Resources.GetIdentifier (name, type, null);

	static Dialog WithMessage (string id, string text, int unread = 0) => new Dialog (id, id.ToUpper (), new Message ("m-" + id, text, ann, Clock.At (2020, 6, 1, 8, 30)), unread);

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
		foreach (var list in new [] { new DialogsList (context), new DialogsList (context, null), new DialogsList (context, null, 0) }) {
			list.SetAdapter (adapter);
			Assert.Equal ("A | 1 June 2020 | first\nB | 1 June 2020 | second", list.Rows);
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
		adapter.AddItem (1, new Dialog ("e", "E"));
		Assert.Equal (5, adapter.ItemCount);
		Assert.False (adapter.IsEmpty);
		var list = new DialogsList (context);
		list.SetAdapter (adapter);
		Assert.Equal ("A\nE\nB\nC\nD", list.Rows);
		Assert.Throws<ArgumentOutOfRangeException> (() => adapter.AddItem (9, new Dialog ("f", "F")));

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
		var holder = adapter.OnCreateViewHolder (new DialogsList (context), 0);

		adapter.OnBindViewHolder (holder, 0);
		Assert.Equal ("A | 1 June 2020 | hello | 3", holder.ItemView.ToString ());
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
		Clock.Fixed (new DateTime (2024, 3, 5, 10, 0, 0, DateTimeKind.Local), () => list.SetAdapter (adapter));
		Assert.Equal ("A | 09:07 | t\nB | 4 March | t\nC | 31 December 2023 | t", list.Rows);
	}

	[Fact]
	public void ImageLoaderIsReadBackAndUsedAfterItIsReplaced ()
	{
		var first = new RecordingImageLoader ();
		var second = new RecordingImageLoader ();
		var adapter = new DialogsListAdapter (first);
		Assert.Same (first, adapter.ImageLoader);
		adapter.ImageLoader = second;
		Assert.Same (second, adapter.ImageLoader);
		adapter.AddItem (new Dialog ("a", "A"));
		new DialogsList (context).SetAdapter (adapter);
		Assert.Empty (first.Loaded);
		Assert.Equal (new [] { (Id ("dialogAvatar"), "a.png") }, second.Loaded);
	}
}
