/*
 * Binds the Java nested interface MessageContentType$Image, a message that also carries an image
 * URL, and its invoker. The invoker extends IMessageInvoker, so a handle is checked against this
 * interface and then, in the base constructor, against IMessage before the class reference is
 * stored. The getter resolves getImageUrl through the inherited ThresholdClass, so this invoker
 * keeps no class reference and needs no Dispose of its own.
 */
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/MessageContentType$Image", "", "Com.Talmelix.Chatkit.Commons.Models.IMessageContentTypeImageInvoker")]
    public partial interface IMessageContentTypeImage : IMessage, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        string ImageUrl
        {
            [global::Android.Runtime.Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageContentTypeImageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
namespace Com.Talmelix.Chatkit.Commons.Models
{
    // The IMessage members come from IMessageInvoker; only getImageUrl is added here.
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/MessageContentType$Image", DoNotGenerateAcw = true)]
    internal class IMessageContentTypeImageInvoker : IMessageInvoker, IMessageContentTypeImage
    {
        /// <summary>
        /// Overridden so the base reports this more specific invoker type instead of
        /// IMessageInvoker.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(IMessageContentTypeImageInvoker); }
        }

        public static new IMessageContentTypeImage GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMessageContentTypeImage>(handle, transfer);
        }

        static global::System.IntPtr Validate(global::System.IntPtr handle)
        {
            // java_class_ref uses the JNI name with '$' for the nested interface, while the error
            // message shows the dotted Java name.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.talmelix.chatkit.commons.models.MessageContentType.Image"));
            return handle;
        }

        /// <summary>
        /// Runs this Validate first, then IMessageInvoker's Validate and class lookup through the
        /// base constructor.
        /// </summary>
        public IMessageContentTypeImageInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
        }

        static global::System.Delegate cb_getImageUrl;
#pragma warning disable 0169
        static global::System.Delegate GetGetImageUrlHandler()
        {
            // Created once on first request and reused from the static field.
            if (cb_getImageUrl == null)
                cb_getImageUrl = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetImageUrl);
            return cb_getImageUrl;
        }

        static global::System.IntPtr n_GetImageUrl(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IMessageContentTypeImage __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessageContentTypeImage>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Copies the managed URL into a new Java string returned to the Java caller.
            return global::Android.Runtime.JNIEnv.NewString(__this.ImageUrl);
        }
#pragma warning restore 0169

        global::System.IntPtr id_getImageUrl;
        public string ImageUrl
        {
            get
            {
                // ThresholdClass returns the class_ref held by IMessageInvoker, the object's
                // concrete class, so the ID resolves against the real implementation.
                if (id_getImageUrl == global::System.IntPtr.Zero)
                    id_getImageUrl = global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getImageUrl", "()Ljava/lang/String;");
                return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getImageUrl), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolved once at type initialization for Validate.
        /// </summary>
        static global::System.IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("com/talmelix/chatkit/commons/models/MessageContentType$Image");
    }
}
