using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IUser", "", "Com.Talmelix.Chatkit.Commons.Models.IUserInvoker")]
    public partial interface IUser : IJavaObject, IDisposable
    {
        /// <summary>
        /// Avatar reference string, handed to the image loader when the user's picture is drawn.
        /// </summary>
        string Avatar
        {
            [global::Android.Runtime.Register("getAvatar", "()Ljava/lang/String;", "GetGetAvatarHandler:Com.Talmelix.Chatkit.Commons.Models.IUserInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        /// <summary>
        /// Identifier of the user, returned as a Java string.
        /// </summary>
        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Talmelix.Chatkit.Commons.Models.IUserInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        /// <summary>
        /// Display name of the user, returned as a Java string.
        /// </summary>
        string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Talmelix.Chatkit.Commons.Models.IUserInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
