/*
 * Brings the adapter's Java long-press listener interface into C#. The interface is for C#
 * implementations. The invoker wraps a listener that only exists in Java. The implementor turns
 * Java's onDialogLongClick into the DialogLongClick event, with the adapter as sender and the
 * dialog in DialogLongClickEventArgs. The event attaches its implementor through the adapter's
 * SetOnDialogLongClickListener method, because the adapter's OnLongItemClickListener property has
 * only a getter.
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
using Com.Talmelix.Chatkit.Dialogs;

namespace Com.Talmelix.Chatkit.Dialogs
{
	// INTERFACES
	public partial class DialogsListAdapter
	{
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener", "", "Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogLongClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters(new global::System.String[]{ "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
		public interface IOnDialogLongClickListener: IJavaObject, IDisposable
		{

			// The handler string names the invoker type, where the connector and n_ callback for
			// this method are defined.
			[Register("onDialogLongClick", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetOnDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_Handler:Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogLongClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnDialogLongClick (Java.Lang.Object p0);
		}

		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener", DoNotGenerateAcw = true)]
		internal class IOnDialogLongClickListenerInvoker : Java.Lang.Object, IOnDialogLongClickListener
		{
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped listener, owned by this
			/// invoker and released in Dispose.
			/// </summary>
			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDialogLongClickListenerInvoker); }
			}

			/// <summary>
			/// Wraps a raw handle as the interface, reusing an existing C# peer when one exists.
			/// </summary>
			public static IOnDialogLongClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IOnDialogLongClickListener>(handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the long-click interface before the base constructor takes
			/// it, and throws InvalidCastException with the actual Java class name if it does not
			/// match.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.dialogs.DialogsListAdapter.OnDialogLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Clears the class reference first, then lets the base release the object handle.
			/// Zeroing the field makes a repeated Dispose harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After validation, this records the object's class as a global reference, because the
			/// local one from GetObjectClass is deleted at once.
			/// </summary>
			public IOnDialogLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_;
			static Delegate GetOnDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_Handler ()
			{
				if (cb_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
					cb_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_));
				return cb_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_;
			}

			/// <summary>
			/// Entry for Java calls to onDialogLongClick on a C# implementation. Neither the
			/// listener handle nor the dialog handle is owned here.
			/// </summary>
			static void n_OnDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<IOnDialogLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDialogLongClick (dialog);
			}

			/// <summary>
			/// Per-instance method ID, resolved on the wrapped object's own class.
			/// </summary>
			IntPtr id_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_;

			/// <summary>
			/// Calls onDialogLongClick on the Java object, giving the dialog a local reference that
			/// is deleted after the call returns.
			/// </summary>
			public unsafe void OnDialogLongClick (Java.Lang.Object p0)
			{
				if (id_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
					id_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "onDialogLongClick", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onDialogLongClick_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// The long-click interface class checked by Validate, found by the static initializer.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogLongClickListener");
		}

		/// <summary>
		/// Event data holding the long-pressed dialog.
		/// </summary>
		public class DialogLongClickEventArgs: EventArgs
		{
			private Java.Lang.Object p0;

			public DialogLongClickEventArgs(Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			public Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Implements the Java interface through the peer class named in the attribute, so Java can
		/// call OnDialogLongClick on it directly.
		/// </summary>
		[Register("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogLongClickListenerImplementor")]
		internal sealed class IOnDialogLongClickListenerImplementor : Java.Lang.Object, IOnDialogLongClickListener
		{
			private object sender;

			public EventHandler<DialogLongClickEventArgs> Handler;

			/// <summary>
			/// The Java peer is created and its constructor finished before sender is set, so
			/// Handle is usable right away.
			/// </summary>
			public IOnDialogLongClickListenerImplementor(object sender)
				: base(
					JNIEnv.StartCreateInstance("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogLongClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnDialogLongClick(Java.Lang.Object p0)
			{
				// Reads Handler once, so a handler removed concurrently cannot be invoked as null.
				EventHandler<DialogLongClickEventArgs> handler = this.Handler;
				if (handler != null)
					handler(this.sender, new DialogLongClickEventArgs(p0));
			}

			/// <summary>
			/// Tells RemoveEventHandler that no C# handler remains, which triggers clearing the
			/// adapter's listener.
			/// </summary>
			internal static bool __IsEmpty(IOnDialogLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// The implementor behind the DialogLongClick event, held weakly.
		WeakReference weak_implementor_IOnDialogLongClickListener;

		// C# event over the Java dialog long-press listener; the first handler sets one implementor on the
		// adapter and removing the last one unsets it.
		public event EventHandler<DialogLongClickEventArgs> DialogLongClick {
			add {
				// Passes the adapter's SetOnDialogLongClickListener method as the setter; it runs
				// only when a new implementor has to be created.
				global::Java.Interop.EventHelper.AddEventHandler<IOnDialogLongClickListener, IOnDialogLongClickListenerImplementor> (
						ref weak_implementor_IOnDialogLongClickListener,
						__CreateIOnDialogLongClickListenerImplementor,
						SetOnDialogLongClickListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnDialogLongClickListener, IOnDialogLongClickListenerImplementor> (
						ref weak_implementor_IOnDialogLongClickListener,
						IOnDialogLongClickListenerImplementor.__IsEmpty,
						__v => SetOnDialogLongClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the implementor with this adapter as the sender of its events.
		/// </summary>
		IOnDialogLongClickListenerImplementor __CreateIOnDialogLongClickListenerImplementor ()
		{
			return new IOnDialogLongClickListenerImplementor (this);
		}
	}
}
