// Stand-in for the Android runtime's managed side (Mono.Android: Android.Runtime), which cannot be
// had here. JNIEnv is an emulated JNI: a handle table of objects of the Java side (the C# classes
// under stubs/Java, which stand in for the bound Java library); classes, methods and fields are
// found by Java name and signature, and a Java-side call on a managed peer goes through the
// [Register] connector of the method, as on a device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using JavaSide;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;
		public JValue (bool value) : this () { j = value ? 1 : 0; }
		public JValue (int value) : this () { j = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
		internal long J => j;
		internal IntPtr L => l;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, whereas Mono.Android's CreateDelegate wraps it so that a
		/// managed exception is caught at the Java boundary; here such an exception goes straight
		/// back to the caller.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (JList) JNIEnv.Deref (handle);
			return list?.Items.Select (o => (object) JNIEnv.Wrap (typeof (Java.Lang.Object), JNIEnv.Ref (o))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new JList ();
			foreach (var item in items)
				list.Items.Add (JNIEnv.Deref (item is IJavaObject o ? o.Handle : JNIEnv.Ref (item)));
			return JNIEnv.Ref (list);
		}
	}

	// The typed form, for a java.util.List whose items are T.
	public static class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (JList) JNIEnv.Deref (handle);
			return list?.Items.Select (o => (T) JNIEnv.Wrap (typeof (T), JNIEnv.Ref (o))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaList.ToLocalJniHandle (items?.ToList ());
	}

	public static unsafe class JNIEnv
	{
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static long next = 0x1000;

		// The handle of a Java-side object; one handle per object, so references compare equal.
		public static IntPtr Ref (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out var h)) {
				h = (IntPtr) (next += 8);
				handles [value] = h;
				objects [h] = value;
			}
			return h;
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!objects.TryGetValue (handle, out var value))
				throw new ArgumentException ("Invalid JNI handle 0x" + handle.ToString ("x"));
			return value;
		}

		// The managed object bound to a Java-side object, if any.
		public static Java.Lang.Object PeerOf (object javaObject)
		{
			return javaObject != null && peers.TryGetValue (javaObject, out var peer) ? peer : null;
		}

		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			var target = Deref (handle);
			if (!peers.TryGetValue (target, out var old) || !IsManaged (old.GetType ()))
				peers [target] = peer;
		}

		// A managed type whose Java peer runs its code: not a bound type (those have
		// DoNotGenerateAcw) nor one of their Invokers.
		internal static bool IsManaged (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return reg == null || !reg.DoNotGenerateAcw;
		}

		// Wraps a handle in the managed object behind it, or in the most specific bound type of
		// its Java class that is a T (for an interface, the Invoker its [Register] names).
		public static object Wrap (Type wanted, IntPtr handle, JniHandleOwnership transfer = JniHandleOwnership.DoNotTransfer)
		{
			var target = Deref (handle);
			if (target == null)
				return null;
			if (wanted == typeof (string))
				return target as string;
			var peer = PeerOf (target);
			if (peer != null && wanted.IsInstanceOfType (peer))
				return peer;
			Type type = BoundTypes.For (target, wanted) ?? wanted;
			if (type.IsInterface) {
				var reg = type.GetCustomAttribute<RegisterAttribute> (false);
				type = type.Assembly.GetType (reg.Connector.Replace ('/', '+'), true);
			} else if (type.IsAbstract) {
				type = type.Assembly.GetType (type.FullName + "Invoker") ?? type.Assembly.GetType (type.FullName.Substring (0, type.FullName.LastIndexOf ('+') + 1) + type.Name + "Invoker", true);
			}
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static IntPtr FindClass (string name) => Ref (JClass.ForName (name));

		public static IntPtr FindClass (string name, ref IntPtr cached)
		{
			if (cached == IntPtr.Zero)
				cached = FindClass (name);
			return cached;
		}

		public static IntPtr GetObjectClass (IntPtr handle) => Ref (JClass.Of (Deref (handle)));
		/// <summary>
		/// Gives back the same handle, whereas JNI's NewGlobalRef makes a new global reference that
		/// must later be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		/// <summary>
		/// Deleting a reference does nothing in this stub, unlike JNI, which releases it; nothing
		/// is ever removed from the handle table, so every handle stays valid.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static void DeleteLocalRef (IntPtr handle) { }
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => ((JClass) Deref (klass)).IsInstance (Deref (handle));
		public static string GetClassNameFromInstance (IntPtr handle) => JClass.Of (Deref (handle)).Name.Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr klass, string name, string sig) => Ref (((JClass) Deref (klass)).GetMember (name, sig, false));
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string sig) => Ref (((JClass) Deref (klass)).GetMember (name, sig, true));
		/// <summary>
		/// The signature is ignored here and a field is found by name alone, whereas JNI's
		/// GetFieldID also matches the field's type.
		/// </summary>
		public static IntPtr GetFieldID (IntPtr klass, string name, string sig) => Ref (((JClass) Deref (klass)).GetMember (name, null, false));
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string sig) => Ref (((JClass) Deref (klass)).GetMember (name, null, true));

		static object Call (IntPtr self, IntPtr klass, IntPtr method, JValue* args)
		{
			var m = (JMember) Deref (method);
			var arguments = JMember.Arguments (m.Signature, args);
			if (m.IsStatic)
				return m.Class.InvokeStatic (m, arguments);
			return Dispatch.Invoke (Deref (self), m.Name, m.Signature, arguments, klass == IntPtr.Zero ? null : (JClass) Deref (klass));
		}

		public static void CallVoidMethod (IntPtr self, IntPtr method, JValue* args) => Call (self, IntPtr.Zero, method, args);
		public static void CallVoidMethod (IntPtr self, IntPtr method) { CallVoidMethod (self, method, (JValue*) null); }
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JValue* args) => Ref (Call (self, IntPtr.Zero, method, args));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method) => CallObjectMethod (self, method, (JValue*) null);
		public static bool CallBooleanMethod (IntPtr self, IntPtr method, JValue* args) => (bool) Call (self, IntPtr.Zero, method, args);
		public static bool CallBooleanMethod (IntPtr self, IntPtr method) => CallBooleanMethod (self, method, (JValue*) null);
		public static int CallIntMethod (IntPtr self, IntPtr method, JValue* args) => (int) Call (self, IntPtr.Zero, method, args);
		public static int CallIntMethod (IntPtr self, IntPtr method) => CallIntMethod (self, method, (JValue*) null);
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) => Call (self, klass, method, args);
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr method) { CallNonvirtualVoidMethod (self, klass, method, (JValue*) null); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) => Ref (Call (self, klass, method, args));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr method) => CallNonvirtualObjectMethod (self, klass, method, (JValue*) null);
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) => (bool) Call (self, klass, method, args);
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr method) => CallNonvirtualBooleanMethod (self, klass, method, (JValue*) null);
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) => (int) Call (self, klass, method, args);
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr method) => CallNonvirtualIntMethod (self, klass, method, (JValue*) null);
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method, JValue* args) => Ref (Call (IntPtr.Zero, klass, method, args));
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method) => CallStaticObjectMethod (klass, method, (JValue*) null);
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr method, JValue* args) => (bool) Call (IntPtr.Zero, klass, method, args);
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr method) => CallStaticBooleanMethod (klass, method, (JValue*) null);

		public static IntPtr GetObjectField (IntPtr self, IntPtr field) => Ref (((JMember) Deref (field)).Field.GetValue (Deref (self)));
		public static bool GetBooleanField (IntPtr self, IntPtr field) => (bool) ((JMember) Deref (field)).Field.GetValue (Deref (self));
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr field) => Ref (((JMember) Deref (field)).Field.GetValue (null));
		public static bool GetStaticBooleanField (IntPtr klass, IntPtr field) => (bool) ((JMember) Deref (field)).Field.GetValue (null);
		public static void SetField (IntPtr self, IntPtr field, IntPtr value) => ((JMember) Deref (field)).Field.SetValue (Deref (self), Deref (value));
		public static void SetField (IntPtr self, IntPtr field, bool value) => ((JMember) Deref (field)).Field.SetValue (Deref (self), value);
		public static void SetStaticField (IntPtr klass, IntPtr field, bool value) => ((JMember) Deref (field)).Field.SetValue (null, value);

		/// <summary>
		/// GetString and GetArray ignore the transfer argument, so a local reference handed in is
		/// not released as Mono.Android does for TransferLocalRef.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) Deref (handle);
		public static IntPtr NewString (string value) => Ref (value);

		/// <summary>
		/// Returns the object's own handle, where Mono.Android returns a new local reference to it.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = (object []) Deref (handle);
			if (items == null)
				return null;
			var result = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (Wrap (elementType, Ref (items [i])), i);
			return result;
		}

		/// <summary>
		/// The strings are stored as an object array, so their Java class is [Ljava/lang/Object;
		/// rather than the String[] that JNI's NewObjectArray for strings would make.
		/// </summary>
		public static IntPtr NewArray (string [] values) => values == null ? IntPtr.Zero : Ref (values.Cast<object> ().ToArray ());

		public static void CopyArray (string [] source, IntPtr destination) => Array.Copy (source, (object []) Deref (destination), source.Length);

		public static void CopyArray (IntPtr source, string [] destination) => Array.Copy ((object []) Deref (source), destination, destination.Length);

		// A bound class (exact type) creates its Java object by class and constructor.
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, JValue* args)
		{
			var m = (JMember) Deref (ctor);
			return Ref (m.Class.New (m.Signature, JMember.Arguments (m.Signature, args)));
		}

		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor) => StartCreateInstance (klass, ctor, (JValue*) null);

		// A managed subclass: the Java object is made from the nearest bound class; its managed
		// peer's overrides are reached through the connectors.
		public static IntPtr StartCreateInstance (Type type, string sig, JValue* args)
		{
			var bound = type;
			while (IsManaged (bound))
				bound = bound.BaseType;
			var name = bound.GetCustomAttribute<RegisterAttribute> (false).Name;
			return Ref (JClass.ForName (name).New (sig, JMember.Arguments (sig, args)));
		}

		public static IntPtr StartCreateInstance (Type type, string sig) => StartCreateInstance (type, sig, (JValue*) null);

		public static IntPtr StartCreateInstance (string className, string sig, JValue* args)
		{
			return Ref (JClass.ForName (className).New (sig, JMember.Arguments (sig, args)));
		}

		public static IntPtr StartCreateInstance (string className, string sig) => StartCreateInstance (className, sig, (JValue*) null);

		/// <summary>
		/// Does nothing: on a device StartCreateInstance only allocates the object and
		/// FinishCreateInstance runs its Java constructor, but here StartCreateInstance has already
		/// built it.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string sig, JValue* args) { }
		public static void FinishCreateInstance (IntPtr handle, string sig) { FinishCreateInstance (handle, sig, (JValue*) null); }
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, JValue* args) { }
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor) { FinishCreateInstance (handle, klass, ctor, (JValue*) null); }
	}
}
