/*
 * Wraps the Java concrete holder for one dialog row. It exposes the row's views and style as
 * protected properties that read and write Java fields directly, and it bridges two overridable
 * Java methods, getDateString and onBind. Binding arrives through the abstract OnBind, which
 * passes the item to OnBindDialog, which in turn calls Java's onBind taking a dialog. A C#
 * subclass that overrides OnBindDialog is reached from Java through its n_ callback. The class
 * hides the base class_ref with its own, so every field and method ID here is resolved on this
 * Java class.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Talmelix.Chatkit.Commons.Models;
using Com.Talmelix.Chatkit.Utils;
using Java.Util;
using System;
using Java.Lang;
using Com.Talmelix.Chatkit.Commons;

namespace Com.Talmelix.Chatkit.Dialogs
{
	public partial class DialogsListAdapter
	{
		/// <summary>
		/// View holder for holding dialog item.
		/// </summary>
		[Register("com/talmelix/chatkit/dialogs/DialogsListAdapter$DialogViewHolder", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters(new global::System.String[]{ "DIALOG extends com.talmelix.chatkit.commons.models.IDialog" })]
		public class DialogViewHolder: BaseDialogViewHolder
		{
			// Fulfils the abstract OnBind by sending the item to OnBindDialog, so a C# override of
			// OnBindDialog also sees calls that come in through OnBind.
			public override void OnBind (Java.Lang.Object p0)
			{
				OnBindDialog (p0);
			}

			// Cached field ID for container, resolved on this class instead of the base class.
			static IntPtr container_jfieldId;

			// Java field container, a ViewGroup, read and written without calling any Java method.
			[Register("container")]
			protected ViewGroup Container {
				get {
					if (container_jfieldId == IntPtr.Zero)
						container_jfieldId = JNIEnv.GetFieldID (class_ref, "container", "Landroid/view/ViewGroup;");
					return Java.Lang.Object.GetObject<ViewGroup> (JNIEnv.GetObjectField (Handle, container_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (container_jfieldId == IntPtr.Zero)
						container_jfieldId = JNIEnv.GetFieldID (class_ref, "container", "Landroid/view/ViewGroup;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, container_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Cached field ID for dialogStyle.
			static IntPtr dialogStyle_jfieldId;

			// Java field dialogStyle, of type DialogListStyle. Reading it wraps the current Java
			// object, and writing it replaces the field for this holder only.
			[Register("dialogStyle")]
			protected DialogListStyle DialogStyle {
				get {
					if (dialogStyle_jfieldId == IntPtr.Zero)
						dialogStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "dialogStyle", "Lcom/talmelix/chatkit/dialogs/DialogListStyle;");
					return Java.Lang.Object.GetObject<DialogListStyle> (JNIEnv.GetObjectField (Handle, dialogStyle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dialogStyle_jfieldId == IntPtr.Zero)
						dialogStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "dialogStyle", "Lcom/talmelix/chatkit/dialogs/DialogListStyle;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, dialogStyle_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr divider_jfieldId;

			// Java field divider, a plain View.
			[Register("divider")]
			protected View Divider {
				get {
					if (divider_jfieldId == IntPtr.Zero)
						divider_jfieldId = JNIEnv.GetFieldID (class_ref, "divider", "Landroid/view/View;");
					return Java.Lang.Object.GetObject<View> (JNIEnv.GetObjectField (Handle, divider_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (divider_jfieldId == IntPtr.Zero)
						divider_jfieldId = JNIEnv.GetFieldID (class_ref, "divider", "Landroid/view/View;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, divider_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr dividerContainer_jfieldId;

			// Java field dividerContainer, a ViewGroup.
			[Register("dividerContainer")]
			protected ViewGroup DividerContainer {
				get {
					if (dividerContainer_jfieldId == IntPtr.Zero)
						dividerContainer_jfieldId = JNIEnv.GetFieldID (class_ref, "dividerContainer", "Landroid/view/ViewGroup;");
					return Java.Lang.Object.GetObject<ViewGroup> (JNIEnv.GetObjectField (Handle, dividerContainer_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dividerContainer_jfieldId == IntPtr.Zero)
						dividerContainer_jfieldId = JNIEnv.GetFieldID (class_ref, "dividerContainer", "Landroid/view/ViewGroup;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, dividerContainer_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr ivAvatar_jfieldId;

			// Java field ivAvatar, an ImageView.
			[Register("ivAvatar")]
			protected ImageView IvAvatar {
				get {
					if (ivAvatar_jfieldId == IntPtr.Zero)
						ivAvatar_jfieldId = JNIEnv.GetFieldID (class_ref, "ivAvatar", "Landroid/widget/ImageView;");
					return Java.Lang.Object.GetObject<ImageView> (JNIEnv.GetObjectField (Handle, ivAvatar_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ivAvatar_jfieldId == IntPtr.Zero)
						ivAvatar_jfieldId = JNIEnv.GetFieldID (class_ref, "ivAvatar", "Landroid/widget/ImageView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, ivAvatar_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr ivLastMessageUser_jfieldId;

			// Java field ivLastMessageUser, a second ImageView field.
			[Register("ivLastMessageUser")]
			protected ImageView IvLastMessageUser {
				get {
					if (ivLastMessageUser_jfieldId == IntPtr.Zero)
						ivLastMessageUser_jfieldId = JNIEnv.GetFieldID (class_ref, "ivLastMessageUser", "Landroid/widget/ImageView;");
					return Java.Lang.Object.GetObject<ImageView> (JNIEnv.GetObjectField (Handle, ivLastMessageUser_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ivLastMessageUser_jfieldId == IntPtr.Zero)
						ivLastMessageUser_jfieldId = JNIEnv.GetFieldID (class_ref, "ivLastMessageUser", "Landroid/widget/ImageView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, ivLastMessageUser_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr root_jfieldId;

			// Java field root, a ViewGroup.
			[Register("root")]
			protected ViewGroup Root {
				get {
					if (root_jfieldId == IntPtr.Zero)
						root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Landroid/view/ViewGroup;");
					return Java.Lang.Object.GetObject<ViewGroup> (JNIEnv.GetObjectField (Handle, root_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (root_jfieldId == IntPtr.Zero)
						root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Landroid/view/ViewGroup;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, root_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr tvBubble_jfieldId;

			// Java field tvBubble, a TextView.
			[Register("tvBubble")]
			protected TextView TvBubble {
				get {
					if (tvBubble_jfieldId == IntPtr.Zero)
						tvBubble_jfieldId = JNIEnv.GetFieldID (class_ref, "tvBubble", "Landroid/widget/TextView;");
					return Java.Lang.Object.GetObject<TextView> (JNIEnv.GetObjectField (Handle, tvBubble_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (tvBubble_jfieldId == IntPtr.Zero)
						tvBubble_jfieldId = JNIEnv.GetFieldID (class_ref, "tvBubble", "Landroid/widget/TextView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, tvBubble_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr tvDate_jfieldId;

			// Java field tvDate, a TextView.
			[Register("tvDate")]
			protected TextView TvDate {
				get {
					if (tvDate_jfieldId == IntPtr.Zero)
						tvDate_jfieldId = JNIEnv.GetFieldID (class_ref, "tvDate", "Landroid/widget/TextView;");
					return Java.Lang.Object.GetObject<TextView> (JNIEnv.GetObjectField (Handle, tvDate_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (tvDate_jfieldId == IntPtr.Zero)
						tvDate_jfieldId = JNIEnv.GetFieldID (class_ref, "tvDate", "Landroid/widget/TextView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, tvDate_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr tvLastMessage_jfieldId;

			// Java field tvLastMessage, a TextView.
			[Register("tvLastMessage")]
			protected TextView TvLastMessage {
				get {
					if (tvLastMessage_jfieldId == IntPtr.Zero)
						tvLastMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "tvLastMessage", "Landroid/widget/TextView;");
					return Java.Lang.Object.GetObject<TextView> (JNIEnv.GetObjectField (Handle, tvLastMessage_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (tvLastMessage_jfieldId == IntPtr.Zero)
						tvLastMessage_jfieldId = JNIEnv.GetFieldID (class_ref, "tvLastMessage", "Landroid/widget/TextView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, tvLastMessage_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr tvName_jfieldId;

			// Java field tvName, a TextView. Like every field here, its name and type strings must
			// match the Java declaration.
			[Register("tvName")]
			protected TextView TvName {
				get {
					if (tvName_jfieldId == IntPtr.Zero)
						tvName_jfieldId = JNIEnv.GetFieldID (class_ref, "tvName", "Landroid/widget/TextView;");
					return Java.Lang.Object.GetObject<TextView> (JNIEnv.GetObjectField (Handle, tvName_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (tvName_jfieldId == IntPtr.Zero)
						tvName_jfieldId = JNIEnv.GetFieldID (class_ref, "tvName", "Landroid/widget/TextView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, tvName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// The new keyword hides the base handle and class_ref. Lookups written in this class
			// use the DialogViewHolder Java class, while inherited members keep using the base
			// one.
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/talmelix/chatkit/dialogs/DialogsListAdapter$DialogViewHolder", ref java_class_handle); }
			}

			// Java class whose methods a C# subclass of this holder calls nonvirtually.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DialogsListAdapter.DialogViewHolder); }
			}

			// Wraps an existing Java holder; no Java constructor runs.
			protected DialogViewHolder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{}

			static IntPtr id_ctor_Landroid_view_View_;

			// Uses the same creation steps as the base constructor, resolved on this class.
			[Register(".ctor", "(Landroid/view/View;)V", "")]
			public unsafe DialogViewHolder (View itemView)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (itemView);
				// A C# subclass gets an instance of its own registered Java class, so Java calls
				// to getDateString or onBind can reach its overrides.
				if (GetType () != typeof (DialogsListAdapter.DialogViewHolder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", args);
					return;
				}

				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, args);
				// Keeps the itemView wrapper reachable until the Java constructor has returned,
				// because args holds only its raw handle.
				GC.KeepAlive (itemView);
			}

			// Delegate for Java calls to getDateString, built on the first request.
			static Delegate cb_getDateString_Ljava_util_Date_;
			static Delegate GetGetDateString_Ljava_util_Date_Handler ()
			{
				if (cb_getDateString_Ljava_util_Date_ == null)
					cb_getDateString_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetDateString_Ljava_util_Date_));
				return cb_getDateString_Ljava_util_Date_;
			}

			// Runs the C# GetDateString, which may be overridden. The string is returned to Java
			// as a new local reference made by NewString.
			static IntPtr n_GetDateString_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.DialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var date = Java.Lang.Object.GetObject<Date> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetDateString (date));
			}

			static IntPtr id_getDateString_Ljava_util_Date_;

			// Asks Java to format the date. GetString with TransferLocalRef reads the returned
			// Java string and releases its reference.
			[Register("getDateString", "(Ljava/util/Date;)Ljava/lang/String;", "GetGetDateString_Ljava_util_Date_Handler")]
			protected virtual unsafe string GetDateString (Date p0)
			{
				if (id_getDateString_Ljava_util_Date_ == IntPtr.Zero)
					id_getDateString_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "getDateString", "(Ljava/util/Date;)Ljava/lang/String;");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				string result;
				// Virtual call for a plain holder; otherwise the DialogViewHolder Java
				// implementation is called directly, so an override that calls base does not loop.
				if (GetType () == ThresholdType)
					result = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDateString_Ljava_util_Date_, args), JniHandleOwnership.TransferLocalRef);
				else
					result = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateString", "(Ljava/util/Date;)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
				// Keeps the date wrapper alive until the Java call has finished, since args
				// carries only its handle.
				GC.KeepAlive (p0);
				return result;
			}

			// Delegate behind the Java onBind taking a dialog, which maps to OnBindDialog in C#.
			static Delegate cb_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_;
			static Delegate GetOnBindDialog_Lcom_talmelix_chatkit_commons_models_IDialog_Handler ()
			{
				if (cb_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_ == null)
					cb_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnBindDialog_Lcom_talmelix_chatkit_commons_models_IDialog_));
				return cb_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_;
			}

			// The dialog arrives as Java.Lang.Object because the Java parameter has the generic
			// dialog type. Neither handle is owned here.
			static void n_OnBindDialog_Lcom_talmelix_chatkit_commons_models_IDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<DialogsListAdapter.DialogViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dialog = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBindDialog (dialog);
			}

			static IntPtr id_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_;

			// Calls the Java onBind(IDialog). The argument gets its own local reference first.
			[Register("onBind", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V", "GetOnBindDialog_Lcom_talmelix_chatkit_commons_models_IDialog_Handler")]
			public virtual unsafe void OnBindDialog (Java.Lang.Object p0)
			{
				if (id_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_ == IntPtr.Zero)
					id_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_p0);
					// The return on the virtual path still passes through the finally, so the
					// reference is always deleted.
					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_onBind_Lcom_talmelix_chatkit_commons_models_IDialog_, args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Lcom/talmelix/chatkit/commons/models/IDialog;)V"), args);
				} finally {
					// Deleting the reference and keeping the argument alive happen even if the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}
	}
}
