// Stand-in for the Android runtime's Java.Lang.Object: a managed peer bound to a handle in the stand-in's object table.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register ("java/lang/Object", DoNotGenerateAcw = true)]
public class Object : IJavaObject
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
	IntPtr handle;

	public Object () : this (Jvm.New ("java/lang/Object"), JniHandleOwnership.TransferLocalRef) { }

	public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

	public IntPtr Handle => handle;

	public virtual JniPeerMembers JniPeerMembers => _members;

	protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected virtual Type ThresholdType => _members.ManagedPeerType;

	protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
	{
		handle = value;
		var o = Jvm.Get (value);
		if (o != null && o.Peer == null)
			o.Peer = this;
	}

	public static Object? GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<Object> (handle, transfer);

	public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		=> (T?) Jvm.Peer (handle, typeof (T), transfer);

	public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		=> GetObject<T> (handle, transfer);

	public void Dispose ()
	{
		// Unlike the Android runtime, this stub releases no Java reference and unbinds no peer
		// here.
		Dispose (true);
		GC.SuppressFinalize (this);
	}

	protected virtual void Dispose (bool disposing) { }

	public override string ToString ()
	{
		// Builds the text locally instead of calling Java's toString.
		var name = Jvm.Get (handle)?.ClassName ?? JniPeerMembers.JniPeerTypeName;
		return name.Substring (name.LastIndexOf ('/') + 1) + "@" + handle.ToString ("x");
	}
}
