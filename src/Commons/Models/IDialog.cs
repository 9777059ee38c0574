using System;
using Android.Runtime;
using Java.Interop;
using Android.Util;
using Java.Util;
using System.Collections.Generic;
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IDialog", "", "Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker")]
    [JavaTypeParameters(new string[] { "MESSAGE extends com.talmelix.chatkit.commons.models.IMessage" })]
    public partial interface IDialog : IJavaObject, IDisposable
    {
        // Title shown for the conversation in the list.
        string DialogName
        {
            [global::Android.Runtime.Register("getDialogName", "()Ljava/lang/String;", "GetGetDialogNameHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        // Picture reference for the conversation, passed to the image loader as its string
        // argument.
        string DialogPhoto
        {
            [global::Android.Runtime.Register("getDialogPhoto", "()Ljava/lang/String;", "GetGetDialogPhotoHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        // Identifier of the conversation, returned as a Java string.
        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        // Typed as Java.Lang.Object because the Java type parameter MESSAGE is erased; the value
        // is expected to implement IMessage, and the setter must be given one.
        Java.Lang.Object LastMessage
        {
            [global::Android.Runtime.Register("getLastMessage", "()Lcom/talmelix/chatkit/commons/models/IMessage;", "GetGetLastMessageHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
            [global::Android.Runtime.Register("setLastMessage", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetSetLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_Handler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            set;
        }
        // Number of unread messages, a Java int that maps to a 32-bit C# int.
        int UnreadCount
        {
            [global::Android.Runtime.Register("getUnreadCount", "()I", "GetGetUnreadCountHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        // Members of the conversation, surfaced from a java.util.List.
        IList<IUser> Users
        {
            [global::Android.Runtime.Register("getUsers", "()Ljava/util/List;", "GetGetUsersHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
