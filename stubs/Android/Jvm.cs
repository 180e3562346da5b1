// Stand-in for the Android runtime: a table of Java objects by handle, and the log of every Java member the bindings call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Java.Interop;

/// <summary>One call the bindings sent to Java: class, member name, JNI signature and the arguments.</summary>
public sealed record JniCall (string Class, string Name, string Signature, object?[] Args)
{
	public override string ToString () =>
		Class.Substring (Class.LastIndexOf ('/') + 1) + "." + Name + Signature + " (" + string.Join (", ", Args.Select (JniCallLog.Describe)) + ")";
}

/// <summary>The public log of calls through the stand-in, read by the example and the tests.</summary>
public static class JniCallLog
{
	public static List<JniCall> Calls { get; } = new ();

	public static string Describe (object? value) => value switch {
		null => "null",
		string s => "\"" + s + "\"",
		bool b => b ? "true" : "false",
		_ => value.ToString () ?? "",
	};
}

// The Java side: every object has a handle, a class name, and (for strings and classes) a value.
sealed class JavaObject
{
	public required string ClassName;
	public string? Value;
	public object? Peer;
}

static class Jvm
{
	static readonly Dictionary<IntPtr, JavaObject> objects = new ();
	static readonly Dictionary<string, IntPtr> classes = new ();
	static readonly List<(string Name, string Signature)> methodIds = new () { ("", "") };
	static long next = 0x1000;

	public static IntPtr New (string className, string? value = null)
	{
		lock (objects) {
			var h = new IntPtr (next += 8);
			objects [h] = new JavaObject { ClassName = className, Value = value };
			return h;
		}
	}

	public static JavaObject? Get (IntPtr handle)
	{
		lock (objects)
			return objects.TryGetValue (handle, out var o) ? o : null;
	}

	public static IntPtr Class (string className)
	{
		lock (classes) {
			if (!classes.TryGetValue (className, out var h))
				classes [className] = h = New ("java/lang/Class", className);
			return h;
		}
	}

	public static IntPtr MethodId (string name, string signature)
	{
		lock (methodIds) {
			methodIds.Add ((name, signature));
			return new IntPtr (methodIds.Count - 1);
		}
	}

	public static (string Name, string Signature) Method (IntPtr id)
	{
		lock (methodIds)
			return methodIds [(int) id];
	}

	// Splits "name.(sig)R" as the bindings write member ids.
	public static (string Name, string Signature) Split (string id)
	{
		int dot = id.IndexOf ('.');
		return dot < 0 ? (id, "") : (id.Substring (0, dot), id.Substring (dot + 1));
	}

	// The JNI type codes of the parameters of "(…)R", e.g. "(ILjava/lang/String;)V" gives "IL".
	static List<char> Parameters (string signature)
	{
		var codes = new List<char> ();
		if (!signature.StartsWith ('('))
			return codes;
		for (int i = 1; i < signature.Length && signature [i] != ')'; i++) {
			bool array = signature [i] == '[';
			while (signature [i] == '[')
				i++;
			char code = signature [i];
			if (code == 'L')
				i = signature.IndexOf (';', i);
			codes.Add (array ? 'L' : code);
		}
		return codes;
	}

	public static object? ValueOf (IntPtr handle)
	{
		if (handle == IntPtr.Zero)
			return null;
		var o = Get (handle);
		if (o == null)
			return "0x" + handle.ToString ("x");
		if (o.Value != null)
			return o.Value;
		return o.Peer ?? o.ClassName.Substring (o.ClassName.LastIndexOf ('/') + 1) + "@" + handle.ToString ("x");
	}

	public static unsafe object?[] Arguments (string signature, JniArgumentValue* args)
	{
		var codes = Parameters (signature);
		var values = new object? [codes.Count];
		for (int i = 0; i < codes.Count && args != null; i++)
			values [i] = codes [i] switch {
				'Z' => args [i].z,
				'B' => args [i].b,
				'C' => args [i].c,
				'S' => args [i].s,
				'I' => args [i].i,
				'J' => args [i].j,
				'F' => args [i].f,
				'D' => args [i].d,
				_ => ValueOf (args [i].l),
			};
		return values;
	}

	public static JniCall Record (string className, string name, string signature, object?[] args)
	{
		var call = new JniCall (className, name, signature, args);
		lock (JniCallLog.Calls)
			JniCallLog.Calls.Add (call);
		return call;
	}

	// What Java gives back for an object return: a string for String, else a new object of the declared class.
	public static IntPtr Return (string name, string signature)
	{
		string type = signature.Substring (signature.LastIndexOf (')') + 1);
		if (type == "Ljava/lang/String;")
			return New ("java/lang/String", name);
		if (type.StartsWith ('L'))
			return New (type.Substring (1, type.Length - 2));
		return New ("java/lang/Object");
	}

	// The managed peer for a handle, made through its (IntPtr, JniHandleOwnership) constructor when none is bound.
	public static object? Peer (IntPtr handle, Type type, Android.Runtime.JniHandleOwnership transfer)
	{
		if (handle == IntPtr.Zero)
			return null;
		var o = Get (handle);
		if (o?.Peer != null && type.IsInstanceOfType (o.Peer))
			return o.Peer;
		if (o?.Value != null && type == typeof (string))
			return o.Value;
		// As the runtime's type map does, the peer is of the most derived managed type registered for the object's class.
		Type concrete = o == null ? type : Registered (o.ClassName, type);
		if (concrete.IsInterface || concrete.IsAbstract) {
			var register = type.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false);
			string invoker = type.IsInterface && !string.IsNullOrEmpty (register?.Connector) ? register!.Connector! : type.FullName + "Invoker";
			concrete = type.Assembly.GetType (invoker.Replace ('/', '+'))
				?? throw new InvalidCastException ("No invoker for " + type.FullName);
		}
		return Activator.CreateInstance (concrete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
	}

	static readonly Dictionary<(string, Type), Type> registered = new ();

	static Type Registered (string className, Type type)
	{
		lock (registered) {
			if (!registered.TryGetValue ((className, type), out var found))
				registered [(className, type)] = found = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetTypes ())
					.FirstOrDefault (t => t.IsClass && !t.IsAbstract && type.IsAssignableFrom (t) && t.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false)?.Name == className) ?? type;
			return found;
		}
	}
}
