// Stand-in for the Java side of com.talmelix.chatkit.dialogs (DialogsList, DialogsListAdapter, its
// holders, DialogListStyle): a small working replacement written from what the bindings call. It
// reaches dialogs, messages, users, the image loader and formatters only through Java calls, so
// managed ones answer through their connectors.
using System.Collections.Generic;
using System.Linq;

namespace JavaSide
{
	[JavaClass ("com/talmelix/chatkit/dialogs/DialogListStyle")]
	public class JDialogListStyle : JObject { }

	[JavaClass ("com/talmelix/chatkit/dialogs/DialogsList")]
	public class JDialogsList : JRecyclerView
	{
		readonly JDialogListStyle dialogStyle = new JDialogListStyle ();

		/// <summary>
		/// The context, attributes and default style are ignored in this stub, unlike an Android
		/// view, whose constructors keep the context and read the attributes and style.
		/// </summary>
		[Sig ("(Landroid/content/Context;)V")]
		public JDialogsList (JContext context) { }

		[Sig ("(Landroid/content/Context;Landroid/util/AttributeSet;)V")]
		public JDialogsList (JContext context, object attrs) { }

		[Sig ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V")]
		public JDialogsList (JContext context, object attrs, int defStyle) { }

		[Sig ("(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;)V")]
		public void setAdapter (JDialogsListAdapter adapter) => J.Call (this, "setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;Z)V", adapter, false);

		[Sig ("(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;Z)V")]
		public void setAdapter (JDialogsListAdapter adapter, bool reverse)
		{
			ReverseLayout = reverse;
			adapter.dialogStyle = dialogStyle;
			SetAdapter (adapter);
		}
	}

