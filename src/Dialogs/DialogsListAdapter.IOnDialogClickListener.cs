/*
 * Connects the adapter's Java click listener interface to C# in three ways. The interface lets C#
 * code implement the listener. An invoker wraps a listener made in Java so C# can call it. An
 * implementor, together with the DialogClick event, lets C# handlers receive clicks. A Java click
 * reaches C# through the implementor's Java object, which calls OnDialogClick, which raises
 * Handler with the adapter as sender and the dialog in DialogClickEventArgs.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace Com.Talmelix.Chatkit.Dialogs
{
	public partial class DialogsListAdapter
	{
		/// <summary>
		/// Interface definition for a callback to be invoked when an item in this
		/// RecyclerView has been clicked.
		/// </summary>
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener", "", "Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters(new string[] { "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
		public interface IOnDialogClickListener : IJavaObject, IDisposable
		{
			// The connector named here is defined on the invoker type, which holds the n_ callback
			// for this method.
			[Register("onDialogClick", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetOnDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_Handler:Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnDialogClick(Java.Lang.Object p0);
		}

		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener", DoNotGenerateAcw = true)]
		internal class IOnDialogClickListenerInvoker : Java.Lang.Object, IOnDialogClickListener
		{
			/// <summary>
			/// Global reference to the runtime class of the wrapped object rather than the
			/// interface, so method IDs resolve on the actual implementation. It is freed in
			/// Dispose.
			/// </summary>
			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDialogClickListenerInvoker); }
			}

			public static IOnDialogClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IOnDialogClickListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface is rejected with an InvalidCastException naming its class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.dialogs.DialogsListAdapter.OnDialogClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference before the base releases the object handle, and
			/// zeroes it so a second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDialogClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// Promotes the local class reference from GetObjectClass to a global one held for
				// the invoker's lifetime, then frees the local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_;
			static Delegate GetOnDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_Handler ()
			{
				if (cb_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
					cb_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_));
				return cb_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_;
			}

			/// <summary>
			/// Called when Java invokes onDialogClick on a C# implementation. It looks up the C#
			/// listener from the Java this and passes it the wrapped dialog.
			/// </summary>
			static void n_OnDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<IOnDialogClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDialogClick (dialog);
			}

			/// <summary>
			/// An instance field, not a static one, because class_ref can differ between wrapped
			/// objects and a method ID belongs to one class.
			/// </summary>
			IntPtr id_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_;

			/// <summary>
			/// Calls onDialogClick virtually on the wrapped Java object, then deletes the local
			/// reference made for the dialog.
			/// </summary>
			public unsafe void OnDialogClick (Java.Lang.Object p0)
			{
				if (id_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
					id_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "onDialogClick", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onDialogClick_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// The interface class used by Validate, resolved by the static initializer before
			/// Validate first reads it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogClickListener");
		}

		/// <summary>
		/// Event data carrying the clicked dialog as a Java.Lang.Object.
		/// </summary>
		public class DialogClickEventArgs: EventArgs
		{
			private Java.Lang.Object p0;

			public DialogClickEventArgs(Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			public Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener whose peer class is the one named in the Register attribute. Each
		/// Java call to onDialogClick on that peer lands in OnDialogClick below.
		/// </summary>
		[Register("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogClickListenerImplementor")]
		internal sealed class IOnDialogClickListenerImplementor : Java.Lang.Object, IOnDialogClickListener
		{
			private object sender;

			public EventHandler<DialogClickEventArgs> Handler;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor before storing sender, so
			/// Handle is valid once the constructor returns.
			/// </summary>
			public IOnDialogClickListenerImplementor(object sender)
				: base(
					JNIEnv.StartCreateInstance("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnDialogClick(Java.Lang.Object p0)
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the call cannot cause a null invocation.
				EventHandler<DialogClickEventArgs> handler = this.Handler;
				if (handler != null)
					handler(this.sender, new DialogClickEventArgs(p0));
			}

			/// <summary>
			/// Used by the remove accessor to tell when the last handler is gone and the adapter's
			/// listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty(IOnDialogClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// The implementor behind the DialogClick event, held weakly.
		WeakReference weak_implementor_IOnDialogClickListener;

		// C# event over the Java dialog-click listener; the first handler sets one implementor on the
		// adapter and removing the last one unsets it.
		public event EventHandler<DialogClickEventArgs> DialogClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnDialogClickListener, IOnDialogClickListenerImplementor> (
						ref weak_implementor_IOnDialogClickListener,
						__CreateIOnDialogClickListenerImplementor,
						__v => OnDialogClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// When the last handler is removed, the adapter's listener is set to null. If no
				// live implementor is held, the remove accessor returns without doing anything.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnDialogClickListener, IOnDialogClickListenerImplementor> (
						ref weak_implementor_IOnDialogClickListener,
						IOnDialogClickListenerImplementor.__IsEmpty,
						__v => OnDialogClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory given to AddEventHandler, called only when no live implementor exists. It passes
		/// the adapter as the sender for every event.
		/// </summary>
		IOnDialogClickListenerImplementor __CreateIOnDialogClickListenerImplementor ()
		{
			return new IOnDialogClickListenerImplementor (this);
		}
	}
}
