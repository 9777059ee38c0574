// Stand-in for the Java side of com.talmelix.chatkit.commons.ViewHolder and of the bound library's
// resources (R) and layouts, which the replacement builds in code rather than inflating XML.
using System;

namespace JavaSide
{
	[JavaClass ("com/talmelix/chatkit/commons/ViewHolder")]
	public class JChatViewHolder : JViewHolder
	{
		public JChatViewHolder (JView itemView) : base (itemView) { }

		// Abstract in Java: a holder class either declares it or has a managed peer that does.
		[Sig ("(Ljava/lang/Object;)V")]
		public virtual void onBind (object data) => throw new InvalidOperationException ("AbstractMethodError: " + JavaClass.Name + ".onBind");
	}

	// The library's resource ids, as its R class; an app finds them by name (Resources.getIdentifier).
	public static class R
	{
		public static class @layout
		{
			public const int item_dialog = 0x7f0c0031, item_incoming_text_message = 0x7f0c0032, item_outcoming_text_message = 0x7f0c0033,
				item_date_header = 0x7f0c0034;
		}

		public static class @id
		{
			public const int dialogRootLayout = 0x7f090061, dialogContainer = 0x7f090062, dialogAvatar = 0x7f090063, dialogName = 0x7f090064,
				dialogDate = 0x7f090065, dialogLastMessageUserAvatar = 0x7f090066, dialogLastMessage = 0x7f090067,
				dialogUnreadBubble = 0x7f090068, dialogDividerContainer = 0x7f090069, dialogDivider = 0x7f09006a,
				bubble = 0x7f09006b, messageText = 0x7f09006c, messageTime = 0x7f09006d, image = 0x7f09006e;
		}
	}

	public static class LayoutInflater
	{
		public static JView inflate (int layout)
		{
			switch (layout) {
			case R.layout.item_dialog:
				return new JViewGroup (R.id.dialogRootLayout,
					new JViewGroup (R.id.dialogContainer,
						new JImageView (R.id.dialogAvatar), new JTextView (R.id.dialogName), new JTextView (R.id.dialogDate),
						new JImageView (R.id.dialogLastMessageUserAvatar), new JTextView (R.id.dialogLastMessage), new JTextView (R.id.dialogUnreadBubble)),
					new JViewGroup (R.id.dialogDividerContainer, new JView (R.id.dialogDivider)));
			case R.layout.item_incoming_text_message:
			case R.layout.item_outcoming_text_message:
				return new JViewGroup (0, new JViewGroup (R.id.bubble, new JTextView (R.id.messageText), new JImageView (R.id.image), new JTextView (R.id.messageTime)));
			case R.layout.item_date_header:
				return new JTextView (R.id.messageText);
			default:
				throw new ArgumentException ("Resources$NotFoundException: Resource ID #0x" + layout.ToString ("x"));
			}
		}
	}
}
