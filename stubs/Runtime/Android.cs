// Stand-in for the managed side of the Android and AndroidX types that the bindings use
// (Mono.Android and Xamarin.AndroidX.RecyclerView cannot be had here); they wrap the Java-side
// views of stubs/Java/android.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.OS { }

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Context () : base (JNIEnv.Ref (new JContext ()), JniHandleOwnership.TransferLocalRef) { }

		// The text last copied to this context's clipboard.
		public string ClipboardText => ((JContext) JNIEnv.Deref (Handle)).Clipboard;

		public Android.Content.Res.Resources Resources => Java.Lang.Object.GetObject<Android.Content.Res.Resources> (JNIEnv.Ref (new JResources ()), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		protected Resources (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The id of a resource by its name and type ("layout", "id"), 0 when there is none.
		public int GetIdentifier (string name, string defType, string defPackage) => ((JResources) JNIEnv.Deref (Handle)).getIdentifier (name, defType, defPackage);
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public View (Android.Content.Context context) : base (JNIEnv.Ref (new JView ()), JniHandleOwnership.TransferLocalRef) { }

		internal JView Peer => (JView) JNIEnv.Deref (Handle);

		public int Id => Peer.Id;
		public bool Visible => Peer.Visibility == 0;
		public bool PerformClick () => Peer.performClick ();
		public bool PerformLongClick () => Peer.performLongClick ();
		public override string ToString () => Peer.Describe ();

		// The view with the given id, this one or a descendant, as the Java side's findViewById.
		public View FindViewById (int id) => Java.Lang.Object.GetObject<View> (JNIEnv.Ref (Peer.findViewById (id)), JniHandleOwnership.DoNotTransfer);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ViewGroup (Android.Content.Context context) : base (JNIEnv.Ref (new JViewGroup ()), JniHandleOwnership.TransferLocalRef) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View
	{
		protected TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Text {
			get { return ((JTextView) JNIEnv.Deref (Handle)).Text; }
			set { ((JTextView) JNIEnv.Deref (Handle)).Text = value; }
		}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		protected ImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ImageView (Android.Content.Context context) : base (JNIEnv.Ref (new JImageView ()), JniHandleOwnership.TransferLocalRef) { }
	}
}

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : Android.Views.ViewGroup
	{
		protected RecyclerView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The rows that the list shows, one line a row, as the Java side prints them.
		public string Rows => ((JRecyclerView) JNIEnv.Deref (Handle)).PrintRows ();

		// The root view of the row at a position.
		public Android.Views.ViewGroup GetRow (int position) => Java.Lang.Object.GetObject<Android.Views.ViewGroup> (JNIEnv.Ref (((JRecyclerView) JNIEnv.Deref (Handle)).Row (position)), JniHandleOwnership.DoNotTransfer);

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object
		{
			protected Adapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public abstract int ItemCount { get; }
			// The view type of the row at a position, as the Java side's adapter gives it.
			public virtual int GetItemViewType (int position) => (int) J.Call (JNIEnv.Deref (Handle), "getItemViewType", "(I)I", position);
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public Android.Views.View ItemView => Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.Ref (((JViewHolder) JNIEnv.Deref (Handle)).itemView), JniHandleOwnership.DoNotTransfer);
		}
	}
}
