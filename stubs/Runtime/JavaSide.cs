// Stand-in: the core of the emulated Java side behind the emulated JNI (see JNIEnv.cs). Java-side
// classes are C# classes marked [JavaClass]; their Java methods keep their Java names and carry
// [Sig] with the Java signature, so JNI calls find them by name and signature.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace JavaSide
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name, params string [] implements) { Name = name; Implements = implements; }
		public string Name { get; }
		public string [] Implements { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class SigAttribute : Attribute
	{
		public SigAttribute (string value) { Value = value; }
		public string Value { get; }
	}

	// java.lang.Object of the Java side; a managed peer without a Java class of its own gets a
	// plain one named after its [Register] or its managed type.
	[JavaClass ("java/lang/Object")]
	public class JObject
	{
		readonly JClass javaClass;
		public JObject () { }
		internal JObject (JClass javaClass) { this.javaClass = javaClass; }
		public JClass JavaClass => javaClass ?? JClass.ForType (GetType ());
	}

	[JavaClass ("java/util/ArrayList", "java/util/List")]
	public class JList : JObject
	{
		public readonly List<object> Items = new List<object> ();
		public JList () { }
		public JList (IEnumerable<object> items) { Items.AddRange (items); }
	}

	public sealed class JMember
	{
		public JClass Class;
		public string Name, Signature;
		public bool IsStatic;
		public FieldInfo Field;

		public static unsafe object [] Arguments (string sig, JValue* args)
		{
			var types = ParameterTypes (sig);
			var result = new object [types.Count];
			for (int i = 0; i < result.Length; i++) {
				switch (types [i]) {
				case 'Z': result [i] = args [i].J != 0; break;
				case 'I': result [i] = (int) args [i].J; break;
				case 'J': result [i] = args [i].J; break;
				default: result [i] = JNIEnv.Deref (args [i].L); break;
				}
			}
			return result;
		}

		static List<char> ParameterTypes (string sig)
		{
			var types = new List<char> ();
			for (int i = sig.IndexOf ('(') + 1; sig [i] != ')'; i++) {
				char c = sig [i];
				types.Add (c);
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
			}
			return types;
		}
	}

	public sealed class JClass : JObject
	{
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static Dictionary<string, Type> javaTypes;
		readonly Dictionary<string, JMember> members = new Dictionary<string, JMember> ();

		public string Name { get; private set; }
		public Type Type { get; private set; }
		// For the peer class of a managed type (Java.Lang.Class.FromType): the type to create.
		public Type ManagedType { get; set; }

		public static JClass ForName (string name)
		{
			if (javaTypes == null)
				javaTypes = typeof (JClass).Assembly.GetTypes ().Where (t => t.GetCustomAttribute<JavaClassAttribute> (false) != null)
					.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> (false).Name);
			if (!classes.TryGetValue (name, out var c)) {
				// An unknown name gives a class with no Type instead of failing as FindClass would
				// on a device; GetMember then accepts any member of it unchecked, and New gives a
				// plain JObject for any signature.
				javaTypes.TryGetValue (name, out var type);
				classes [name] = c = new JClass { Name = name, Type = type };
			}
			return c;
		}

		public static JClass ForType (Type type)
		{
			while (type.GetCustomAttribute<JavaClassAttribute> (false) == null)
				type = type.BaseType;
			return ForName (type.GetCustomAttribute<JavaClassAttribute> (false).Name);
		}

		public static JClass Of (object value)
		{
			switch (value) {
			case JObject o: return o.JavaClass;
			case string _: return ForName ("java/lang/String");
			case object [] _: return ForName ("[Ljava/lang/Object;");
			default: return ForName ("java/lang/Object");
			}
		}

		// Java names of the classes and interfaces an object is an instance of.
		public static IEnumerable<string> NamesOf (object value)
		{
			var peer = JNIEnv.PeerOf (value);
			if (peer != null && JNIEnv.IsManaged (peer.GetType ()))
				foreach (var t in Hierarchy (peer.GetType ()).Concat (peer.GetType ().GetInterfaces ())) {
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null)
						yield return reg.Name;
				}
			var own = Of (value);
			yield return own.Name;
			for (var t = own.Type; t != null; t = t.BaseType) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc == null)
					continue;
				yield return jc.Name;
				foreach (var i in jc.Implements)
					yield return i;
			}
		}

		internal static IEnumerable<Type> Hierarchy (Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		public bool IsInstance (object value) => value == null || Name == "java/lang/Object" || NamesOf (value).Contains (Name);

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		public JMember GetMember (string name, string sig, bool isStatic)
		{
			var key = name + sig + isStatic;
			if (members.TryGetValue (key, out var m))
				return m;
			m = new JMember { Class = this, Name = name, Signature = sig, IsStatic = isStatic };
			if (Type != null) {
				if (sig == null)
					m.Field = Type.GetField (name, All) ?? throw new MissingFieldException (Name, name);
				else if (name == "<init>" ? FindConstructor (sig) == null : FindMethod (Type, name, sig, isStatic) == null)
					throw new MissingMethodException (Name, name + sig);
			}
			return members [key] = m;
		}

		public static MethodInfo FindMethod (Type type, string name, string sig, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (; type != null; type = type.BaseType) {
				var m = type.GetMethods (flags | BindingFlags.DeclaredOnly).FirstOrDefault (x => x.Name == name && x.GetCustomAttribute<SigAttribute> ()?.Value == sig);
				if (m != null)
					return m;
			}
			return null;
		}

		ConstructorInfo FindConstructor (string sig)
		{
			return Type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.FirstOrDefault (c => (c.GetCustomAttribute<SigAttribute> ()?.Value ?? (c.GetParameters ().Length == 0 ? "()V" : null)) == sig);
		}

		public object New (string sig, object [] args)
		{
			if (ManagedType != null)
				return NewManaged (sig, args);
			if (Type == null)
				return new JObject (this);
			var ctor = FindConstructor (sig) ?? throw new MissingMethodException (Name, "<init>" + sig);
			return Dispatch.Unwrap (() => ctor.Invoke (args));
		}

		// Runs the C# constructor of a managed class, as its Java peer's constructor does on a
		// device; the result is the Java object behind the new managed peer.
		object NewManaged (string sig, object [] args)
		{
			// Picks the constructor by parameter count alone and does not match the signature,
			// unlike Java, which selects a constructor by its exact signature; with two overloads
			// of the same count the first one reflection returns is used.
			var ctor = ManagedType.GetConstructors ().FirstOrDefault (c => c.GetParameters ().Length == args.Length) ?? throw new MissingMethodException (Name, "<init>" + sig);
			var values = ctor.GetParameters ().Select ((p, i) => p.ParameterType.IsPrimitive ? args [i] : JNIEnv.Wrap (p.ParameterType, JNIEnv.Ref (args [i]))).ToArray ();
			var peer = (IJavaObject) Dispatch.Unwrap (() => ctor.Invoke (values));
			return JNIEnv.Deref (peer.Handle);
		}

		public object InvokeStatic (JMember m, object [] args)
		{
			var method = FindMethod (Type, m.Name, m.Signature, true);
			return Dispatch.Unwrap (() => method.Invoke (null, args));
		}
	}

	// Calls on the Java side: to the managed peer when its type supplies the method, otherwise to
	// the Java-side class (or, for a non-virtual call, to the given class).
	public static class Dispatch
	{
		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static object Invoke (object target, string name, string sig, object [] args, JClass nonvirtual = null)
		{
			// Throws a .NET NullReferenceException with Android's message, where the Java side
			// would throw java.lang.NullPointerException.
			if (target == null)
				throw new NullReferenceException ("Attempt to invoke " + name + sig + " on a null object reference");
			var peer = nonvirtual == null ? JNIEnv.PeerOf (target) : null;
			if (peer != null && TryManaged (peer.GetType (), name, sig, out var handler))
				return CallManaged (handler, target, args);
			var type = nonvirtual?.Type ?? JClass.Of (target).Type ?? target.GetType ();
			var method = JClass.FindMethod (type, name, sig, false) ?? throw new MissingMethodException (JClass.Of (target).Name, name + sig);
			return Unwrap (() => method.Invoke (target, args));
		}

		public static object Unwrap (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static bool TryManaged (Type type, string name, string sig, out Delegate handler)
		{
			handler = null;
			foreach (var t in JClass.Hierarchy (type).Concat (type.GetInterfaces ())) {
				foreach (var mi in t.GetMethods (Declared)) {
					var reg = mi.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty (reg.Connector))
						continue;
					if (!(t.IsInterface ? JNIEnv.IsManaged (type) : OverriddenInManagedType (type, t, mi)))
						return false;
					var parts = reg.Connector.Split (new [] { ':' }, 2);
					var handlerType = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : t;
					// An override's connector may name the handler of the class that declared the method.
					var getter = JClass.Hierarchy (handlerType).Select (h => h.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)).First (g => g != null);
					handler = (Delegate) getter.Invoke (null, null);
					return true;
				}
			}
			return false;
		}

		static bool OverriddenInManagedType (Type type, Type declaring, MethodInfo method)
		{
			var definition = method.GetBaseDefinition ();
			for (var c = type; c != null && c != declaring; c = c.BaseType)
				if (c.GetMethods (Declared).Any (x => x.GetBaseDefinition () == definition))
					return JNIEnv.IsManaged (c);
			return false;
		}

		static object CallManaged (Delegate handler, object target, object [] args)
		{
			var parameters = handler.GetType ().GetMethod ("Invoke").GetParameters ();
			var values = new object [parameters.Length];
			values [0] = IntPtr.Zero;
			values [1] = JNIEnv.Ref (target);
			for (int i = 2; i < values.Length; i++)
				values [i] = parameters [i].ParameterType == typeof (IntPtr) ? JNIEnv.Ref (args [i - 2]) : args [i - 2];
			var result = Unwrap (() => handler.DynamicInvoke (values));
			return result is IntPtr h ? JNIEnv.Deref (h) : result;
		}
	}

	// A Java-side call on any object, used by the Java side's own code.
	public static class J
	{
		public static object Call (object target, string name, string sig, params object [] args) => Dispatch.Invoke (target, name, sig, args);
		public static string Str (object target, string name) => (string) Call (target, name, "()Ljava/lang/String;");
	}

	// Bound managed types by the Java class name in their [Register].
	static class BoundTypes
	{
		static Dictionary<string, List<Type>> map;

		public static Type For (object target, Type wanted)
		{
			if (map == null)
				map = typeof (BoundTypes).Assembly.GetTypes ()
					.Where (t => !t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.DoNotGenerateAcw)
					.GroupBy (t => t.GetCustomAttribute<RegisterAttribute> (false).Name)
					.ToDictionary (g => g.Key, g => g.OrderBy (t => t.Name.EndsWith ("Invoker")).ToList ());
			foreach (var name in JClass.NamesOf (target))
				if (map.TryGetValue (name, out var types))
					foreach (var t in types)
						if (wanted.IsAssignableFrom (t))
							return t;
			return null;
		}
	}
}
