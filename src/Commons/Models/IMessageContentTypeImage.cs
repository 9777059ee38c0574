namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/MessageContentType$Image", "", "Com.Talmelix.Chatkit.Commons.Models.IMessageContentTypeImageInvoker")]
    public partial interface IMessageContentTypeImage : IMessage, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// URL or path given to the image loader to show the picture; it also carries every
        /// IMessage member.
        /// </summary>
        string ImageUrl
        {
            [global::Android.Runtime.Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageContentTypeImageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
