/*
 * Lets .NET code call a Java date-helper class. The static Format overloads render a
 * java.util.Date, either with an enum template or with a pattern string. The IsToday, IsYesterday,
 * IsSameDay, IsSameYear and IsCurrentYear overloads take Date or Calendar arguments and return
 * Java's answer. Each static helper caches its JNI method ID on first use, packs its arguments
 * into a stack-allocated JValue array, calls through class_ref, and converts the result. The
 * nested Template enum reads its constants from Java static fields. IFormatterInvoker wraps Java
 * implementations of the nested Formatter interface as IFormatter, and its handler sends Java's
 * format calls to managed implementations.
 */
using System;
using Android.Runtime;

namespace Com.Talmelix.Chatkit.Utils {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type. It only binds the
	/// existing Java class named in the attribute.
	/// </summary>
	[global::Android.Runtime.Register ("com/talmelix/chatkit/utils/DateFormatter", DoNotGenerateAcw=true)]
	public sealed class DateFormatter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class handle once FindClass has filled it. Every static method here calls
		/// through class_ref, so the lookup happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talmelix/chatkit/utils/DateFormatter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateFormatter); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference it already holds, instead of creating a new
		/// Java object.
		/// </summary>
		internal DateFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used when a Java object implementing Formatter reaches .NET without a managed peer. The
		/// invoker holds that handle and forwards Format to Java through JNI.
		/// </summary>
		[Register ("com/talmelix/chatkit/utils/DateFormatter$Formatter", DoNotGenerateAcw=true)]
		internal class IFormatterInvoker : global::Java.Lang.Object, IFormatter {
			/// <summary>
			/// A per-instance global reference to the wrapped object's concrete runtime class, not
			/// to the interface. Method IDs are therefore looked up on the class that actually
			/// implements format. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFormatterInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so callers get the object typed as IFormatter. The transfer
			/// value decides whether the caller's reference is taken over.
			/// </summary>
			public static new IFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFormatter> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A non-Formatter object therefore
			/// fails at once with an InvalidCastException that names its Java class, instead of
			/// becoming a wrapper that fails on its first call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmelix.chatkit.utils.DateFormatter.Formatter"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before base disposal. Setting it to zero makes a
			/// second Dispose skip the delete instead of freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid until the current
				// JNI frame returns. It is promoted to a global reference to outlive the
				// constructor, and the local copy is deleted at once so it does not hold a slot in
				// the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The native callback for Java-to-.NET calls of format. It is created once and kept in
			/// a static field, so the delegate stays reachable for as long as Java may call it.
			/// </summary>
			static Delegate cb_format_Ljava_util_Date_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name through the connector string in the Register attribute on
			/// IFormatter.Format, which is why no C# code calls it and the unused-member warning is
			/// turned off.
			/// </summary>
			static Delegate GetFormat_Ljava_util_Date_Handler ()
			{
				if (cb_format_Ljava_util_Date_ == null)
					cb_format_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Ljava_util_Date_);
				return cb_format_Ljava_util_Date_;
			}

			/// <summary>
			/// Runs when Java calls format on a managed IFormatter. Both incoming handles belong to
			/// the JNI frame, so they are resolved with DoNotTransfer. The managed result goes back
			/// as a new Java string reference.
			/// </summary>
			static IntPtr n_Format_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.IFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Format (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike the static IDs elsewhere. The ID comes from this object's
			/// own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_format_Ljava_util_Date_;
			public unsafe string Format (global::Java.Util.Date p0)
			{
				if (id_format_Ljava_util_Date_ == IntPtr.Zero)
					id_format_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/util/Date;)Ljava/lang/String;");
				// The one-slot argument array lives on the stack and is valid only while this
				// method runs, which covers the whole CallObjectMethod call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// With TransferLocalRef, GetString takes over the returned local reference and
				// releases it after copying the text into a .NET string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_format_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Resolved once when the type is initialized. Validate checks objects against this
			/// interface class, while class_ref holds each object's concrete class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/talmelix/chatkit/utils/DateFormatter$Formatter");
		}

