/*
 * Concrete subclass of the abstract SerialKind, so a Java SerialKind object with no more specific
 * managed type can still be wrapped; it only forwards the handle and supplies its own peer-member
 * table.
 */
using System;
using Android.Runtime;

namespace KotlinX.Serialization.Descriptors;

// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.descriptors']/class[@name='SerialKind']"
[global::Android.Runtime.Register ("kotlinx/serialization/descriptors/SerialKind", DoNotGenerateAcw=true)]
internal class SerialKindInvoker : SerialKind {

	public SerialKindInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/descriptors/SerialKind", typeof (SerialKindInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
}
