// Stand-in for the Android runtime's Android.Runtime: JNIEnv calls are recorded in Java.Interop.JniCallLog instead of reaching a JVM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime;

[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
	public RegisterAttribute (string name) => Name = name;
	public RegisterAttribute (string name, string signature, string connector) : this (name)
	{
		Signature = signature;
		Connector = connector;
	}
	public string Name { get; }
	public string? Signature { get; }
	public string? Connector { get; }
	public bool DoNotGenerateAcw { get; set; }
}

public enum JniHandleOwnership
{
	DoNotTransfer = 0,
	TransferLocalRef = 1,
	TransferGlobalRef = 2,
}

public interface IJavaObject : IDisposable, IJavaPeerable
{
	IntPtr Handle { get; }
}

public class XAPeerMembers : JniPeerMembers
{
	public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
}

[StructLayout (LayoutKind.Explicit)]
public struct JValue
{
	[FieldOffset (0)] JniArgumentValue value;

	public JValue (bool value) => this.value = new JniArgumentValue (value);
	public JValue (sbyte value) => this.value = new JniArgumentValue (value);
	public JValue (char value) => this.value = new JniArgumentValue (value);
	public JValue (short value) => this.value = new JniArgumentValue (value);
	public JValue (int value) => this.value = new JniArgumentValue (value);
	public JValue (long value) => this.value = new JniArgumentValue (value);
	public JValue (float value) => this.value = new JniArgumentValue (value);
	public JValue (double value) => this.value = new JniArgumentValue (value);
	public JValue (IntPtr value) => this.value = new JniArgumentValue (value);
	public JValue (IJavaObject? value) => this.value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
}

public static class JNINativeWrapper
{
	/// <summary>
	/// Returns the delegate unwrapped; the Android runtime wraps it so managed exceptions are
	/// passed back to Java.
	/// </summary>
	public static Delegate CreateDelegate (Delegate dlg) => dlg;
}

public static class JavaList<T>
{
	/// <summary>
	/// Gives an empty list for any non-zero handle, not the Java list's items.
	/// </summary>
	public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new List<T> ();
	public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : Jvm.New ("java/util/List");
}

public static class JNIEnv
{
	public static IntPtr AllocObject (string jniClassName) => Jvm.New (jniClassName);
	public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Jvm.New ("java/lang/String", text);
	public static string? GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : Jvm.Get (value)?.Value;
	public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;
	/// <summary>
	/// Gives back the same handle, and the deletes below do nothing, where JNI makes and frees
	/// distinct references.
	/// </summary>
	public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
	public static void DeleteLocalRef (IntPtr jobject) { }
	public static void DeleteGlobalRef (IntPtr jobject) { }
	/// <summary>
	/// Ignores clazz: any non-zero handle counts as an instance, where JNI checks the object's
	/// class.
	/// </summary>
	public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;
	public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.Class (Jvm.Get (jobject)?.ClassName ?? "java/lang/Object");
	public static string GetClassNameFromInstance (IntPtr jobject) => (Jvm.Get (jobject)?.ClassName ?? "java/lang/Object").Replace ('/', '.');
	public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (name, signature);

	static unsafe IntPtr Call (IntPtr jobject, IntPtr jmethod, JValue* args)
	{
		var (name, signature) = Jvm.Method (jmethod);
		Jvm.Record (Jvm.Get (jobject)?.ClassName ?? "java/lang/Object", name, signature, Jvm.Arguments (signature, (JniArgumentValue*) args));
		return Jvm.Return (name, signature);
	}

	public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
	public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, args);
	public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
	public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, args);
	/// <summary>
	/// Records the call and always gives false (and 0 below), not the Java method's result.
	/// </summary>
	public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, jmethod, null); return false; }
	public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { Call (jobject, jmethod, args); return false; }
	public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, jmethod, null); return 0; }
	public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { Call (jobject, jmethod, args); return 0; }
}
