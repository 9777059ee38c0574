/*
 * Binds the abstract, generic Java class ViewHolder so that managed subclasses can stand in for
 * it. Its type parameter DATA is erased, so OnBind takes a Java.Lang.Object. The class handle is
 * looked up by name once and cached, and it serves as the threshold for calls into Java. When Java
 * calls onBind on a managed subclass, the runtime asks GetOnBind_Ljava_lang_Object_Handler for a
 * delegate to n_OnBind_Ljava_lang_Object_. That method finds the managed holder and its argument
 * from their handles and then runs the managed override.
 */
using System;
using Android.Runtime;

namespace Com.Talmelix.Chatkit.Commons
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmelix.chatkit.commons']/class[@name='ViewHolder']"
	[global::Android.Runtime.Register ("com/talmelix/chatkit/commons/ViewHolder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
	public abstract class ViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle on the first lookup, so
				// later reads reuse it instead of searching by name again.
				return JNIEnv.FindClass ("com/talmelix/chatkit/commons/ViewHolder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewHolder); }
		}

		// Wraps a Java object that already exists; transfer tells the runtime whether the wrapper
		// takes over ownership of the handle.
		protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onBind_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnBind_Ljava_lang_Object_Handler ()
		{
			// Builds the delegate once and caches it in the static field, so every Java call to
			// onBind reuses the same wrapper.
			if (cb_onBind_Ljava_lang_Object_ == null)
				cb_onBind_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBind_Ljava_lang_Object_);
			return cb_onBind_Ljava_lang_Object_;
		}

		static void n_OnBind_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the caller's local references with Java, because the managed
			// objects only borrow them for this call.
			global::Com.Talmelix.Chatkit.Commons.ViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Commons.ViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so the override of the app's holder class runs.
			__this.OnBind (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.commons']/class[@name='ViewHolder']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='DATA']]"
		[Register ("onBind", "(Ljava/lang/Object;)V", "GetOnBind_Ljava_lang_Object_Handler")]
		public abstract void OnBind (global::Java.Lang.Object p0);
	}
}
