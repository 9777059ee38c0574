/*
 * Wraps the Java DialogsList view, a RecyclerView that takes a DialogsListAdapter, so it can be
 * created and configured from .NET. The three constructors mirror the Java ones: each keeps a Java
 * peer that already exists or else creates a new Java instance, using the subclass's Java peer
 * class when the managed object is a subclass. The two SetAdapter overloads call into Java, while
 * their static connector and n_ methods route calls from Java back to a managed override. The
 * class handle and all JNI IDs are cached in static fields and filled on first use.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Java.Interop;

namespace Com.Talmelix.Chatkit.Dialogs
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/dialogs/DialogsList", DoNotGenerateAcw = true)]
    public class DialogsList : AndroidX.RecyclerView.Widget.RecyclerView
    {
        /// <summary>
        /// Cache filled by class_ref on first access and reused afterward.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Connector delegates and method IDs for the two setAdapter overloads, each set on first
        /// use.
        /// </summary>
        static Delegate cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_;
        static IntPtr id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_;
        static Delegate cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z;
        static IntPtr id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/talmelix/chatkit/dialogs/DialogsList", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DialogsList); }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; the reference is taken with the given
        /// ownership.
        /// </summary>
        protected DialogsList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe DialogsList(Android.Content.Context p0, Android.Util.IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created this object and is building its managed
            // peer, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // A managed subclass needs its Java instance to be of the subclass's own Java peer
            // class, so it is created by managed type and signature instead of with the
            // DialogsList constructor ID.
            if (GetType() != typeof(DialogsList))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
                return;
            }

            // Exact DialogsList: the constructor ID is resolved once and the instance is created
            // from the DialogsList class.
            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
            // JValue holds only Java handles, so the managed arguments are kept alive until the
            // Java constructor has returned.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe DialogsList(Android.Content.Context p0, Android.Util.IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same path as the three-argument constructor, without the int argument.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (GetType() != typeof(DialogsList))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe DialogsList(Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same path again, with only the Context argument.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() != typeof(DialogsList))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", __args);
                return;
            }

            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            GC.KeepAlive(p0);
        }

        static Delegate GetSetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Handler()
        {
            // The delegate is created once and cached in the static field.
            if (cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_ == null)
                cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_));
            return cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_;
        }

        /// <summary>
        /// Runs when Java calls setAdapter on an object whose managed type overrides SetAdapter;
        /// both handles stay owned by Java.
        /// </summary>
        static void n_SetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<DialogsList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<DialogsListAdapter>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdapter(p0);
        }

        [Register("setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;)V", "GetSetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Handler")]
        [JavaTypeParameters(new string[] { "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
        public virtual unsafe void SetAdapter(DialogsListAdapter p0)
        {
            // Cached ID for the virtual call below.
            if (id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_ == IntPtr.Zero)
                id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_ = JNIEnv.GetMethodID(class_ref, "setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;)V");

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For exactly DialogsList a normal virtual call is enough; for a managed subclass the
            // call is made non-virtually on DialogsList's Java class, so it runs the Java
            // implementation instead of coming back to the managed override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_, __args);
                return;
            }

            // This branch looks up the method ID on every call instead of using the cached one.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;)V"), __args);
            GC.KeepAlive(p0);
        }

        static Delegate GetSetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_ZHandler()
        {
            if (cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z == null)
                cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_SetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z));
            return cb_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z;
        }

        /// <summary>
        /// The Java boolean arrives as a bool and is passed through unchanged.
        /// </summary>
        static void n_SetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<DialogsList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<DialogsListAdapter>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdapter(p0, p1);
        }

        [Register("setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;Z)V", "GetSetAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_ZHandler")]
        [JavaTypeParameters(new string[] { "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
        public virtual unsafe void SetAdapter(DialogsListAdapter p0, bool p1)
        {
            if (id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z == IntPtr.Zero)
                id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z = JNIEnv.GetMethodID(class_ref, "setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;Z)V");

            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // Same dispatch rule as the one-argument SetAdapter: virtual call for exactly
            // DialogsList, non-virtual call on ThresholdClass for subclasses.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setAdapter_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_Z, __args);
                return;
            }

            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAdapter", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter;Z)V"), __args);
            GC.KeepAlive(p0);
        }
    }
}
