/*
 * Gives .NET a view of the Java message model (creation date, id, text and author) and an invoker
 * that reads those values from a Java object over JNI. Reads use method IDs cached per invoker on
 * the object's own class; strings are copied out, while the date and the user come back as managed
 * wrappers over Java objects. The static n_ pairs let Java read the same values from a .NET
 * implementation. IMessageInvoker is also the base of the image-message invoker, which reuses its
 * class reference, its cleanup and its validation.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IMessage", "", "Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker")]
    public partial interface IMessage : IJavaObject, IDisposable
    {
        /// <summary>
        /// java.util.Date stays a Java object on the .NET side and is not converted to
        /// System.DateTime.
        /// </summary>
        Java.Util.Date CreatedAt
        {
            [global::Android.Runtime.Register("getCreatedAt", "()Ljava/util/Date;", "GetGetCreatedAtHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        string Text
        {
            [global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
        IUser User
        {
            [global::Android.Runtime.Register("getUser", "()Lcom/talmelix/chatkit/commons/models/IUser;", "GetGetUserHandler:Com.Talmelix.Chatkit.Commons.Models.IMessageInvoker, Naxam.ChatKit.Droid")]
            get;
        }
    }
}
namespace Com.Talmelix.Chatkit.Commons.Models
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/models/IMessage", DoNotGenerateAcw = true)]
    internal class IMessageInvoker : global::Java.Lang.Object, IMessage
    {
        /// <summary>
        /// Global reference to the message's concrete Java class; derived invokers reach it through
        /// ThresholdClass.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IMessageInvoker); }
        }

        public static new IMessage GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMessage>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Throws InvalidCastException naming the actual Java class when the object does not
            // implement IMessage.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.talmelix.chatkit.commons.models.IMessage"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the class reference once; zeroing it makes a repeated Dispose harmless.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IMessageInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The Validate call in the base initializer runs first, so a wrong type throws before
            // any class reference is allocated.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_getCreatedAt;
#pragma warning disable 0169
        static Delegate GetGetCreatedAtHandler()
        {
            if (cb_getCreatedAt == null)
                cb_getCreatedAt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCreatedAt);
            return cb_getCreatedAt;
        }

        static IntPtr n_GetCreatedAt(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Date's Java object, which Java takes as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.CreatedAt);
        }
#pragma warning restore 0169

        IntPtr id_getCreatedAt;
        public global::Java.Util.Date CreatedAt
        {
            get
            {
                if (id_getCreatedAt == IntPtr.Zero)
                    id_getCreatedAt = JNIEnv.GetMethodID(class_ref, "getCreatedAt", "()Ljava/util/Date;");
                // GetObject wraps the returned Date and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getCreatedAt), JniHandleOwnership.TransferLocalRef);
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
            global::Com.Talmelix.Chatkit.Commons.Models.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed id into a new Java string for Java to receive.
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
                // The returned Java string is copied and its local reference freed by GetString.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText;
#pragma warning disable 0169
        static Delegate GetGetTextHandler()
        {
            if (cb_getText == null)
                cb_getText = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText);
            return cb_getText;
        }

        static IntPtr n_GetText(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text);
        }
#pragma warning restore 0169

        IntPtr id_getText;
        public string Text
        {
            get
            {
                if (id_getText == IntPtr.Zero)
                    id_getText = JNIEnv.GetMethodID(class_ref, "getText", "()Ljava/lang/String;");
                // Same path as Id: cached method ID, call, copy the string and free the local
                // reference.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getText), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getUser;
#pragma warning disable 0169
        static Delegate GetGetUserHandler()
        {
            if (cb_getUser == null)
                cb_getUser = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUser);
            return cb_getUser;
        }

        static IntPtr n_GetUser(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talmelix.Chatkit.Commons.Models.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a local reference to the user's underlying Java object.
            return JNIEnv.ToLocalJniHandle(__this.User);
        }
#pragma warning restore 0169

        IntPtr id_getUser;
        public global::Com.Talmelix.Chatkit.Commons.Models.IUser User
        {
            get
            {
                if (id_getUser == IntPtr.Zero)
                    id_getUser = JNIEnv.GetMethodID(class_ref, "getUser", "()Lcom/talmelix/chatkit/commons/models/IUser;");
                // When the returned object has no managed peer, GetObject wraps it through the
                // IUser registration, which names IUserInvoker.
                return global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.Models.IUser>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Looked up once at type initialization and used by Validate for every incoming handle.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/talmelix/chatkit/commons/models/IMessage");
    }
}
