using System;
using Android.Runtime;

namespace KotlinX.Serialization;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='DeserializationStrategy']"
[Register("kotlinx/serialization/DeserializationStrategy", "", "KotlinX.Serialization.IDeserializationStrategyInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
public interface IDeserializationStrategy : global::Android.Runtime.IJavaObject {

	global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='DeserializationStrategy']/method[@name='getDescriptor' and count(parameter)=0]"
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:KotlinX.Serialization.IDeserializationStrategyInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='DeserializationStrategy']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.encoding.Decoder']]"
	[Register ("deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;", "GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler:KotlinX.Serialization.IDeserializationStrategyInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe global::Java.Lang.Object Deserialize (global::KotlinX.Serialization.Encoding.IDecoder p0);

}

[global::Android.Runtime.Register ("kotlinx/serialization/DeserializationStrategy", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
internal class IDeserializationStrategyInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.IDeserializationStrategy {

	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/DeserializationStrategy", typeof (IDeserializationStrategyInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static new global::KotlinX.Serialization.IDeserializationStrategy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IDeserializationStrategy> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'kotlinx.serialization.DeserializationStrategy'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IDeserializationStrategyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getDescriptor;
#pragma warning disable 0169
	static Delegate GetGetDescriptorHandler ()
	{
		if (cb_getDescriptor == null)
			cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
		return cb_getDescriptor;
	}

	static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.IDeserializationStrategy __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IDeserializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Descriptor);
	}
#pragma warning restore 0169

	IntPtr id_getDescriptor;
	public global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='DeserializationStrategy']/method[@name='getDescriptor' and count(parameter)=0]"
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:KotlinX.Serialization.IDeserializationStrategyInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_getDescriptor == IntPtr.Zero)
				id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;");
			return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
#pragma warning disable 0169
	static Delegate GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler ()
	{
		if (cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ == null)
			cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Deserialize_Lkotlinx_serialization_encoding_Decoder_);
		return cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
	}

	static IntPtr n_Deserialize_Lkotlinx_serialization_encoding_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::KotlinX.Serialization.IDeserializationStrategy __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IDeserializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Encoding.IDecoder? p0 = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IDecoder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Deserialize (p0));
	}
#pragma warning restore 0169

	IntPtr id_deserialize_Lkotlinx_serialization_encoding_Decoder_;
	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='DeserializationStrategy']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.encoding.Decoder']]"
	[Register ("deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;", "GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler:KotlinX.Serialization.IDeserializationStrategyInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe global::Java.Lang.Object Deserialize (global::KotlinX.Serialization.Encoding.IDecoder p0)
	{
		if (id_deserialize_Lkotlinx_serialization_encoding_Decoder_ == IntPtr.Zero)
			id_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_deserialize_Lkotlinx_serialization_encoding_Decoder_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

}
