/*
 * Brings the adapter's Java view long-press listener interface into C#. Its callback carries the
 * pressed View and the dialog. The interface serves C# implementations, the invoker wraps a
 * Java-only listener so C# can call it, and the implementor raises the DialogViewLongClick event
 * with the adapter as sender. On the first handler, the event creates one implementor and stores
 * it in the adapter's OnDialogViewLongClickListener property; it clears that property to null when
 * the last handler is removed.
 */
using Android.Runtime;
using Android.Views;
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
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener", "", "Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogViewLongClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters(new string[] { "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
		public interface IOnDialogViewLongClickListener : IJavaObject, IDisposable
		{
			// Takes a View and a dialog. The connector for calls from Java lives on the invoker
			// named in the handler string.
			[Register("onDialogViewLongClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetOnDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_Handler:Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogViewLongClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnDialogViewLongClick(View p0, Java.Lang.Object p1);
		}

		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener", DoNotGenerateAcw = true)]
		internal class IOnDialogViewLongClickListenerInvoker : Java.Lang.Object, IOnDialogViewLongClickListener
		{
			/// <summary>
			/// The wrapped object's concrete Java class, held as a global reference until Dispose.
			/// </summary>
			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDialogViewLongClickListenerInvoker); }
			}

			/// <summary>
			/// Returns the C# peer of a handle as this interface, creating an invoker when none
			/// exists.
			/// </summary>
			public static IOnDialogViewLongClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IOnDialogViewLongClickListener>(handle, transfer);
			}

			/// <summary>
			/// Rejects, with InvalidCastException, any object that does not implement the view
			/// long-click interface. Because it runs inside the base constructor call, nothing is
			/// stored for a rejected handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.dialogs.DialogsListAdapter.OnDialogViewLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference only when one is set, zeroes it, and then calls the base
			/// so the object handle is released too.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Converts the local class reference from GetObjectClass into a global one that
			/// outlives this call, then deletes the local reference.
			/// </summary>
			public IOnDialogViewLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_;
			static Delegate GetOnDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_Handler ()
			{
				if (cb_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
					cb_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_));
				return cb_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_;
			}

			/// <summary>
			/// Java-to-C# path: looks up the C# listener for the Java this, wraps the view and the
			/// dialog, and calls OnDialogViewLongClick.
			/// </summary>
			static void n_OnDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = Java.Lang.Object.GetObject<IOnDialogViewLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
				var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDialogViewLongClick (view, dialog);
			}

			/// <summary>
			/// Cached per instance, since the ID comes from this object's own class reference.
			/// </summary>
			IntPtr id_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_;

			/// <summary>
			/// Calls Java onDialogViewLongClick on the wrapped object.
			/// </summary>
			public unsafe void OnDialogViewLongClick (View p0, Java.Lang.Object p1)
			{
				if (id_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
					id_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "onDialogViewLongClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IDialog;)V");
				// The dialog gets a temporary local reference, deleted right after the call; the
				// view is passed by its existing handle.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (p0);
				args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onDialogViewLongClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// The interface class that Validate checks, resolved by the static initializer.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewLongClickListener");
		}

		/// <summary>
		/// Event data with the long-pressed View as P0 and the dialog as P1.
		/// </summary>
		public class DialogViewLongClickEventArgs: EventArgs
		{
			private Android.Views.View p0;
			private Java.Lang.Object p1;

			public DialogViewLongClickEventArgs(Android.Views.View p0, Java.Lang.Object p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public Android.Views.View P0 {
				get { return p0; }
			}

			public Java.Lang.Object P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java-callable listener whose peer class is named in the attribute. The adapter stores it
		/// as its view long-click listener.
		/// </summary>
		[Register("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogViewLongClickListenerImplementor")]
		internal sealed class IOnDialogViewLongClickListenerImplementor: Java.Lang.Object, IOnDialogViewLongClickListener
		{
			private object sender;

			public EventHandler<DialogViewLongClickEventArgs> Handler;

			/// <summary>
			/// The Java peer exists before sender is assigned, so the object is ready for Java
			/// callbacks once construction ends.
			/// </summary>
			public IOnDialogViewLongClickListenerImplementor(object sender)
				: base(
					JNIEnv.StartCreateInstance("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogViewLongClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnDialogViewLongClick(Android.Views.View p0, Java.Lang.Object p1)
			{
				// Reads Handler into a local, so a handler removed on another path cannot make the
				// invocation fail on null.
				EventHandler<DialogViewLongClickEventArgs> handler = this.Handler;
				if (handler != null)
					handler(this.sender, new DialogViewLongClickEventArgs(p0, p1));
			}

			/// <summary>
			/// Reports that no C# handler is left, which tells the event to clear the adapter's
			/// listener.
			/// </summary>
			internal static bool __IsEmpty(IOnDialogViewLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// The implementor behind the DialogViewLongClick event, held weakly.
		WeakReference weak_implementor_IOnDialogViewLongClickListener;

		// C# event over the Java view long-press listener; the first handler sets one implementor on the
		// adapter and removing the last one unsets it.
		public event EventHandler<DialogViewLongClickEventArgs> DialogViewLongClick {
			add {
				// A fresh implementor is made and set on the adapter only when the weak reference
				// holds none. Handlers are always added to that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<IOnDialogViewLongClickListener, IOnDialogViewLongClickListenerImplementor> (
						ref weak_implementor_IOnDialogViewLongClickListener,
						__CreateIOnDialogViewLongClickListenerImplementor,
						__v => OnDialogViewLongClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// When the last handler is removed, the adapter's listener is set to null; with no
				// live implementor, nothing happens.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnDialogViewLongClickListener, IOnDialogViewLongClickListenerImplementor> (
						ref weak_implementor_IOnDialogViewLongClickListener,
						IOnDialogViewLongClickListenerImplementor.__IsEmpty,
						__v => OnDialogViewLongClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor with this adapter as the sender of its events.
		/// </summary>
		IOnDialogViewLongClickListenerImplementor __CreateIOnDialogViewLongClickListenerImplementor ()
		{
			return new IOnDialogViewLongClickListenerImplementor (this);
		}
	}
}
