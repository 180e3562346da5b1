/*
 * Binds the Kotlin KSerializer interface, which joins IDeserializationStrategy and
 * ISerializationStrategy into one serializer type. IKSerializer re-declares Descriptor, and the
 * invoker's single public Descriptor property implements that property for all three interfaces.
 * IKSerializerInvoker wraps a Java KSerializer. It checks the object's class at construction,
 * keeps a global reference to the object's runtime class, and calls getDescriptor, deserialize and
 * serialize through JNI method IDs it caches on first use. Its n_ callbacks handle the other
 * direction, turning Java calls on a managed serializer into calls on its C# members.
 */
using System;
using Android.Runtime;

namespace KotlinX.Serialization;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='KSerializer']"
[Register("kotlinx/serialization/KSerializer", "", "KotlinX.Serialization.IKSerializerInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
public interface IKSerializer : global::KotlinX.Serialization.IDeserializationStrategy, global::KotlinX.Serialization.ISerializationStrategy, global::Android.Runtime.IJavaObject {

	// Hides the same-named property inherited from both base interfaces, so reading Descriptor
	// through an IKSerializer reference is not ambiguous.
	global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='KSerializer']/method[@name='getDescriptor' and count(parameter)=0]"
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:KotlinX.Serialization.IKSerializerInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

}

[global::Android.Runtime.Register ("kotlinx/serialization/KSerializer", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
internal class IKSerializerInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.IKSerializer {

	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/KSerializer", typeof (IKSerializerInvoker));

	// Class handle of the KSerializer interface itself, used only by the instance check in
	// Validate.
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

	// Global reference to the wrapped object's runtime class, owned by this wrapper. It is created
	// in the constructor, deleted in Dispose, and used for every method ID lookup in this class.
	IntPtr class_ref;

	public static new global::KotlinX.Serialization.IKSerializer? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (handle, transfer);
	}

	// Evaluated in the base-constructor call, so an object that is not a KSerializer fails with an
	// InvalidCastException before the class reference is created.
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'kotlinx.serialization.KSerializer'.");
		return handle;
	}

	// Zeroing class_ref after the delete makes a repeated Dispose leave the global reference
	// alone.
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IKSerializerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is promoted to a global one and then freed, so it stays usable
		// after the current JNI frame ends.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	// Method ID for getDescriptor; zero until the first Descriptor read.
	IntPtr id_getDescriptor;
	public unsafe global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='KSerializer']/method[@name='getDescriptor' and count(parameter)=0]"
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:KotlinX.Serialization.IKSerializerInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_getDescriptor == IntPtr.Zero)
				id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;");
			// The returned Java descriptor becomes an ISerialDescriptor wrapper that takes over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
#pragma warning disable 0169
	// Named in the Register connector of Deserialize; it creates the marshalling delegate once and
	// returns the cached one afterwards.
	static Delegate GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler ()
	{
		if (cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ == null)
			cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Deserialize_Lkotlinx_serialization_encoding_Decoder_);
		return cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
	}

	// Java calls on a managed serializer arrive here. The serializer and the decoder argument are
	// both looked up with DoNotTransfer because Java still owns those references. The decoded
	// object goes back as a new local reference.
	static IntPtr n_Deserialize_Lkotlinx_serialization_encoding_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::KotlinX.Serialization.IKSerializer __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Encoding.IDecoder? p0 = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IDecoder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Deserialize (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetGetDescriptorHandler ()
	{
		if (cb_getDescriptor == null)
			cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
		return cb_getDescriptor;
	}

	// Serves getDescriptor for managed implementations; the descriptor's Java object is returned
	// as a new local reference.
	static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.IKSerializer __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Descriptor);
	}
#pragma warning restore 0169

	static Delegate? cb_getDescriptor;
	static Delegate? cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler ()
	{
		if (cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ == null)
			cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_);
		return cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
	}

	// Takes two reference arguments, the encoder and the value to write. Both are resolved to
	// managed peers without taking ownership, and nothing is returned to Java.
	static void n_Serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::KotlinX.Serialization.IKSerializer __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::KotlinX.Serialization.Encoding.IEncoder? p0 = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		__this.Serialize (p0, p1);
	}
#pragma warning restore 0169

	IntPtr id_deserialize_Lkotlinx_serialization_encoding_Decoder_;
	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='DeserializationStrategy']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.encoding.Decoder']]"
	[Register ("deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;", "GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler:KotlinX.Serialization.IKSerializerInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe global::Java.Lang.Object Deserialize (global::KotlinX.Serialization.Encoding.IDecoder p0)
	{
		if (id_deserialize_Lkotlinx_serialization_encoding_Decoder_ == IntPtr.Zero)
			id_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		// new JValue(p0) passes the decoder's JNI handle as the single argument.
		__args [0] = new JValue (p0);
		// The result is typed Java.Lang.Object because the JNI signature returns java.lang.Object,
		// the erased form of T.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_deserialize_Lkotlinx_serialization_encoding_Decoder_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	IntPtr id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='SerializationStrategy']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.encoding.Encoder'] and parameter[2][@type='Error: 1']]"
	[Register ("serialize", "(Lkotlinx/serialization/encoding/Encoder;Ljava/lang/Object;)V", "GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler:KotlinX.Serialization.IKSerializerInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe void Serialize (global::KotlinX.Serialization.Encoding.IEncoder p0, global::Java.Lang.Object p1)
	{
		if (id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ == IntPtr.Zero)
			id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Lkotlinx/serialization/encoding/Encoder;Ljava/lang/Object;)V");
		// Two argument slots in the order of the JNI signature: the encoder first, then the value.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// CallVoidMethod matches the V return in the signature; there is no result to convert or
		// release.
		JNIEnv.CallVoidMethod (Handle, id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_, __args);
	}
}
