/*
 * Lets managed code call Kotlin serialization strategies that live as Java objects, and lets Java
 * call back into managed implementations of them. Each invoker class wraps a Java object handle.
 * Its constructor checks that the handle is an instance of the Java interface and keeps a global
 * reference to the object's runtime class. Each member looks up its JNI method ID on that class
 * the first time it is used and then calls through it. The static n_ methods run the other way:
 * Java passes raw handles, they find the managed peer, forward the call, and return a local JNI
 * handle. ICompositeDecoder maps each decoder member to a Java name, a JNI signature and a
 * handler, and CompositeDecoderCompanion wraps the Java object read from its static Companion
 * field.
 */
using Java.Interop;
using System;
using Android.Runtime;
using System.Text;

namespace KotlinX.Serialization
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is produced for this class. It only wraps
    /// Java objects that already implement kotlinx.serialization.DeserializationStrategy.
    /// </summary>
    [global::Android.Runtime.Register ("kotlinx/serialization/DeserializationStrategy", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
    internal class IDeserializationStrategyInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.IDeserializationStrategy {
        /// <summary>
        /// This is the class of the Java interface itself, taken from _members, and Validate uses
        /// it. It differs from class_ref, which is the concrete runtime class of the one wrapped
        /// instance.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
    
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        /// <summary>
        /// Returns the per-instance concrete class rather than the interface class held in
        /// _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
    
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        /// <summary>
        /// A global reference to the wrapped object's concrete class. It is created in the
        /// constructor and released in Dispose, and every method ID below is looked up on it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base static GetObject so the result is typed as the interface. The transfer
        /// argument says whether the caller's reference to handle is taken over or left with the
        /// caller.
        /// </summary>
        public static new global::KotlinX.Serialization.IDeserializationStrategy GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IDeserializationStrategy> (handle, transfer);
        }
    
        /// <summary>
        /// Runs before the base constructor because it is evaluated as the base(...) argument, so a
        /// handle of the wrong class never becomes a peer. For a java.lang.String handle the
        /// message reads "Unable to convert instance of type 'java.lang.String' to type
        /// 'kotlinx.serialization.DeserializationStrategy'."
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.DeserializationStrategy"));
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted once, and then zeroed so a second Dispose skips
        /// the delete. This happens before base.Dispose releases the object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
    
        /// <summary>
        /// GetObjectClass gives a local reference that is only valid in the current JNI frame. It
        /// is promoted to a global reference so that later calls can use it. The local reference is
        /// then deleted so it does not take up a slot in the local reference table.
        /// </summary>
        public IDeserializationStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    
        /// <summary>
        /// Per-type JNI metadata that ties the Java interface name to this managed type.
        /// ThresholdType and java_class_ref both read it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/DeserializationStrategy", typeof (IDeserializationStrategyInvoker));
        /// <summary>
        /// The delegate is created on first request and kept in a static field so it stays
        /// reachable while native code holds a pointer to it.
        /// </summary>
        static Delegate cb_getDescriptor;
        /// <summary>
        /// A zero value means "not looked up yet". Per JNI, a method ID stays valid while its class
        /// is loaded, so it is cached per instance.
        /// </summary>
        IntPtr id_getDescriptor;

        /// <summary>
        /// On the first call this looks up getDescriptor. CallObjectMethod returns a new local
        /// reference, and TransferLocalRef hands it to GetObject, which takes ownership, so nothing
        /// is left for the caller to delete.
        /// </summary>
        public global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
            get {
                if (id_getDescriptor == IntPtr.Zero)
                    id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;");
                return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef);
            }
        }
   
        /// <summary>
        /// Cached delegate for the deserialize callback. It is filled on first request, like
        /// cb_getDescriptor.
        /// </summary>
        static Delegate cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
