// Stand-in for the managed side of Mono.Android's Java.Lang, Java.Util and Java.Interop types that
// the bindings call; these wrap objects of the emulated Java side (see JNIEnv.cs).
using System;
using System.Reflection;
using Android.Runtime;
using JavaSide;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;

		// A managed class deriving from Java.Lang.Object gets a Java peer of its own.
		public Object ()
		{
			SetHandle (JNIEnv.Ref (new JObject (JClass.ForName ("managed/" + GetType ().FullName))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.Bind (value, this);
		}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Does nothing in this stub, so Handle stays set and bound, whereas Mono.Android's Dispose
		/// releases the JNI reference and clears Handle.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.Wrap (typeof (T), handle, transfer);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The Java class of a bound type, or the peer class of a managed type.
		public static Class FromType (Type type)
		{
			var bound = type;
			while (JNIEnv.IsManaged (bound))
				bound = bound.BaseType;
			var name = type == bound ? bound.GetCustomAttribute<RegisterAttribute> (false).Name : "managed/" + type.FullName;
			var klass = JClass.ForName (name);
			klass.ManagedType = type == bound ? null : type;
			return new Class (JNIEnv.Ref (klass), JniHandleOwnership.DoNotTransfer);
		}

		public string Name => ((JClass) JNIEnv.Deref (Handle)).Name.Replace ('/', '.');
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name () => ((JEnum) JNIEnv.Deref (Handle)).name ();

		public override string ToString () => Name ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Date (long milliseconds) : base (JNIEnv.Ref (new JDate (milliseconds)), JniHandleOwnership.TransferLocalRef) { }

		public Date () : this (JavaSide.JSystem.currentTimeMillis ()) { }

		public long Time => ((JDate) JNIEnv.Deref (Handle)).getTime ();
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Calendar Instance => new Calendar (JNIEnv.Ref (new JCalendar ()), JniHandleOwnership.TransferLocalRef);

		public Date Time {
			get { return new Date (((JCalendar) JNIEnv.Deref (Handle)).Millis); }
			set { ((JCalendar) JNIEnv.Deref (Handle)).Millis = value.Time; }
		}
	}

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public interface IComparator : IJavaObject
	{
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler:Java.Util.IComparatorInvoker, Naxam.ChatKit.Droid")]
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}

	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	internal class IComparatorInvoker : Java.Lang.Object, IComparator
	{
		public IComparatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			return JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int> (n_Compare));
		}

		static int n_Compare (IntPtr jnienv, IntPtr native__this, IntPtr native_o1, IntPtr native_o2)
		{
			var __this = GetObject<IComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Compare (GetObject<Java.Lang.Object> (native_o1, JniHandleOwnership.DoNotTransfer), GetObject<Java.Lang.Object> (native_o2, JniHandleOwnership.DoNotTransfer));
		}

		public int Compare (Java.Lang.Object o1, Java.Lang.Object o2)
		{
			return (int) J.Call (JNIEnv.Deref (Handle), "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", JNIEnv.Deref (JNIEnv.ToLocalJniHandle (o1)), JNIEnv.Deref (JNIEnv.ToLocalJniHandle (o2)));
		}
	}
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public static class TypeManager
	{
		/// <summary>
		/// Ignores its arguments and registers nothing, unlike Mono.Android, which adds these
		/// lookups for mapping Java class names to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			int i = Array.IndexOf (mappings, javaType);
			return i >= 0 && i + 1 < mappings.Length ? mappings [i + 1] : null;
		}
	}

	// Adds and removes the Implementor behind a C# event: the first handler creates and sets it,
	// the last one removed unsets it.
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var current = implementor?.Target as TImplementor;
			if (current == null) {
				current = creator ();
				implementor = new WeakReference (current, true);
				setListener (current);
			}
			add (current);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var current = implementor?.Target as TImplementor;
			if (current == null)
				return;
			remove (current);
			if (empty (current)) {
				unsetListener (current);
				implementor = null;
			}
		}
	}
}
