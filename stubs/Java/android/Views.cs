// Stand-in for the Java side of the Android views that the bound library uses (view, view group,
// text view, image view, recycler view): plain objects that keep text, visibility and click
// actions, and a recycler view that binds one holder a row and prints its rows as text.
using System;
using System.Collections.Generic;
using System.Linq;

namespace JavaSide
{
	[JavaClass ("android/content/Context")]
	public class JContext : JObject
	{
		public string Clipboard;
	}

	// The resources of the app, which hold the bound library's layouts and ids (see R).
	[JavaClass ("android/content/res/Resources")]
	public class JResources : JObject
	{
		public int getIdentifier (string name, string defType, string defPackage)
		{
			return typeof (R).GetNestedType (defType)?.GetField (name)?.GetValue (null) as int? ?? 0;
		}
	}

	[JavaClass ("android/view/View")]
	public class JView : JObject
	{
		public const int VISIBLE = 0, GONE = 8;
		public int Id;
		public int Visibility;
		public Action OnClick;
		public Action OnLongClick;

		public JView (int id = 0) { Id = id; }

		[Sig ("()Z")] public bool performClick () { OnClick?.Invoke (); return OnClick != null; }
		[Sig ("()Z")] public bool performLongClick () { OnLongClick?.Invoke (); return OnLongClick != null; }

		public virtual JView findViewById (int id) => Id == id ? this : null;
		public T Find<T> (int id) where T : JView => (T) findViewById (id);
		public virtual string Describe () => Visibility == 0 ? "" : "(gone)";
	}

	[JavaClass ("android/view/ViewGroup")]
	public class JViewGroup : JView
	{
		public readonly List<JView> Children = new List<JView> ();

		public JViewGroup (int id = 0, params JView [] children) : base (id) { Children.AddRange (children); }

		public override JView findViewById (int id) => Id == id ? this : Children.Select (c => c.findViewById (id)).FirstOrDefault (v => v != null);
		public override string Describe () => string.Join (" | ", Children.Select (c => c.Describe ()).Where (s => s.Length > 0));
	}

	[JavaClass ("android/widget/TextView")]
	public class JTextView : JView
	{
		public string Text = "";
		public JTextView (int id) : base (id) { }
		public override string Describe () => Visibility == 0 ? Text : "";
	}

	[JavaClass ("android/widget/ImageView")]
	public class JImageView : JView
	{
		public JImageView (int id = 0) : base (id) { }
		public override string Describe () => "";
	}

	[JavaClass ("androidx/recyclerview/widget/RecyclerView$ViewHolder")]
	public class JViewHolder : JObject
	{
		public JView itemView;
		public JViewHolder (JView itemView) { this.itemView = itemView; }
	}

	// The adapter side of a recycler view: a Java-side adapter tells the lists that show it of
	// changes.
	[JavaClass ("androidx/recyclerview/widget/RecyclerView$Adapter")]
	public abstract class JAdapter : JObject
	{
		public readonly List<JRecyclerView> Lists = new List<JRecyclerView> ();
		public void notifyDataSetChanged () => Lists.ForEach (list => list.Refresh ());
		[Sig ("(I)I")] public virtual int getItemViewType (int position) => 0;
		public abstract object CreateHolder (JViewGroup parent, int position);
		public abstract void BindHolder (object holder, int position);
	}

	[JavaClass ("androidx/recyclerview/widget/RecyclerView")]
	public class JRecyclerView : JViewGroup
	{
		protected JAdapter adapter;
		// A reversed layout shows the adapter's first row at the bottom.
		public bool ReverseLayout;
		readonly List<object> holders = new List<object> ();

		public void SetAdapter (JAdapter value)
		{
			adapter?.Lists.Remove (this);
			adapter = value;
			adapter.Lists.Remove (this);
			adapter.Lists.Add (this);
			Refresh ();
		}

		// Creates and binds a holder for each position, through the adapter's (possibly managed)
		// methods.
		public virtual void Refresh ()
		{
			holders.Clear ();
			Children.Clear ();
			if (adapter == null)
				return;
			int count = (int) J.Call (adapter, "getItemCount", "()I");
			for (int i = 0; i < count; i++) {
				var holder = adapter.CreateHolder (this, i);
				adapter.BindHolder (holder, i);
				holders.Add (holder);
				Children.Add (((JViewHolder) holder).itemView);
			}
		}

		public JView Row (int position) => Children [position];

		public string PrintRows () => string.Join ("\n", (ReverseLayout ? Children.AsEnumerable ().Reverse () : Children).Select (c => c.Describe ()));
	}
}
