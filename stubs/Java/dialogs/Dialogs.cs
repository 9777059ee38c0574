// Stand-in for the Java side of com.talmelix.chatkit.dialogs (DialogsList, DialogsListAdapter, its
// holders, DialogListStyle): a small working replacement written from what the bindings call. It
// reaches dialogs, messages, users, the image loader and formatters only through Java calls, so
// managed ones answer through their connectors.
using System.Collections.Generic;

namespace JavaSide
{
	[JavaClass ("com/talmelix/chatkit/dialogs/DialogListStyle")]
	public class JDialogListStyle : JObject { }

	[JavaClass ("com/talmelix/chatkit/dialogs/DialogsList")]
	public class JDialogsList : JRecyclerView
	{
		readonly JDialogListStyle dialogStyle = new JDialogListStyle ();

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
		List<object> items = new List<object> ();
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

		[Sig ("(Ljava/util/List;)V")]
		public void setItems (JList list)
		{
			items = list.Items;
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
