/*
 * Maps the Java abstract view holder for dialog rows onto C# so C# code can subclass it. Six
 * protected properties read and write the Java object's fields directly over JNI, and five setter
 * methods call the matching Java setters. Each member looks up its JNI field or method ID on first
 * use, caches it in a static, and resolves it on the class served by class_ref. For every setter,
 * a connector hands the runtime a cached delegate to an n_ callback, so a Java call on a C#
 * subclass's Java peer reaches the C# virtual method. All members act on Handle, so the Java
 * object must already exist, made by the View constructor or passed to the handle constructor.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Talmelix.Chatkit.Commons.Models;
using Com.Talmelix.Chatkit.Utils;
using Com.Talmelix.Chatkit.Commons;
using Java.Util;

namespace Com.Talmelix.Chatkit.Dialogs
{
	public partial class DialogsListAdapter
	{
		/// <summary>
		/// Ties this C# type to the existing Java nested class named in the attribute rather than
		/// to a Java class made for it. The type-parameter attribute records that the Java class is
		/// generic over a dialog type, which C# members receive as Java.Lang.Object.
		/// </summary>
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters(new global::System.String[]{ "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
		public abstract class BaseDialogViewHolder: Com.Talmelix.Chatkit.Commons.ViewHolder
		{
			// JNI field ID for datesFormatter. Zero means it has not been looked up yet; once
			// found it is reused by every instance, because a field ID stays valid while its class
			// is loaded.
			static IntPtr datesFormatter_jfieldId;

			// Reads and writes the Java field itself rather than calling a Java getter or setter,
			// so no Java method runs and a Java subclass cannot intercept the access.
			[Register("datesFormatter")]
			protected DateFormatter.IFormatter DatesFormatter {
				get {
					if (datesFormatter_jfieldId == IntPtr.Zero)
						datesFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "datesFormatter", "Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;");
					// GetObjectField returns a new local reference; TransferLocalRef gives it to
					// GetObject, which releases it, so repeated reads do not pile up local
					// references.
					return Java.Lang.Object.GetObject<DateFormatter.IFormatter> (JNIEnv.GetObjectField (Handle, datesFormatter_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (datesFormatter_jfieldId == IntPtr.Zero)
						datesFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "datesFormatter", "Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;");
					// A local reference to the value's Java object is made only for SetField. The
					// finally deletes it even if SetField throws, while the field itself keeps
					// pointing at the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, datesFormatter_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached ID for the imageLoader field, found the same lazy way as
			// datesFormatter_jfieldId.
			static IntPtr imageLoader_jfieldId;

			// Direct access to the imageLoader field, typed as the Java ImageLoader interface. The
			// name and type signature strings must match the Java field exactly, or the first
			// GetFieldID call fails.
			[Register("imageLoader")]
			protected IImageLoader ImageLoader {
				get {
					if (imageLoader_jfieldId == IntPtr.Zero)
						imageLoader_jfieldId = JNIEnv.GetFieldID (class_ref, "imageLoader", "Lcom/talmelix/chatkit/commons/ImageLoader;");
					return Java.Lang.Object.GetObject<IImageLoader> (JNIEnv.GetObjectField (Handle, imageLoader_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (imageLoader_jfieldId == IntPtr.Zero)
						imageLoader_jfieldId = JNIEnv.GetFieldID (class_ref, "imageLoader", "Lcom/talmelix/chatkit/commons/ImageLoader;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, imageLoader_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached ID for the onDialogClickListener field.
			static IntPtr onDialogClickListener_jfieldId;

			// The holder's own click listener, stored as a Java field. It is a different member
			// from the adapter's public OnDialogClickListener property, which goes through Java
			// getter and setter methods.
			[Register("onDialogClickListener")]
			protected IOnDialogClickListener OnDialogClickListener {
				get {
					if (onDialogClickListener_jfieldId == IntPtr.Zero)
						onDialogClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onDialogClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;");
					return Java.Lang.Object.GetObject<IOnDialogClickListener> (JNIEnv.GetObjectField (Handle, onDialogClickListener_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (onDialogClickListener_jfieldId == IntPtr.Zero)
						onDialogClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onDialogClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, onDialogClickListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached ID for the onDialogViewClickListener field.
			static IntPtr onDialogViewClickListener_jfieldId;

			// Java field holding the listener whose callback receives both a View and the dialog.
			[Register("onDialogViewClickListener")]
			protected IOnDialogViewClickListener OnDialogViewClickListener {
				get {
					if (onDialogViewClickListener_jfieldId == IntPtr.Zero)
						onDialogViewClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onDialogViewClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;");
					return Java.Lang.Object.GetObject<IOnDialogViewClickListener> (JNIEnv.GetObjectField (Handle, onDialogViewClickListener_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (onDialogViewClickListener_jfieldId == IntPtr.Zero)
						onDialogViewClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onDialogViewClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, onDialogViewClickListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached ID for the onDialogViewLongClickListener field.
			static IntPtr onDialogViewLongClickListener_jfieldId;

			// Java field for the view long-click listener. Like the other field properties, it is
			// read afresh from Java on every get and never cached on the C# side.
			[Register("onDialogViewLongClickListener")]
			protected IOnDialogViewLongClickListener OnDialogViewLongClickListener {
				get {
					if (onDialogViewLongClickListener_jfieldId == IntPtr.Zero)
						onDialogViewLongClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onDialogViewLongClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;");
					return Java.Lang.Object.GetObject<IOnDialogViewLongClickListener> (JNIEnv.GetObjectField (Handle, onDialogViewLongClickListener_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (onDialogViewLongClickListener_jfieldId == IntPtr.Zero)
						onDialogViewLongClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onDialogViewLongClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, onDialogViewLongClickListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached ID for the onLongItemClickListener field.
			static IntPtr onLongItemClickListener_jfieldId;

			// The C# name follows the Java field onLongItemClickListener, while its type is the
			// OnDialogLongClickListener interface. Both strings in the lookup must stay in step
			// with the Java class.
			[Register("onLongItemClickListener")]
			protected IOnDialogLongClickListener OnLongItemClickListener {
				get {
					if (onLongItemClickListener_jfieldId == IntPtr.Zero)
						onLongItemClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onLongItemClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;");
					return Java.Lang.Object.GetObject<IOnDialogLongClickListener> (JNIEnv.GetObjectField (Handle, onLongItemClickListener_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (onLongItemClickListener_jfieldId == IntPtr.Zero)
						onLongItemClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "onLongItemClickListener", "Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, onLongItemClickListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Global reference to the Java class. FindClass fills it on the first use of
			// class_ref, and every instance shares it afterwards.
			internal static IntPtr java_class_handle;

			// Every field and method ID in this class is resolved on this class, so a wrong class
			// name here breaks all members at their first use.
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder", ref java_class_handle); }
			}

			// Java class whose implementation the setters call nonvirtually when the object is a
			// C# subclass.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// Each setter compares GetType() with this value. When they are equal, the object is
			// exactly this wrapper type, and the Java call is made virtually.
			protected override global::System.Type ThresholdType {
				get { return typeof (DialogsListAdapter.BaseDialogViewHolder); }
			}

			// Wraps a Java object that already exists. It only stores the handle under the given
			// ownership and runs no Java constructor.
			protected BaseDialogViewHolder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{}

			// Cached ID of the Java constructor that takes a View.
			static IntPtr id_ctor_Landroid_view_View_;

			// Passes a zero handle to the base so nothing is created there, then creates the Java
			// object here.
			[Register(".ctor", "(Landroid/view/View;)V", "")]
			public unsafe BaseDialogViewHolder (View p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when Java created the object first and the runtime
				// is now building its C# peer. Returning here keeps a second Java object from
				// being made.
				if (Handle != IntPtr.Zero)
					return;

				// One JNI argument slot on the stack carries the View's handle into the
				// constructor call.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				// For a C# subclass, StartCreateInstance allocates an instance of the Java class
				// registered for GetType(), so that class's overrides call back into C#.
				// FinishCreateInstance then runs its View constructor on the new handle.
				if (GetType () != typeof (DialogsListAdapter.BaseDialogViewHolder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", args);
					return;
				}

				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, args);
			}

			// Delegate for Java calls into setDatesFormatter. It is built once and held in a
			// static, so the registered native method always has a live target.
			static Delegate cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
			// Connector named in the Register attribute of SetDatesFormatter. The runtime calls it
			// when it registers native methods for a C# subclass, and
			// JNINativeWrapper.CreateDelegate wraps the callback for calls that arrive from JNI.
			static Delegate GetSetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_Handler ()
			{
				if (cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ == null)
					cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_));
				return cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
			}

			// Runs when Java calls setDatesFormatter on the Java peer of a C# subclass. It looks
			// up the C# object and the formatter wrapper with DoNotTransfer, because JNI owns
			// those references for the call, then calls the virtual method so any C# override
			// runs.
			static void n_SetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.BaseDialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var formatter = Java.Lang.Object.GetObject<DateFormatter.IFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetDatesFormatter (formatter);
			}

			// Method ID for setDatesFormatter on this class, looked up once.
			static IntPtr id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;

			// Public setter that forwards the formatter to the Java method of the same name.
			[Register("setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V", "GetSetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_Handler")]
			public virtual unsafe void SetDatesFormatter (DateFormatter.IFormatter p0)
			{
				if (id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ == IntPtr.Zero)
					id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ = JNIEnv.GetMethodID (class_ref, "setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				// A virtual call here lets a Java subclass's override run; the other branch serves
				// C# subclasses.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_, args);
					return;
				}
				// A C# subclass calls the Java base method nonvirtually. Without this, an override
				// that calls base.SetDatesFormatter would come back into C# through its own Java
				// override and loop. This method ID is looked up on every call, not cached.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V"), args);
			}

			// Cached delegate for setOnDialogClickListener calls that come from Java.
			static Delegate cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_;
			static Delegate GetSetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_Handler ()
			{
				if (cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ == null)
					cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_));
				return cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_;
			}

			// Wraps the incoming listener handle. If that Java object has no C# peer yet,
			// GetObject builds one through the invoker type named in the interface's Register
			// attribute.
			static void n_SetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.BaseDialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var listener = Java.Lang.Object.GetObject<IOnDialogClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnDialogClickListener (listener);
			}

			static IntPtr id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_;

			// Protected, so only subclasses call it from C#. It follows the same
			// virtual-or-nonvirtual rule as SetDatesFormatter.
			[Register("setOnDialogClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;)V", "GetSetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_Handler")]
			protected virtual unsafe void SetOnDialogClickListener (IOnDialogClickListener p0)
			{
				if (id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ == IntPtr.Zero)
					id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;)V"), args);
			}

			// Delegate for setOnDialogViewClickListener calls from Java, made on the first
			// request.
			static Delegate cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_;
			static Delegate GetSetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_Handler ()
			{
				if (cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ == null)
					cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_));
				return cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_;
			}

			// Java-to-C# entry for the view-click setter. Ownership of both handles stays with
			// JNI.
			static void n_SetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.BaseDialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var listener = Java.Lang.Object.GetObject<IOnDialogViewClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnDialogViewClickListener (listener);
			}

			static IntPtr id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_;

			// Hands the listener to the Java setter. Which implementation runs depends on whether
			// GetType() equals ThresholdType.
			[Register("setOnDialogViewClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;)V", "GetSetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_Handler")]
			protected virtual unsafe void SetOnDialogViewClickListener (IOnDialogViewClickListener p0)
			{
				if (id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ == IntPtr.Zero)
					id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogViewClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogViewClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;)V"), args);
			}

			// Cached delegate for the view long-click setter.
			static Delegate cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_;
			static Delegate GetSetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_Handler ()
			{
				if (cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ == null)
					cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_));
				return cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_;
			}

			// Looks up the C# holder and the listener, then calls the virtual setter, so a C#
			// override also sees calls made from Java.
			static void n_SetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.BaseDialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var listener = Java.Lang.Object.GetObject<IOnDialogViewLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnDialogViewLongClickListener (listener);
			}

			static IntPtr id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_;

			// Forwards to the Java setOnDialogViewLongClickListener, with the listener as its only
			// argument.
			[Register("setOnDialogViewLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;)V", "GetSetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_Handler")]
			protected virtual unsafe void SetOnDialogViewLongClickListener (IOnDialogViewLongClickListener p0)
			{
				if (id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ == IntPtr.Zero)
					id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogViewLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogViewLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;)V"), args);
			}

			// Delegate for setOnLongItemClickListener calls that come from Java.
			static Delegate cb_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_;
			static Delegate GetSetOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_Handler ()
			{
				if (cb_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ == null)
					cb_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_));
				return cb_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_;
			}

			// Receives the long-click listener from Java and passes it to the C# virtual setter.
			static void n_SetOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.BaseDialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var listener = Java.Lang.Object.GetObject<IOnDialogLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnLongItemClickListener (listener);
			}

			static IntPtr id_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_;

			// The Java method is named setOnLongItemClickListener, but its argument type is
			// OnDialogLongClickListener. The method name and the signature string must both match
			// Java.
			[Register("setOnLongItemClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;)V", "GetSetOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_Handler")]
			protected virtual unsafe void SetOnLongItemClickListener (IOnDialogLongClickListener p0)
			{
				if (id_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ == IntPtr.Zero)
					id_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnLongItemClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnLongItemClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_, args);
					return;
				}
				// Nonvirtual path for C# subclasses; the method ID is fetched from ThresholdClass
				// on every call.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnLongItemClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;)V"), args);
			}
		}
	}
}