		/// <summary>
		/// The third Register argument names the invoker type the runtime uses to wrap Java objects
		/// that implement this interface.
		/// </summary>
		[Register ("com/talmelix/chatkit/utils/DateFormatter$Formatter", "", "Com.Talmelix.Chatkit.Utils.DateFormatter/IFormatterInvoker")]
		public interface IFormatter : IJavaObject, global::System.IDisposable {
			/// <summary>
			/// The connector string names the static handler in IFormatterInvoker that supplies the
			/// native callback. That handler is the link that lets managed implementations receive
			/// format calls from Java.
			/// </summary>
			[global::Android.Runtime.Register ("format", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormat_Ljava_util_Date_Handler:Com.Talmelix.Chatkit.Utils.DateFormatter/IFormatterInvoker, Naxam.ChatKit.Droid")]
			string Format (global::Java.Util.Date p0);
}

		/// <summary>
		/// Binds a Java enum. Each constant property reads its Java static field again on every
		/// access, so callers in a loop may want to keep the value they get.
		/// </summary>
		[global::Android.Runtime.Register ("com/talmelix/chatkit/utils/DateFormatter$Template", DoNotGenerateAcw=true)]
		public sealed class Template : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs start at zero and are filled on first read. The zero check is the only
			/// guard, so two threads may both do the lookup, and both get the same ID for the same
			/// field.
			/// </summary>
			static IntPtr STRING_DAY_MONTH_jfieldId;

			[global::Android.Runtime.Register ("STRING_DAY_MONTH")]
			public static global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template StringDayMonth {
				get {
					if (STRING_DAY_MONTH_jfieldId == IntPtr.Zero)
						STRING_DAY_MONTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRING_DAY_MONTH", "Lcom/talmelix/chatkit/utils/DateFormatter$Template;");
					// TransferLocalRef passes the reference from GetStaticObjectField to the
					// wrapper. The wrapper then owns it, so no explicit delete follows here.
					return global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template> (JNIEnv.GetStaticObjectField (class_ref, STRING_DAY_MONTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr STRING_DAY_MONTH_YEAR_jfieldId;

			[global::Android.Runtime.Register ("STRING_DAY_MONTH_YEAR")]
			public static global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template StringDayMonthYear {
				get {
					if (STRING_DAY_MONTH_YEAR_jfieldId == IntPtr.Zero)
						STRING_DAY_MONTH_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRING_DAY_MONTH_YEAR", "Lcom/talmelix/chatkit/utils/DateFormatter$Template;");
					return global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template> (JNIEnv.GetStaticObjectField (class_ref, STRING_DAY_MONTH_YEAR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TIME_jfieldId;

			[global::Android.Runtime.Register ("TIME")]
			public static global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template Time {
				get {
					if (TIME_jfieldId == IntPtr.Zero)
						TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME", "Lcom/talmelix/chatkit/utils/DateFormatter$Template;");
					return global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template> (JNIEnv.GetStaticObjectField (class_ref, TIME_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// The new keyword hides an inherited class_ref. Lookups written in this type then
			/// resolve the enum's own Java class rather than the base class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talmelix/chatkit/utils/DateFormatter$Template", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the enum's class and type instead of the inherited ones, so the base class
			/// treats this wrapper as the Template binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Template); }
			}

			internal Template (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_get;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter.Template']/method[@name='get' and count(parameter)=0]"
			[global::Android.Runtime.Register ("get", "()Ljava/lang/String;", "")]
			public string Get ()
			{
				if (id_get == IntPtr.Zero)
					id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter.Template']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talmelix/chatkit/utils/DateFormatter$Template;", "")]
			public static unsafe global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talmelix/chatkit/utils/DateFormatter$Template;");
				// The name becomes a Java string local reference before the call. The finally
				// block deletes it, so it is freed even when valueOf throws. A name that matches
				// no constant is rejected by Java's enum valueOf with IllegalArgumentException.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter.Template']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/talmelix/chatkit/utils/DateFormatter$Template;", "")]
			public static new global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talmelix/chatkit/utils/DateFormatter$Template;");
				// GetArray copies the Java array into a new managed Template array and, with
				// TransferLocalRef, releases the array reference. Java's values() also returns a
				// fresh array on each call, so changing the result has no effect on the enum.
				return (global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template));
			}

		}

		/// <summary>
		/// Cached ID for the Template overload. It is kept apart from the String overload's ID
		/// because the two differ only in their JNI signature.
		/// </summary>
		static IntPtr id_format_Ljava_util_Date_Lcom_talmelix_chatkit_utils_DateFormatter_Template_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='com.talmelix.chatkit.utils.DateFormatter.Template']]"
		[global::Android.Runtime.Register ("format", "(Ljava/util/Date;Lcom/talmelix/chatkit/utils/DateFormatter$Template;)Ljava/lang/String;", "")]
		public static unsafe string Format (global::Java.Util.Date p0, global::Com.Talmelix.Chatkit.Utils.DateFormatter.Template p1)
		{
			// On the first call the static method ID is resolved by name and signature. The
			// signature is what picks this overload over Format(Date, String) on the Java side.
			if (id_format_Ljava_util_Date_Lcom_talmelix_chatkit_utils_DateFormatter_Template_ == IntPtr.Zero)
				id_format_Ljava_util_Date_Lcom_talmelix_chatkit_utils_DateFormatter_Template_ = JNIEnv.GetStaticMethodID (class_ref, "format", "(Ljava/util/Date;Lcom/talmelix/chatkit/utils/DateFormatter$Template;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			// Each JValue holds only the raw handle of its argument, so nothing in the array keeps
			// the managed wrappers reachable during the call.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_format_Ljava_util_Date_Lcom_talmelix_chatkit_utils_DateFormatter_Template_, __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive after the call stops the collector from finalizing p0 and p1, which would
			// release their Java references while Java may still be using them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}

		static IntPtr id_format_Ljava_util_Date_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("format", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Format (global::Java.Util.Date p0, string p1)
		{
			if (id_format_Ljava_util_Date_Ljava_lang_String_ == IntPtr.Zero)
				id_format_Ljava_util_Date_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "format", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;");
			// Unlike the Date argument, a .NET string has no Java object behind it. A Java string
			// is created here and deleted in finally once the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			string __rsval;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_format_Ljava_util_Date_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Only p0 needs KeepAlive. The string went across as native_p1, which this method
			// owned and has already deleted.
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_isCurrentYear_Ljava_util_Calendar_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isCurrentYear' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("isCurrentYear", "(Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsCurrentYear (global::Java.Util.Calendar p0)
		{
			// Boolean results come back as a plain value, so unlike Format there is no returned
			// reference to convert or release.
			if (id_isCurrentYear_Ljava_util_Calendar_ == IntPtr.Zero)
				id_isCurrentYear_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "isCurrentYear", "(Ljava/util/Calendar;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isCurrentYear_Ljava_util_Calendar_, __args);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_isCurrentYear_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isCurrentYear' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("isCurrentYear", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsCurrentYear (global::Java.Util.Date p0)
		{
			// The Calendar and Date overloads map to separate Java signatures. Which one runs is
			// fixed by the C# argument types when the caller compiles.
			if (id_isCurrentYear_Ljava_util_Date_ == IntPtr.Zero)
				id_isCurrentYear_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "isCurrentYear", "(Ljava/util/Date;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isCurrentYear_Ljava_util_Date_, __args);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_isSameDay_Ljava_util_Calendar_Ljava_util_Calendar_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isSameDay' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("isSameDay", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsSameDay (global::Java.Util.Calendar p0, global::Java.Util.Calendar p1)
		{
			// Both Calendar arguments are passed as raw handles and kept alive until the call
			// returns. The answer depends only on the Java implementation.
			if (id_isSameDay_Ljava_util_Calendar_Ljava_util_Calendar_ == IntPtr.Zero)
				id_isSameDay_Ljava_util_Calendar_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "isSameDay", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSameDay_Ljava_util_Calendar_Ljava_util_Calendar_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}

		static IntPtr id_isSameDay_Ljava_util_Date_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isSameDay' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("isSameDay", "(Ljava/util/Date;Ljava/util/Date;)Z", "")]
		public static unsafe bool IsSameDay (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			// For example, the first IsSameDay(Date, Date) call finds the cached ID at zero and
			// looks it up. Every later call sees a non-zero ID and skips straight to the call.
			if (id_isSameDay_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
				id_isSameDay_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "isSameDay", "(Ljava/util/Date;Ljava/util/Date;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSameDay_Ljava_util_Date_Ljava_util_Date_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}

		static IntPtr id_isSameYear_Ljava_util_Calendar_Ljava_util_Calendar_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isSameYear' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("isSameYear", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsSameYear (global::Java.Util.Calendar p0, global::Java.Util.Calendar p1)
		{
			// Same sequence as IsSameDay, under its own cached ID and signature, so the Calendar
			// and Date forms never share a method ID.
			if (id_isSameYear_Ljava_util_Calendar_Ljava_util_Calendar_ == IntPtr.Zero)
				id_isSameYear_Ljava_util_Calendar_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "isSameYear", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSameYear_Ljava_util_Calendar_Ljava_util_Calendar_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}

		static IntPtr id_isSameYear_Ljava_util_Date_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isSameYear' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("isSameYear", "(Ljava/util/Date;Ljava/util/Date;)Z", "")]
		public static unsafe bool IsSameYear (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			if (id_isSameYear_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
				id_isSameYear_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "isSameYear", "(Ljava/util/Date;Ljava/util/Date;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSameYear_Ljava_util_Date_Ljava_util_Date_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}

		static IntPtr id_isToday_Ljava_util_Calendar_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isToday' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("isToday", "(Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsToday (global::Java.Util.Calendar p0)
		{
			// The method ID is resolved lazily on first use. The result is whatever the Java
			// isToday returns for p0.
			if (id_isToday_Ljava_util_Calendar_ == IntPtr.Zero)
				id_isToday_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "isToday", "(Ljava/util/Calendar;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isToday_Ljava_util_Calendar_, __args);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_isToday_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isToday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("isToday", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsToday (global::Java.Util.Date p0)
		{
			// The Date form of isToday has its own ID field, because JNI IDs are tied to one exact
			// signature.
			if (id_isToday_Ljava_util_Date_ == IntPtr.Zero)
				id_isToday_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "isToday", "(Ljava/util/Date;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isToday_Ljava_util_Date_, __args);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_isYesterday_Ljava_util_Calendar_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isYesterday' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("isYesterday", "(Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsYesterday (global::Java.Util.Calendar p0)
		{
			// Follows the same lazy lookup and KeepAlive order as IsToday. The argument stays
			// reachable until the boolean has come back.
			if (id_isYesterday_Ljava_util_Calendar_ == IntPtr.Zero)
				id_isYesterday_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "isYesterday", "(Ljava/util/Calendar;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isYesterday_Ljava_util_Calendar_, __args);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_isYesterday_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmelix.chatkit.utils']/class[@name='DateFormatter']/method[@name='isYesterday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("isYesterday", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsYesterday (global::Java.Util.Date p0)
		{
			// Last of the paired overloads. As with the others, the Date form maps to a separate
			// Java method chosen by its JNI signature.
			if (id_isYesterday_Ljava_util_Date_ == IntPtr.Zero)
				id_isYesterday_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "isYesterday", "(Ljava/util/Date;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rsval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isYesterday_Ljava_util_Date_, __args);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