#pragma warning disable 0169
        /// <summary>
        /// Warning 0169 is silenced around these members because nothing shown here calls them.
        /// They are found by name through handler strings in Register attributes. _JniMarshal_PP_L
        /// matches the native shape: the JNIEnv pointer and this, returning an object reference.
        /// </summary>
        static Delegate GetGetDescriptorHandler ()
        {
            if (cb_getDescriptor == null)
                cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
            return cb_getDescriptor;
        }
    
        /// <summary>
        /// Java-to-managed path. native__this belongs to the JNI caller, so it is wrapped with
        /// DoNotTransfer. The managed result is turned into a new local handle, which becomes the
        /// Java return value.
        /// </summary>
        static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::KotlinX.Serialization.IDeserializationStrategy __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IDeserializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Descriptor);
        }
#pragma warning restore 0169
        /// <summary>
        /// Method ID for deserialize(Decoder). It is zero until the first call of Deserialize.
        /// </summary>
        IntPtr id_deserialize_Lkotlinx_serialization_encoding_Decoder_;

        /// <summary>
        /// A single JValue on the stack carries the argument. A null decoder is passed as a Java
        /// null. Otherwise decoder is cast to Java.Lang.Object to read its Handle, so an IDecoder
        /// that is not a Java.Lang.Object subclass throws InvalidCastException here. The returned
        /// local reference is handed to the new wrapper.
        /// </summary>
        public unsafe global::Java.Lang.Object Deserialize (global::KotlinX.Serialization.Encoding.IDecoder decoder)
        {
            if (id_deserialize_Lkotlinx_serialization_encoding_Decoder_ == IntPtr.Zero)
                id_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;");

            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_deserialize_Lkotlinx_serialization_encoding_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
        }
   
#pragma warning disable 0169
        /// <summary>
        /// _JniMarshal_PPL_L is JNIEnv, this and one object argument, returning an object
        /// reference, which matches deserialize(Decoder): Object.
        /// </summary>
        static Delegate GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler ()
        {
            if (cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ == null)
                cb_deserialize_Lkotlinx_serialization_encoding_Decoder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Deserialize_Lkotlinx_serialization_encoding_Decoder_);
            return cb_deserialize_Lkotlinx_serialization_encoding_Decoder_;
        }
    
        /// <summary>
        /// The decoder handle is owned by the Java caller, so it is wrapped without transfer. The
        /// deserialized value goes back to Java as a fresh local handle.
        /// </summary>
        static IntPtr n_Deserialize_Lkotlinx_serialization_encoding_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_decoder)
        {
            global::KotlinX.Serialization.IDeserializationStrategy __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IDeserializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::KotlinX.Serialization.Encoding.IDecoder decoder = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Deserialize (decoder));
        }
#pragma warning restore 0169
    }

    /// <summary>
    /// Same structure as IDeserializationStrategyInvoker, but for
    /// kotlinx.serialization.SerializationStrategy. Its one call, serialize, takes two arguments
    /// and returns nothing.
    /// </summary>
    [global::Android.Runtime.Register ("kotlinx/serialization/SerializationStrategy", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
    internal class ISerializationStrategyInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.ISerializationStrategy {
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
    
        /// <summary>
        /// A global reference to the concrete class of the wrapped object. It is released in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        public static new global::KotlinX.Serialization.ISerializationStrategy GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (handle, transfer);
        }
    
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.SerializationStrategy"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
    
        /// <summary>
        /// As in the other invoker, the class reference is made global and the local one deleted.
        /// The handle is checked first, against SerializationStrategy.
        /// </summary>
        public ISerializationStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    
        static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/SerializationStrategy", typeof (ISerializationStrategyInvoker));
        static Delegate cb_getDescriptor;
        IntPtr id_getDescriptor;

        public global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
            get {
                if (id_getDescriptor == IntPtr.Zero)
                    id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;");
                return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef);
            }
        }
   
        /// <summary>
        /// Cached delegate for the serialize callback, created on first request by its handler
        /// getter.
        /// </summary>
        static Delegate cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGetDescriptorHandler ()
        {
            if (cb_getDescriptor == null)
                cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
            return cb_getDescriptor;
        }
    
        static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::KotlinX.Serialization.ISerializationStrategy __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Descriptor);
        }
