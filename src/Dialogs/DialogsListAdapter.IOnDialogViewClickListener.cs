/*
 * Brings the adapter's Java view-click listener interface into C#. Its callback carries both a
 * View and a dialog. A C# class can implement the interface, a listener made only in Java is
 * reached through the invoker, and the implementor turns Java's onDialogViewClick into the
 * DialogViewClick event. The event's arguments hold the view as P0 and the dialog as P1, and the
 * adapter is the sender. The event sets and clears the listener through the adapter's
 * OnDialogViewClickListener property.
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
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener", "", "Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogViewClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters(new string[] { "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
		public interface IOnDialogViewClickListener: IJavaObject, IDisposable
		{
			// The signature takes a View and a dialog. The handler string points at the invoker,
			// which holds the connector for Java-to-C# calls.
			[Register("onDialogViewClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetOnDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_Handler:Com.Talmelix.Chatkit.Dialogs.DialogsListAdapter/IOnDialogViewClickListenerInvoker, Naxam.ChatKit.Droid")]
			void OnDialogViewClick(Android.Views.View p0, Java.Lang.Object p1);
		}

		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener", DoNotGenerateAcw = true)]
		internal class IOnDialogViewClickListenerInvoker: Java.Lang.Object, IOnDialogViewClickListener
		{
			/// <summary>
			/// Global reference to the wrapped listener's own Java class; released in Dispose.
			/// </summary>
			private IntPtr class_ref;

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return typeof(IOnDialogViewClickListenerInvoker); }
			}

			/// <summary>
			/// Returns the C# peer for a handle, built through the invoker when the Java object has
			/// none.
			/// </summary>
			public static IOnDialogViewClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IOnDialogViewClickListener>(handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's real Java class, when the handle
			/// does not implement the view-click interface. This runs before the base constructor
			/// keeps the handle.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.talmelix.chatkit.dialogs.DialogsListAdapter.OnDialogViewClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once, then hands off to the base to drop the
			/// object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Holds the object's class as a global reference, because GetObjectClass returns a
			/// local one that is deleted straight away.
			/// </summary>
			public IOnDialogViewClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
				: base(Validate(handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate cb_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_;
			static Delegate GetOnDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_Handler()
			{
				if (cb_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
					cb_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_));
				return cb_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_;
			}

			/// <summary>
			/// Java calls into a C# implementation land here. Both the view and the dialog are
			/// wrapped without taking ownership, then passed on in the same order.
			/// </summary>
			static void n_OnDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = Java.Lang.Object.GetObject<IOnDialogViewClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var view = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
				var dialog = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDialogViewClick(view, dialog);
			}

			/// <summary>
			/// Method ID kept per instance, because it is resolved on this object's own class_ref.
			/// </summary>
			IntPtr id_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_;

			/// <summary>
			/// Calls the Java onDialogViewClick with two arguments.
			/// </summary>
			public unsafe void OnDialogViewClick(Android.Views.View p0, Java.Lang.Object p1)
			{
				if (id_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
					id_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID(class_ref, "onDialogViewClick", "(Landroid/view/View;Lcom/talmelix/chatkit/commons/models/IDialog;)V");
				// Only the dialog gets its own local reference; the view goes in by its existing
				// handle. That reference is deleted once the call returns.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_p1);
				JNIEnv.CallVoidMethod(Handle, id_onDialogViewClick_Landroid_view_View_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
				JNIEnv.DeleteLocalRef(native_p1);
			}

			/// <summary>
			/// The view-click interface class used by Validate, loaded by the static initializer.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/talmelix/chatkit/dialogs/DialogsListAdapter$OnDialogViewClickListener");
		}

		/// <summary>
		/// Event data with the clicked View as P0 and the dialog as P1.
		/// </summary>
		public class DialogViewClickEventArgs: EventArgs
		{
			private Android.Views.View p0;
			private Java.Lang.Object p1;

			public DialogViewClickEventArgs (Android.Views.View p0, Java.Lang.Object p1)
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
		/// C# object with a Java peer of the class named in the attribute. The adapter stores this
		/// peer, and clicks come back through OnDialogViewClick.
		/// </summary>
		[Register("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogViewClickListenerImplementor")]
		internal sealed class IOnDialogViewClickListenerImplementor: Java.Lang.Object, IOnDialogViewClickListener
		{
			private object sender;

			public EventHandler<DialogViewClickEventArgs> Handler;

			/// <summary>
			/// Finishes building the Java peer before storing sender, so Handle is set before any
			/// Java call can arrive.
			/// </summary>
			public IOnDialogViewClickListenerImplementor(object sender)
				: base(
					JNIEnv.StartCreateInstance("mono/com/talmelix/chatkit/dialogs/DialogsListAdapter_OnDialogViewClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnDialogViewClick(Android.Views.View p0, Java.Lang.Object p1)
			{
				// Takes a snapshot of Handler, so the null check and the invocation see the same
				// delegate.
				EventHandler<DialogViewClickEventArgs> handler = this.Handler;
				if (handler != null)
					handler(this.sender, new DialogViewClickEventArgs(p0, p1));
			}

			/// <summary>
			/// True once every handler has been removed. This is the point at which the adapter's
			/// listener property is set back to null.
			/// </summary>
			internal static bool __IsEmpty(IOnDialogViewClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// The implementor behind the DialogViewClick event, held weakly.
		WeakReference weak_implementor_IOnDialogViewClickListener;

		// C# event over the Java view-click listener; the first handler sets one implementor on the
		// adapter and removing the last one unsets it.
		public event EventHandler<DialogViewClickEventArgs> DialogViewClick {
			add {
				// With no live implementor, a new one is made and assigned to the adapter's
				// OnDialogViewClickListener property before the handler is added.
				global::Java.Interop.EventHelper.AddEventHandler<IOnDialogViewClickListener, IOnDialogViewClickListenerImplementor> (
						ref weak_implementor_IOnDialogViewClickListener,
						__CreateIOnDialogViewClickListenerImplementor,
						__v => OnDialogViewClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Removing a handler that leaves Handler null also clears the adapter's listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnDialogViewClickListener, IOnDialogViewClickListenerImplementor> (
						ref weak_implementor_IOnDialogViewClickListener,
						IOnDialogViewClickListenerImplementor.__IsEmpty,
						__v => OnDialogViewClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used only when the weak reference holds no live implementor; the adapter becomes
		/// the event sender.
		/// </summary>
		IOnDialogViewClickListenerImplementor __CreateIOnDialogViewClickListenerImplementor ()
		{
			return new IOnDialogViewClickListenerImplementor (this);
		}
	}
}
