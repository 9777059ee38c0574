/*
 * Exposes the Java dialogs-list RecyclerView adapter to C#. Constructors create the Java adapter,
 * and list changes, listener properties and binding forward to Java methods through cached JNI
 * method IDs. Each method uses a virtual call for plain adapters and a nonvirtual call to this
 * Java class for C# subclasses. Every overridable method also has a connector and an n_ callback,
 * so Java calls such as onBindViewHolder or getItemCount reach a C# override. RecyclerView binds
 * through the Adapter-typed override, which casts the holder and forwards it to the
 * BaseDialogViewHolder overload.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Talmelix.Chatkit.Commons;
using Com.Talmelix.Chatkit.Commons.Models;
using Com.Talmelix.Chatkit.Utils;
using Java.Lang;
using Java.Util;
using Android.Widget;
using System.Collections.Generic;
using Com.Talmelix.Chatkit.Dialogs;
using System.Collections;

namespace Com.Talmelix.Chatkit.Dialogs
{
	/// <summary>
	/// The implementation of {@link RecyclerView.Adapter} for dialogs list.
	///
	/// You can override the default views behavior by overriding view holders and item view types
	/// and then passing in custom view holders and item view types to adapter.
	/// </summary>
	[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new global::System.String[]{ "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
	public partial class DialogsListAdapter: RecyclerView.Adapter
	{
		// Global reference to the Java adapter class, filled the first time class_ref is read and
		// shared by all adapters.
		internal static IntPtr java_class_handle;

		// Every method and constructor ID in the adapter is resolved on this class.
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter", ref java_class_handle); }
		}

		// Base Java class that C# subclasses call nonvirtually.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Every method compares GetType() with this value to choose between virtual and nonvirtual
		// dispatch.
		protected override global::System.Type ThresholdType {
			get { return typeof (DialogsListAdapter); }
		}

		// RecyclerView calls the Adapter signature, and the cast sends the holder to the
		// BaseDialogViewHolder overload, which calls Java onBindViewHolder. A holder of any other
		// type throws InvalidCastException here.
		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			OnBindViewHolder ((BaseDialogViewHolder) holder, position);
		}

		// Wraps an existing Java adapter; no Java constructor runs.
		protected DialogsListAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		// Cached ID of the Java constructor that takes an int, a Class and an ImageLoader.
		static IntPtr id_ctor_ILjava_lang_Class_Lcom_talmelix_chatkit_commons_ImageLoader_;

		// Creates the Java adapter, passing all three arguments through unchanged. The int goes as
		// a JNI int and the other two as object handles.
		[Register(".ctor", "(ILjava/lang/Class;Lcom/talmelix/chatkit/commons/ImageLoader;)V", "")]
		public unsafe DialogsListAdapter (int p0, Java.Lang.Class p1, IImageLoader p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java made the adapter and the runtime is building its
			// C# peer, so no second Java adapter is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			// A C# subclass is created from its own registered Java class, so its overrides are
			// reachable from Java.
			if (GetType () != typeof (DialogsListAdapter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/Class;Lcom/talmelix/chatkit/commons/ImageLoader;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/Class;Lcom/talmelix/chatkit/commons/ImageLoader;)V", args);
				return;
			}

			// A plain adapter uses the cached constructor ID on the base Java class.
			if (id_ctor_ILjava_lang_Class_Lcom_talmelix_chatkit_commons_ImageLoader_ == IntPtr.Zero)
				id_ctor_ILjava_lang_Class_Lcom_talmelix_chatkit_commons_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/Class;Lcom/talmelix/chatkit/commons/ImageLoader;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_Class_Lcom_talmelix_chatkit_commons_ImageLoader_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_Class_Lcom_talmelix_chatkit_commons_ImageLoader_, args);
			// The class and loader wrappers stay reachable until the Java constructor has
			// returned, because args holds only their raw handles.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		static IntPtr id_ctor_ILcom_talmelix_chatkit_commons_ImageLoader_;

		// Constructor taking an int and an ImageLoader. It follows the same creation steps as the
		// three-argument one, under its own signature string.
		[Register(".ctor", "(ILcom/talmelix/chatkit/commons/ImageLoader;)V", "")]
		public unsafe DialogsListAdapter (int p0, IImageLoader p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			if (GetType () != typeof (DialogsListAdapter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(ILcom/talmelix/chatkit/commons/ImageLoader;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILcom/talmelix/chatkit/commons/ImageLoader;)V", args);
				return;
			}

			if (id_ctor_ILcom_talmelix_chatkit_commons_ImageLoader_ == IntPtr.Zero)
				id_ctor_ILcom_talmelix_chatkit_commons_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/talmelix/chatkit/commons/ImageLoader;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_talmelix_chatkit_commons_ImageLoader_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_talmelix_chatkit_commons_ImageLoader_, args);
			// Keeps the loader wrapper alive across the Java constructor call.
			GC.KeepAlive (p1);
		}

		static IntPtr id_ctor_Lcom_talmelix_chatkit_commons_ImageLoader_;

		// Constructor taking only an ImageLoader. Its cached constructor ID is separate from the
		// other two constructors.
		[Register(".ctor", "(Lcom/talmelix/chatkit/commons/ImageLoader;)V", "")]
		public unsafe DialogsListAdapter (IImageLoader p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () != typeof (DialogsListAdapter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/talmelix/chatkit/commons/ImageLoader;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/talmelix/chatkit/commons/ImageLoader;)V", args);
				return;
			}

			if (id_ctor_Lcom_talmelix_chatkit_commons_ImageLoader_ == IntPtr.Zero)
				id_ctor_Lcom_talmelix_chatkit_commons_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talmelix/chatkit/commons/ImageLoader;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talmelix_chatkit_commons_ImageLoader_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talmelix_chatkit_commons_ImageLoader_, args);
			GC.KeepAlive (p0);
		}

		// Delegate for Java calls to getImageLoader, created on the first request.
		static Delegate cb_getImageLoader;
		static Delegate GetGetImageLoaderHandler ()
		{
			if (cb_getImageLoader == null)
				cb_getImageLoader = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetImageLoader));
			return cb_getImageLoader;
		}

		// Returns the C# ImageLoader value, so an override of the property answers Java callers.
		// The result is passed to Java as a new local reference.
		static IntPtr n_GetImageLoader (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageLoader);
		}

		// Delegate for Java calls to setImageLoader.
		static Delegate cb_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_;
		static Delegate GetSetImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_Handler ()
		{
			if (cb_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_ == null)
				cb_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_));
			return cb_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_;
		}

		// Wraps the loader coming from Java and assigns it through the C# property, where an
		// override can see it.
		static void n_SetImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var loader = Java.Lang.Object.GetObject<IImageLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ImageLoader = loader;
		}

		// Getter and setter method IDs, each looked up on first use.
		static IntPtr id_getImageLoader;
		static IntPtr id_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_;

		// Property over Java getImageLoader and setImageLoader. Each accessor has its own Register
		// attribute, so either one can be overridden for Java callers.
		public virtual unsafe IImageLoader ImageLoader {
			[Register("getImageLoader", "()Lcom/talmelix/chatkit/commons/ImageLoader;", "GetGetImageLoaderHandler")]
			get {
				if (id_getImageLoader == IntPtr.Zero)
					id_getImageLoader = JNIEnv.GetMethodID (class_ref, "getImageLoader", "()Lcom/talmelix/chatkit/commons/ImageLoader;");
				// A plain adapter calls getImageLoader virtually, and a subclass calls this
				// class's version. In both cases TransferLocalRef frees the returned reference
				// once it is wrapped.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IImageLoader> (JNIEnv.CallObjectMethod (Handle, id_getImageLoader), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IImageLoader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageLoader", "()Lcom/talmelix/chatkit/commons/ImageLoader;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setImageLoader", "(Lcom/talmelix/chatkit/commons/ImageLoader;)V", "GetSetImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_Handler")]
			set {
				if (id_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_ == IntPtr.Zero)
					id_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "setImageLoader", "(Lcom/talmelix/chatkit/commons/ImageLoader;)V");
				// The loader is passed by its object handle, with no separate local reference.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setImageLoader_Lcom_talmelix_chatkit_commons_ImageLoader_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageLoader", "(Lcom/talmelix/chatkit/commons/ImageLoader;)V"), args);
				GC.KeepAlive (value);
			}
		}

		// Delegate for Java calls to isEmpty.
		static Delegate cb_isEmpty;
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsEmpty));
			return cb_isEmpty;
		}

		// Answers Java's isEmpty with the C# property value, so a C# override is used.
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		// Cached ID for isEmpty, found on the first read.
		static IntPtr id_isEmpty;

		// Read-only value computed entirely by the Java adapter's isEmpty.
		public virtual bool IsEmpty {
			[Register("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
			}
		}

		// Delegate for Java calls to getItemCount.
		static Delegate cb_getItemCount;
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetItemCount));
			return cb_getItemCount;
		}

		// Returns the C# ItemCount to Java, so a subclass's count is what RecyclerView's Java code
		// sees.
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCount;
		}

		static IntPtr id_getItemCount;

		// Overrides the RecyclerView.Adapter count by asking the Java adapter's getItemCount.
		public override int ItemCount {
			[Register("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				if (id_getItemCount == IntPtr.Zero)
					id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getItemCount);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemCount", "()I"));
			}
		}

		// Delegate for Java calls to getOnDialogClickListener.
		static Delegate cb_getOnDialogClickListener;
		static Delegate GetGetOnDialogClickListenerHandler ()
		{
			if (cb_getOnDialogClickListener == null)
				cb_getOnDialogClickListener = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOnDialogClickListener));
			return cb_getOnDialogClickListener;
		}

		// Hands the C# property value back to Java as a new local reference.
		static IntPtr n_GetOnDialogClickListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnDialogClickListener);
		}

		// Delegate for Java calls to setOnDialogClickListener.
		static Delegate cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_;
		static Delegate GetSetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_Handler ()
		{
			if (cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ == null)
				cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_));
			return cb_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_;
		}

		// Wraps the Java listener, through the invoker if it has no C# peer, and assigns it
		// through the C# property.
		static void n_SetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnDialogClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogClickListener = listener;
		}

		// Method IDs for the click-listener getter and setter.
		static IntPtr id_getOnDialogClickListener;
		static IntPtr id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_;

		// Click listener held by the Java adapter. The DialogClick event assigns its implementor
		// through this setter and clears it by assigning null.
		public virtual unsafe IOnDialogClickListener OnDialogClickListener {
			[Register("getOnDialogClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;", "GetGetOnDialogClickListenerHandler")]
			get {
				if (id_getOnDialogClickListener == IntPtr.Zero)
					id_getOnDialogClickListener = JNIEnv.GetMethodID (class_ref, "getOnDialogClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;");
				// Reading wraps whatever Java returns, which can be a listener created in Java as
				// well as one set from C#.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IOnDialogClickListener> (JNIEnv.CallObjectMethod (Handle, id_getOnDialogClickListener), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IOnDialogClickListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnDialogClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOnDialogClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;)V", "GetSetOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_Handler")]
			set {
				if (id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ == IntPtr.Zero)
					id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;)V");
				JValue* args = stackalloc JValue [1];
				// The listener is passed by its object handle for the duration of the call.
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnDialogClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogClickListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener;)V"), args);
				GC.KeepAlive (value);
			}
		}

		// Delegate for Java calls to getOnDialogViewClickListener.
		static Delegate cb_getOnDialogViewClickListener;
		static Delegate GetGetOnDialogViewClickListenerHandler ()
		{
			if (cb_getOnDialogViewClickListener == null)
				cb_getOnDialogViewClickListener = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOnDialogViewClickListener));
			return cb_getOnDialogViewClickListener;
		}

		// Returns the C# view-click listener to Java as a new local reference.
		static IntPtr n_GetOnDialogViewClickListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnDialogViewClickListener);
		}

		// Delegate for Java calls to setOnDialogViewClickListener.
		static Delegate cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_;
		static Delegate GetSetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_Handler ()
		{
			if (cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ == null)
				cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_));
			return cb_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_;
		}

		// Passes the listener from Java to the C# property setter.
		static void n_SetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnDialogViewClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogViewClickListener = listener;
		}

		// Method IDs for the view-click getter and setter.
		static IntPtr id_getOnDialogViewClickListener;
		static IntPtr id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_;

		// View-click listener held by Java. The DialogViewClick event writes it and clears it to
		// null.
		public virtual unsafe IOnDialogViewClickListener OnDialogViewClickListener {
			[Register("getOnDialogViewClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;", "GetGetOnDialogViewClickListenerHandler")]
			get {
				if (id_getOnDialogViewClickListener == IntPtr.Zero)
					id_getOnDialogViewClickListener = JNIEnv.GetMethodID (class_ref, "getOnDialogViewClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;");
				// Virtual Java call for a plain adapter, nonvirtual for a subclass. The returned
				// reference is owned and freed by the wrapper.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IOnDialogViewClickListener> (JNIEnv.CallObjectMethod (Handle, id_getOnDialogViewClickListener), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IOnDialogViewClickListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnDialogViewClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOnDialogViewClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;)V", "GetSetOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_Handler")]
			set {
				if (id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ == IntPtr.Zero)
					id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogViewClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnDialogViewClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewClickListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogViewClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener;)V"), args);
				GC.KeepAlive (value);
			}
		}

		// Delegate for Java calls to getOnDialogViewLongClickListener.
		static Delegate cb_getOnDialogViewLongClickListener;
		static Delegate GetGetOnDialogViewLongClickListenerHandler ()
		{
			if (cb_getOnDialogViewLongClickListener == null)
				cb_getOnDialogViewLongClickListener = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOnDialogViewLongClickListener));
			return cb_getOnDialogViewLongClickListener;
		}

		// Gives Java the C# view long-click listener as a new local reference.
		static IntPtr n_GetOnDialogViewLongClickListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnDialogViewLongClickListener);
		}

		// Delegate for Java calls to setOnDialogViewLongClickListener.
		static Delegate cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_;
		static Delegate GetSetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_Handler ()
		{
			if (cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ == null)
				cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_));
			return cb_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_;
		}

		// Wraps the Java listener and assigns it through the C# property.
		static void n_SetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnDialogViewLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogViewLongClickListener = listener;
		}

		// Method IDs for the view long-click getter and setter.
		static IntPtr id_getOnDialogViewLongClickListener;
		static IntPtr id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_;

		// View long-press listener held by Java. It is written and cleared by the
		// DialogViewLongClick event.
		public virtual unsafe IOnDialogViewLongClickListener OnDialogViewLongClickListener {
			[Register("getOnDialogViewLongClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;", "GetGetOnDialogViewLongClickListenerHandler")]
			get {
				if (id_getOnDialogViewLongClickListener == IntPtr.Zero)
					id_getOnDialogViewLongClickListener = JNIEnv.GetMethodID (class_ref, "getOnDialogViewLongClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IOnDialogViewLongClickListener> (JNIEnv.CallObjectMethod (Handle, id_getOnDialogViewLongClickListener), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IOnDialogViewLongClickListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnDialogViewLongClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOnDialogViewLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;)V", "GetSetOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_Handler")]
			set {
				if (id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ == IntPtr.Zero)
					id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogViewLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnDialogViewLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogViewLongClickListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogViewLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener;)V"), args);
				GC.KeepAlive (value);
			}
		}

		// Delegate for Java calls to getOnLongItemClickListener.
		static Delegate cb_getOnLongItemClickListener;
		static Delegate GetGetOnLongItemClickListenerHandler ()
		{
			if (cb_getOnLongItemClickListener == null)
				cb_getOnLongItemClickListener = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOnLongItemClickListener));
			return cb_getOnLongItemClickListener;
		}

		// Returns the C# value of OnLongItemClickListener to Java.
		static IntPtr n_GetOnLongItemClickListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnLongItemClickListener);
		}

		// Method ID for getOnLongItemClickListener.
		static IntPtr id_getOnLongItemClickListener;

		// Read-only here. Long-click listeners reach the adapter through
		// SetOnDialogLongClickListener, which is also what the DialogLongClick event uses.
		public virtual IOnDialogLongClickListener OnLongItemClickListener {
			[Register("getOnLongItemClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;", "GetGetOnLongItemClickListenerHandler")]
			get {
				if (id_getOnLongItemClickListener == IntPtr.Zero)
					id_getOnLongItemClickListener = JNIEnv.GetMethodID (class_ref, "getOnLongItemClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<IOnDialogLongClickListener> (JNIEnv.CallObjectMethod (Handle, id_getOnLongItemClickListener), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IOnDialogLongClickListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnLongItemClickListener", "()Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Delegate for Java calls to addItem with a single dialog.
		static Delegate cb_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_;
		static Delegate GetAddItem_Lcom_talmelix_chatkit_commons_models_IDialog_Handler ()
		{
			if (cb_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
				cb_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddItem_Lcom_talmelix_chatkit_commons_models_IDialog_));
			return cb_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_;
		}

		// Receives a dialog from Java as a plain Java.Lang.Object and passes it to the C# AddItem.
		static void n_AddItem_Lcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (dialog);
		}

		// Method ID for addItem(IDialog), distinct from the positional overload's ID.
		static IntPtr id_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_;

		// Adds one dialog through Java addItem. The argument must be a Java object implementing
		// the dialog interface, since the Java signature expects one.
		[Register("addItem", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetAddItem_Lcom_talmelix_chatkit_commons_models_IDialog_Handler")]
		public virtual unsafe void AddItem (Java.Lang.Object p0)
		{
			if (id_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
				id_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V");
			// The dialog gets its own local reference, deleted in the finally on both call paths;
			// KeepAlive holds the wrapper until then.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_addItem_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Delegate for Java calls to addItem with a position.
		static Delegate cb_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_;
		static Delegate GetAddItem_ILcom_talmelix_chatkit_commons_models_IDialog_Handler ()
		{
			if (cb_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_ == null)
				cb_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr> (n_AddItem_ILcom_talmelix_chatkit_commons_models_IDialog_));
			return cb_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_;
		}

		// The position arrives as a plain int and the dialog as a wrapped object; both go to the
		// C# overload.
		static void n_AddItem_ILcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0, dialog);
		}

		// Method ID for addItem(int, IDialog).
		static IntPtr id_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_;

		// Forwards the int unchanged together with the dialog. This wrapper does no range check of
		// its own.
		[Register("addItem", "(ILcom/talmelix/chatkit/commons/models/IDialog;)V", "GetAddItem_ILcom_talmelix_chatkit_commons_models_IDialog_Handler")]
		public virtual unsafe void AddItem (int p0, Java.Lang.Object p1)
		{
			if (id_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
				id_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "addItem", "(ILcom/talmelix/chatkit/commons/models/IDialog;)V");
			// Only the dialog needs a local reference; the int travels as a JNI int value.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_addItem_ILcom_talmelix_chatkit_commons_models_IDialog_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(ILcom/talmelix/chatkit/commons/models/IDialog;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		// Delegate for Java calls to addItems.
		static Delegate cb_addItems_Ljava_util_List_;
		static Delegate GetAddItems_Ljava_util_List_Handler ()
		{
			if (cb_addItems_Ljava_util_List_ == null)
				cb_addItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddItems_Ljava_util_List_));
			return cb_addItems_Ljava_util_List_;
		}

		// JavaList.FromJniHandle wraps the Java list as a C# IList without taking ownership of the
		// handle.
		static void n_AddItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.IList items = JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (items);
		}

		// Method ID for addItems(List).
		static IntPtr id_addItems_Ljava_util_List_;

		// Adds a batch of dialogs through Java addItems. The C# list is converted to a
		// java.util.List for the call.
		[Register("addItems", "(Ljava/util/List;)V", "GetAddItems_Ljava_util_List_Handler")]
		public virtual unsafe void AddItems (System.Collections.IList p0)
		{
			if (id_addItems_Ljava_util_List_ == IntPtr.Zero)
				id_addItems_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/List;)V");
			// JavaList.ToLocalJniHandle produces the Java List local reference, which the finally
			// deletes after either call path.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_addItems_Ljava_util_List_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/List;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Delegate for Java calls to clear.
		static Delegate cb_clear;
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Clear));
			return cb_clear;
		}

		// Calls the C# Clear, so a subclass override also handles Java's clear.
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		// Method ID for clear.
		static IntPtr id_clear;

		// Takes no arguments, so no references need cleanup; dispatch follows the usual
		// ThresholdType check.
		[Register("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_clear);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		// Delegate for Java calls to deleteById.
		static Delegate cb_deleteById_Ljava_lang_String_;
		static Delegate GetDeleteById_Ljava_lang_String_Handler ()
		{
			if (cb_deleteById_Ljava_lang_String_ == null)
				cb_deleteById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DeleteById_Ljava_lang_String_));
			return cb_deleteById_Ljava_lang_String_;
		}

		// Converts the Java string to a C# string with GetString, without taking ownership, before
		// calling DeleteById.
		static void n_DeleteById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteById (id);
		}

		// Method ID for deleteById.
		static IntPtr id_deleteById_Ljava_lang_String_;

		// Removes by id through Java deleteById, after converting the C# string to a Java string.
		[Register("deleteById", "(Ljava/lang/String;)V", "GetDeleteById_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteById (string p0)
		{
			if (id_deleteById_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteById", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference, deleted in the finally after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_deleteById_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteById", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Delegate for Java calls to onBindViewHolder typed with BaseDialogViewHolder.
		static Delegate cb_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I;
		static Delegate GetOnBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I == null)
				cb_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I));
			return cb_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I;
		}

		// When Java binds a row on a C# subclass, this wraps the holder and passes it with the
		// position to the BaseDialogViewHolder overload.
		static void n_OnBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var holder = Java.Lang.Object.GetObject<BaseDialogViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBindViewHolder (holder, p1);
		}

		// Method ID for the BaseDialogViewHolder-typed onBindViewHolder.
		static IntPtr id_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I;

		// Calls Java onBindViewHolder. A C# subclass that overrides this overload and calls base
		// reaches the Java base implementation nonvirtually.
		[Register("onBindViewHolder", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;I)V", "GetOnBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_IHandler")]
		public virtual unsafe void OnBindViewHolder (BaseDialogViewHolder p0, int p1)
		{
			if (id_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I == IntPtr.Zero)
				id_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindViewHolder", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;I)V");
			JValue* args = stackalloc JValue [2];
			// The holder is passed by its handle; the position goes as a JNI int.
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onBindViewHolder_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_BaseDialogViewHolder_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindViewHolder", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;I)V"), args);
			GC.KeepAlive (p0);
		}

		// Delegate for Java calls to onCreateViewHolder.
		static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_OnCreateViewHolder_Landroid_view_ViewGroup_I));
			return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		}

		// Wraps the parent ViewGroup, calls the C# OnCreateViewHolder, and returns the holder to
		// Java as a new local reference.
		static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parent = Java.Lang.Object.GetObject<ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (parent, p1));
		}

		// Method ID for onCreateViewHolder. Its signature declares a BaseDialogViewHolder return
		// type.
		static IntPtr id_onCreateViewHolder_Landroid_view_ViewGroup_I;

		// Overrides the RecyclerView.Adapter method. The holder made by Java comes back typed as
		// RecyclerView.ViewHolder, and the int is the view type RecyclerView passes in.
		[Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup p0, int p1)
		{
			if (id_onCreateViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			RecyclerView.ViewHolder result;
			// The returned local reference is owned and freed by the wrapper that GetObject
			// builds.
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod (Handle, id_onCreateViewHolder_Landroid_view_ViewGroup_I, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder;"), args), JniHandleOwnership.TransferLocalRef);
			// Keeps the parent wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
			return result;
		}

		// Delegate for Java calls to the adapter's setDatesFormatter.
		static Delegate cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
		static Delegate GetSetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_Handler ()
		{
			if (cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ == null)
				cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_));
			return cb_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
		}

		// Wraps the Java formatter and passes it to the C# SetDatesFormatter.
		static void n_SetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var formatter = Java.Lang.Object.GetObject<DateFormatter.IFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDatesFormatter (formatter);
		}

		// Method ID for the adapter's setDatesFormatter, separate from the holder's method of the
		// same name.
		static IntPtr id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;

		// Gives the Java adapter a date formatter, forwarding it as its only argument.
		[Register("setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V", "GetSetDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_Handler")]
		public virtual unsafe void SetDatesFormatter (DateFormatter.IFormatter p0)
		{
			if (id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ == IntPtr.Zero)
				id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ = JNIEnv.GetMethodID (class_ref, "setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setDatesFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatesFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V"), args);
			GC.KeepAlive (p0);
		}

		// Delegate for Java calls to setItems.
		static Delegate cb_setItems_Ljava_util_List_;
		static Delegate GetSetItems_Ljava_util_List_Handler ()
		{
			if (cb_setItems_Ljava_util_List_ == null)
				cb_setItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetItems_Ljava_util_List_));
			return cb_setItems_Ljava_util_List_;
		}

		// Wraps the incoming Java list as a C# IList and passes it to SetItems.
		static void n_SetItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.IList items = JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetItems (items);
		}

		// Method ID for setItems(List).
		static IntPtr id_setItems_Ljava_util_List_;

		// Replaces the adapter's items through Java setItems. The C# list is converted to a
		// java.util.List only for this call.
		[Register("setItems", "(Ljava/util/List;)V", "GetSetItems_Ljava_util_List_Handler")]
		public virtual unsafe void SetItems (System.Collections.IList p0)
		{
			if (id_setItems_Ljava_util_List_ == IntPtr.Zero)
				id_setItems_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setItems", "(Ljava/util/List;)V");
			// The Java list handle is a local reference, released in the finally together with
			// KeepAlive on the C# list.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setItems_Ljava_util_List_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItems", "(Ljava/util/List;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Delegate for Java calls to setOnDialogLongClickListener.
		static Delegate cb_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_;
		static Delegate GetSetOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_Handler ()
		{
			if (cb_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ == null)
				cb_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_));
			return cb_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_;
		}

		// Wraps the long-click listener from Java and calls the C# method, so an override sees it.
		static void n_SetOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnDialogLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDialogLongClickListener (listener);
		}

		// Method ID for setOnDialogLongClickListener.
		static IntPtr id_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_;

		// Setter for the long-click listener, used by the DialogLongClick event. Passing null
		// clears the listener when the last handler is removed.
		[Register("setOnDialogLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;)V", "GetSetOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_Handler")]
		public virtual unsafe void SetOnDialogLongClickListener (IOnDialogLongClickListener p0)
		{
			if (id_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ == IntPtr.Zero)
				id_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDialogLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setOnDialogLongClickListener_Lcom_talmelix_chatkit_dialogs_DialogsListAdapter_OnDialogLongClickListener_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDialogLongClickListener", "(Lcom/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener;)V"), args);
			GC.KeepAlive (p0);
		}

		// Delegate for Java calls to sort.
		static Delegate cb_sort_Ljava_util_Comparator_;
		static Delegate GetSort_Ljava_util_Comparator_Handler ()
		{
			if (cb_sort_Ljava_util_Comparator_ == null)
				cb_sort_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Sort_Ljava_util_Comparator_));
			return cb_sort_Ljava_util_Comparator_;
		}

		// Wraps the Java comparator as Java.Util.IComparator and calls the C# Sort.
		static void n_Sort_Ljava_util_Comparator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var comparator = Java.Lang.Object.GetObject<Java.Util.IComparator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sort (comparator);
		}

		// Method ID for sort(Comparator).
		static IntPtr id_sort_Ljava_util_Comparator_;

		// Sorts through Java sort. The comparator must be a Java comparator object, since it is
		// passed by handle.
		[Register("sort", "(Ljava/util/Comparator;)V", "GetSort_Ljava_util_Comparator_Handler")]
		public virtual unsafe void Sort (Java.Util.IComparator p0)
		{
			if (id_sort_Ljava_util_Comparator_ == IntPtr.Zero)
				id_sort_Ljava_util_Comparator_ = JNIEnv.GetMethodID (class_ref, "sort", "(Ljava/util/Comparator;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_sort_Ljava_util_Comparator_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sort", "(Ljava/util/Comparator;)V"), args);
			GC.KeepAlive (p0);
		}

		// Delegate for Java calls to sortByLastMessageDate.
		static Delegate cb_sortByLastMessageDate;
		static Delegate GetSortByLastMessageDateHandler ()
		{
			if (cb_sortByLastMessageDate == null)
				cb_sortByLastMessageDate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SortByLastMessageDate));
			return cb_sortByLastMessageDate;
		}

		// Routes Java's sortByLastMessageDate to the C# method, where a subclass can override it.
		static void n_SortByLastMessageDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortByLastMessageDate ();
		}

		// Method ID for sortByLastMessageDate.
		static IntPtr id_sortByLastMessageDate;

		// Argument-free Java call; the ordering itself is decided by the Java adapter.
		[Register("sortByLastMessageDate", "()V", "GetSortByLastMessageDateHandler")]
		public virtual void SortByLastMessageDate ()
		{
			if (id_sortByLastMessageDate == IntPtr.Zero)
				id_sortByLastMessageDate = JNIEnv.GetMethodID (class_ref, "sortByLastMessageDate", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_sortByLastMessageDate);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sortByLastMessageDate", "()V"));
		}

		// Delegate for Java calls to updateDialogWithMessage, which returns a boolean.
		static Delegate cb_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_;
		static Delegate GetUpdateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
		{
			if (cb_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
				cb_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_UpdateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_));
			return cb_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_;
		}

		// Converts the dialog id and the message from Java, then returns the C# result as the JNI
		// boolean.
		static bool n_UpdateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string dialogId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var message = Java.Lang.Object.GetObject<IMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateDialogWithMessage (dialogId, message);
		}

		// Method ID for updateDialogWithMessage.
		static IntPtr id_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_;

		// Returns the boolean from Java updateDialogWithMessage, which takes a dialog id string
		// and a message.
		[Register("updateDialogWithMessage", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)Z", "GetUpdateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_Handler")]
		public virtual unsafe bool UpdateDialogWithMessage (string p0, IMessage p1)
		{
			if (id_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
				id_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "updateDialogWithMessage", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)Z");
			// Only the id string gets its own local reference, deleted in the finally. The message
			// is passed by its handle and kept alive until after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool result;
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_p0);
				args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					result = JNIEnv.CallBooleanMethod (Handle, id_updateDialogWithMessage_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_, args);
				else
					result = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDialogWithMessage", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)Z"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p1);
			return result;
		}

		// Delegate for Java calls to updateItem.
		static Delegate cb_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_;
		static Delegate GetUpdateItem_ILcom_talmelix_chatkit_commons_models_IDialog_Handler ()
		{
			if (cb_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_ == null)
				cb_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr> (n_UpdateItem_ILcom_talmelix_chatkit_commons_models_IDialog_));
			return cb_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_;
		}

		// Passes the int and the wrapped dialog from Java to the C# UpdateItem.
		static void n_UpdateItem_ILcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateItem (p0, dialog);
		}

		// Method ID for updateItem(int, IDialog).
		static IntPtr id_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_;

		// Forwards the int unchanged with the dialog to Java updateItem. This wrapper does not
		// check the int.
		[Register("updateItem", "(ILcom/talmelix/chatkit/commons/models/IDialog;)V", "GetUpdateItem_ILcom_talmelix_chatkit_commons_models_IDialog_Handler")]
		public virtual unsafe void UpdateItem (int p0, Java.Lang.Object p1)
		{
			if (id_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
				id_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "updateItem", "(ILcom/talmelix/chatkit/commons/models/IDialog;)V");
			// The dialog gets a local reference, released in the finally on both call paths.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_updateItem_ILcom_talmelix_chatkit_commons_models_IDialog_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateItem", "(ILcom/talmelix/chatkit/commons/models/IDialog;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		// Delegate for Java calls to updateItemById.
		static Delegate cb_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_;
		static Delegate GetUpdateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_Handler ()
		{
			if (cb_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
				cb_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_UpdateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_));
			return cb_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_;
		}

		// Wraps the dialog from Java and calls the C# UpdateItemById.
		static void n_UpdateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<DialogsListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateItemById (dialog);
		}

		// Method ID for updateItemById.
		static IntPtr id_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_;

		// Passes only the dialog to Java updateItemById. Unlike UpdateItem, no position is given.
		[Register("updateItemById", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetUpdateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_Handler")]
		public virtual unsafe void UpdateItemById (Java.Lang.Object p0)
		{
			if (id_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
				id_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "updateItemById", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V");
			// A local reference is made for the dialog and deleted in the finally, with KeepAlive
			// holding the wrapper until then.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_updateItemById_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateItemById", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}
	}
}