#pragma warning restore 0169
        IntPtr id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;

        /// <summary>
        /// The two arguments are built differently. encoder passes the handle its wrapper already
        /// owns, with no new reference. value gets a new local reference from ToLocalJniHandle, so
        /// this method must delete it after the call.
        /// </summary>
        public unsafe void Serialize (global::KotlinX.Serialization.Encoding.IEncoder encoder, global::Java.Lang.Object value)
        {
            if (id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ == IntPtr.Zero)
                id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Lkotlinx/serialization/encoding/Encoder;Ljava/lang/Object;)V");
// A null value yields a zero handle, which reaches Java as null. DeleteLocalRef below then gets
// that zero.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (encoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoder).Handle);
__args [1] = new JValue (native_value);
// Returns void, so no reference comes back to take over or release.
JNIEnv.CallVoidMethod  (Handle, id_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_, __args);
// Releases the local reference made for value. The encoder handle is left alone because its
// wrapper owns it.
JNIEnv.DeleteLocalRef (native_value);
        }
   
#pragma warning disable 0169
        /// <summary>
        /// _JniMarshal_PPLL_V is JNIEnv, this and two object arguments with no return value, which
        /// matches serialize(Encoder, Object).
        /// </summary>
        static Delegate GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler ()
        {
            if (cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ == null)
                cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_);
            return cb_serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_;
        }
    
        /// <summary>
        /// All three handles belong to the Java caller, so each is wrapped with DoNotTransfer.
        /// Nothing is returned, so no new reference is created.
        /// </summary>
        static void n_Serialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encoder, IntPtr native_value)
        {
            global::KotlinX.Serialization.ISerializationStrategy __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::KotlinX.Serialization.Encoding.IEncoder encoder = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (native_encoder, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.Serialize (encoder, value);
        }
#pragma warning restore 0169
    }

}

