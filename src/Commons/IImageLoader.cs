/*
 * Declares the .NET view of a Java image-loading callback that takes an ImageView and a string,
 * plus an invoker that lets .NET call a Java object implementing it. Calls from .NET go through
 * LoadImage, which looks up the Java method ID once against the object's own class and passes both
 * arguments over JNI. Calls from Java reach a .NET implementation through the handler named in the
 * Register attribute, which builds a delegate for the static n_ method that unwraps the arguments.
 * The invoker holds a global reference to the object's class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
namespace Com.Talmelix.Chatkit.Commons
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/ImageLoader", "", "Com.Talmelix.Chatkit.Commons.IImageLoaderInvoker")]
    public partial interface IImageLoader : IJavaObject, IDisposable
    {

        /// <summary>
        /// The third Register argument names the static connector method and the type that declares
        /// it; the runtime calls that connector to get the delegate Java invokes for loadImage.
        /// </summary>
        [global::Android.Runtime.Register("loadImage", "(Landroid/widget/ImageView;Ljava/lang/String;)V", "GetLoadImage_Landroid_widget_ImageView_Ljava_lang_String_Handler:Com.Talmelix.Chatkit.Commons.IImageLoaderInvoker, Naxam.ChatKit.Droid")]
        void LoadImage(ImageView p0, string p1);
    }
}
namespace Com.Talmelix.Chatkit.Commons
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/ImageLoader", DoNotGenerateAcw = true)]
    internal class IImageLoaderInvoker : global::Java.Lang.Object, IImageLoader
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, so method IDs resolve
        /// against the real implementation; set in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IImageLoaderInvoker); }
        }

        public static new IImageLoader GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IImageLoader>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Rejects a handle whose Java object does not implement the interface, so a wrong
            // handle fails here with its Java class name instead of at the first method call.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.talmelix.chatkit.commons.ImageLoader"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing the field after the global reference is deleted keeps a second Dispose from
            // deleting it again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IImageLoaderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame, so it is promoted to a global one and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_loadImage_Landroid_widget_ImageView_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLoadImage_Landroid_widget_ImageView_Ljava_lang_String_Handler()
        {
            // The delegate is built on the first request and cached in the static field, so later
            // registrations reuse it.
            if (cb_loadImage_Landroid_widget_ImageView_Ljava_lang_String_ == null)
                cb_loadImage_Landroid_widget_ImageView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadImage_Landroid_widget_ImageView_Ljava_lang_String_);
            return cb_loadImage_Landroid_widget_ImageView_Ljava_lang_String_;
        }

        static void n_LoadImage_Landroid_widget_ImageView_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer: these handles belong to the Java caller, so the wrappers must not
            // delete them.
            global::Com.Talmelix.Chatkit.Commons.IImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.IImageLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Widget.ImageView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LoadImage(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_loadImage_Landroid_widget_ImageView_Ljava_lang_String_;
        public unsafe void LoadImage(global::Android.Widget.ImageView p0, string p1)
        {
            if (id_loadImage_Landroid_widget_ImageView_Ljava_lang_String_ == IntPtr.Zero)
                id_loadImage_Landroid_widget_ImageView_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "loadImage", "(Landroid/widget/ImageView;Ljava/lang/String;)V");
            // The managed string is copied into a new Java local string, which is deleted after
            // the call because Java does not take it over.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_loadImage_Landroid_widget_ImageView_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass("com/talmelix/chatkit/commons/ImageLoader");
    }
}
