// Stand-in for the Android runtime's Java.Interop: peer members whose calls are recorded in JniCallLog instead of reaching a JVM.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop;

public interface IJavaPeerable : IDisposable
{
	JniPeerMembers JniPeerMembers { get; }
}

[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
public sealed class JavaTypeParametersAttribute : Attribute
{
	public JavaTypeParametersAttribute (string [] typeParameters) => TypeParameters = typeParameters;
	public string [] TypeParameters { get; }
}

public struct JniObjectReference
{
	public JniObjectReference (IntPtr handle) => Handle = handle;
	public IntPtr Handle { get; }
}

[StructLayout (LayoutKind.Explicit)]
public struct JniArgumentValue
{
	[FieldOffset (0)] internal bool z;
	[FieldOffset (0)] internal sbyte b;
	[FieldOffset (0)] internal char c;
	[FieldOffset (0)] internal short s;
	[FieldOffset (0)] internal int i;
	[FieldOffset (0)] internal long j;
	[FieldOffset (0)] internal float f;
	[FieldOffset (0)] internal double d;
	[FieldOffset (0)] internal IntPtr l;

	public JniArgumentValue (bool value) : this () => z = value;
	public JniArgumentValue (sbyte value) : this () => b = value;
	public JniArgumentValue (char value) : this () => c = value;
	public JniArgumentValue (short value) : this () => s = value;
	public JniArgumentValue (int value) : this () => i = value;
	public JniArgumentValue (long value) : this () => j = value;
	public JniArgumentValue (float value) : this () => f = value;
	public JniArgumentValue (double value) : this () => d = value;
	public JniArgumentValue (IntPtr value) : this () => l = value;
}

public sealed class JniType
{
	internal JniType (string name) => Name = name;
	public string Name { get; }
	public JniObjectReference PeerReference => new (Jvm.Class (Name));
}

public class JniPeerMembers
{
	public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
	{
		JniPeerTypeName = jniPeerTypeName;
		ManagedPeerType = managedPeerType;
		JniPeerType = new JniType (jniPeerTypeName);
		InstanceMethods = new JniInstanceMethods (this);
		StaticMethods = new JniStaticMethods (this);
		StaticFields = new JniStaticFields (this);
	}

	public string JniPeerTypeName { get; }
	public Type ManagedPeerType { get; }
	public JniType JniPeerType { get; }
	public JniInstanceMethods InstanceMethods { get; }
	public JniStaticMethods StaticMethods { get; }
	public JniStaticFields StaticFields { get; }

	internal unsafe IntPtr Call (string id, JniArgumentValue* args)
	{
		var (name, signature) = Jvm.Split (id);
		Jvm.Record (JniPeerTypeName, name, signature, Jvm.Arguments (signature, args));
		return Jvm.Return (name, signature);
	}
}

public sealed class JniInstanceMethods
{
	readonly JniPeerMembers members;
	internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

	/// <summary>
	/// Ignores the constructor signature, the declaring type and the arguments, and asks Jvm.New
	/// for an object by type name only. The real method allocates or constructs the Java instance
	/// through JNI.
	/// </summary>
	public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		=> new (Jvm.New (members.JniPeerTypeName));

	public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		=> Jvm.Record (members.JniPeerTypeName, "<init>", constructorSignature, Jvm.Arguments (constructorSignature, parameters));

	/// <summary>
	/// Ignores self, so the recorded call does not say which object it was made on. The real method
	/// invokes the member on self's Java instance.
	/// </summary>
	public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (encodedMember, parameters);
	public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (encodedMember, parameters);
	/// <summary>
	/// Always gives false, discarding what Call returns. The real method returns the Java method's
	/// result.
	/// </summary>
	public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { members.Call (encodedMember, parameters); return default; }
	public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { members.Call (encodedMember, parameters); return default; }
	/// <summary>
	/// Always gives 0, discarding what Call returns. The real method returns the Java method's int
	/// result.
	/// </summary>
	public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { members.Call (encodedMember, parameters); return default; }
	public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new (members.Call (encodedMember, parameters));
	public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new (members.Call (encodedMember, parameters));
	public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new (members.Call (encodedMember, parameters));
}

public sealed class JniStaticMethods
{
	readonly JniPeerMembers members;
	internal JniStaticMethods (JniPeerMembers members) => this.members = members;

	public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => members.Call (encodedMember, parameters);
	public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new (members.Call (encodedMember, parameters));
}

public sealed class JniStaticFields
{
	readonly JniPeerMembers members;
	internal JniStaticFields (JniPeerMembers members) => this.members = members;

	public unsafe JniObjectReference GetObjectValue (string encodedMember) => new (members.Call (encodedMember, null));
}

public static class EventHelper
{
	public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
		where TImplementor : Java.Lang.Object, TInterface
	{
		if (implementor?.Target is not TImplementor impl) {
			impl = creator ();
			implementor = new WeakReference (impl, true);
			setListener (impl);
		}
		add (impl);
	}

	public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
		where TImplementor : Java.Lang.Object, TInterface
	{
		if (implementor?.Target is not TImplementor impl)
			return;
		remove (impl);
		if (empty (impl)) {
			unsetListener (impl);
			implementor = null;
		}
	}
}
