/*
 * Gives C# a concrete wrapper for the abstract holder, used when a Java object of some Java
 * subclass has no C# type of its own. It stores the handle and forwards OnBind to Java's
 * onBind(Object) with a virtual call, so the Java subclass's implementation runs.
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
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$BaseDialogViewHolder", DoNotGenerateAcw = true)]
		internal class BaseDialogViewHolderInvoker: BaseDialogViewHolder
		{
			public BaseDialogViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (handle, transfer)
			{}

			/// <summary>
			/// Returning the invoker type makes GetType() equal ThresholdType. Inherited setters
			/// therefore take the virtual path and reach the Java object's own implementation.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DialogsListAdapter.BaseDialogViewHolderInvoker); }
			}

			static IntPtr id_onBind_Ljava_lang_Object_;

			[Register("onBind", "(Ljava/lang/Object;)V", "GetOnBind_Ljava_lang_Object_Handler")]
			public override unsafe void OnBind (Java.Lang.Object p0)
			{
				if (id_onBind_Ljava_lang_Object_ == IntPtr.Zero)
					id_onBind_Ljava_lang_Object_ = JNIEnv.GetMethodID (BaseDialogViewHolder.class_ref, "onBind", "(Ljava/lang/Object;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onBind_Ljava_lang_Object_, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}
	}
}
