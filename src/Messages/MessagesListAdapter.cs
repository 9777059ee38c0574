/*
 * Exposes a Java RecyclerView adapter for chat messages, with its listener interfaces and nested
 * holder classes, to C# by forwarding each member across JNI, and lets Java call back into C#
 * overrides. A call from C# looks up a cached Java method or field ID, packs its arguments into a
 * stack JValue array, then makes a virtual or a non-virtual Java call depending on whether the
 * object is a managed subclass. A call from Java enters through a static n_ callback, which wraps
 * the raw handles and invokes the managed member. Each listener interface has an invoker for Java
 * objects and an implementor that raises C# events.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Talmelix.Chatkit.Messages
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']"
	[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
	public class MessagesListAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.Formatter']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$Formatter", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IFormatterInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE"})]
		public interface IFormatter : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.Formatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='MESSAGE']]"
			[Register ("format", "(Ljava/lang/Object;)Ljava/lang/String;", "GetFormat_Ljava_lang_Object_Handler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IFormatterInvoker, Naxam.ChatKit.Droid")]
			string Format (global::Java.Lang.Object p0);
		}

		// Lets C# call a formatter that was created in Java. When such an object reaches managed
		// code with no C# peer, the runtime builds this wrapper around the handle; the wrapper is
		// found through the name in the interface's Register attribute.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$Formatter", DoNotGenerateAcw = true)]
		internal class IFormatterInvoker : global::Java.Lang.Object, IFormatter {

			/// <summary>
			/// Global reference to the wrapped object's runtime class. Method IDs are looked up
			/// against it, and Dispose deletes it, because the JVM never frees a global reference
			/// on its own.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle. It reuses a peer already registered for that
			/// Java object, and otherwise builds a new wrapper under the given ownership.
			/// </summary>
			public static IFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFormatter> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base initializer, before the handle is adopted. It throws
			/// InvalidCastException naming the object's real Java class when the object does not
			/// implement the formatter interface, so a mismatched object never gets this wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.Formatter"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference first and then zeroes the field. A second Dispose call
			/// then finds nothing to delete, and the base disposal still runs each time.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Order matters here. Validate checks the handle, the base class takes it under the
			/// given ownership, and only after that can Handle be used to fetch the runtime class.
			/// </summary>
			public IFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference from GetObjectClass is local to the current native frame. It
				// is promoted to a global reference so later calls from any frame can use it, and
				// the local one is deleted at once to keep the local-reference table small.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Cached delegate for calls from Java into a formatter written in C#. Holding it in a
			/// static field keeps it reachable for as long as native code may call through it.
			/// </summary>
			static Delegate cb_format_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of Format. The runtime asks for it when it binds the
			/// native format method of a C# formatter's Java-callable wrapper, and the delegate is
			/// built only on the first request.
			/// </summary>
			static Delegate GetFormat_Ljava_lang_Object_Handler ()
			{
				if (cb_format_Ljava_lang_Object_ == null)
					cb_format_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Ljava_lang_Object_);
				return cb_format_Ljava_lang_Object_;
			}

			/// <summary>
			/// Runs when Java calls format on a formatter written in C#. Both handles belong to the
			/// calling Java frame, so they are wrapped with DoNotTransfer. The returned C# string
			/// becomes a new Java string, handed back as the native result.
			/// </summary>
			static IntPtr n_Format_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Format (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is kept per instance, not per type, because it is looked up on this
			/// object's own class_ref, which can differ from one wrapped formatter to the next.
			/// </summary>
			IntPtr id_format_Ljava_lang_Object_;
			/// <summary>
			/// Calls the Java format method. The message is turned into a local handle and placed
			/// as the only JValue. The Java String result is read into a C# string, and
			/// TransferLocalRef lets GetString release that result's local reference.
			/// </summary>
			public unsafe string Format (global::Java.Lang.Object p0)
			{
				if (id_format_Ljava_lang_Object_ == IntPtr.Zero)
					id_format_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/Object;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_format_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// The argument handle came from ToLocalJniHandle, so this method owns it and
				// deletes it once the Java call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
			/// <summary>
			/// The interface class, looked up once when the invoker type initializes. Validate
			/// tests every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$Formatter");

			/// <summary>
			/// Binds this peer to the wrapped object's runtime class rather than to the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker as the managed type paired with that class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFormatterInvoker); }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnLoadMoreListener']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnLoadMoreListener", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnLoadMoreListenerInvoker")]
		public interface IOnLoadMoreListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnLoadMoreListener']/method[@name='onLoadMore' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onLoadMore", "(II)V", "GetOnLoadMore_IIHandler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnLoadMoreListenerInvoker, Naxam.ChatKit.Droid")]
			void OnLoadMore (int p0, int p1);
		}

		// Wrapper used when a Java object implementing the load-more listener interface enters C#.
		// It forwards OnLoadMore calls back to that Java object.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnLoadMoreListener", DoNotGenerateAcw = true)]
		internal class IOnLoadMoreListenerInvoker : global::Java.Lang.Object, IOnLoadMoreListener {

			/// <summary>
			/// Global reference to the listener's runtime class. It is used for the onLoadMore
			/// method lookup and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnLoadMoreListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnLoadMoreListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before adoption when the handle is not a load-more
			/// listener, reporting the object's actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.OnLoadMoreListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference only when one is held, then clears the field. Disposal can
			/// therefore run more than once without deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Captures the wrapped object's class as a global reference right after the base
			/// constructor has adopted the handle. The temporary local reference is freed
			/// immediately.
			/// </summary>
			public IOnLoadMoreListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Delegate for onLoadMore calls that Java makes on C# listeners. It is built once and
			/// held statically so it stays reachable.
			/// </summary>
			static Delegate cb_onLoadMore_II;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of OnLoadMore. It supplies the delegate that binds a
			/// C# listener's native onLoadMore to n_OnLoadMore_II, creating that delegate on first
			/// use.
			/// </summary>
			static Delegate GetOnLoadMore_IIHandler ()
			{
				if (cb_onLoadMore_II == null)
					cb_onLoadMore_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnLoadMore_II);
				return cb_onLoadMore_II;
			}

			/// <summary>
			/// Entry from Java. The two ints arrive as plain values and need no marshaling; only
			/// the receiver handle is wrapped, without taking ownership, to find the C# listener.
			/// </summary>
			static void n_OnLoadMore_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnLoadMoreListener __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnLoadMoreListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadMore (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onLoadMore_II;
			/// <summary>
			/// Sends both ints to the Java listener in argument order. As primitives they go
			/// straight into the JValues, so no local references are made and none need deleting
			/// afterwards.
			/// </summary>
			public unsafe void OnLoadMore (int p0, int p1)
			{
				if (id_onLoadMore_II == IntPtr.Zero)
					id_onLoadMore_II = JNIEnv.GetMethodID (class_ref, "onLoadMore", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onLoadMore_II, __args);
			}
			/// <summary>
			/// Listener interface class, looked up when the invoker type initializes and used by
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OnLoadMoreListener");

			/// <summary>
			/// Binds this peer to the wrapped listener's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnLoadMoreListenerInvoker); }
			}
		}

		// Holds the two int arguments of one onLoadMore call for C# event handlers. P0 and P1 keep
		// the order in which Java passed them.
		public class LoadMoreEventArgs : global::System.EventArgs {

			public LoadMoreEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return this.p0; }
			}

			int p1;
			public int P1 {
				get { return this.p1; }
			}
		}

		// C# listener handed to the adapter when the first LoadMore handler is added. Its Java
		// peer is of the registered class named here, so Java treats it as an ordinary load-more
		// listener while each call reaches Handler.
		[global::Android.Runtime.Register ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnLoadMoreListenerImplementor")]
		internal sealed class IOnLoadMoreListenerImplementor : global::Java.Lang.Object, IOnLoadMoreListener {
			/// <summary>
			/// The adapter, passed as sender so event handlers receive the adapter rather than this
			/// helper object.
			/// </summary>
			object sender;

			/// <summary>
			/// All current LoadMore subscribers. EventHelper adds and removes delegates here, and a
			/// null value means none are left.
			/// </summary>
			public EventHandler<LoadMoreEventArgs> Handler;

			/// <summary>
			/// StartCreateInstance allocates the Java peer and hands its local reference to the
			/// base class. FinishCreateInstance then runs the peer's no-argument constructor once
			/// the managed object exists.
			/// </summary>
			public IOnLoadMoreListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnLoadMoreListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnLoadMore (
				int p0,
				int p1)
			{
				// Copies the delegate to a local before testing it, so a handler removed on
				// another thread between the test and the call cannot cause a
				// NullReferenceException. With no subscribers the Java call is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new LoadMoreEventArgs (p0, p1));
			}
			/// <summary>
			/// EventHelper asks this after each removal. A true result means the last handler is
			/// gone, and the listener is then detached from the adapter.
			/// </summary>
			internal static bool __IsEmpty (IOnLoadMoreListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageClickListener']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageClickListener", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
		public interface IOnMessageClickListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageClickListener']/method[@name='onMessageClick' and count(parameter)=1 and parameter[1][@type='MESSAGE']]"
			[Register ("onMessageClick", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetOnMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_Handler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnMessageClick (global::Java.Lang.Object p0);
		}

		// Wrapper for a Java message-click listener that reaches C#. The message is typed
		// Java.Lang.Object because the Java interface is generic over its message type.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageClickListener", DoNotGenerateAcw = true)]
		internal class IOnMessageClickListenerInvoker : global::Java.Lang.Object, IOnMessageClickListener {

			/// <summary>
			/// Runtime class of the wrapped listener, held as a global reference for method lookup.
			/// </summary>
			IntPtr class_ref;

			public static IOnMessageClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMessageClickListener> (handle, transfer);
			}

			/// <summary>
			/// Applies the same check as the other invokers, for the message-click interface: a
			/// mismatched handle throws before it is adopted.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageClickListener"));
				return handle;
			}

			/// <summary>
			/// Drops the class global reference exactly once; the zeroed field stops a repeat
			/// Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes the class of the handle just adopted, keeps a global copy of it and frees the
			/// local one.
			/// </summary>
			public IOnMessageClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Delegate for the onMessageClick calls that Java makes on a C# listener. It is kept
			/// in a static field after it is first created.
			/// </summary>
			static Delegate cb_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies that delegate when the runtime binds the native onMessageClick of a C#
			/// listener's Java-callable wrapper.
			/// </summary>
			static Delegate GetOnMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			/// <summary>
			/// Wraps the listener and message handles without owning them, since they belong to the
			/// calling Java frame, and then calls the C# listener.
			/// </summary>
			static void n_OnMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMessageClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker, since it is resolved on this object's own class.
			/// </summary>
			IntPtr id_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_;
			/// <summary>
			/// Passes the message to the Java listener as a fresh local handle, and deletes that
			/// handle once the call returns.
			/// </summary>
			public unsafe void OnMessageClick (global::Java.Lang.Object p0)
			{
				if (id_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "onMessageClick", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onMessageClick_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			/// <summary>
			/// Interface class looked up once per type; Validate compares handles with it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageClickListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMessageClickListenerInvoker); }
			}
		}

		// Carries the clicked message, as the Java object the adapter passed, to C# click
		// handlers.
		public class MessageClickEventArgs : global::System.EventArgs {

			public MessageClickEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Object p0;
			public global::Java.Lang.Object P0 {
				get { return this.p0; }
			}
		}

		// C# object that Java can hold as a message-click listener. Each onMessageClick it
		// receives is raised to Handler, with the adapter that created it as sender.
		[global::Android.Runtime.Register ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageClickListenerImplementor")]
		internal sealed class IOnMessageClickListenerImplementor : global::Java.Lang.Object, IOnMessageClickListener {
			/// <summary>
			/// Sender given to every handler call: the object that created this helper.
			/// </summary>
			object sender;

			/// <summary>
			/// Subscribed click handlers. A null value means the Java callback is ignored.
			/// </summary>
			public EventHandler<MessageClickEventArgs> Handler;

			/// <summary>
			/// Two-step creation: the Java peer is allocated and adopted first, then its
			/// no-argument constructor runs once the managed fields exist.
			/// </summary>
			public IOnMessageClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMessageClick (
				global::Java.Lang.Object p0)
			{
				// Reads Handler into a local once, so the null check and the invocation see the
				// same delegate even if a handler is removed concurrently.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MessageClickEventArgs (p0));
			}
			/// <summary>
			/// True when no click handler remains; a caller can then detach the listener.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageLongClickListener']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageLongClickListener", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageLongClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
		public interface IOnMessageLongClickListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageLongClickListener']/method[@name='onMessageLongClick' and count(parameter)=1 and parameter[1][@type='MESSAGE']]"
			[Register ("onMessageLongClick", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetOnMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_Handler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageLongClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnMessageLongClick (global::Java.Lang.Object p0);
		}

		// Wrapper for Java message-long-click listeners that enter C#. It forwards
		// OnMessageLongClick back to the wrapped Java object.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageLongClickListener", DoNotGenerateAcw = true)]
		internal class IOnMessageLongClickListenerInvoker : global::Java.Lang.Object, IOnMessageLongClickListener {

			/// <summary>
			/// Global reference to the listener's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnMessageLongClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMessageLongClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object is not a long-click listener before it is adopted, and
			/// reports the object's real Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once, then lets the base class release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After the base class adopts the handle, this fetches the object's class, keeps it
			/// globally and frees the local reference.
			/// </summary>
			public IOnMessageLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Cached delegate for Java calls of onMessageLongClick on C# listeners.
			/// </summary>
			static Delegate cb_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			/// <summary>
			/// Binding hook named in the Register attribute. It creates the delegate lazily and
			/// returns the same one afterwards.
			/// </summary>
			static Delegate GetOnMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			/// <summary>
			/// Wraps the receiver and the message without taking ownership of their references,
			/// then calls OnMessageLongClick on the C# listener.
			/// </summary>
			static void n_OnMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMessageLongClick (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_;
			/// <summary>
			/// Calls onMessageLongClick on the Java listener with the message as a local handle,
			/// which is freed after the call.
			/// </summary>
			public unsafe void OnMessageLongClick (global::Java.Lang.Object p0)
			{
				if (id_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "onMessageLongClick", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onMessageLongClick_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			/// <summary>
			/// Long-click interface class for Validate, looked up when the invoker type
			/// initializes.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageLongClickListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMessageLongClickListenerInvoker); }
			}
		}

		// Holds the long-clicked message for C# handlers.
		public class MessageLongClickEventArgs : global::System.EventArgs {

			public MessageLongClickEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Object p0;
			public global::Java.Lang.Object P0 {
				get { return this.p0; }
			}
		}

		// Java-callable listener that raises C# long-click handlers, with its owner as sender.
		[global::Android.Runtime.Register ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageLongClickListenerImplementor")]
		internal sealed class IOnMessageLongClickListenerImplementor : global::Java.Lang.Object, IOnMessageLongClickListener {
			object sender;

			/// <summary>
			/// Subscribers to long clicks; null means nobody is listening.
			/// </summary>
			public EventHandler<MessageLongClickEventArgs> Handler;

			/// <summary>
			/// Allocates and adopts the Java peer, runs its constructor once the managed object is
			/// in place, and records the sender.
			/// </summary>
			public IOnMessageLongClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageLongClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMessageLongClick (
				global::Java.Lang.Object p0)
			{
				// The local copy ensures the delegate cannot become null between the check and the
				// call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MessageLongClickEventArgs (p0));
			}
			/// <summary>
			/// Reports whether the last long-click handler has been removed.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageViewClickListener']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageViewClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
		public interface IOnMessageViewClickListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageViewClickListener']/method[@name='onMessageViewClick' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='MESSAGE']]"
			[Register ("onMessageViewClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetOnMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_Handler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageViewClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnMessageViewClick (global::Android.Views.View p0, global::Java.Lang.Object p1);
		}

		// Wrapper for Java listeners of clicks on a view inside a message. It carries both the
		// view and the message back to Java.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener", DoNotGenerateAcw = true)]
		internal class IOnMessageViewClickListenerInvoker : global::Java.Lang.Object, IOnMessageViewClickListener {

			/// <summary>
			/// Class global reference of the wrapped listener.
			/// </summary>
			IntPtr class_ref;

			public static IOnMessageViewClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMessageViewClickListener> (handle, transfer);
			}

			/// <summary>
			/// Type check run in the base initializer: a handle that is not a message-view-click
			/// listener throws InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageViewClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then disposes the base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Records the listener's runtime class as a global reference right after adoption.
			/// </summary>
			public IOnMessageViewClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Delegate for onMessageViewClick calls from Java into C#, created once.
			/// </summary>
			static Delegate cb_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate that the runtime binds to the native onMessageViewClick
			/// of a C# listener's Java-callable wrapper.
			/// </summary>
			static Delegate GetOnMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			/// <summary>
			/// Wraps the view, the message and the receiver from Java without owning them. The view
			/// and the message are passed to the C# listener in Java's order.
			/// </summary>
			static void n_OnMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnMessageViewClick (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_;
			/// <summary>
			/// Sends the view and the message to the Java listener. The view goes into its JValue
			/// through its own handle; only the message gets a new local handle, and that one is
			/// deleted after the call.
			/// </summary>
			public unsafe void OnMessageViewClick (global::Android.Views.View p0, global::Java.Lang.Object p1)
			{
				if (id_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "onMessageViewClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onMessageViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			/// <summary>
			/// View-click interface class used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMessageViewClickListenerInvoker); }
			}
		}

		// Carries the clicked view and its message to C# handlers, view first as in the Java call.
		public class MessageViewClickEventArgs : global::System.EventArgs {

			public MessageViewClickEventArgs (global::Android.Views.View p0, global::Java.Lang.Object p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Android.Views.View p0;
			public global::Android.Views.View P0 {
				get { return this.p0; }
			}

			global::Java.Lang.Object p1;
			public global::Java.Lang.Object P1 {
				get { return this.p1; }
			}
		}

		// Java-callable listener for view clicks. It raises MessageViewClickEventArgs through
		// Handler, with its owner as sender.
		[global::Android.Runtime.Register ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageViewClickListenerImplementor")]
		internal sealed class IOnMessageViewClickListenerImplementor : global::Java.Lang.Object, IOnMessageViewClickListener {
			object sender;

			/// <summary>
			/// Subscribers for view clicks; null when there are none.
			/// </summary>
			public EventHandler<MessageViewClickEventArgs> Handler;

			/// <summary>
			/// Creates the Java peer in two steps, then stores the sender for later callbacks.
			/// </summary>
			public IOnMessageViewClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageViewClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMessageViewClick (
				global::Android.Views.View p0,
				global::Java.Lang.Object p1)
			{
				// Reads Handler once, so a concurrent removal cannot null it between the test and
				// the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MessageViewClickEventArgs (p0, p1));
			}
			/// <summary>
			/// True when no view-click handler is left.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageViewClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageViewLongClickListener']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewLongClickListener", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageViewLongClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
		public interface IOnMessageViewLongClickListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.OnMessageViewLongClickListener']/method[@name='onMessageViewLongClick' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='MESSAGE']]"
			[Register ("onMessageViewLongClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetOnMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_Handler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/IOnMessageViewLongClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnMessageViewLongClick (global::Android.Views.View p0, global::Java.Lang.Object p1);
		}

		// Wrapper for Java listeners of long clicks on a view inside a message.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewLongClickListener", DoNotGenerateAcw = true)]
		internal class IOnMessageViewLongClickListenerInvoker : global::Java.Lang.Object, IOnMessageViewLongClickListener {

			/// <summary>
			/// Global reference to the listener's class.
			/// </summary>
			IntPtr class_ref;

			public static IOnMessageViewLongClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMessageViewLongClickListener> (handle, transfer);
			}

			/// <summary>
			/// Throws before adoption when the object is not a message-view-long-click listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageViewLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and clears the field.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Stores the adopted object's class globally and frees the local reference.
			/// </summary>
			public IOnMessageViewLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Delegate for Java calls of onMessageViewLongClick on C# listeners.
			/// </summary>
			static Delegate cb_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			/// <summary>
			/// Builds that delegate lazily and returns it for the runtime's native method binding.
			/// </summary>
			static Delegate GetOnMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			/// <summary>
			/// Turns the three borrowed handles into managed objects and forwards the view and the
			/// message to the C# listener.
			/// </summary>
			static void n_OnMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnMessageViewLongClick (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_;
			/// <summary>
			/// Calls the Java listener with the view's own handle and a fresh local handle for the
			/// message. Only the message handle is owned here, and it is deleted afterwards.
			/// </summary>
			public unsafe void OnMessageViewLongClick (global::Android.Views.View p0, global::Java.Lang.Object p1)
			{
				if (id_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "onMessageViewLongClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onMessageViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			/// <summary>
			/// Interface class that Validate checks against.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewLongClickListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMessageViewLongClickListenerInvoker); }
			}
		}

		// View and message of one long click, in Java's argument order.
		public class MessageViewLongClickEventArgs : global::System.EventArgs {

			public MessageViewLongClickEventArgs (global::Android.Views.View p0, global::Java.Lang.Object p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Android.Views.View p0;
			public global::Android.Views.View P0 {
				get { return this.p0; }
			}

			global::Java.Lang.Object p1;
			public global::Java.Lang.Object P1 {
				get { return this.p1; }
			}
		}

		// Java-callable listener that raises view long clicks to C# handlers.
		[global::Android.Runtime.Register ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageViewLongClickListenerImplementor")]
		internal sealed class IOnMessageViewLongClickListenerImplementor : global::Java.Lang.Object, IOnMessageViewLongClickListener {
			object sender;

			/// <summary>
			/// Subscribed handlers; null means there are none.
			/// </summary>
			public EventHandler<MessageViewLongClickEventArgs> Handler;

			/// <summary>
			/// Creates the Java peer in two steps and stores the sender.
			/// </summary>
			public IOnMessageViewLongClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_OnMessageViewLongClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMessageViewLongClick (
				global::Android.Views.View p0,
				global::Java.Lang.Object p1)
			{
				// A single read of Handler keeps the check and the call consistent under
				// concurrent removal.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MessageViewLongClickEventArgs (p0, p1));
			}
			/// <summary>
			/// True once no handler remains.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageViewLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.SelectionListener']"
		[Register ("com/talmelix/chatkit/messages/MessagesListAdapter$SelectionListener", "", "Com.Talmelix.Chatkit.Messages.MessagesListAdapter/ISelectionListenerInvoker")]
		public interface ISelectionListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessagesListAdapter.SelectionListener']/method[@name='onSelectionChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onSelectionChanged", "(I)V", "GetOnSelectionChanged_IHandler:Com.Talmelix.Chatkit.Messages.MessagesListAdapter/ISelectionListenerInvoker, Naxam.ChatKit.Droid")]
			void OnSelectionChanged (int p0);
		}

		// Wrapper for a Java selection listener, whose callback takes a single int.
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$SelectionListener", DoNotGenerateAcw = true)]
		internal class ISelectionListenerInvoker : global::Java.Lang.Object, ISelectionListener {

			/// <summary>
			/// Global reference to the selection listener's class.
			/// </summary>
			IntPtr class_ref;

			public static ISelectionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISelectionListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects objects that are not selection listeners before adoption.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.messages.MessagesListAdapter.SelectionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference at most once, then the base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps the adopted object's class as a global reference and drops the local one.
			/// </summary>
			public ISelectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Delegate for Java calls of onSelectionChanged on C# listeners, kept in a static
			/// field once created.
			/// </summary>
			static Delegate cb_onSelectionChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// Supplies that delegate when the runtime binds a C# selection listener's native
			/// method.
			/// </summary>
			static Delegate GetOnSelectionChanged_IHandler ()
			{
				if (cb_onSelectionChanged_I == null)
					cb_onSelectionChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnSelectionChanged_I);
				return cb_onSelectionChanged_I;
			}

			/// <summary>
			/// The int arrives as a plain value; only the receiver handle needs wrapping before the
			/// C# listener is called.
			/// </summary>
			static void n_OnSelectionChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.ISelectionListener __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.ISelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSelectionChanged (p0);
			}
#pragma warning restore 0169

			IntPtr id_onSelectionChanged_I;
			/// <summary>
			/// Passes the int straight into one JValue. No reference is created, so there is
			/// nothing to free after the call.
			/// </summary>
			public unsafe void OnSelectionChanged (int p0)
			{
				if (id_onSelectionChanged_I == IntPtr.Zero)
					id_onSelectionChanged_I = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onSelectionChanged_I, __args);
			}
			/// <summary>
			/// Selection interface class for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$SelectionListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISelectionListenerInvoker); }
			}
		}

		// Holds the int from one onSelectionChanged call.
		public class SelectionEventArgs : global::System.EventArgs {

			public SelectionEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return this.p0; }
			}
		}

		// Java-callable selection listener that raises SelectionEventArgs to C# handlers.
		[global::Android.Runtime.Register ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_SelectionListenerImplementor")]
		internal sealed class ISelectionListenerImplementor : global::Java.Lang.Object, ISelectionListener {
			object sender;

			/// <summary>
			/// Selection handlers; a null value means the Java call is dropped.
			/// </summary>
			public EventHandler<SelectionEventArgs> Handler;

			/// <summary>
			/// Allocates the Java peer, runs its no-argument constructor after adoption, and stores
			/// the sender.
			/// </summary>
			public ISelectionListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talmelix/chatkit/messages/MessagesListAdapter_SelectionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnSelectionChanged (
				int p0)
			{
				// The local copy of the delegate avoids a race with handler removal.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SelectionEventArgs (p0));
			}
			/// <summary>
			/// True when no selection handler is left.
			/// </summary>
			internal static bool __IsEmpty (ISelectionListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.BaseMessageViewHolder']"
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$BaseMessageViewHolder", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
			[global::System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
			public abstract class BaseMessageViewHolder : global::Com.Talmelix.Chatkit.Messages.MessageHolders.BaseMessageViewHolder {
			// Field ID of the Java imageLoader field. It is looked up on first access and shared
			// by every holder.
			static IntPtr imageLoader_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.BaseMessageViewHolder']/field[@name='imageLoader']"
			[Register ("imageLoader")]
			protected global::Com.Talmelix.Chatkit.Commons.IImageLoader ImageLoader {
				// Reads the Java field on each access, so a value written from Java is seen at
				// once. The returned local reference is taken over by the wrapper, which releases
				// it.
				get {
					if (imageLoader_jfieldId == IntPtr.Zero)
						imageLoader_jfieldId = JNIEnv.GetFieldID (class_ref, "imageLoader", "Lcom/talmelix/chatkit/commons/ImageLoader;");
					global::Com.Talmelix.Chatkit.Commons.IImageLoader __ret = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.IImageLoader> (JNIEnv.GetObjectField (Handle, imageLoader_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}
				// Writes the field through a fresh local handle to the loader, deleted in finally
				// even if SetField throws. After the write, the Java field holds its own reference
				// to the loader.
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

			// Cached global handle of this nested Java class. The new modifier hides the base
			// holder's member of the same name, so lookups here target this class and not the base
			// one.
			internal static new IntPtr java_class_handle;
			// FindClass with a ref field resolves the class on the first read and returns the
			// cached handle afterwards.
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$BaseMessageViewHolder", ref java_class_handle);
				}
			}

			// The Java class that receives non-virtual calls made from managed subclasses.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BaseMessageViewHolder); }
			}

			// Used when wrapping an existing Java holder; the handle is adopted as given and no
			// Java constructor runs.
			protected BaseMessageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.BaseMessageViewHolder']/constructor[@name='MessagesListAdapter.BaseMessageViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe BaseMessageViewHolder (global::Android.Views.View p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means the Java peer already exists, as when Java itself
				// started this construction, so no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// The view goes in through its own handle; it is not turned into a new local
				// reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs a Java peer of its own Java-callable class, so it is
				// created from GetType() with the same signature. Java calls to methods the
				// subclass overrides then reach the C# overrides.
				if (GetType () != typeof (BaseMessageViewHolder)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
					return;
				}

				// Only the exact bound type reaches this point. The Java constructor ID is looked
				// up once and used to create and initialize the peer.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
			}

			// Constructor ID shared by all instances, resolved on the first direct construction.
			static IntPtr id_ctor_Landroid_view_View_;
			} // Com.Talmelix.Chatkit.Messages.MessagesListAdapter.BaseMessageViewHolder

			// Concrete class the runtime instantiates when a Java holder of the abstract type
			// reaches C# without a managed peer; it gives OnBind a body that calls the Java
			// implementation.
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$BaseMessageViewHolder", DoNotGenerateAcw = true)]
			internal class BaseMessageViewHolderInvoker : BaseMessageViewHolder {

			/// <summary>
			/// Adopts an existing Java holder's handle; no Java object is created.
			/// </summary>
			public BaseMessageViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports the invoker as the managed type of this peer.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BaseMessageViewHolderInvoker); }
			}

			/// <summary>
			/// onBind method ID, resolved once against the abstract holder class; it is valid for
			/// every subclass instance.
			/// </summary>
			static IntPtr id_onBind_Ljava_lang_Object_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.BaseMessageViewHolder']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='MESSAGE']]"
			[Register ("onBind", "(Ljava/lang/Object;)V", "GetOnBind_Ljava_lang_Object_Handler")]
			public override unsafe void OnBind (global::Java.Lang.Object p0)
			{
				// The Java signature takes Object because the message type parameter is erased in
				// Java.
				if (id_onBind_Ljava_lang_Object_ == IntPtr.Zero)
					id_onBind_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Ljava/lang/Object;)V");
				// The message becomes a local handle owned here. The finally block deletes it and
				// keeps the message object alive until the call has returned, even if the call
				// throws.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual dispatch: the onBind of the Java object's real class runs, whatever
					// subclass it is.
					JNIEnv.CallVoidMethod (Handle, id_onBind_Ljava_lang_Object_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.DefaultDateHeaderViewHolder']"
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$DefaultDateHeaderViewHolder", DoNotGenerateAcw=true)]
			[global::System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
			public class DefaultDateHeaderViewHolder : global::Com.Talmelix.Chatkit.Commons.ViewHolder, global::Com.Talmelix.Chatkit.Messages.MessageHolders.IDefaultMessageViewHolder {

			/// <summary>
			/// Gives the base holder's generic OnBind a body by casting the item to Java.Util.Date
			/// and calling the date overload. Any other item type throws InvalidCastException.
			/// </summary>
			public override void OnBind (global::Java.Lang.Object p0)
			{
				OnBindMessage ((global::Java.Util.Date) p0);
			}

			/// <summary>
			/// Field ID of the Java dateFormat string, shared by all date header holders.
			/// </summary>
			static IntPtr dateFormat_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.DefaultDateHeaderViewHolder']/field[@name='dateFormat']"
			[Register ("dateFormat")]
			protected string DateFormat {
				// Each read pulls the current Java string; TransferLocalRef lets GetString free
				// the field's local reference after converting it.
				get {
					if (dateFormat_jfieldId == IntPtr.Zero)
						dateFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "dateFormat", "Ljava/lang/String;");
					string __ret = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, dateFormat_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}
				// Sets the field to a new Java string built from value, and deletes the local
				// reference in finally. The field keeps its own reference to the string.
				set {
					if (dateFormat_jfieldId == IntPtr.Zero)
						dateFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "dateFormat", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dateFormat_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID of the Java dateHeadersFormatter field.
			/// </summary>
			static IntPtr dateHeadersFormatter_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.DefaultDateHeaderViewHolder']/field[@name='dateHeadersFormatter']"
			[Register ("dateHeadersFormatter")]
			protected global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter DateHeadersFormatter {
				// Returns the managed peer of the formatter the Java field currently holds, taking
				// over the returned local reference.
				get {
					if (dateHeadersFormatter_jfieldId == IntPtr.Zero)
						dateHeadersFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "dateHeadersFormatter", "Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;");
					global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter __ret = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter> (JNIEnv.GetObjectField (Handle, dateHeadersFormatter_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}
				// Stores the given formatter into the Java field through a local handle that is
				// always freed afterwards.
				set {
					if (dateHeadersFormatter_jfieldId == IntPtr.Zero)
						dateHeadersFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "dateHeadersFormatter", "Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, dateHeadersFormatter_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID of the Java text field, which holds a TextView.
			/// </summary>
			static IntPtr text_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.DefaultDateHeaderViewHolder']/field[@name='text']"
			[Register ("text")]
			protected global::Android.Widget.TextView Text {
				// Wraps the TextView the Java field points to now; each read gets the live value.
				get {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Landroid/widget/TextView;");
					global::Android.Widget.TextView __ret = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.GetObjectField (Handle, text_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}
				// Points the Java field at another TextView; the local handle made for the call is
				// freed in finally.
				set {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Landroid/widget/TextView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, text_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle cached for this nested Java class, hiding the inherited member of the
			/// same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the date header holder class once and returns the cached handle on later
			/// reads.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$DefaultDateHeaderViewHolder", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used for non-virtual calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DefaultDateHeaderViewHolder); }
			}

			/// <summary>
			/// Wraps an existing Java holder; no Java constructor runs.
			/// </summary>
			protected DefaultDateHeaderViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the View overload, resolved the first time the exact type is
			/// constructed.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.DefaultDateHeaderViewHolder']/constructor[@name='MessagesListAdapter.DefaultDateHeaderViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe DefaultDateHeaderViewHolder (global::Android.Views.View p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer already exists, as when Java started this
				// construction.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Managed subclasses are built through their own Java-callable class, so Java
				// calls reach their overrides.
				if (GetType () != typeof (DefaultDateHeaderViewHolder)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
					return;
				}

				// Direct construction of the bound type: the cached constructor ID creates the
				// peer, which is then initialized with the view.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
				// Keeps the view's managed wrapper alive until the Java constructor has returned,
				// so its handle stays valid during the call.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate for Java calls of onBind(Date) on a managed subclass that overrides
			/// OnBindMessage.
			/// </summary>
			static Delegate cb_onBind_Ljava_util_Date_;
#pragma warning disable 0169
			/// <summary>
			/// Named in OnBindMessage's Register attribute; it builds the delegate once for the
			/// native method binding.
			/// </summary>
			static Delegate GetOnBindMessage_Ljava_util_Date_Handler ()
			{
				if (cb_onBind_Ljava_util_Date_ == null)
					cb_onBind_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindMessage_Ljava_util_Date_);
				return cb_onBind_Ljava_util_Date_;
			}

			/// <summary>
			/// Wraps the receiver and the Date without owning their references and calls
			/// OnBindMessage, which dispatches to the managed override.
			/// </summary>
			static void n_OnBindMessage_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.DefaultDateHeaderViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.DefaultDateHeaderViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBindMessage (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of Java onBind(Date), cached for calls on the exact bound type.
			/// </summary>
			static IntPtr id_onBind_Ljava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.DefaultDateHeaderViewHolder']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("onBind", "(Ljava/util/Date;)V", "GetOnBindMessage_Ljava_util_Date_Handler")]
			public virtual unsafe void OnBindMessage (global::Java.Util.Date p0)
			{
				if (id_onBind_Ljava_util_Date_ == IntPtr.Zero)
					id_onBind_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For the exact bound type a virtual call is made. For a managed subclass, this
				// Java class's implementation is called non-virtually. A virtual call would land
				// in the subclass's Java-callable wrapper and call back into the C# override,
				// which loops forever if that override calls the base method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onBind_Ljava_util_Date_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Ljava/util/Date;)V"), __args);
				// Keeps the Date wrapper alive until Java has returned, since only its raw handle
				// was passed.
				GC.KeepAlive (p0);
			}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.IncomingMessageViewHolder']"
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$IncomingMessageViewHolder", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
			[global::System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
			public class IncomingMessageViewHolder : global::Com.Talmelix.Chatkit.Messages.MessageHolders.IncomingTextMessageViewHolder, global::Com.Talmelix.Chatkit.Messages.MessageHolders.IDefaultMessageViewHolder {
			// Class handle for the incoming message holder, hiding the inherited member of the
			// same name.
			internal static new IntPtr java_class_handle;
			// Looks up the Java class once and returns the cached handle afterwards.
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$IncomingMessageViewHolder", ref java_class_handle);
				}
			}

			// Non-virtual calls from managed subclasses go to this Java class.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IncomingMessageViewHolder); }
			}

			// Adopts an existing Java holder without creating one.
			protected IncomingMessageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.IncomingMessageViewHolder']/constructor[@name='MessagesListAdapter.IncomingMessageViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe IncomingMessageViewHolder (global::Android.Views.View p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java peer is already present.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses get their own Java-callable peer, so Java calls reach their
				// overrides; the view is passed to that constructor.
				if (GetType () != typeof (IncomingMessageViewHolder)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
					return;
				}

				// Exact type: the Java View constructor creates and initializes the peer.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
				// Holds the view wrapper until the Java constructor has finished.
				GC.KeepAlive (p0);
			}

			static IntPtr id_ctor_Landroid_view_View_;
			} // Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IncomingMessageViewHolder

			// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.OutcomingMessageViewHolder']"
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$OutcomingMessageViewHolder", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
			[global::System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
			public class OutcomingMessageViewHolder : global::Com.Talmelix.Chatkit.Messages.MessageHolders.OutcomingTextMessageViewHolder {
			// Class handle for the outgoing message holder, hiding the base class member of the
			// same name.
			internal static new IntPtr java_class_handle;
			// Resolves the Java class on the first read and reuses the handle after that.
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$OutcomingMessageViewHolder", ref java_class_handle);
				}
			}

			// The Java class used when a managed subclass calls a base member.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OutcomingMessageViewHolder); }
			}

			// Wraps an outgoing holder that Java already created.
			protected OutcomingMessageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.OutcomingMessageViewHolder']/constructor[@name='MessagesListAdapter.OutcomingMessageViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe OutcomingMessageViewHolder (global::Android.Views.View p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Nothing is created when the handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass path creates the peer from the managed type's own Java-callable
				// class.
				if (GetType () != typeof (OutcomingMessageViewHolder)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
					return;
				}

				// Exact-type path using the View constructor ID cached below.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
				// Keeps the view wrapper alive through the Java constructor call.
				GC.KeepAlive (p0);
			}

			static IntPtr id_ctor_Landroid_view_View_;
			} // Com.Talmelix.Chatkit.Messages.MessagesListAdapter.OutcomingMessageViewHolder

			// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']"
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$HoldersConfig", DoNotGenerateAcw=true)]
			[global::System.ObsoleteAttribute ("This class is obsoleted in this android platform")]
			public class HoldersConfig : global::Com.Talmelix.Chatkit.Messages.MessageHolders {
			/// <summary>
			/// Cached handle of the Java holders configuration class, hiding the member inherited
			/// from MessageHolders.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the configuration class once and returns the cached handle afterwards.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$HoldersConfig", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class that non-virtual calls from subclasses target.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HoldersConfig); }
			}

			/// <summary>
			/// Wraps an existing Java configuration object.
			/// </summary>
			protected HoldersConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// No-argument constructor ID, resolved on the first direct construction.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/constructor[@name='MessagesListAdapter.HoldersConfig' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public HoldersConfig ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created through its own Java-callable class with the
				// no-argument signature, so no JValue array is needed.
				if (GetType () != typeof (HoldersConfig)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: allocates and initializes the Java object with the cached
				// constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Delegate for Java calls of setDateHeader that a managed subclass overrides.
			/// </summary>
			static Delegate cb_setDateHeader_Ljava_lang_Class_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setDateHeader delegate once for the runtime's native binding.
			/// </summary>
			static Delegate GetSetDateHeader_Ljava_lang_Class_IHandler ()
			{
				if (cb_setDateHeader_Ljava_lang_Class_I == null)
					cb_setDateHeader_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetDateHeader_Ljava_lang_Class_I);
				return cb_setDateHeader_Ljava_lang_Class_I;
			}

			/// <summary>
			/// Wraps the receiver and the Class handle without owning them; the int arrives
			/// unchanged. It then calls the C# SetDateHeader.
			/// </summary>
			static void n_SetDateHeader_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetDateHeader (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_setDateHeader_Ljava_lang_Class_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setDateHeader' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
			[Register ("setDateHeader", "(Ljava/lang/Class;I)V", "GetSetDateHeader_Ljava_lang_Class_IHandler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetDateHeader (global::Java.Lang.Class p0, int p1)
			{
				if (id_setDateHeader_Ljava_lang_Class_I == IntPtr.Zero)
					id_setDateHeader_Ljava_lang_Class_I = JNIEnv.GetMethodID (class_ref, "setDateHeader", "(Ljava/lang/Class;I)V");
				// The Class goes in through its own handle, and the int is copied into the second
				// JValue.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A virtual call for the exact type; for managed subclasses, a non-virtual call to
				// this Java class's method, so a C# override that calls the base method reaches
				// Java instead of itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDateHeader_Ljava_lang_Class_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateHeader", "(Ljava/lang/Class;I)V"), __args);
				// Only the Class wrapper needs keeping alive; the int was copied.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate for Java calls of setIncoming on a managed subclass.
			/// </summary>
			static Delegate cb_setIncoming_Ljava_lang_Class_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setIncoming delegate on the first request.
			/// </summary>
			static Delegate GetSetIncoming_Ljava_lang_Class_IHandler ()
			{
				if (cb_setIncoming_Ljava_lang_Class_I == null)
					cb_setIncoming_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetIncoming_Ljava_lang_Class_I);
				return cb_setIncoming_Ljava_lang_Class_I;
			}

			/// <summary>
			/// Wraps the borrowed Class handle and forwards it with the int to the C# override.
			/// </summary>
			static void n_SetIncoming_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetIncoming (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_setIncoming_Ljava_lang_Class_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setIncoming' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
			[Register ("setIncoming", "(Ljava/lang/Class;I)V", "GetSetIncoming_Ljava_lang_Class_IHandler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetIncoming (global::Java.Lang.Class p0, int p1)
			{
				if (id_setIncoming_Ljava_lang_Class_I == IntPtr.Zero)
					id_setIncoming_Ljava_lang_Class_I = JNIEnv.GetMethodID (class_ref, "setIncoming", "(Ljava/lang/Class;I)V");
				// The Class by handle and the int by value form the two arguments.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as SetDateHeader: virtual for the exact type, non-virtual to
				// this Java class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIncoming_Ljava_lang_Class_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncoming", "(Ljava/lang/Class;I)V"), __args);
				// Keeps the Class wrapper valid until Java returns.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate for Java calls of setIncomingHolder that a subclass overrides.
			/// </summary>
			static Delegate cb_setIncomingHolder_Ljava_lang_Class_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the setIncomingHolder delegate.
			/// </summary>
			static Delegate GetSetIncomingHolder_Ljava_lang_Class_Handler ()
			{
				if (cb_setIncomingHolder_Ljava_lang_Class_ == null)
					cb_setIncomingHolder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncomingHolder_Ljava_lang_Class_);
				return cb_setIncomingHolder_Ljava_lang_Class_;
			}

			/// <summary>
			/// Wraps the borrowed Class and calls the C# SetIncomingHolder.
			/// </summary>
			static void n_SetIncomingHolder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetIncomingHolder (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setIncomingHolder_Ljava_lang_Class_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setIncomingHolder' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
			[Register ("setIncomingHolder", "(Ljava/lang/Class;)V", "GetSetIncomingHolder_Ljava_lang_Class_Handler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetIncomingHolder (global::Java.Lang.Class p0)
			{
				if (id_setIncomingHolder_Ljava_lang_Class_ == IntPtr.Zero)
					id_setIncomingHolder_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setIncomingHolder", "(Ljava/lang/Class;)V");
				// One argument, the Class, passed through its own handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual dispatch for the bound type, non-virtual for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIncomingHolder_Ljava_lang_Class_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncomingHolder", "(Ljava/lang/Class;)V"), __args);
				// Holds the Class wrapper until the call is done.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate for Java calls of setIncomingLayout on a managed subclass.
			/// </summary>
			static Delegate cb_setIncomingLayout_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setIncomingLayout delegate on first use.
			/// </summary>
			static Delegate GetSetIncomingLayout_IHandler ()
			{
				if (cb_setIncomingLayout_I == null)
					cb_setIncomingLayout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIncomingLayout_I);
				return cb_setIncomingLayout_I;
			}

			/// <summary>
			/// The int arrives as is and goes straight to the C# override.
			/// </summary>
			static void n_SetIncomingLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetIncomingLayout (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setIncomingLayout_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setIncomingLayout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIncomingLayout", "(I)V", "GetSetIncomingLayout_IHandler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetIncomingLayout (int p0)
			{
				if (id_setIncomingLayout_I == IntPtr.Zero)
					id_setIncomingLayout_I = JNIEnv.GetMethodID (class_ref, "setIncomingLayout", "(I)V");
				// Only an int is passed, so there is no wrapper to keep alive after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for the exact type, non-virtual call to this Java class from
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIncomingLayout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncomingLayout", "(I)V"), __args);
			}

			/// <summary>
			/// Delegate for Java calls of setOutcoming on a managed subclass.
			/// </summary>
			static Delegate cb_setOutcoming_Ljava_lang_Class_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setOutcoming delegate on the first request.
			/// </summary>
			static Delegate GetSetOutcoming_Ljava_lang_Class_IHandler ()
			{
				if (cb_setOutcoming_Ljava_lang_Class_I == null)
					cb_setOutcoming_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetOutcoming_Ljava_lang_Class_I);
				return cb_setOutcoming_Ljava_lang_Class_I;
			}

			/// <summary>
			/// Wraps the borrowed Class handle, then passes it and the int to the C# override.
			/// </summary>
			static void n_SetOutcoming_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOutcoming (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_setOutcoming_Ljava_lang_Class_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setOutcoming' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
			[Register ("setOutcoming", "(Ljava/lang/Class;I)V", "GetSetOutcoming_Ljava_lang_Class_IHandler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetOutcoming (global::Java.Lang.Class p0, int p1)
			{
				if (id_setOutcoming_Ljava_lang_Class_I == IntPtr.Zero)
					id_setOutcoming_Ljava_lang_Class_I = JNIEnv.GetMethodID (class_ref, "setOutcoming", "(Ljava/lang/Class;I)V");
				// The Class by handle and the int by value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Dispatch rule shared with the other setters: virtual for the exact type,
				// non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOutcoming_Ljava_lang_Class_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutcoming", "(Ljava/lang/Class;I)V"), __args);
				// Keeps the Class wrapper alive until Java returns.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate for Java calls of setOutcomingHolder on a managed subclass.
			/// </summary>
			static Delegate cb_setOutcomingHolder_Ljava_lang_Class_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setOutcomingHolder delegate once.
			/// </summary>
			static Delegate GetSetOutcomingHolder_Ljava_lang_Class_Handler ()
			{
				if (cb_setOutcomingHolder_Ljava_lang_Class_ == null)
					cb_setOutcomingHolder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOutcomingHolder_Ljava_lang_Class_);
				return cb_setOutcomingHolder_Ljava_lang_Class_;
			}

			/// <summary>
			/// Wraps the borrowed Class and calls SetOutcomingHolder.
			/// </summary>
			static void n_SetOutcomingHolder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOutcomingHolder (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setOutcomingHolder_Ljava_lang_Class_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setOutcomingHolder' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
			[Register ("setOutcomingHolder", "(Ljava/lang/Class;)V", "GetSetOutcomingHolder_Ljava_lang_Class_Handler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetOutcomingHolder (global::Java.Lang.Class p0)
			{
				if (id_setOutcomingHolder_Ljava_lang_Class_ == IntPtr.Zero)
					id_setOutcomingHolder_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setOutcomingHolder", "(Ljava/lang/Class;)V");
				// The Class goes in as its own handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the bound type, non-virtual to this Java class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOutcomingHolder_Ljava_lang_Class_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutcomingHolder", "(Ljava/lang/Class;)V"), __args);
				// Holds the Class wrapper through the Java call.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate for Java calls of setOutcomingLayout on a managed subclass.
			/// </summary>
			static Delegate cb_setOutcomingLayout_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setOutcomingLayout delegate on first use.
			/// </summary>
			static Delegate GetSetOutcomingLayout_IHandler ()
			{
				if (cb_setOutcomingLayout_I == null)
					cb_setOutcomingLayout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOutcomingLayout_I);
				return cb_setOutcomingLayout_I;
			}

			/// <summary>
			/// Forwards the int unchanged to the C# override.
			/// </summary>
			static void n_SetOutcomingLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetOutcomingLayout (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setOutcomingLayout_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.HoldersConfig']/method[@name='setOutcomingLayout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOutcomingLayout", "(I)V", "GetSetOutcomingLayout_IHandler")]
			[global::System.ObsoleteAttribute (@"deprecated")]
			public virtual unsafe void SetOutcomingLayout (int p0)
			{
				if (id_setOutcomingLayout_I == IntPtr.Zero)
					id_setOutcomingLayout_I = JNIEnv.GetMethodID (class_ref, "setOutcomingLayout", "(I)V");
				// A single int argument, so no reference is created and nothing is kept alive.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOutcomingLayout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutcomingLayout", "(I)V"), __args);
			}

			} // Com.Talmelix.Chatkit.Messages.MessagesListAdapter.HoldersConfig

			// Field ID of a static Java boolean, resolved on the first read or write.
			static IntPtr isSelectionModeEnabled_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/field[@name='isSelectionModeEnabled']"
			[Register ("isSelectionModeEnabled")]
			protected static bool IsSelectionModeEnabled {
				// The field is static in Java, so every adapter instance in the process reads the
				// same value.
				get {
					if (isSelectionModeEnabled_jfieldId == IntPtr.Zero)
						isSelectionModeEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isSelectionModeEnabled", "Z");
					var __ret = JNIEnv.GetStaticBooleanField (class_ref, isSelectionModeEnabled_jfieldId);
					return __ret;
				}
				// A write changes the one static value for all adapters, not only the one the
				// caller holds.
				set {
					if (isSelectionModeEnabled_jfieldId == IntPtr.Zero)
						isSelectionModeEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isSelectionModeEnabled", "Z");
					JNIEnv.SetStaticField (class_ref, isSelectionModeEnabled_jfieldId, value);
				}
			}

			// Global handle of the Java adapter class, filled on the first class_ref read.
			internal static IntPtr java_class_handle;
			// Every adapter method and field lookup goes through this class.
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter", ref java_class_handle);
				}
			}

			// The class that non-virtual calls from managed subclasses target.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// The exact managed type for which calls are made virtually.
			protected override global::System.Type ThresholdType {
				get { return typeof (MessagesListAdapter); }
			}

			// Wraps a Java adapter that already exists, as when Java hands one to C#.
			protected MessagesListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Constructor ID for the overload taking a String and an ImageLoader.
			static IntPtr id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_commons_ImageLoader_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/constructor[@name='MessagesListAdapter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.talmelix.chatkit.commons.ImageLoader']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/ImageLoader;)V", "")]
			public unsafe MessagesListAdapter (string p0, global::Com.Talmelix.Chatkit.Commons.IImageLoader p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that is already present means Java started this construction, so nothing
				// more is made.
				if (Handle != IntPtr.Zero)
					return;

				// The string becomes a new local Java string owned here. The finally block deletes
				// it on every path, including the early return for subclasses.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					// The image loader goes in through its own handle; GC.KeepAlive in finally
					// keeps it valid until construction ends.
					__args [1] = new JValue (p1);
					// Managed subclasses get their own Java-callable peer, so Java calls reach
					// their overrides.
					if (GetType () != typeof (MessagesListAdapter)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/ImageLoader;)V", __args),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/ImageLoader;)V", __args);
						return;
					}

					// Exact adapter type: the cached constructor ID creates and initializes the
					// Java adapter.
					if (id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_commons_ImageLoader_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_commons_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/ImageLoader;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_commons_ImageLoader_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_commons_ImageLoader_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}

			// Constructor ID for the overload that also takes a MessageHolders.
			static IntPtr id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_messages_MessageHolders_Lcom_talmelix_chatkit_commons_ImageLoader_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/constructor[@name='MessagesListAdapter' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.talmelix.chatkit.messages.MessageHolders'] and parameter[3][@type='com.talmelix.chatkit.commons.ImageLoader']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/talmelix/chatkit/messages/MessageHolders;Lcom/talmelix/chatkit/commons/ImageLoader;)V", "")]
			public unsafe MessagesListAdapter (string p0, global::Com.Talmelix.Chatkit.Messages.MessageHolders p1, global::Com.Talmelix.Chatkit.Commons.IImageLoader p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when Java already created the peer.
				if (Handle != IntPtr.Zero)
					return;

				// Only the string needs a new local reference; the holders and the loader go in
				// through their own handles and are kept alive in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// Subclass path with the three-argument signature.
					if (GetType () != typeof (MessagesListAdapter)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/talmelix/chatkit/messages/MessageHolders;Lcom/talmelix/chatkit/commons/ImageLoader;)V", __args),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/talmelix/chatkit/messages/MessageHolders;Lcom/talmelix/chatkit/commons/ImageLoader;)V", __args);
						return;
					}

					// Exact-type path using the cached three-argument constructor ID.
					if (id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_messages_MessageHolders_Lcom_talmelix_chatkit_commons_ImageLoader_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_messages_MessageHolders_Lcom_talmelix_chatkit_commons_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/talmelix/chatkit/messages/MessageHolders;Lcom/talmelix/chatkit/commons/ImageLoader;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_messages_MessageHolders_Lcom_talmelix_chatkit_commons_ImageLoader_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_talmelix_chatkit_messages_MessageHolders_Lcom_talmelix_chatkit_commons_ImageLoader_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}

			// Delegate for Java calls of isEmpty on a managed subclass that overrides IsEmpty.
			static Delegate cb_isEmpty;
#pragma warning disable 0169
			// Named in the getter's Register attribute; it creates the delegate on the first
			// request.
			static Delegate GetIsEmptyHandler ()
			{
				if (cb_isEmpty == null)
					cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
				return cb_isEmpty;
			}

			// Reads IsEmpty virtually so the override runs; the bool goes back to Java unchanged.
			static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEmpty;
			}
#pragma warning restore 0169

			// isEmpty method ID, cached for the exact type.
			static IntPtr id_isEmpty;
			public virtual unsafe bool IsEmpty {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='isEmpty' and count(parameter)=0]"
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					// Choosing the call: when the object is exactly this type, a virtual Java call
					// is made. For a managed subclass, this class's Java method is called
					// non-virtually; otherwise Java would dispatch to the subclass's wrapper and
					// re-enter the C# override through n_IsEmpty, which recurses if that override
					// reads base.IsEmpty.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
				}
			}

			// Delegate for Java calls of getItemCount on a managed subclass that overrides
			// ItemCount.
			static Delegate cb_getItemCount;
#pragma warning disable 0169
			// Creates the getItemCount delegate on first use.
			static Delegate GetGetItemCountHandler ()
			{
				if (cb_getItemCount == null)
					cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
				return cb_getItemCount;
			}

			// Java's getItemCount lands here for managed subclasses; the virtual ItemCount read
			// reaches the C# override.
			static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ItemCount;
			}
#pragma warning restore 0169

			static IntPtr id_getItemCount;
			// Overrides the RecyclerView adapter's count with the Java adapter's own getItemCount.
			public override unsafe int ItemCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='getItemCount' and count(parameter)=0]"
				[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
				get {
					if (id_getItemCount == IntPtr.Zero)
						id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
					// On the subclass path the method ID is looked up again on every call, since
					// only the exact-type ID is cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getItemCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemCount", "()I"));
				}
			}

			// Delegate for Java calls of getSelectedMessages on a managed subclass.
			static Delegate cb_getSelectedMessages;
#pragma warning disable 0169
			// Builds the getSelectedMessages delegate once.
			static Delegate GetGetSelectedMessagesHandler ()
			{
				if (cb_getSelectedMessages == null)
					cb_getSelectedMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedMessages);
				return cb_getSelectedMessages;
			}

			// Turns the IList returned by the C# override into a Java list handle for the Java
			// caller.
			static IntPtr n_GetSelectedMessages (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.SelectedMessages);
			}
#pragma warning restore 0169

			static IntPtr id_getSelectedMessages;
			// Returns the Java ArrayList as a C# IList through JavaList; the wrapper takes over
			// the returned local reference.
			public virtual unsafe global::System.Collections.IList SelectedMessages {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='getSelectedMessages' and count(parameter)=0]"
				[Register ("getSelectedMessages", "()Ljava/util/ArrayList;", "GetGetSelectedMessagesHandler")]
				get {
					if (id_getSelectedMessages == IntPtr.Zero)
						id_getSelectedMessages = JNIEnv.GetMethodID (class_ref, "getSelectedMessages", "()Ljava/util/ArrayList;");
					// Virtual call for the exact type, non-virtual to the Java adapter class for
					// subclasses.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSelectedMessages), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedMessages", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Delegate for Java calls of addToEnd on a managed subclass.
			static Delegate cb_addToEnd_Ljava_util_List_Z;
#pragma warning disable 0169
			// Creates the addToEnd delegate on the first request.
			static Delegate GetAddToEnd_Ljava_util_List_ZHandler ()
			{
				if (cb_addToEnd_Ljava_util_List_Z == null)
					cb_addToEnd_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddToEnd_Ljava_util_List_Z);
				return cb_addToEnd_Ljava_util_List_Z;
			}

			// Wraps the borrowed Java list as an IList without taking ownership, and passes it
			// with the bool to the C# override.
			static void n_AddToEnd_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddToEnd (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_addToEnd_Ljava_util_List_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='addToEnd' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;MESSAGE&gt;'] and parameter[2][@type='boolean']]"
			[Register ("addToEnd", "(Ljava/util/List;Z)V", "GetAddToEnd_Ljava_util_List_ZHandler")]
			public virtual unsafe void AddToEnd (global::System.Collections.IList p0, bool p1)
			{
				if (id_addToEnd_Ljava_util_List_Z == IntPtr.Zero)
					id_addToEnd_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "addToEnd", "(Ljava/util/List;Z)V");
				// JavaList produces a local Java list handle for the IList; it is owned here and
				// deleted in finally, whatever the call does.
				IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// Virtual dispatch for the exact type, non-virtual for managed subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_addToEnd_Ljava_util_List_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToEnd", "(Ljava/util/List;Z)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps the managed list alive until the Java call and the cleanup are done.
					GC.KeepAlive (p0);
				}
			}

			// Delegate for Java calls of addToStart on a managed subclass.
			static Delegate cb_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z;
#pragma warning disable 0169
			// Builds the addToStart delegate on first use.
			static Delegate GetAddToStart_Lcom_talmelix_chatkit_commons_models_IMessage_ZHandler ()
			{
				if (cb_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z == null)
					cb_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z);
				return cb_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z;
			}

			// Wraps the borrowed message handle and forwards it with the bool to the C# override.
			static void n_AddToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddToStart (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='addToStart' and count(parameter)=2 and parameter[1][@type='MESSAGE'] and parameter[2][@type='boolean']]"
			[Register ("addToStart", "(Lcom/talmelix/chatkit/commons/models/IMessage;Z)V", "GetAddToStart_Lcom_talmelix_chatkit_commons_models_IMessage_ZHandler")]
			public virtual unsafe void AddToStart (global::Java.Lang.Object p0, bool p1)
			{
				if (id_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z == IntPtr.Zero)
					id_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z = JNIEnv.GetMethodID (class_ref, "addToStart", "(Lcom/talmelix/chatkit/commons/models/IMessage;Z)V");
				// The message becomes a local handle owned by this call and released in finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// Virtual call for the bound type, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_addToStart_Lcom_talmelix_chatkit_commons_models_IMessage_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToStart", "(Lcom/talmelix/chatkit/commons/models/IMessage;Z)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Holds the message wrapper until Java has finished with its handle.
					GC.KeepAlive (p0);
				}
			}

			// Delegate for Java calls of clear on a managed subclass.
			static Delegate cb_clear;
#pragma warning disable 0169
			// Creates the clear delegate once.
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			// Only the receiver is wrapped; clear takes no arguments.
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

			static IntPtr id_clear;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				// No arguments, so no JValue array is built; the exact-or-subclass test alone
				// picks the kind of call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			}

			// Delegate for Java calls of copySelectedMessagesText on a managed subclass.
			static Delegate cb_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z;
#pragma warning disable 0169
			// Builds that delegate on the first request.
			static Delegate GetCopySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_ZHandler ()
			{
				if (cb_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z == null)
					cb_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CopySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z);
				return cb_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z;
			}

			// Wraps the borrowed context and formatter, calls the C# override, and returns a new
			// Java string made from its result.
			static IntPtr n_CopySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter p1 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CopySelectedMessagesText (p0, p1, p2));
			}
#pragma warning restore 0169

			static IntPtr id_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='copySelectedMessagesText' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.talmelix.chatkit.messages.MessagesListAdapter.Formatter&lt;MESSAGE&gt;'] and parameter[3][@type='boolean']]"
			[Register ("copySelectedMessagesText", "(Landroid/content/Context;Lcom/talmelix/chatkit/messages/MessagesListAdapter$Formatter;Z)Ljava/lang/String;", "GetCopySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_ZHandler")]
			public virtual unsafe string CopySelectedMessagesText (global::Android.Content.Context p0, global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter p1, bool p2)
			{
				if (id_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z == IntPtr.Zero)
					id_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z = JNIEnv.GetMethodID (class_ref, "copySelectedMessagesText", "(Landroid/content/Context;Lcom/talmelix/chatkit/messages/MessagesListAdapter$Formatter;Z)Ljava/lang/String;");
				// The context and the formatter go in through their own handles and the bool by
				// value; both wrappers are kept alive below until Java returns.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				string __ret;
				// The Java String result is converted to a C# string, and GetString releases its
				// local reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_copySelectedMessagesText_Landroid_content_Context_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copySelectedMessagesText", "(Landroid/content/Context;Lcom/talmelix/chatkit/messages/MessagesListAdapter$Formatter;Z)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				return __ret;
			}

			// Delegate for Java calls of delete with one message on a managed subclass.
			static Delegate cb_delete_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			// Creates that delegate once.
			static Delegate GetDelete_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_delete_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_delete_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_delete_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			// Wraps the borrowed message and calls the single-message Delete overload.
			static void n_Delete_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Delete (p0);
			}
#pragma warning restore 0169

			static IntPtr id_delete_Lcom_talmelix_chatkit_commons_models_IMessage_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='MESSAGE']]"
			[Register ("delete", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetDelete_Lcom_talmelix_chatkit_commons_models_IMessage_Handler")]
			public virtual unsafe void Delete (global::Java.Lang.Object p0)
			{
				if (id_delete_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_delete_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				// The message becomes a local handle owned here and deleted in finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual for the exact type, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_delete_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for Java calls of delete with a list on a managed subclass.
			static Delegate cb_delete_Ljava_util_List_;
#pragma warning disable 0169
			// Builds the list-delete delegate on first use.
			static Delegate GetDelete_Ljava_util_List_Handler ()
			{
				if (cb_delete_Ljava_util_List_ == null)
					cb_delete_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Delete_Ljava_util_List_);
				return cb_delete_Ljava_util_List_;
			}

			// Wraps the borrowed Java list as an IList and calls the list overload of Delete.
			static void n_Delete_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Delete (p0);
			}
#pragma warning restore 0169

			static IntPtr id_delete_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;MESSAGE&gt;']]"
			[Register ("delete", "(Ljava/util/List;)V", "GetDelete_Ljava_util_List_Handler")]
			public virtual unsafe void Delete (global::System.Collections.IList p0)
			{
				if (id_delete_Ljava_util_List_ == IntPtr.Zero)
					id_delete_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/util/List;)V");
				// The IList becomes a local Java list handle owned here and freed in finally.
				IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The same dispatch rule as the single-message overload.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_delete_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for Java calls of deleteById on a managed subclass.
			static Delegate cb_deleteById_Ljava_lang_String_;
#pragma warning disable 0169
			// Creates the deleteById delegate once.
			static Delegate GetDeleteById_Ljava_lang_String_Handler ()
			{
				if (cb_deleteById_Ljava_lang_String_ == null)
					cb_deleteById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteById_Ljava_lang_String_);
				return cb_deleteById_Ljava_lang_String_;
			}

			// Converts the borrowed Java string to C# and calls DeleteById.
			static void n_DeleteById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.DeleteById (p0);
			}
#pragma warning restore 0169

			static IntPtr id_deleteById_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='deleteById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("deleteById", "(Ljava/lang/String;)V", "GetDeleteById_Ljava_lang_String_Handler")]
			public virtual unsafe void DeleteById (string p0)
			{
				if (id_deleteById_Ljava_lang_String_ == IntPtr.Zero)
					id_deleteById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteById", "(Ljava/lang/String;)V");
				// The id becomes a new Java string deleted in finally; the C# string itself is not
				// passed, so it needs no KeepAlive.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual for the bound type, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_deleteById_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteById", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Delegate for Java calls of deleteByIds on a managed subclass.
			static Delegate cb_deleteByIds_arrayLjava_lang_String_;
#pragma warning disable 0169
			// Builds the deleteByIds delegate on the first request.
			static Delegate GetDeleteByIds_arrayLjava_lang_String_Handler ()
			{
				if (cb_deleteByIds_arrayLjava_lang_String_ == null)
					cb_deleteByIds_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteByIds_arrayLjava_lang_String_);
				return cb_deleteByIds_arrayLjava_lang_String_;
			}

			static void n_DeleteByIds_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray builds a managed string array from the Java array. After the override
				// runs, CopyArray writes its elements back, so changes the override made reach the
				// Java caller's array.
				string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				__this.DeleteByIds (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			static IntPtr id_deleteByIds_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='deleteByIds' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
			[Register ("deleteByIds", "([Ljava/lang/String;)V", "GetDeleteByIds_arrayLjava_lang_String_Handler")]
			public virtual unsafe void DeleteByIds (string[] p0)
			{
				if (id_deleteByIds_arrayLjava_lang_String_ == IntPtr.Zero)
					id_deleteByIds_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteByIds", "([Ljava/lang/String;)V");
				// NewArray creates a Java String array from the managed ids.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual dispatch for the exact type, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_deleteByIds_arrayLjava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteByIds", "([Ljava/lang/String;)V"), __args);
				} finally {
					// For a non-null p0, the Java array's elements are copied back into p0 after
					// the call, so changes Java made to them show in the caller's array; the local
					// reference is freed after that copy.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
						GC.KeepAlive (p0);
					}
				}
			}

			// Delegate for Java calls of deleteSelectedMessages on a managed subclass.
			static Delegate cb_deleteSelectedMessages;
#pragma warning disable 0169
			// Creates that delegate on first use.
			static Delegate GetDeleteSelectedMessagesHandler ()
			{
				if (cb_deleteSelectedMessages == null)
					cb_deleteSelectedMessages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteSelectedMessages);
				return cb_deleteSelectedMessages;
			}

			// Only the receiver needs wrapping before the C# override runs.
			static void n_DeleteSelectedMessages (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DeleteSelectedMessages ();
			}
#pragma warning restore 0169

			static IntPtr id_deleteSelectedMessages;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='deleteSelectedMessages' and count(parameter)=0]"
			[Register ("deleteSelectedMessages", "()V", "GetDeleteSelectedMessagesHandler")]
			public virtual unsafe void DeleteSelectedMessages ()
			{
				if (id_deleteSelectedMessages == IntPtr.Zero)
					id_deleteSelectedMessages = JNIEnv.GetMethodID (class_ref, "deleteSelectedMessages", "()V");
				// No arguments; the exact-or-subclass test picks a virtual or a non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteSelectedMessages);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteSelectedMessages", "()V"));
			}

			// Delegate for Java calls of disableSelectionMode on a managed subclass.
			static Delegate cb_disableSelectionMode;
#pragma warning disable 0169
			// Builds that delegate once.
			static Delegate GetDisableSelectionModeHandler ()
			{
				if (cb_disableSelectionMode == null)
					cb_disableSelectionMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSelectionMode);
				return cb_disableSelectionMode;
			}

			// Wraps the receiver and calls DisableSelectionMode.
			static void n_DisableSelectionMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DisableSelectionMode ();
			}
#pragma warning restore 0169

			static IntPtr id_disableSelectionMode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='disableSelectionMode' and count(parameter)=0]"
			[Register ("disableSelectionMode", "()V", "GetDisableSelectionModeHandler")]
			public virtual unsafe void DisableSelectionMode ()
			{
				if (id_disableSelectionMode == IntPtr.Zero)
					id_disableSelectionMode = JNIEnv.GetMethodID (class_ref, "disableSelectionMode", "()V");
				// Virtual for the bound type, non-virtual to the Java adapter class for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disableSelectionMode);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableSelectionMode", "()V"));
			}

			// Delegate for Java calls of enableSelectionMode on a managed subclass.
			static Delegate cb_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_;
#pragma warning disable 0169
			// Creates the enableSelectionMode delegate on the first request.
			static Delegate GetEnableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_Handler ()
			{
				if (cb_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_ == null)
					cb_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_);
				return cb_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_;
			}

			// Wraps the borrowed selection listener and passes it to the C# override.
			static void n_EnableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.ISelectionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.ISelectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.EnableSelectionMode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='enableSelectionMode' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.SelectionListener']]"
			[Register ("enableSelectionMode", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$SelectionListener;)V", "GetEnableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_Handler")]
			public virtual unsafe void EnableSelectionMode (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.ISelectionListener p0)
			{
				if (id_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_ == IntPtr.Zero)
					id_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_ = JNIEnv.GetMethodID (class_ref, "enableSelectionMode", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$SelectionListener;)V");
				// The listener goes in through its own handle, with no new local reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as the other adapter methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_enableSelectionMode_Lcom_talmelix_chatkit_messages_MessagesListAdapter_SelectionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableSelectionMode", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$SelectionListener;)V"), __args);
				// Keeps the listener wrapper alive until Java returns, since only its raw handle
				// was passed.
				GC.KeepAlive (p0);
			}

			// Delegate for Java calls of getSelectedMessagesText on a managed subclass.
			static Delegate cb_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z;
#pragma warning disable 0169
			// Builds that delegate once.
			static Delegate GetGetSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_ZHandler ()
			{
				if (cb_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z == null)
					cb_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z);
				return cb_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z;
			}

			// Wraps the borrowed formatter, calls the C# override, and returns its result as a new
			// Java string.
			static IntPtr n_GetSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetSelectedMessagesText (p0, p1));
			}
#pragma warning restore 0169

			static IntPtr id_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='getSelectedMessagesText' and count(parameter)=2 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.Formatter&lt;MESSAGE&gt;'] and parameter[2][@type='boolean']]"
			[Register ("getSelectedMessagesText", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$Formatter;Z)Ljava/lang/String;", "GetGetSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_ZHandler")]
			public virtual unsafe string GetSelectedMessagesText (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IFormatter p0, bool p1)
			{
				if (id_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z == IntPtr.Zero)
					id_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z = JNIEnv.GetMethodID (class_ref, "getSelectedMessagesText", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$Formatter;Z)Ljava/lang/String;");
				// The formatter goes in by handle and the bool by value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				string __ret;
				// The String result is converted to C#, and GetString frees its local reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSelectedMessagesText_Lcom_talmelix_chatkit_messages_MessagesListAdapter_Formatter_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedMessagesText", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$Formatter;Z)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// Holds the formatter wrapper until the Java call has returned.
				GC.KeepAlive (p0);
				return __ret;
			}

			// Satisfies the RecyclerView adapter's binding method by casting the holder to the
			// ChatKit ViewHolder and calling the typed overload. A holder whose peer is of another
			// type throws InvalidCastException.
			public override void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
			{
				OnBindViewHolder ((global::Com.Talmelix.Chatkit.Commons.ViewHolder) holder, position);
			}

			// Delegate for Java calls of onBindViewHolder on a managed subclass.
			static Delegate cb_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I;
#pragma warning disable 0169
			// Creates the onBindViewHolder delegate on first use.
			static Delegate GetOnBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_IHandler ()
			{
				if (cb_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I == null)
					cb_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I);
				return cb_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I;
			}

			// Wraps the borrowed holder and passes it with the position to the typed C# overload.
			static void n_OnBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Commons.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBindViewHolder (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='com.talmelix.chatkit.commons.ViewHolder'] and parameter[2][@type='int']]"
			[Register ("onBindViewHolder", "(Lcom/talmelix/chatkit/commons/ViewHolder;I)V", "GetOnBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_IHandler")]
			public virtual unsafe void OnBindViewHolder (global::Com.Talmelix.Chatkit.Commons.ViewHolder p0, int p1)
			{
				if (id_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I == IntPtr.Zero)
					id_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindViewHolder", "(Lcom/talmelix/chatkit/commons/ViewHolder;I)V");
				// The holder goes in by handle and the position by value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual for the exact type, non-virtual for subclasses, so a C# override that
				// calls the base method reaches the Java binding code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onBindViewHolder_Lcom_talmelix_chatkit_commons_ViewHolder_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindViewHolder", "(Lcom/talmelix/chatkit/commons/ViewHolder;I)V"), __args);
				// Keeps the holder wrapper alive through the call.
				GC.KeepAlive (p0);
			}

			// Delegate for Java calls of onCreateViewHolder on a managed subclass.
			static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
			// Builds the onCreateViewHolder delegate once.
			static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
			{
				if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
					cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
				return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
			}

			// Wraps the borrowed parent, calls the C# override, and returns a local handle to the
			// holder it made.
			static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (p0, p1));
			}
#pragma warning restore 0169

			static IntPtr id_onCreateViewHolder_Landroid_view_ViewGroup_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
			[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/talmelix/chatkit/commons/ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
			public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup p0, int p1)
			{
				if (id_onCreateViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
					id_onCreateViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/talmelix/chatkit/commons/ViewHolder;");
				// The parent goes in by handle and the view type int by value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
				// The Java method returns a ChatKit ViewHolder; the result is wrapped as the
				// RecyclerView holder type that the base signature requires, and the wrapper takes
				// over the local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_onCreateViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/talmelix/chatkit/commons/ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Holds the parent wrapper until Java returns.
				GC.KeepAlive (p0);
				return __ret;
			}

			// Delegate for Java calls of the adapter's own onLoadMore on a managed subclass.
			static Delegate cb_onLoadMore_II;
#pragma warning disable 0169
			// Creates the adapter's onLoadMore delegate once.
			static Delegate GetOnLoadMore_IIHandler ()
			{
				if (cb_onLoadMore_II == null)
					cb_onLoadMore_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnLoadMore_II);
				return cb_onLoadMore_II;
			}

			// Both ints arrive as plain values and go straight to the C# override.
			static void n_OnLoadMore_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadMore (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onLoadMore_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='onLoadMore' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onLoadMore", "(II)V", "GetOnLoadMore_IIHandler")]
			public virtual unsafe void OnLoadMore (int p0, int p1)
			{
				if (id_onLoadMore_II == IntPtr.Zero)
					id_onLoadMore_II = JNIEnv.GetMethodID (class_ref, "onLoadMore", "(II)V");
				// Calls the adapter's own Java onLoadMore with both ints, which is a different
				// path from the LoadMore event raised by a listener.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual for the bound type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLoadMore_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadMore", "(II)V"), __args);
			}

			// Delegate for Java calls of registerViewClickListener on a managed subclass.
			static Delegate cb_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_;
#pragma warning disable 0169
			// Builds that delegate on first use.
			static Delegate GetRegisterViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_Handler ()
			{
				if (cb_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ == null)
					cb_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_RegisterViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_);
				return cb_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_;
			}

			// The int arrives unchanged; the borrowed listener is wrapped before the C# override
			// runs.
			static void n_RegisterViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener p1 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RegisterViewClickListener (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='registerViewClickListener' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageViewClickListener&lt;MESSAGE&gt;']]"
			[Register ("registerViewClickListener", "(ILcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener;)V", "GetRegisterViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_Handler")]
			public virtual unsafe void RegisterViewClickListener (int p0, global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener p1)
			{
				if (id_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ == IntPtr.Zero)
					id_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ = JNIEnv.GetMethodID (class_ref, "registerViewClickListener", "(ILcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener;)V");
				// The int by value and the listener by its handle form the two arguments.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerViewClickListener_ILcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerViewClickListener", "(ILcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener;)V"), __args);
				// Only the listener needs keeping alive; the int was copied.
				GC.KeepAlive (p1);
			}

			// Delegate for Java calls of setDateHeadersFormatter on a managed subclass.
			static Delegate cb_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
#pragma warning disable 0169
			// Creates that delegate once.
			static Delegate GetSetDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_Handler ()
			{
				if (cb_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ == null)
					cb_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_);
				return cb_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
			}

			// Wraps the borrowed date formatter and calls the C# override.
			static void n_SetDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetDateHeadersFormatter (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='setDateHeadersFormatter' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.utils.DateFormatter.Formatter']]"
			[Register ("setDateHeadersFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V", "GetSetDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_Handler")]
			public virtual unsafe void SetDateHeadersFormatter (global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter p0)
			{
				if (id_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ == IntPtr.Zero)
					id_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_ = JNIEnv.GetMethodID (class_ref, "setDateHeadersFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V");
				// The formatter goes in through its own handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDateHeadersFormatter_Lcom_talmelix_chatkit_utils_DateFormatter_Formatter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateHeadersFormatter", "(Lcom/talmelix/chatkit/utils/DateFormatter$Formatter;)V"), __args);
				// Holds the formatter wrapper until Java has returned.
				GC.KeepAlive (p0);
			}

			// Delegate for Java calls of setLoadMoreListener on a managed subclass.
			static Delegate cb_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_;
#pragma warning disable 0169
			// Builds the setLoadMoreListener delegate on first use.
			static Delegate GetSetLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_Handler ()
			{
				if (cb_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_ == null)
					cb_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_);
				return cb_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_;
			}

			// Wraps the borrowed listener and forwards it to SetLoadMoreListener.
			static void n_SetLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnLoadMoreListener p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnLoadMoreListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetLoadMoreListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='setLoadMoreListener' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.OnLoadMoreListener']]"
			[Register ("setLoadMoreListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnLoadMoreListener;)V", "GetSetLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_Handler")]
			public virtual unsafe void SetLoadMoreListener (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnLoadMoreListener p0)
			{
				// Used directly and by the LoadMore event, which passes its implementor here or
				// null when the last handler leaves.
				if (id_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_ == IntPtr.Zero)
					id_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnLoadMoreListener;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnLoadMoreListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadMoreListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnLoadMoreListener;)V"), __args);
				GC.KeepAlive (p0);
			}

			// The implementor behind the LoadMore event, held weakly so that this field alone does
			// not keep it alive.
			WeakReference weak_implementor_SetLoadMoreListener;

			// C# event over the Java load-more listener. EventHelper creates one implementor for
			// all handlers and registers it with SetLoadMoreListener only when none is held yet.
			public event EventHandler<LoadMoreEventArgs> LoadMore {
				// Reuses the implementor the weak reference still points to; otherwise it creates
				// one, registers it through SetLoadMoreListener and stores a new weak reference.
				// The handler is then added to it.
				add {
					global::Java.Interop.EventHelper.AddEventHandler<IOnLoadMoreListener, IOnLoadMoreListenerImplementor> (
							ref weak_implementor_SetLoadMoreListener,
							__CreateIOnLoadMoreListenerImplementor,
							SetLoadMoreListener,
							__h => __h.Handler += value);
				}
				// Removes the handler from the held implementor. When __IsEmpty reports no
				// handlers left, SetLoadMoreListener(null) detaches it from the Java adapter.
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<IOnLoadMoreListener, IOnLoadMoreListenerImplementor> (
							ref weak_implementor_SetLoadMoreListener,
							IOnLoadMoreListenerImplementor.__IsEmpty,
							__v => SetLoadMoreListener (null),
							__h => __h.Handler -= value);
				}
			}

			// Factory for EventHelper; the adapter becomes the sender of every LoadMore event.
			IOnLoadMoreListenerImplementor __CreateIOnLoadMoreListenerImplementor ()
			{
				return new IOnLoadMoreListenerImplementor (this);
			}

			// Delegate for Java calls of setOnMessageClickListener on a managed subclass.
			static Delegate cb_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_;
#pragma warning disable 0169
			// Creates that delegate once.
			static Delegate GetSetOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_Handler ()
			{
				if (cb_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_ == null)
					cb_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_);
				return cb_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_;
			}

			// Wraps the borrowed click listener and calls the C# setter.
			static void n_SetOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMessageClickListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='setOnMessageClickListener' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageClickListener']]"
			[Register ("setOnMessageClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageClickListener;)V", "GetSetOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_Handler")]
			public virtual unsafe void SetOnMessageClickListener (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageClickListener p0)
			{
				if (id_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_ == IntPtr.Zero)
					id_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMessageClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageClickListener;)V");
				// The listener goes in by its handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the bound type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnMessageClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMessageClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageClickListener;)V"), __args);
				// Holds the listener wrapper until the call returns.
				GC.KeepAlive (p0);
			}

			WeakReference weak_implementor_SetOnMessageClickListener;

			public event EventHandler<MessageClickEventArgs> MessageClick {
				add {
					global::Java.Interop.EventHelper.AddEventHandler<IOnMessageClickListener, IOnMessageClickListenerImplementor> (
							ref weak_implementor_SetOnMessageClickListener,
							__CreateIOnMessageClickListenerImplementor,
							SetOnMessageClickListener,
							__h => __h.Handler += value);
				}
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<IOnMessageClickListener, IOnMessageClickListenerImplementor> (
							ref weak_implementor_SetOnMessageClickListener,
							IOnMessageClickListenerImplementor.__IsEmpty,
							__v => SetOnMessageClickListener (null),
							__h => __h.Handler -= value);
				}
			}

			IOnMessageClickListenerImplementor __CreateIOnMessageClickListenerImplementor ()
			{
				return new IOnMessageClickListenerImplementor (this);
			}

			// Delegate for Java calls of setOnMessageLongClickListener on a managed subclass.
			static Delegate cb_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_;
#pragma warning disable 0169
			// Builds that delegate on the first request.
			static Delegate GetSetOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_Handler ()
			{
				if (cb_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_ == null)
					cb_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_);
				return cb_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_;
			}

			// Wraps the borrowed long-click listener and forwards it.
			static void n_SetOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMessageLongClickListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='setOnMessageLongClickListener' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageLongClickListener']]"
			[Register ("setOnMessageLongClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageLongClickListener;)V", "GetSetOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_Handler")]
			public virtual unsafe void SetOnMessageLongClickListener (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageLongClickListener p0)
			{
				if (id_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_ == IntPtr.Zero)
					id_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMessageLongClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageLongClickListener;)V");
				// One argument, the listener, passed by handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same exact-or-subclass dispatch as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnMessageLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageLongClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMessageLongClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageLongClickListener;)V"), __args);
				// Keeps the listener wrapper alive until Java returns.
				GC.KeepAlive (p0);
			}

			WeakReference weak_implementor_SetOnMessageLongClickListener;

			public event EventHandler<MessageLongClickEventArgs> MessageLongClick {
				add {
					global::Java.Interop.EventHelper.AddEventHandler<IOnMessageLongClickListener, IOnMessageLongClickListenerImplementor> (
							ref weak_implementor_SetOnMessageLongClickListener,
							__CreateIOnMessageLongClickListenerImplementor,
							SetOnMessageLongClickListener,
							__h => __h.Handler += value);
				}
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<IOnMessageLongClickListener, IOnMessageLongClickListenerImplementor> (
							ref weak_implementor_SetOnMessageLongClickListener,
							IOnMessageLongClickListenerImplementor.__IsEmpty,
							__v => SetOnMessageLongClickListener (null),
							__h => __h.Handler -= value);
				}
			}

			IOnMessageLongClickListenerImplementor __CreateIOnMessageLongClickListenerImplementor ()
			{
				return new IOnMessageLongClickListenerImplementor (this);
			}

			// Delegate for Java calls of setOnMessageViewClickListener on a managed subclass.
			static Delegate cb_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_;
#pragma warning disable 0169
			// Creates that delegate on first use.
			static Delegate GetSetOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_Handler ()
			{
				if (cb_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ == null)
					cb_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_);
				return cb_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_;
			}

			// Wraps the borrowed view-click listener and calls the C# setter.
			static void n_SetOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMessageViewClickListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='setOnMessageViewClickListener' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageViewClickListener']]"
			[Register ("setOnMessageViewClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener;)V", "GetSetOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_Handler")]
			public virtual unsafe void SetOnMessageViewClickListener (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewClickListener p0)
			{
				if (id_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ == IntPtr.Zero)
					id_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMessageViewClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener;)V");
				// The listener is passed through its own handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnMessageViewClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMessageViewClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewClickListener;)V"), __args);
				// Holds the listener wrapper through the call.
				GC.KeepAlive (p0);
			}

			WeakReference weak_implementor_SetOnMessageViewClickListener;

			public event EventHandler<MessageViewClickEventArgs> MessageViewClick {
				add {
					global::Java.Interop.EventHelper.AddEventHandler<IOnMessageViewClickListener, IOnMessageViewClickListenerImplementor> (
							ref weak_implementor_SetOnMessageViewClickListener,
							__CreateIOnMessageViewClickListenerImplementor,
							SetOnMessageViewClickListener,
							__h => __h.Handler += value);
				}
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<IOnMessageViewClickListener, IOnMessageViewClickListenerImplementor> (
							ref weak_implementor_SetOnMessageViewClickListener,
							IOnMessageViewClickListenerImplementor.__IsEmpty,
							__v => SetOnMessageViewClickListener (null),
							__h => __h.Handler -= value);
				}
			}

			IOnMessageViewClickListenerImplementor __CreateIOnMessageViewClickListenerImplementor ()
			{
				return new IOnMessageViewClickListenerImplementor (this);
			}

			// Delegate for Java calls of setOnMessageViewLongClickListener on a managed subclass.
			static Delegate cb_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_;
#pragma warning disable 0169
			// Builds that delegate once.
			static Delegate GetSetOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_Handler ()
			{
				if (cb_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_ == null)
					cb_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_);
				return cb_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_;
			}

			// Wraps the borrowed view-long-click listener and forwards it.
			static void n_SetOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMessageViewLongClickListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='setOnMessageViewLongClickListener' and count(parameter)=1 and parameter[1][@type='com.talmelix.chatkit.messages.MessagesListAdapter.OnMessageViewLongClickListener']]"
			[Register ("setOnMessageViewLongClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewLongClickListener;)V", "GetSetOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_Handler")]
			public virtual unsafe void SetOnMessageViewLongClickListener (global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter.IOnMessageViewLongClickListener p0)
			{
				if (id_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_ == IntPtr.Zero)
					id_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMessageViewLongClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewLongClickListener;)V");
				// A single listener argument, passed by handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for the bound type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnMessageViewLongClickListener_Lcom_talmelix_chatkit_messages_MessagesListAdapter_OnMessageViewLongClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMessageViewLongClickListener", "(Lcom/talmelix/chatkit/messages/MessagesListAdapter$OnMessageViewLongClickListener;)V"), __args);
				// Keeps the listener wrapper alive until Java has returned.
				GC.KeepAlive (p0);
			}

			WeakReference weak_implementor_SetOnMessageViewLongClickListener;

			public event EventHandler<MessageViewLongClickEventArgs> MessageViewLongClick {
				add {
					global::Java.Interop.EventHelper.AddEventHandler<IOnMessageViewLongClickListener, IOnMessageViewLongClickListenerImplementor> (
							ref weak_implementor_SetOnMessageViewLongClickListener,
							__CreateIOnMessageViewLongClickListenerImplementor,
							SetOnMessageViewLongClickListener,
							__h => __h.Handler += value);
				}
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<IOnMessageViewLongClickListener, IOnMessageViewLongClickListenerImplementor> (
							ref weak_implementor_SetOnMessageViewLongClickListener,
							IOnMessageViewLongClickListenerImplementor.__IsEmpty,
							__v => SetOnMessageViewLongClickListener (null),
							__h => __h.Handler -= value);
				}
			}

			IOnMessageViewLongClickListenerImplementor __CreateIOnMessageViewLongClickListenerImplementor ()
			{
				return new IOnMessageViewLongClickListenerImplementor (this);
			}

			// Delegate for Java calls of unselectAllItems on a managed subclass.
			static Delegate cb_unselectAllItems;
#pragma warning disable 0169
			// Creates the unselectAllItems delegate once.
			static Delegate GetUnselectAllItemsHandler ()
			{
				if (cb_unselectAllItems == null)
					cb_unselectAllItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnselectAllItems);
				return cb_unselectAllItems;
			}

			// Wraps only the receiver, since there are no arguments.
			static void n_UnselectAllItems (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UnselectAllItems ();
			}
#pragma warning restore 0169

			static IntPtr id_unselectAllItems;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='unselectAllItems' and count(parameter)=0]"
			[Register ("unselectAllItems", "()V", "GetUnselectAllItemsHandler")]
			public virtual unsafe void UnselectAllItems ()
			{
				if (id_unselectAllItems == IntPtr.Zero)
					id_unselectAllItems = JNIEnv.GetMethodID (class_ref, "unselectAllItems", "()V");
				// No arguments; the exact-or-subclass test alone picks the kind of call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unselectAllItems);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unselectAllItems", "()V"));
			}

			// Delegate for Java calls of update with one message on a managed subclass.
			static Delegate cb_update_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			// Builds that delegate on first use.
			static Delegate GetUpdate_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_update_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_update_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_update_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			// Wraps the borrowed message and calls the one-argument Update.
			static void n_Update_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Update (p0);
			}
#pragma warning restore 0169

			static IntPtr id_update_Lcom_talmelix_chatkit_commons_models_IMessage_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='update' and count(parameter)=1 and parameter[1][@type='MESSAGE']]"
			[Register ("update", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetUpdate_Lcom_talmelix_chatkit_commons_models_IMessage_Handler")]
			public virtual unsafe void Update (global::Java.Lang.Object p0)
			{
				if (id_update_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_update_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				// The message becomes a local handle owned here and freed in finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual for the exact type, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_update_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lcom/talmelix/chatkit/commons/models/IMessage;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			// Delegate for Java calls of update with an id and a message on a managed subclass.
			static Delegate cb_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_;
#pragma warning disable 0169
			// Creates that delegate once.
			static Delegate GetUpdate_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_Handler ()
			{
				if (cb_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ == null)
					cb_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_);
				return cb_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_;
			}

			// Converts the borrowed Java id string to C#, wraps the message, and calls the
			// two-argument Update.
			static void n_Update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Messages.MessagesListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Update (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='MESSAGE']]"
			[Register ("update", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)V", "GetUpdate_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_Handler")]
			public virtual unsafe void Update (string p0, global::Java.Lang.Object p1)
			{
				if (id_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ == IntPtr.Zero)
					id_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)V");
				// Two local references are made, a new Java string for the id and a handle for the
				// message; both are deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// The same dispatch rule as the one-argument overload.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_update_Ljava_lang_String_Lcom_talmelix_chatkit_commons_models_IMessage_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Ljava/lang/String;Lcom/talmelix/chatkit/commons/models/IMessage;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					// Only the message wrapper is kept alive; the id was passed as a new Java
					// string.
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.Wrapper']"
			[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessagesListAdapter$Wrapper", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
			public class Wrapper : global::Java.Lang.Object {
			// Field ID of the Wrapper's isSelected boolean, looked up on first access and shared
			// by all wrappers.
			static IntPtr isSelected_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.Wrapper']/field[@name='isSelected']"
			[Register ("isSelected")]
			protected bool IsSelected {
				// Reads the live Java boolean on every access.
				get {
					if (isSelected_jfieldId == IntPtr.Zero)
						isSelected_jfieldId = JNIEnv.GetFieldID (class_ref, "isSelected", "Z");
					var __ret = JNIEnv.GetBooleanField (Handle, isSelected_jfieldId);
					return __ret;
				}
				// Writes the boolean straight into the Java field; a primitive needs no reference
				// cleanup.
				set {
					if (isSelected_jfieldId == IntPtr.Zero)
						isSelected_jfieldId = JNIEnv.GetFieldID (class_ref, "isSelected", "Z");
					JNIEnv.SetField (Handle, isSelected_jfieldId, value);
				}
			}
			// Field ID of the wrapped item field, typed Object in Java because its type parameter
			// is erased.
			static IntPtr item_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessagesListAdapter.Wrapper']/field[@name='item']"
			[Register ("item")]
			protected global::Java.Lang.Object Item {
				// Returns the managed peer of the current item, taking over the field's local
				// reference.
				get {
					if (item_jfieldId == IntPtr.Zero)
						item_jfieldId = JNIEnv.GetFieldID (class_ref, "item", "Ljava/lang/Object;");
					global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, item_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}
				// Stores a new item through a local handle that is freed in finally even if
				// SetField throws.
				set {
					if (item_jfieldId == IntPtr.Zero)
						item_jfieldId = JNIEnv.GetFieldID (class_ref, "item", "Ljava/lang/Object;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, item_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached global handle of the nested Wrapper class.
			internal static IntPtr java_class_handle;
			// Resolves the Wrapper class once and returns the cached handle afterwards.
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessagesListAdapter$Wrapper", ref java_class_handle);
				}
			}

			// The Java class this peer binds to.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Wrapper); }
			}

			// The only constructor here adopts an existing handle, so a Wrapper can only wrap one
			// that Java created.
			protected Wrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			} // Com.Talmelix.Chatkit.Messages.MessagesListAdapter.Wrapper
	} // Com.Talmelix.Chatkit.Messages.MessagesListAdapter
}
