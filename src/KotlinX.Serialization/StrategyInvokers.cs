/*
 * Lets managed code call Kotlin serialization strategies that live as Java objects, and lets Java
 * call back into managed implementations of them. Each invoker class wraps a Java object handle.
 * Its constructor checks that the handle is an instance of the Java interface and keeps a global
 * reference to the object's runtime class. Each member looks up its JNI method ID on that class
 * the first time it is used and then calls through it. The static n_ methods run the other way:
 * Java passes raw handles, they find the managed peer, forward the call, and return a local JNI
 * handle.
 */
using Java.Interop;
using System;
using Android.Runtime;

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
