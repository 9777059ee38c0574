/*
 * Presents the Java user model (avatar, id and name strings) as a .NET interface and provides an
 * invoker that reads those strings from a Java object. Each invoker getter looks up its method ID
 * once against the object's class, calls it, and copies the returned Java string into a managed
 * string while freeing the local reference. The static n_ methods let Java read the same strings
 * from a .NET implementation by returning new Java strings. The class reference taken in the
 * constructor is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IUser", "", "Com.Talmelix.Chatkit.Commons.Models.IUserInvoker")]
    public partial interface IUser : IJavaObject, IDisposable
    {
        string Avatar
        {
            [global::Android.Runtime.Register("getAvatar", "()Ljava/lang/String;", "GetGetAvatarHandler:Com.Talmelix.Chatkit.Commons.Models.IUserInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Talmelix.Chatkit.Commons.Models.IUserInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Talmelix.Chatkit.Commons.Models.IUserInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IUser", DoNotGenerateAcw = true)]
    internal class IUserInvoker : global::Java.Lang.Object, IUser
    {
        /// <summary>
        /// Global reference to the user's concrete Java class, held from construction until
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports this invoker type to the Java.Lang.Object base, alongside ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(IUserInvoker); }
        }

        public static new IUser GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUser>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // A handle whose Java object does not implement IUser throws here, naming its real
            // Java class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.talmelix.chatkit.commons.models.IUser"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing after the delete keeps a second Dispose from freeing the reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IUserInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference from GetObjectClass would expire with the JNI frame, so it
            // is promoted to a global one and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_getAvatar;
#pragma warning disable 0169
        static Delegate GetGetAvatarHandler()
        {
            // Built once and cached so every lookup of this connector returns the same delegate.
            if (cb_getAvatar == null)
                cb_getAvatar = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAvatar);
            return cb_getAvatar;
        }

        static IntPtr n_GetAvatar(IntPtr jnienv, IntPtr native__this)
        {
            // Java keeps ownership of the this handle, hence DoNotTransfer.
            global::Com.Talmelix.Chatkit.Commons.Models.IUser __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IUser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Avatar);
        }
#pragma warning restore 0169

        IntPtr id_getAvatar;
        public string Avatar
        {
            get
            {
                // Looked up on first read only; later reads reuse the cached ID.
                if (id_getAvatar == IntPtr.Zero)
                    id_getAvatar = JNIEnv.GetMethodID(class_ref, "getAvatar", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString free the returned local reference after copying
                // the string.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getAvatar), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetId);
            return cb_getId;
        }

        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IUser __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IUser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Id);
        }
#pragma warning restore 0169

        IntPtr id_getId;
        public string Id
        {
            get
            {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IUser __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IUser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }
#pragma warning restore 0169

        IntPtr id_getName;
        public string Name
        {
            get
            {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                // Same pattern as Avatar and Id, against the getName method.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolved once at type initialization and used by Validate for every handle.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/talmelix/chatkit/commons/models/IUser");
    }
}