	[JavaClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter")]
	public class JDialogsListAdapter : JAdapter
	{
		const string Holder = "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;";
		const string On = "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$On";
		const string Dialog = "Lcom/talmelix/chatkit/commons/models/IDialog;";
		List<object> items = new List<object> ();
		object onDialogClickListener, onLongItemClickListener, onDialogViewClickListener, onDialogViewLongClickListener;
		readonly int itemLayoutId;
		readonly JClass holderClass;
		object imageLoader;
		object datesFormatter;
		internal JDialogListStyle dialogStyle;

		[Sig ("(Lcom/talmelix/chatkit/commons/ImageLoader;)V")]
		public JDialogsListAdapter (object imageLoader) : this (R.layout.item_dialog, imageLoader) { }

		[Sig ("(ILcom/talmelix/chatkit/commons/ImageLoader;)V")]
		public JDialogsListAdapter (int itemLayoutId, object imageLoader) : this (itemLayoutId, JClass.ForType (typeof (JDialogViewHolder)), imageLoader) { }

		[Sig ("(ILjava/lang/Class;Lcom/talmelix/chatkit/commons/ImageLoader;)V")]
		public JDialogsListAdapter (int itemLayoutId, JClass holderClass, object imageLoader)
		{
			this.itemLayoutId = itemLayoutId;
			this.holderClass = holderClass;
			this.imageLoader = imageLoader;
		}

		[Sig ("()I")] public int getItemCount () => items.Count;
		[Sig ("()Z")] public bool isEmpty () => items.Count == 0;

		[Sig ("()Lcom/talmelix/chatkit/commons/ImageLoader;")] public object getImageLoader () => imageLoader;
		[Sig ("(Lcom/talmelix/chatkit/commons/ImageLoader;)V")] public void setImageLoader (object value) => imageLoader = value;

		[Sig ("(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V")]
		public void setDatesFormatter (object value) => datesFormatter = value;

		[Sig ("()" + On + "DialogClickListener;")] public object getOnDialogClickListener () => onDialogClickListener;
		[Sig ("(" + On + "DialogClickListener;)V")] public void setOnDialogClickListener (object value) => onDialogClickListener = value;
		[Sig ("()" + On + "DialogLongClickListener;")] public object getOnLongItemClickListener () => onLongItemClickListener;
		[Sig ("(" + On + "DialogLongClickListener;)V")] public void setOnDialogLongClickListener (object value) => onLongItemClickListener = value;
		[Sig ("()" + On + "DialogViewClickListener;")] public object getOnDialogViewClickListener () => onDialogViewClickListener;
		[Sig ("(" + On + "DialogViewClickListener;)V")] public void setOnDialogViewClickListener (object value) => onDialogViewClickListener = value;
		[Sig ("()" + On + "DialogViewLongClickListener;")] public object getOnDialogViewLongClickListener () => onDialogViewLongClickListener;
		[Sig ("(" + On + "DialogViewLongClickListener;)V")] public void setOnDialogViewLongClickListener (object value) => onDialogViewLongClickListener = value;

		[Sig ("(Ljava/util/List;)V")]
		public void setItems (JList list)
		{
			items = list.Items;
			// notifyDataSetChanged in this stub rebuilds and rebinds every row of every list
			// showing the adapter at once. In RecyclerView, it only marks the data as changed, and
			// rows are bound again at the next layout pass.
			notifyDataSetChanged ();
		}

		[Sig ("(Ljava/util/List;)V")]
		public void addItems (JList list)
		{
			items.AddRange (list.Items);
			notifyDataSetChanged ();
		}

		[Sig ("(Lcom/talmelix/chatkit/commons/models/IDialog;)V")]
		public void addItem (object dialog)
		{
			items.Add (dialog);
			notifyDataSetChanged ();
		}

		[Sig ("(ILcom/talmelix/chatkit/commons/models/IDialog;)V")]
		public void addItem (int position, object dialog)
		{
			items.Insert (position, dialog);
			notifyDataSetChanged ();
		}

		[Sig ("(I" + Dialog + ")V")]
		public void updateItem (int position, object dialog)
		{
			items [position] = dialog;
			notifyDataSetChanged ();
		}

		// Replaces the dialog with the same id; a dialog of an unknown id changes nothing.
		[Sig ("(" + Dialog + ")V")]
		public void updateItemById (object dialog)
		{
			int position = IndexOf (J.Str (dialog, "getId"));
			if (position >= 0)
				updateItem (position, dialog);
		}

		// Sets the message as the last one of the dialog with the id; false when there is none.
		[Sig ("(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)Z")]
		public bool updateDialogWithMessage (string dialogId, object message)
		{
			int position = IndexOf (dialogId);
			if (position < 0)
				return false;
			J.Call (items [position], "setLastMessage", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", message);
			notifyDataSetChanged ();
			return true;
		}

		[Sig ("(Ljava/lang/String;)V")]
		public void deleteById (string id)
		{
			items.RemoveAll (dialog => J.Str (dialog, "getId") == id);
			notifyDataSetChanged ();
		}

		[Sig ("()V")]
		public void clear ()
		{
			items.Clear ();
			notifyDataSetChanged ();
		}

		// A stable sort, as Java's List.sort.
		[Sig ("(Ljava/util/Comparator;)V")]
		public void sort (object comparator)
		{
			items = items.OrderBy (dialog => dialog, Comparer<object>.Create ((a, b) => (int) J.Call (comparator, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", a, b))).ToList ();
			notifyDataSetChanged ();
		}

		// Newest last message first; dialogs without a last message go to the end.
		[Sig ("()V")]
		public void sortByLastMessageDate ()
		{
			items = items.OrderByDescending (dialog => J.Call (dialog, "getLastMessage", "()Lcom/talmelix/chatkit/commons/models/IMessage;") is object message
				? ((JDate) J.Call (message, "getCreatedAt", "()Ljava/util/Date;")).getTime () : long.MinValue).ToList ();
			notifyDataSetChanged ();
		}

		int IndexOf (string id) => items.FindIndex (dialog => J.Str (dialog, "getId") == id);

		// A holder of the adapter's holder class around a new row of its layout.
		[Sig ("(Landroid/view/ViewGroup;I)" + Holder)]
		public JBaseDialogViewHolder onCreateViewHolder (JViewGroup parent, int viewType)
		{
			return (JBaseDialogViewHolder) holderClass.New ("(Landroid/view/View;)V", new object [] { LayoutInflater.inflate (itemLayoutId) });
		}

		[Sig ("(" + Holder + "I)V")]
		public void onBindViewHolder (JBaseDialogViewHolder holder, int position)
		{
			holder.imageLoader = imageLoader;
			J.Call (holder, "setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V", datesFormatter);
			J.Call (holder, "setOnDialogClickListener", "(" + On + "DialogClickListener;)V", onDialogClickListener);
			J.Call (holder, "setOnLongItemClickListener", "(" + On + "DialogLongClickListener;)V", onLongItemClickListener);
			J.Call (holder, "setOnDialogViewClickListener", "(" + On + "DialogViewClickListener;)V", onDialogViewClickListener);
			J.Call (holder, "setOnDialogViewLongClickListener", "(" + On + "DialogViewLongClickListener;)V", onDialogViewLongClickListener);
			if (holder is JDialogViewHolder row)
				row.dialogStyle = dialogStyle;
			J.Call (holder, "onBind", "(Ljava/lang/Object;)V", items [position]);
		}

		public override object CreateHolder (JViewGroup parent, int position) => J.Call (this, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)" + Holder, parent, 0);
		public override void BindHolder (object holder, int position) => J.Call (this, "onBindViewHolder", "(" + Holder + "I)V", holder, position);
	}

	[JavaClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder")]
	public class JBaseDialogViewHolder : JChatViewHolder
	{
		public object imageLoader, datesFormatter, onDialogClickListener, onLongItemClickListener, onDialogViewClickListener, onDialogViewLongClickListener;

		[Sig ("(Landroid/view/View;)V")]
		public JBaseDialogViewHolder (JView itemView) : base (itemView) { }

		[Sig ("(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V")]
		public void setDatesFormatter (object value) => datesFormatter = value;

		const string On = "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$On";
		[Sig ("(" + On + "DialogClickListener;)V")] public void setOnDialogClickListener (object value) => onDialogClickListener = value;
		[Sig ("(" + On + "DialogLongClickListener;)V")] public void setOnLongItemClickListener (object value) => onLongItemClickListener = value;
		[Sig ("(" + On + "DialogViewClickListener;)V")] public void setOnDialogViewClickListener (object value) => onDialogViewClickListener = value;
		[Sig ("(" + On + "DialogViewLongClickListener;)V")] public void setOnDialogViewLongClickListener (object value) => onDialogViewLongClickListener = value;
	}

	[JavaClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter$DialogViewHolder")]
	public class JDialogViewHolder : JBaseDialogViewHolder
	{
		public JDialogListStyle dialogStyle;
		public JViewGroup root, container, dividerContainer;
		public JImageView ivAvatar, ivLastMessageUser;
		public JTextView tvName, tvDate, tvLastMessage, tvBubble;
		public JView divider;

		[Sig ("(Landroid/view/View;)V")]
		public JDialogViewHolder (JView itemView) : base (itemView)
		{
			root = itemView.Find<JViewGroup> (R.id.dialogRootLayout);
			container = itemView.Find<JViewGroup> (R.id.dialogContainer);
			ivAvatar = itemView.Find<JImageView> (R.id.dialogAvatar);
			tvName = itemView.Find<JTextView> (R.id.dialogName);
			tvDate = itemView.Find<JTextView> (R.id.dialogDate);
			ivLastMessageUser = itemView.Find<JImageView> (R.id.dialogLastMessageUserAvatar);
			tvLastMessage = itemView.Find<JTextView> (R.id.dialogLastMessage);
			tvBubble = itemView.Find<JTextView> (R.id.dialogUnreadBubble);
			dividerContainer = itemView.Find<JViewGroup> (R.id.dialogDividerContainer);
			divider = itemView.Find<JView> (R.id.dialogDivider);
		}

		public override void onBind (object dialog) => J.Call (this, "onBind", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V", dialog);

		// Name, photo, last message with its date and sender's avatar, and the unread bubble,
		// shown only when there are unread messages.
		[Sig ("(Lcom/talmelix/chatkit/commons/models/IDialog;)V")]
		public void onBind (JObject dialog)
		{
			tvName.Text = J.Str (dialog, "getDialogName");
			LoadImage (ivAvatar, J.Str (dialog, "getDialogPhoto"));
			var message = J.Call (dialog, "getLastMessage", "()Lcom/talmelix/chatkit/commons/models/IMessage;");
			tvLastMessage.Text = message == null ? "" : J.Str (message, "getText");
			tvDate.Text = message == null ? "" : (string) J.Call (this, "getDateString", "(Ljava/util/Date;)Ljava/lang/String;", J.Call (message, "getCreatedAt", "()Ljava/util/Date;"));
			if (message != null)
				LoadImage (ivLastMessageUser, J.Str (J.Call (message, "getUser", "()Lcom/talmelix/chatkit/commons/models/IUser;"), "getAvatar"));
			int unread = (int) J.Call (dialog, "getUnreadCount", "()I");
			tvBubble.Visibility = unread > 0 ? JView.VISIBLE : JView.GONE;
			tvBubble.Text = unread.ToString ();
			root.OnClick = () => {
				Notify (onDialogClickListener, "onDialogClick", dialog);
				Notify (onDialogViewClickListener, "onDialogViewClick", root, dialog);
			};
			root.OnLongClick = () => {
				Notify (onLongItemClickListener, "onDialogLongClick", dialog);
				Notify (onDialogViewLongClickListener, "onDialogViewLongClick", root, dialog);
			};
		}

		// Tells a listener, when one is set, of a click on the row (with the view for a view listener).
		static void Notify (object listener, string method, params object [] args)
		{
			if (listener != null)
				J.Call (listener, method, args.Length == 1 ? "(Lcom/talmelix/chatkit/commons/models/IDialog;)V" : "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IDialog;)V", args);
		}

		// The dates formatter's text, or by default the time for today, else the day and month,
		// with the year when it is not the current one.
		[Sig ("(Ljava/util/Date;)Ljava/lang/String;")]
		public string getDateString (JDate date)
		{
			if (datesFormatter != null)
				return (string) J.Call (datesFormatter, "format", "(Ljava/util/Date;)Ljava/lang/String;", date);
			return DateFormatter.format (date, DateFormatter.isToday (date) ? DateFormatterTemplate.TIME
				: DateFormatter.isCurrentYear (date) ? DateFormatterTemplate.STRING_DAY_MONTH : DateFormatterTemplate.STRING_DAY_MONTH_YEAR);
		}

		void LoadImage (JImageView view, string url)
		{
			if (imageLoader != null)
				J.Call (imageLoader, "loadImage", "(Landroid/widget/ImageView;Ljava/lang/String;)V", view, url);
		}
	}
}
