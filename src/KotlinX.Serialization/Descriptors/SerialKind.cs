/*
 * Wraps the abstract Kotlin SerialKind class for C#. The static peer-member table binds the
 * managed type to its Java class for member calls and instance creation. The protected handle
 * constructor wraps an existing Java object. The public constructor instead creates a new Java
 * instance through the Kotlin constructor that takes a DefaultConstructorMarker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace KotlinX.Serialization.Descriptors;

// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.descriptors']/class[@name='SerialKind']"
[global::Android.Runtime.Register ("kotlinx/serialization/descriptors/SerialKind", DoNotGenerateAcw=true)]
public abstract class SerialKind : global::Java.Lang.Object {
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/descriptors/SerialKind", typeof (SerialKind));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected SerialKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='kotlinx.serialization.descriptors']/class[@name='SerialKind']/constructor[@name='SerialKind' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
	[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe SerialKind (global::Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists, so creating a second one is
		// skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is passed instead of SerialKind, so creation follows the runtime type of
			// the object being built. The handle is attached to this wrapper between the start and
			// finish steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// Keeps p0's wrapper alive until the JNI calls that read its handle have finished,
			// including when they throw.
			global::System.GC.KeepAlive (p0);
		}
	}
}
