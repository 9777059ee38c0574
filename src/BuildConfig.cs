/*
 * Exposes a Java build-settings class to .NET. The settings are C# compile-time constants, so
 * reading them never calls into Java, and callers embed the values when they compile, which means
 * a change here needs those callers rebuilt. The rest of the class lets .NET create or wrap a
 * matching Java instance. It finds the JNI class handle on first use and caches it, then creates
 * the object through the cached no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Talmelix.Chatkit {
	[global::Android.Runtime.Register ("com/talmelix/chatkit/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>A constant string whose value is "com.talmelix.chatkit".</summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.talmelix.chatkit";

		/// <summary>A constant string whose value is "release".</summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <summary>A constant field whose value is False.</summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		/// <summary>A constant string whose value is "".</summary>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		/// <summary>A constant field whose value is 1.</summary>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		/// <summary>A constant string whose value is "0.2.2".</summary>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "0.2.2";

		/// <summary>
		/// Cache for the JNI class handle. FindClass fills it through the ref argument, so it stays
		/// zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talmelix/chatkit/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and .NET type this binding stands for,
		/// so the base can tell it apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over the caller's handle or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmelix.chatkit']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created this peer first, and creating a second
			// Java object would leave one wrapper with two instances.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered class. Its Java peer then matches the subclass rather than this class.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The constructor method ID is looked up once and reused on later constructions. JNI
			// IDs stay valid while the class stays loaded.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}
