/*
 * Maps the Java dialog model (a conversation with a name, photo, id, last message, unread count
 * and user list) onto a .NET interface, and supplies an invoker that forwards each property to a
 * Java object over JNI. Every invoker getter takes the same path: look up and cache the method ID
 * on first use against class_ref, call the method, then turn the returned local reference into a
 * managed value while taking ownership of it. The static n_ methods serve the other direction,
 * when Java calls a .NET implementation: they find the managed object for the Java handle, read
 * the property and hand back a new local reference. LastMessage is the only settable property.
 */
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
        string DialogName
        {
            [global::Android.Runtime.Register("getDialogName", "()Ljava/lang/String;", "GetGetDialogNameHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        string DialogPhoto
        {
            [global::Android.Runtime.Register("getDialogPhoto", "()Ljava/lang/String;", "GetGetDialogPhotoHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        // Typed as Java.Lang.Object rather than IMessage because the Java interface declares it
        // with its type parameter MESSAGE; the Register signatures use the bound type IMessage.
        Java.Lang.Object LastMessage
        {
            [global::Android.Runtime.Register("getLastMessage", "()Lcom/talmelix/chatkit/commons/models/IMessage;", "GetGetLastMessageHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
            [global::Android.Runtime.Register("setLastMessage", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetSetLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_Handler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            set;
        }
        int UnreadCount
        {
            [global::Android.Runtime.Register("getUnreadCount", "()I", "GetGetUnreadCountHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        // The invoker wraps the returned java.util.List, and a list from a .NET implementation is
        // converted into a Java list when Java asks for it.
        IList<IUser> Users
        {
            [global::Android.Runtime.Register("getUsers", "()Ljava/util/List;", "GetGetUsersHandler:Com.Talmelix.Chatkit.Commons.Models.IDialogInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IDialog", DoNotGenerateAcw = true)]
    internal class IDialogInvoker : global::Java.Lang.Object, IDialog
    {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped dialog; all method IDs below
        /// are resolved against it.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Together with ThresholdClass, tells the Java.Lang.Object base which managed type and
        /// Java class this wrapper stands for.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(IDialogInvoker); }
        }

        /// <summary>
        /// Returns the existing managed peer for the handle if there is one, otherwise a wrapper;
        /// transfer states whether the handle's reference is taken over.
        /// </summary>
        public static new IDialog GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IDialog>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Fails early with both class names when the Java object does not implement IDialog.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.talmelix.chatkit.commons.models.IDialog"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the class reference once and zeroes it so a repeated Dispose does nothing.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IDialogInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is valid only in the current JNI frame, so it is kept as a
            // global reference and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_getDialogName;
#pragma warning disable 0169
        static Delegate GetGetDialogNameHandler()
        {
            // Built on the first request and kept in the static field for all later registrations.
            if (cb_getDialogName == null)
                cb_getDialogName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDialogName);
            return cb_getDialogName;
        }

        static IntPtr n_GetDialogName(IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the Java this without taking its reference, which stays owned by the Java
            // caller.
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString gives Java a local reference holding a copy of the managed string, which
            // Java receives as the return value.
            return JNIEnv.NewString(__this.DialogName);
        }
#pragma warning restore 0169

        IntPtr id_getDialogName;
        public string DialogName
        {
            get
            {
                // The ID is looked up lazily per invoker and reused; it stays valid while the
                // class is loaded, which the global class_ref ensures.
                if (id_getDialogName == IntPtr.Zero)
                    id_getDialogName = JNIEnv.GetMethodID(class_ref, "getDialogName", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString delete the local reference returned by
                // CallObjectMethod after copying its characters.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getDialogName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDialogPhoto;
#pragma warning disable 0169
        static Delegate GetGetDialogPhotoHandler()
        {
            if (cb_getDialogPhoto == null)
                cb_getDialogPhoto = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDialogPhoto);
            return cb_getDialogPhoto;
        }

        static IntPtr n_GetDialogPhoto(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DialogPhoto);
        }
#pragma warning restore 0169

        IntPtr id_getDialogPhoto;
        public string DialogPhoto
        {
            get
            {
                if (id_getDialogPhoto == IntPtr.Zero)
                    id_getDialogPhoto = JNIEnv.GetMethodID(class_ref, "getDialogPhoto", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getDialogPhoto), JniHandleOwnership.TransferLocalRef);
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
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static Delegate cb_getLastMessage;
#pragma warning disable 0169
        static Delegate GetGetLastMessageHandler()
        {
            if (cb_getLastMessage == null)
                cb_getLastMessage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLastMessage);
            return cb_getLastMessage;
        }

        static IntPtr n_GetLastMessage(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a new local reference to the message's Java object for Java
            // to receive.
            return JNIEnv.ToLocalJniHandle(__this.LastMessage);
        }
#pragma warning restore 0169

        static Delegate cb_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
        static Delegate GetSetLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_Handler()
        {
            if (cb_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
                cb_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_);
            return cb_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_;
        }

        static void n_SetLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming handle is wrapped as IMessage without taking ownership, then upcast to
            // match the property's Java.Lang.Object type.
            __this.LastMessage = (global::Java.Lang.Object)global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessage>(native_p0, JniHandleOwnership.DoNotTransfer);
        }
#pragma warning restore 0169

        IntPtr id_getLastMessage;
        IntPtr id_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_;
        public unsafe global::Java.Lang.Object LastMessage
        {
            get
            {
                if (id_getLastMessage == IntPtr.Zero)
                    id_getLastMessage = JNIEnv.GetMethodID(class_ref, "getLastMessage", "()Lcom/talmelix/chatkit/commons/models/IMessage;");
                // The returned message is wrapped as IMessage, reusing a managed peer if one
                // exists, taking over the local reference, then upcast to the property's type.
                return (global::Java.Lang.Object)global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessage>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getLastMessage), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (id_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
                    id_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID(class_ref, "setLastMessage", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V");
                JValue* __args = stackalloc JValue[1];
                // JValue stores only value's Java handle, so setLastMessage receives the same Java
                // object the managed wrapper refers to.
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setLastMessage_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
            }
        }

        static Delegate cb_getUnreadCount;
#pragma warning disable 0169
        static Delegate GetGetUnreadCountHandler()
        {
            if (cb_getUnreadCount == null)
                cb_getUnreadCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetUnreadCount);
            return cb_getUnreadCount;
        }

        static int n_GetUnreadCount(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java int crosses JNI as a plain value, so no reference has to be created or freed.
            return __this.UnreadCount;
        }
#pragma warning restore 0169

        IntPtr id_getUnreadCount;
        public int UnreadCount
        {
            get
            {
                if (id_getUnreadCount == IntPtr.Zero)
                    id_getUnreadCount = JNIEnv.GetMethodID(class_ref, "getUnreadCount", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getUnreadCount);
            }
        }

        static Delegate cb_getUsers;
#pragma warning disable 0169
        static Delegate GetGetUsersHandler()
        {
            if (cb_getUsers == null)
                cb_getUsers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUsers);
            return cb_getUsers;
        }

        static IntPtr n_GetUsers(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IDialog __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed user list into a Java List and returns a local reference to it
            // for Java to take.
            return global::Android.Runtime.JavaList<global::Com.Talmelix.Chatkit.Commons.Models.IUser>.ToLocalJniHandle(__this.Users);
        }
#pragma warning restore 0169

        IntPtr id_getUsers;
        public IList<IUser> Users
        {
            get
            {
                if (id_getUsers == IntPtr.Zero)
                    id_getUsers = JNIEnv.GetMethodID(class_ref, "getUsers", "()Ljava/util/List;");
                // FromJniHandle wraps the returned java.util.List as IList<IUser> and takes over
                // its local reference.
                return global::Android.Runtime.JavaList<global::Com.Talmelix.Chatkit.Commons.Models.IUser>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getUsers), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolved once when the type is initialized; Validate checks every incoming handle
        /// against it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/talmelix/chatkit/commons/models/IDialog");
    }
}
