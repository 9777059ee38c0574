using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IMessage", "", "Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker")]
    public partial interface IMessage : IJavaObject, IDisposable
    {
        /// <summary>
        /// Timestamp of the message as a Java Date, not a .NET DateTime.
        /// </summary>
        Java.Util.Date CreatedAt
        {
            [global::Android.Runtime.Register("getCreatedAt", "()Ljava/util/Date;", "GetGetCreatedAtHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        /// <summary>
        /// Identifier of the message, returned as a Java string.
        /// </summary>
        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        /// <summary>
        /// Body text of the message that the chat screens show.
        /// </summary>
        string Text
        {
            [global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        /// <summary>
        /// Sender of the message; its name and avatar are read through IUser.
        /// </summary>
        IUser User
        {
            [global::Android.Runtime.Register("getUser", "()Lcom/talmelix/chatkit/commons/models/IUser;", "GetGetUserHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
