/*
 * Binds the Java class DialogListStyle with no members beyond the shared handle plumbing. It is
 * only ever created around an existing Java object through the protected (IntPtr, ownership)
 * constructor, because no public constructor is bound.
 */
using System;
using Android.Runtime;

namespace Com.Talmelix.Chatkit.Dialogs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.dialogs']/class[@name='DialogListStyle']"
	[global::Android.Runtime.Register ("com/talmelix/chatkit/dialogs/DialogListStyle", DoNotGenerateAcw=true)]
	public class DialogListStyle : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talmelix/chatkit/dialogs/DialogListStyle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogListStyle); }
		}

		protected DialogListStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
