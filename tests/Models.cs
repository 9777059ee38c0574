// The app's side of the tests and of the example: models and an image loader, as an app would
// write them.
using System.Collections.Generic;
using Android.Widget;
using Com.Talmelix.Chatkit.Commons;
using Com.Talmelix.Chatkit.Commons.Models;

class User : Java.Lang.Object, IUser
{
	public User (string id, string name, string avatar) { Id = id; Name = name; Avatar = avatar; }
	public string Id { get; }
	public string Name { get; }
	public string Avatar { get; }
}

class Message : Java.Lang.Object, IMessage
{
	public Message (string id, string text, IUser user, Java.Util.Date createdAt) { Id = id; Text = text; User = user; CreatedAt = createdAt; }
	public string Id { get; }
	public string Text { get; }
	public IUser User { get; }
	public Java.Util.Date CreatedAt { get; }
}

class ImageMessage : Message, IMessageContentTypeImage
{
	public ImageMessage (string id, string text, IUser user, Java.Util.Date createdAt, string imageUrl) : base (id, text, user, createdAt) { ImageUrl = imageUrl; }
	public string ImageUrl { get; }
}

class Dialog : Java.Lang.Object, IDialog
{
	public Dialog (string id, string name, Message lastMessage = null, int unreadCount = 0)
	{
		Id = id; DialogName = name; LastMessage = lastMessage; UnreadCount = unreadCount;
	}
	public string Id { get; }
	public string DialogName { get; }
	/// <summary>
	/// Derived from the id alone, so a dialog with id "d1" reports "d1.png".
	/// </summary>
	public string DialogPhoto => Id + ".png";
	/// <summary>
	/// Settable and typed as a plain Java object, and Users reads it on every access, so replacing
	/// it changes the reported users.
	/// </summary>
	public Java.Lang.Object LastMessage { get; set; }
	public int UnreadCount { get; }
	/// <summary>
	/// Builds a new list on each read: it holds the one sender of the last message when that is an
	/// IMessage, and is empty when it is null or any other object.
	/// </summary>
	public IList<IUser> Users => LastMessage is IMessage m ? new List<IUser> { m.User } : new List<IUser> ();
}

class RecordingImageLoader : Java.Lang.Object, IImageLoader
{
	/// <summary>
	/// Holds one entry per LoadImage call, in call order, with repeats kept.
	/// </summary>
	public readonly List<(int view, string url)> Loaded = new List<(int, string)> ();
	/// <summary>
	/// Stores the view's Id rather than the view itself, and loads nothing.
	/// </summary>
	public void LoadImage (ImageView view, string url) => Loaded.Add ((view.Id, url));
}
