// Stand-in for the Java side of com.talmelix.chatkit.messages (MessagesListAdapter, its Wrapper,
// HoldersConfig and holders, MessageHolders): a small working replacement written from what the
// bindings call. Items run newest first, each day's messages followed by that day's date header;
// it reaches messages, users, the image loader, formatters and listeners only through Java calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace JavaSide
{
	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter$Wrapper")]
	public class JWrapper : JObject
	{
		public object item;
		public bool isSelected;
		public JWrapper (object item) { this.item = item; }
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter")]
	public class JMessagesListAdapter : JAdapter
	{
		const string Holder = "Lcom/talmelix/chatkit/commons/ViewHolder;", Message = "Lcom/talmelix/chatkit/commons/models/IMessage;",
			Listener = "Lcom/talmelix/chatkit/messages/MessagesListAdapter$";
		public const int VIEW_TYPE_DATE_HEADER = 0, VIEW_TYPE_INCOMING = 1, VIEW_TYPE_OUTCOMING = 2;
		public static bool isSelectionModeEnabled;
		readonly List<JWrapper> items = new List<JWrapper> ();
		readonly string senderId;
		readonly JMessageHolders holders;
		readonly object imageLoader;
		object dateHeadersFormatter, selectionListener, loadMoreListener;
		object onMessageClickListener, onMessageLongClickListener, onMessageViewClickListener, onMessageViewLongClickListener;
		readonly Dictionary<int, object> viewClickListeners = new Dictionary<int, object> ();

		[Sig ("(Ljava/lang/String;Lcom/talmelix/chatkit/commons/ImageLoader;)V")]
		public JMessagesListAdapter (string senderId, object imageLoader) : this (senderId, new JMessageHolders (), imageLoader) { }

		[Sig ("(Ljava/lang/String;Lcom/talmelix/chatkit/messages/MessageHolders;Lcom/talmelix/chatkit/commons/ImageLoader;)V")]
		public JMessagesListAdapter (string senderId, JMessageHolders holders, object imageLoader)
		{
			this.senderId = senderId;
			this.holders = holders;
			this.imageLoader = imageLoader;
		}

		[Sig ("()I")] public int getItemCount () => items.Count;
		[Sig ("()Z")] public bool isEmpty () => items.Count == 0;

		// A newer message goes first, after a header when it starts a new day.
		[Sig ("(Lcom/talmelix/chatkit/commons/models/IMessage;Z)V")]
		public void addToStart (object message, bool scroll)
		{
			var date = CreatedAt (message);
			if (items.Count == 0 || !DateFormatter.isSameDay (date, DateOf (items [0])))
				items.Insert (0, new JWrapper (date));
			items.Insert (0, new JWrapper (message));
			notifyDataSetChanged ();
		}

		// Older messages go last, newest first (oldest first when reverse is set); each day's
		// header stays after its last message.
		[Sig ("(Ljava/util/List;Z)V")]
		public void addToEnd (JList messages, bool reverse)
		{
			foreach (var message in reverse ? messages.Items.AsEnumerable ().Reverse () : messages.Items) {
				var date = CreatedAt (message);
				if (items.Count > 0 && DateFormatter.isSameDay (date, DateOf (items [items.Count - 1])))
					items.RemoveAt (items.Count - 1);
				items.Add (new JWrapper (message));
				items.Add (new JWrapper (date));
			}
			notifyDataSetChanged ();
		}

		[Sig ("(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V")]
		public void setDateHeadersFormatter (object formatter)
		{
			dateHeadersFormatter = formatter;
			notifyDataSetChanged ();
		}

		// A message keeps its place and shows the new one's content.
		[Sig ("(" + Message + ")V")]
		public void update (object message) => update (J.Str (message, "getId"), message);

		[Sig ("(Ljava/lang/String;" + Message + ")V")]
		public void update (string oldId, object message)
		{
			var wrapper = items.Find (w => IsMessage (w, oldId));
			if (wrapper != null) {
				wrapper.item = message;
				notifyDataSetChanged ();
			}
		}

		[Sig ("(" + Message + ")V")] public void delete (object message) => deleteById (J.Str (message, "getId"));
		[Sig ("(Ljava/util/List;)V")] public void delete (JList messages) => deleteByIds (messages.Items.Select (m => (object) J.Str (m, "getId")).ToArray ());
		[Sig ("(Ljava/lang/String;)V")] public void deleteById (string id) => Remove (w => IsMessage (w, id));
		[Sig ("([Ljava/lang/String;)V")] public void deleteByIds (object [] ids) => Remove (w => ids.Any (id => IsMessage (w, (string) id)));

		[Sig ("()V")]
		public void clear ()
		{
			items.Clear ();
			notifyDataSetChanged ();
		}

		static bool IsMessage (JWrapper wrapper, string id) => !(wrapper.item is JDate) && J.Str (wrapper.item, "getId") == id;

		// Drops the matching messages, then each date header left without a message of its day.
		void Remove (Predicate<JWrapper> match)
		{
			items.RemoveAll (match);
			for (int i = items.Count - 1; i >= 0; i--)
				if (items [i].item is JDate && (i == 0 || items [i - 1].item is JDate))
					items.RemoveAt (i);
			notifyDataSetChanged ();
		}

		// Once enabled, a long click on a message starts selection mode, and a click then selects
		// or unselects; the listener is told the count of selected messages.
		[Sig ("(" + Listener + "SelectionListener;)V")] public void enableSelectionMode (object listener) => selectionListener = listener;

		[Sig ("()V")]
		public void disableSelectionMode ()
		{
			unselectAllItems ();
			selectionListener = null;
		}

		[Sig ("()V")]
		public void unselectAllItems ()
		{
			items.ForEach (w => w.isSelected = false);
			SelectionChanged ();
		}

		[Sig ("()V")]
		public void deleteSelectedMessages ()
		{
			Remove (w => w.isSelected);
			SelectionChanged ();
		}

		[Sig ("()Ljava/util/ArrayList;")] public JList getSelectedMessages () => new JList (items.Where (w => w.isSelected).Select (w => w.item));

		// The selected messages' texts, by the formatter when one is given, one a line in the
		// list's order (newest first), or oldest first when reverse is set.
		[Sig ("(" + Listener + "Formatter;Z)Ljava/lang/String;")]
		public string getSelectedMessagesText (object formatter, bool reverse)
		{
			var selected = getSelectedMessages ().Items;
			if (reverse)
				selected.Reverse ();
			return string.Join ("\n", selected.Select (m => formatter != null ? (string) J.Call (formatter, "format", "(Ljava/lang/Object;)Ljava/lang/String;", m) : J.Str (m, "getText")));
		}

		[Sig ("(Landroid/content/Context;" + Listener + "Formatter;Z)Ljava/lang/String;")]
		public string copySelectedMessagesText (JContext context, object formatter, bool reverse)
		{
			// In this stub the copied text only goes into a field of the context; on Android, text
			// reaches the clipboard only through the system ClipboardManager.
			return context.Clipboard = (string) J.Call (this, "getSelectedMessagesText", "(" + Listener + "Formatter;Z)Ljava/lang/String;", formatter, reverse);
		}

		void SelectionChanged ()
		{
			int count = items.Count (w => w.isSelected);
			isSelectionModeEnabled = count > 0;
			notifyDataSetChanged ();
			if (selectionListener != null)
				J.Call (selectionListener, "onSelectionChanged", "(I)V", count);
		}

		[Sig ("(" + Listener + "OnLoadMoreListener;)V")] public void setLoadMoreListener (object listener) => loadMoreListener = listener;

		// The list asks for more when it is scrolled to its end.
		[Sig ("(II)V")]
		public void onLoadMore (int page, int total)
		{
			if (loadMoreListener != null)
				J.Call (loadMoreListener, "onLoadMore", "(II)V", page, total);
		}

		[Sig ("(" + Listener + "OnMessageClickListener;)V")] public void setOnMessageClickListener (object value) => onMessageClickListener = value;
		[Sig ("(" + Listener + "OnMessageLongClickListener;)V")] public void setOnMessageLongClickListener (object value) => onMessageLongClickListener = value;
		[Sig ("(" + Listener + "OnMessageViewClickListener;)V")] public void setOnMessageViewClickListener (object value) => onMessageViewClickListener = value;
		[Sig ("(" + Listener + "OnMessageViewLongClickListener;)V")] public void setOnMessageViewLongClickListener (object value) => onMessageViewLongClickListener = value;

		// A click on the view of that id in a message's row goes to the listener.
		[Sig ("(I" + Listener + "OnMessageViewClickListener;)V")] public void registerViewClickListener (int viewId, object listener) => viewClickListeners [viewId] = listener;

		void Click (JWrapper wrapper, JView view)
		{
			if (selectionListener != null && isSelectionModeEnabled) {
				wrapper.isSelected = !wrapper.isSelected;
				SelectionChanged ();
			} else {
				Notify (onMessageClickListener, "onMessageClick", wrapper.item);
				Notify (onMessageViewClickListener, "onMessageViewClick", view, wrapper.item);
			}
		}

		void LongClick (JWrapper wrapper, JView view)
		{
			if (selectionListener != null) {
				wrapper.isSelected = true;
				SelectionChanged ();
			} else {
				Notify (onMessageLongClickListener, "onMessageLongClick", wrapper.item);
				Notify (onMessageViewLongClickListener, "onMessageViewLongClick", view, wrapper.item);
			}
		}

		// Tells a listener, when one is set, of a click on a message (with the view for a view listener).
		static void Notify (object listener, string method, params object [] args)
		{
			if (listener != null)
				J.Call (listener, method, args.Length == 1 ? "(" + Message + ")V" : "(Landroid/view/View;" + Message + ")V", args);
		}

		static JDate CreatedAt (object message) => (JDate) J.Call (message, "getCreatedAt", "()Ljava/util/Date;");
		static JDate DateOf (JWrapper wrapper) => wrapper.item as JDate ?? CreatedAt (wrapper.item);

		// A message is outcoming when its user is the sender.
		public override int getItemViewType (int position)
		{
			var item = items [position].item;
			if (item is JDate)
				return VIEW_TYPE_DATE_HEADER;
			return J.Str (J.Call (item, "getUser", "()Lcom/talmelix/chatkit/commons/models/IUser;"), "getId") == senderId ? VIEW_TYPE_OUTCOMING : VIEW_TYPE_INCOMING;
		}

		[Sig ("(Landroid/view/ViewGroup;I)" + Holder)]
		public JChatViewHolder onCreateViewHolder (JViewGroup parent, int viewType)
		{
			switch (viewType) {
			case VIEW_TYPE_DATE_HEADER: return holders.Create (holders.dateHeaderHolder, holders.dateHeaderLayout);
			case VIEW_TYPE_OUTCOMING: return holders.Create (holders.outcomingHolder, holders.outcomingLayout);
			default: return holders.Create (holders.incomingHolder, holders.incomingLayout);
			}
		}

		[Sig ("(" + Holder + "I)V")]
		public void onBindViewHolder (JChatViewHolder holder, int position)
		{
			if (holder is JBaseMessageViewHolder message)
				message.imageLoader = imageLoader;
			if (holder is JDefaultDateHeaderViewHolder header)
				header.dateHeadersFormatter = dateHeadersFormatter;
			var wrapper = items [position];
			J.Call (holder, "onBind", "(Ljava/lang/Object;)V", wrapper.item);
			if (wrapper.item is JDate)
				return;
			var view = holder.itemView;
			view.OnClick = () => Click (wrapper, view);
			view.OnLongClick = () => LongClick (wrapper, view);
			foreach (var registered in viewClickListeners)
				if (view.findViewById (registered.Key) is JView child)
					child.OnClick = () => Notify (registered.Value, "onMessageViewClick", child, wrapper.item);
		}

		/// <summary>
		/// In this stub each position gets a new holder from onCreateViewHolder on every refresh;
		/// an Android RecyclerView reuses holders of the same view type for other positions and
		/// binds them again through onBindViewHolder.
		/// </summary>
		public override object CreateHolder (JViewGroup parent, int position) => J.Call (this, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)" + Holder, parent, getItemViewType (position));
		public override void BindHolder (object holder, int position) => J.Call (this, "onBindViewHolder", "(" + Holder + "I)V", holder, position);
	}

	// The holder class and layout of each kind of row.
	[JavaClass ("com/talmelix/chatkit/messages/MessageHolders")]
	public class JMessageHolders : JObject
	{
		public JClass incomingHolder = JClass.ForType (typeof (JIncomingTextMessageViewHolder)), outcomingHolder = JClass.ForType (typeof (JOutcomingTextMessageViewHolder)),
			dateHeaderHolder = JClass.ForType (typeof (JDefaultDateHeaderViewHolder));
		public int incomingLayout = R.layout.item_incoming_text_message, outcomingLayout = R.layout.item_outcoming_text_message, dateHeaderLayout = R.layout.item_date_header;

		public JChatViewHolder Create (JClass holderClass, int layout) => (JChatViewHolder) holderClass.New ("(Landroid/view/View;)V", new object [] { LayoutInflater.inflate (layout) });
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter$HoldersConfig")]
	public class JHoldersConfig : JMessageHolders
	{
		public JHoldersConfig ()
		{
			incomingHolder = JClass.ForType (typeof (JIncomingMessageViewHolder));
			outcomingHolder = JClass.ForType (typeof (JOutcomingMessageViewHolder));
		}

		[Sig ("(Ljava/lang/Class;I)V")] public void setIncoming (JClass holder, int layout) { incomingHolder = holder; incomingLayout = layout; }
		[Sig ("(Ljava/lang/Class;)V")] public void setIncomingHolder (JClass holder) => incomingHolder = holder;
		[Sig ("(I)V")] public void setIncomingLayout (int layout) => incomingLayout = layout;
		[Sig ("(Ljava/lang/Class;I)V")] public void setOutcoming (JClass holder, int layout) { outcomingHolder = holder; outcomingLayout = layout; }
		[Sig ("(Ljava/lang/Class;)V")] public void setOutcomingHolder (JClass holder) => outcomingHolder = holder;
		[Sig ("(I)V")] public void setOutcomingLayout (int layout) => outcomingLayout = layout;
		[Sig ("(Ljava/lang/Class;I)V")] public void setDateHeader (JClass holder, int layout) { dateHeaderHolder = holder; dateHeaderLayout = layout; }
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessageHolders$BaseMessageViewHolder")]
	public class JBaseMessageViewHolder : JChatViewHolder
	{
		public object imageLoader;
		[Sig ("(Landroid/view/View;)V")]
		public JBaseMessageViewHolder (JView itemView) : base (itemView) { }
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter$BaseMessageViewHolder")]
	public class JAdapterBaseMessageViewHolder : JBaseMessageViewHolder
	{
		[Sig ("(Landroid/view/View;)V")]
		public JAdapterBaseMessageViewHolder (JView itemView) : base (itemView) { }
	}

	// The text of a message and its time; an image message also hands its image to the loader.
	[JavaClass ("com/talmelix/chatkit/messages/MessageHolders$IncomingTextMessageViewHolder")]
	public class JIncomingTextMessageViewHolder : JBaseMessageViewHolder
	{
		public JTextView text, time;
		public JImageView image;

		[Sig ("(Landroid/view/View;)V")]
		public JIncomingTextMessageViewHolder (JView itemView) : base (itemView)
		{
			text = itemView.Find<JTextView> (R.id.messageText);
			time = itemView.Find<JTextView> (R.id.messageTime);
			image = itemView.Find<JImageView> (R.id.image);
		}

		public override void onBind (object message)
		{
			text.Text = J.Str (message, "getText");
			time.Text = DateFormatter.format ((JDate) J.Call (message, "getCreatedAt", "()Ljava/util/Date;"), DateFormatterTemplate.TIME);
			bool isImage = JClass.ForName ("com/talmelix/chatkit/commons/models/MessageContentType$Image").IsInstance (message);
			image.Visibility = isImage ? JView.VISIBLE : JView.GONE;
			if (isImage && imageLoader != null)
				J.Call (imageLoader, "loadImage", "(Landroid/widget/ImageView;Ljava/lang/String;)V", image, J.Str (message, "getImageUrl"));
		}
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessageHolders$OutcomingTextMessageViewHolder")]
	public class JOutcomingTextMessageViewHolder : JIncomingTextMessageViewHolder
	{
		[Sig ("(Landroid/view/View;)V")]
		public JOutcomingTextMessageViewHolder (JView itemView) : base (itemView) { }
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter$IncomingMessageViewHolder", "com/talmelix/chatkit/messages/MessageHolders$DefaultMessageViewHolder")]
	public class JIncomingMessageViewHolder : JIncomingTextMessageViewHolder
	{
		[Sig ("(Landroid/view/View;)V")]
		public JIncomingMessageViewHolder (JView itemView) : base (itemView) { }
	}

	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OutcomingMessageViewHolder")]
	public class JOutcomingMessageViewHolder : JOutcomingTextMessageViewHolder
	{
		[Sig ("(Landroid/view/View;)V")]
		public JOutcomingMessageViewHolder (JView itemView) : base (itemView) { }
	}

	// The day of a header, by the adapter's date headers formatter when one is set.
	[JavaClass ("com/talmelix/chatkit/messages/MessagesListAdapter$DefaultDateHeaderViewHolder", "com/talmelix/chatkit/messages/MessageHolders$DefaultMessageViewHolder")]
	public class JDefaultDateHeaderViewHolder : JChatViewHolder
	{
		public JTextView text;
		public string dateFormat = DateFormatterTemplate.STRING_DAY_MONTH_YEAR.get ();
		public object dateHeadersFormatter;

		[Sig ("(Landroid/view/View;)V")]
		public JDefaultDateHeaderViewHolder (JView itemView) : base (itemView)
		{
			text = itemView.Find<JTextView> (R.id.messageText);
		}

		public override void onBind (object date) => J.Call (this, "onBind", "(Ljava/util/Date;)V", date);

		[Sig ("(Ljava/util/Date;)V")]
		public void onBind (JDate date)
		{
			text.Text = dateHeadersFormatter != null ? (string) J.Call (dateHeadersFormatter, "format", "(Ljava/util/Date;)Ljava/lang/String;", date) : DateFormatter.format (date, dateFormat);
		}
	}
}
