/*
 * Binds MessageHolders and its nested holder types: an empty marker interface, an abstract base
 * holder that derives from the commons ViewHolder, a concrete incoming text holder whose OnBind
 * calls the Java method, and an outgoing text holder that inherits that OnBind. Each nested class
 * hides the class handle fields of its parent with its own. As a result, ThresholdClass and the
 * GetType check in OnBind use the Java class that matches the actual binding type, not the class
 * of the parent.
 */
using System;
using Android.Runtime;

namespace Com.Talmelix.Chatkit.Messages
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessageHolders']"
	[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessageHolders", DoNotGenerateAcw=true)]
	public class MessageHolders : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessageHolders", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageHolders); }
		}

		protected MessageHolders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmelix.chatkit.messages']/interface[@name='MessageHolders.DefaultMessageViewHolder']"
		[Register ("com/talmelix/chatkit/messages/MessageHolders$DefaultMessageViewHolder", "", "")]
		public interface IDefaultMessageViewHolder : IJavaObject, IDisposable {
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessageHolders.BaseMessageViewHolder']"
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessageHolders$BaseMessageViewHolder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"MESSAGE extends com.talmelix.chatkit.commons.models.IMessage"})]
		public abstract class BaseMessageViewHolder : global::Com.Talmelix.Chatkit.Commons.ViewHolder {

			// new hides the fields of the commons ViewHolder, so this type caches the handle of
			// MessageHolders$BaseMessageViewHolder rather than that of its parent.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessageHolders$BaseMessageViewHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BaseMessageViewHolder); }
			}

			protected BaseMessageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessageHolders.IncomingTextMessageViewHolder']"
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessageHolders$IncomingTextMessageViewHolder", DoNotGenerateAcw=true)]
		public class IncomingTextMessageViewHolder : BaseMessageViewHolder {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessageHolders$IncomingTextMessageViewHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IncomingTextMessageViewHolder); }
			}

			protected IncomingTextMessageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the method id of onBind on this class; it is filled on the first call and
			/// reused afterward.
			/// </summary>
			static IntPtr id_onBind_Ljava_lang_Object_;
			[Register ("onBind", "(Ljava/lang/Object;)V", "GetOnBind_Ljava_lang_Object_Handler")]
			public override unsafe void OnBind (global::Java.Lang.Object p0)
			{
				if (id_onBind_Ljava_lang_Object_ == IntPtr.Zero)
					id_onBind_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Ljava/lang/Object;)V");
				// A single stack-allocated JValue holds the handle of p0 for the JNI call, and it
				// goes away when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// If the object is exactly this binding type, a virtual Java call is enough. If it
				// is a managed subclass calling base.OnBind, such as the StarHolder of the app, a
				// virtual call would reach the Java peer's override and land back in the managed
				// OnBind, repeating without end. In that case the nonvirtual call runs the Java
				// implementation of ThresholdClass instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onBind_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Ljava/lang/Object;)V"), __args);
				// Keeps p0 reachable until the Java call has returned, because __args holds only
				// its handle and not a reference the collector can see.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.messages']/class[@name='MessageHolders.OutcomingTextMessageViewHolder']"
		[global::Android.Runtime.Register ("com/talmelix/chatkit/messages/MessageHolders$OutcomingTextMessageViewHolder", DoNotGenerateAcw=true)]
		public class OutcomingTextMessageViewHolder : IncomingTextMessageViewHolder {

			/// <summary>
			/// Its own class handle and ThresholdType mean that, when the inherited OnBind runs on
			/// an object of exactly this type, GetType equals ThresholdType and the call is
			/// virtual. On a subclass of it, the call is nonvirtual against this Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/messages/MessageHolders$OutcomingTextMessageViewHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OutcomingTextMessageViewHolder); }
			}

			protected OutcomingTextMessageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