namespace KotlinX.Serialization.Encoding
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeDecoder']"
    [global::Android.Runtime.Register ("kotlinx/serialization/encoding/CompositeDecoder", "", "KotlinX.Serialization.Encoding.ICompositeDecoderInvoker")]
    public interface ICompositeDecoder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        /// <summary>
        /// Assigned in the static constructor, which runs before the first static member access,
        /// such as Companion.
        /// </summary>
        private static readonly JniPeerMembers _members;

        static ICompositeDecoder ()
        {
            _members = new XAPeerMembers ("kotlinx/serialization/encoding/CompositeDecoder", typeof (ICompositeDecoder), true);
        }

        /// <summary>
        /// Each Register gives the Java method name, its JNI signature and "handler:type,
        /// assembly", which names the ICompositeDecoderInvoker method that builds the callback
        /// delegate. Here (SerialDescriptor;I)Z means a descriptor and an int element index,
        /// returning a Java boolean.
        /// </summary>
        [global::Android.Runtime.Register ("decodeBooleanElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", "GetDecodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        bool DecodeBooleanElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// A Java byte is signed, so signature B maps to sbyte, not byte.
        /// </summary>
        [global::Android.Runtime.Register ("decodeByteElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)B", "GetDecodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        sbyte DecodeByteElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// Signature C is a 16-bit Java char, which matches the size of a .NET char.
        /// </summary>
        [global::Android.Runtime.Register ("decodeCharElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)C", "GetDecodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        char DecodeCharElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// Takes only the descriptor, with no element index, and returns an int.
        /// </summary>
        [global::Android.Runtime.Register ("decodeCollectionSize", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)I", "GetDecodeCollectionSize_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        int DecodeCollectionSize (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0);

        [global::Android.Runtime.Register ("decodeDoubleElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)D", "GetDecodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        double DecodeDoubleElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// Like DecodeCollectionSize, it takes only the descriptor and returns an int.
        /// </summary>
        [global::Android.Runtime.Register ("decodeElementIndex", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)I", "GetDecodeElementIndex_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        int DecodeElementIndex (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0);

        [global::Android.Runtime.Register ("decodeFloatElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)F", "GetDecodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        float DecodeFloatElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// Returns another decoder object rather than a primitive.
        /// </summary>
        [global::Android.Runtime.Register ("decodeInlineElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Decoder;", "GetDecodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        global::KotlinX.Serialization.Encoding.IDecoder DecodeInlineElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        [global::Android.Runtime.Register ("decodeIntElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)I", "GetDecodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        int DecodeIntElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        [global::Android.Runtime.Register ("decodeLongElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)J", "GetDecodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        long DecodeLongElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// The Java type parameter T is erased to Object in the signature, so both p3 and the
        /// result are Java.Lang.Object, and callers must cast the result to the type they expect.
        /// </summary>
        [global::Android.Runtime.Register ("decodeNullableSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/DeserializationStrategy;Ljava/lang/Object;)Ljava/lang/Object;", "GetDecodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_DeserializationStrategy_Ljava_lang_Object_Handler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        global::Java.Lang.Object DecodeNullableSerializableElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1, global::KotlinX.Serialization.IDeserializationStrategy p2, global::Java.Lang.Object p3);

        /// <summary>
        /// Signature ()Z: no arguments, returns a boolean.
        /// </summary>
        [global::Android.Runtime.Register ("decodeSequentially", "()Z", "GetDecodeSequentiallyHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        bool DecodeSequentially ();

        /// <summary>
        /// Same erased shape as DecodeNullableSerializableElement: T becomes Java.Lang.Object for
        /// both p3 and the result.
        /// </summary>
        [global::Android.Runtime.Register ("decodeSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/DeserializationStrategy;Ljava/lang/Object;)Ljava/lang/Object;", "GetDecodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_DeserializationStrategy_Ljava_lang_Object_Handler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        global::Java.Lang.Object DecodeSerializableElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1, global::KotlinX.Serialization.IDeserializationStrategy p2, global::Java.Lang.Object p3);

        [global::Android.Runtime.Register ("decodeShortElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)S", "GetDecodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        short DecodeShortElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// Nullable because a Java String return is a reference that may be null.
        /// </summary>
        [global::Android.Runtime.Register ("decodeStringElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Ljava/lang/String;", "GetDecodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        string? DecodeStringElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0, int p1);

        /// <summary>
        /// Signature (SerialDescriptor;)V: takes a descriptor and returns nothing.
        /// </summary>
        [global::Android.Runtime.Register ("endStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V", "GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:KotlinX.Serialization.Encoding.ICompositeDecoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
        void EndStructure (global::KotlinX.Serialization.Descriptors.ISerialDescriptor p0);

        // Metadata.xml XPath field reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeDecoder']/field[@name='Companion']"
        [global::Android.Runtime.Register ("Companion")]
        public static global::KotlinX.Serialization.Encoding.CompositeDecoderCompanion Companion {
            get {
                // The key has the form "name.signature". GetObjectValue reads the static field
                // through JNI, and its reference is handed over as a local ref. Each read of
                // Companion does a fresh field read and wrap.
                return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.CompositeDecoderCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lkotlinx/serialization/encoding/CompositeDecoder$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeDecoder']/class[@name='Companion']"
    [global::Android.Runtime.Register ("kotlinx/serialization/encoding/CompositeDecoder$Companion", DoNotGenerateAcw=true)]
    public sealed class CompositeDecoderCompanion : global::Java.Lang.Object {

        /// <summary>
        /// The class of CompositeDecoder$Companion, resolved through _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; } 
            }
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { 
            get { return _members; } 
            } 
        
        /// <summary>
        /// Unlike the invokers, this uses the same static class for every instance and keeps no
        /// per-object class reference.
        /// </summary>
        protected override IntPtr ThresholdClass { 
            get { return _members.JniPeerType.PeerReference.Handle; } 
            } 
        
        protected override global::System.Type ThresholdType { 
            get { return _members.ManagedPeerType; } 
            } 
        
        /// <summary>
        /// Wraps the handle directly, with no instance check. The Companion getter reaches it
        /// through GetObject.
        /// </summary>
        internal CompositeDecoderCompanion (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Per-type JNI metadata for the Companion class. All three overrides above read it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/CompositeDecoder$Companion", typeof (CompositeDecoderCompanion));
    }
}
