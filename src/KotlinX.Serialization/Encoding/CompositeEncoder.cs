/*
 * Wraps a Java object that implements the kotlinx.serialization CompositeEncoder interface so
 * managed code can call it, and provides static callbacks through which Java can call a managed
 * implementation of the same interface. Outbound, each public method looks up its JNI method ID on
 * first use, against the runtime class of the wrapped object. It then packs its arguments into a
 * stack-allocated JValue array in signature order and invokes the Java method on Handle. Inbound,
 * each n_ method turns raw JNI handles back into managed peers and forwards the call to the
 * interface method, and its Get...Handler method creates and caches the delegate for it. The
 * constructor runs Validate before anything else, and class_ref, which every method ID lookup
 * depends on, lives until Dispose.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace KotlinX.Serialization.Encoding {
    // Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']"
    [Register ("kotlinx/serialization/encoding/CompositeEncoder", DoNotGenerateAcw=true)]
    internal class ICompositeEncoderInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.Encoding.ICompositeEncoder {
        /// <summary>
        /// Peer-member table keyed by the JNI name of the interface. It supplies the interface
        /// class reference used by Validate and the managed type reported by ThresholdType. The
        /// field is static, so every wrapper instance shares one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/CompositeEncoder", typeof (ICompositeEncoderInvoker));

        /// <summary>
        /// Handle of the CompositeEncoder interface class itself, not of the wrapped object's
        /// class. Only Validate uses it, for the instance-of test.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared peer table to the base class so its member lookups resolve against the
        /// CompositeEncoder interface.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the runtime class of the wrapped instance, captured in the constructor. After
        /// Dispose this is IntPtr.Zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Managed type registered in the peer table, which _members was built with as this wrapper
        /// type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object. Every GetMethodID
        /// call below resolves against it, so method IDs come from the class the object actually
        /// has. This instance owns the reference and releases it in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a raw handle. The transfer argument says whether the
        /// caller's JNI reference passes to the returned object or stays with the caller.
        /// </summary>
        public static new global::KotlinX.Serialization.Encoding.ICompositeEncoder GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (handle, transfer);
        }

        /// <summary>
        /// Runs in the constructor initializer, before the base class takes the handle. An object
        /// that does not implement CompositeEncoder is therefore rejected with InvalidCastException
        /// instead of being wrapped. On success the same handle passes through unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The exception message names the object's actual Java class and the expected
            // interface, so a mismatched handle can be traced to its source.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.encoding.CompositeEncoder"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference owned by this wrapper, then lets the base class dispose the
        /// object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The zero check plus the reset below make a repeated Dispose call skip the deletion,
            // because class_ref is already cleared after the first call.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The base class keeps the object handle. This constructor adds a global reference to the
        /// object's class, which method ID lookups need for the lifetime of the wrapper.
        /// </summary>
        public ICompositeEncoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference, and the local one is deleted at once so
            // the local reference table does not grow.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed encodeBooleanElement callback. It is static, so
        /// one delegate serves every instance, and it is created on first request.
        /// </summary>
        static Delegate? cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once through JNINativeWrapper.CreateDelegate and returns the cached
        /// one afterwards. The marshal shape matches the n_ method below: environment and receiver
        /// pointers, a descriptor handle, an int and a bool, returning void.
        /// </summary>
        static Delegate GetEncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZHandler ()
        {
            if (cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ == null)
                cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_EncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ);
            return cb_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ;
        }

        /// <summary>
        /// Runs when Java calls encodeBooleanElement on a managed implementation. Receiver and
        /// descriptor are looked up with DoNotTransfer because the JNI references belong to the
        /// calling frame, then the call is forwarded. The ! operator only silences nullable
        /// warnings, so a null descriptor from Java reaches the implementation as null.
        /// </summary>
        static void n_EncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, bool value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeBooleanElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for encodeBooleanElement, cached per instance after the first call. JNI
        /// keeps a method ID valid while its class stays loaded, and class_ref holds that class.
        /// </summary>
        IntPtr id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ;
        /// <summary>
        /// Calls the Java encodeBooleanElement with the descriptor, the element index and the
        /// value. The signature (Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V reads as
        /// object, int, boolean, returning void.
        /// </summary>
        public unsafe void EncodeBooleanElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, bool value)
        {
            // The lookup runs only while the cached ID is still zero, so at most the first call on
            // each instance pays for GetMethodID.
            if (id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ == IntPtr.Zero)
                id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ = JNIEnv.GetMethodID (class_ref, "encodeBooleanElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V");
            // Three slots, filled in the order the JNI signature lists the parameters. The array
            // lives on the stack for this call only, so nothing has to be freed.
            JValue* __args = stackalloc JValue [3];
            // A null descriptor goes out as IntPtr.Zero, which Java sees as null. A non-null
            // descriptor must be a Java.Lang.Object to yield its Handle; otherwise the cast throws
            // InvalidCastException before any Java call.
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            // CallVoidMethod dispatches virtually on the wrapped instance, so the override defined
            // by the object's own class runs.
            JNIEnv.CallVoidMethod (Handle, id_encodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZ, __args);
        }

        /// <summary>
        /// Static cache for the encodeByteElement callback delegate, filled on first request by the
        /// handler method below.
        /// </summary>
        static Delegate? cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB;
#pragma warning disable 0169
        /// <summary>
        /// The marshal shape matches n_EncodeByteElement: environment, receiver, descriptor handle,
        /// int index and a signed byte, with no result.
        /// </summary>
        static Delegate GetEncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IBHandler ()
        {
            if (cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB == null)
                cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIB_V) n_EncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB);
            return cb_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB;
        }

        /// <summary>
        /// A Java byte is signed, so it arrives as sbyte. For example -1 keeps its sign on both
        /// sides with no conversion. Handles are looked up with DoNotTransfer, as in the other
        /// callbacks.
        /// </summary>
        static void n_EncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, sbyte value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeByteElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the encodeByteElement method ID, resolved on first use against
        /// class_ref.
        /// </summary>
        IntPtr id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB;
        /// <summary>
        /// Same sequence as EncodeBooleanElement, but the signature letter B declares the third
        /// parameter a Java byte.
        /// </summary>
        public unsafe void EncodeByteElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, sbyte value)
        {
            if (id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB == IntPtr.Zero)
                id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB = JNIEnv.GetMethodID (class_ref, "encodeByteElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IB)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            // The sbyte fills the JValue byte slot directly, so the whole range -128 to 127 passes
            // unchanged.
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IB, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeCharElement callback.
        /// </summary>
        static Delegate? cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EncodeCharElement on first call; its marshal shape ends in a
        /// char argument and a void result.
        /// </summary>
        static Delegate GetEncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ICHandler ()
        {
            if (cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC == null)
                cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIC_V) n_EncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC);
            return cb_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC;
        }

        /// <summary>
        /// A Java char is a 16-bit UTF-16 code unit, the same size as a C# char. The value is
        /// passed through as it is, including a lone surrogate half.
        /// </summary>
        static void n_EncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, char value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeCharElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeCharElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC;
        /// <summary>
        /// Sends descriptor, index and a UTF-16 char; the signature letter C marks the Java char
        /// parameter.
        /// </summary>
        public unsafe void EncodeCharElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, char value)
        {
            if (id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC == IntPtr.Zero)
                id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC = JNIEnv.GetMethodID (class_ref, "encodeCharElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IC)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IC, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeDoubleElement callback.
        /// </summary>
        static Delegate? cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EncodeDoubleElement on first call. The marshal shape carries
        /// a 64-bit floating-point argument and returns void.
        /// </summary>
        static Delegate GetEncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IDHandler ()
        {
            if (cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID == null)
                cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLID_V) n_EncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID);
            return cb_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID;
        }

        /// <summary>
        /// A Java double and a C# double are both IEEE 754 64-bit values, so NaN and infinities
        /// arrive unchanged.
        /// </summary>
        static void n_EncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, double value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeDoubleElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeDoubleElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID;
        /// <summary>
        /// Signature letter D marks the Java double parameter. The argument order follows the
        /// signature: descriptor, index, value.
        /// </summary>
        public unsafe void EncodeDoubleElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, double value)
        {
            if (id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID == IntPtr.Zero)
                id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID = JNIEnv.GetMethodID (class_ref, "encodeDoubleElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ID)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ID, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeFloatElement callback.
        /// </summary>
        static Delegate? cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EncodeFloatElement on first call. Its marshal shape ends in a
        /// 32-bit float argument.
        /// </summary>
        static Delegate GetEncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IFHandler ()
        {
            if (cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF == null)
                cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIF_V) n_EncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF);
            return cb_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF;
        }

        /// <summary>
        /// The float passes as a 32-bit IEEE 754 value on both sides, with no widening to double.
        /// </summary>
        static void n_EncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, float value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeFloatElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeFloatElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF;
        /// <summary>
        /// Signature letter F marks the Java float parameter. The other two arguments are the same
        /// as in the other element methods.
        /// </summary>
        public unsafe void EncodeFloatElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, float value)
        {
            if (id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF == IntPtr.Zero)
                id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF = JNIEnv.GetMethodID (class_ref, "encodeFloatElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IF)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IF, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeInlineElement callback. This is one of only two
        /// callbacks in this class that return a value; the other is shouldEncodeElementDefault.
        /// </summary>
        static Delegate? cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
        /// <summary>
        /// The marshal shape takes a descriptor handle and an int and returns an object handle,
        /// matching n_EncodeInlineElement.
        /// </summary>
        static Delegate GetEncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
        {
            if (cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
                cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_EncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
            return cb_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
        }

        /// <summary>
        /// The managed implementation returns an IEncoder. ToLocalJniHandle gives Java a new local
        /// reference to it, which the calling frame then owns.
        /// </summary>
        static IntPtr n_EncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EncodeInlineElement (descriptor!, index));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeInlineElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
        /// <summary>
        /// Asks the Java encoder for an Encoder for the element at index. The return type in the
        /// signature is Lkotlinx/serialization/encoding/Encoder;.
        /// </summary>
        public unsafe global::KotlinX.Serialization.Encoding.IEncoder EncodeInlineElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index)
        {
            if (id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
                id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "encodeInlineElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;");
            // Only descriptor and index are passed, so the array has two slots.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            // TransferLocalRef gives the local reference returned by CallObjectMethod to
            // GetObject, so no DeleteLocalRef follows here. The ! asserts non-null but checks
            // nothing, so a null from Java is returned as null.
            return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (JNIEnv.CallObjectMethod (Handle, id_encodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Static delegate cache for the encodeIntElement callback.
        /// </summary>
        static Delegate? cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EncodeIntElement on first call. The marshal shape has two int
        /// arguments: the index and the value.
        /// </summary>
        static Delegate GetEncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IIHandler ()
        {
            if (cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II == null)
                cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_EncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II);
            return cb_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II;
        }

        /// <summary>
        /// The element index and the value are both plain 32-bit ints and need no conversion. Only
        /// the receiver and descriptor handles are looked up as peers.
        /// </summary>
        static void n_EncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, int value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeIntElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeIntElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II;
        /// <summary>
        /// The signature letters II mark two Java int parameters, the index first and then the
        /// value, so swapping the two slots would encode the wrong element.
        /// </summary>
        public unsafe void EncodeIntElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, int value)
        {
            if (id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II == IntPtr.Zero)
                id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II = JNIEnv.GetMethodID (class_ref, "encodeIntElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;II)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_II, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeLongElement callback.
        /// </summary>
        static Delegate? cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EncodeLongElement on first call. The marshal shape ends in a
        /// 64-bit integer argument.
        /// </summary>
        static Delegate GetEncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJHandler ()
        {
            if (cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ == null)
                cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_V) n_EncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ);
            return cb_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ;
        }

        /// <summary>
        /// A Java long and a C# long are both signed 64-bit, so the full range, such as
        /// long.MinValue, passes unchanged.
        /// </summary>
        static void n_EncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, long value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeLongElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeLongElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ;
        /// <summary>
        /// Signature letter J is the JNI code for a Java long. This method otherwise follows the
        /// same steps as the other primitive element methods.
        /// </summary>
        public unsafe void EncodeLongElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, long value)
        {
            if (id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ == IntPtr.Zero)
                id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ = JNIEnv.GetMethodID (class_ref, "encodeLongElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IJ)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJ, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeNullableSerializableElement callback.
        /// </summary>
        static Delegate? cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first call. The marshal shape takes three object handles, for
        /// descriptor, serializer and value, around the int index.
        /// </summary>
        static Delegate GetEncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
        {
            if (cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
                cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_EncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
            return cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
        }

        /// <summary>
        /// Looks up the descriptor, the serializer and the value as managed peers without taking
        /// over the caller's references. The value is typed only as Java.Lang.Object, and a null
        /// value reaches the implementation as null.
        /// </summary>
        static void n_EncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, IntPtr native_serializer, IntPtr native_value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            global::KotlinX.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? obj_value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.EncodeNullableSerializableElement (descriptor!, index, serializer!, obj_value!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeNullableSerializableElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
        /// <summary>
        /// Passes a descriptor, an index, a SerializationStrategy and an arbitrary Java object to
        /// the Java encoder. The signature lists them in that order.
        /// </summary>
        public unsafe void EncodeNullableSerializableElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, global::KotlinX.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object value)
        {
            if (id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
                id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeNullableSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
            // ToLocalJniHandle creates a local reference for the value that this method owns.
            // Descriptor and serializer instead use their existing Handles, which stay with their
            // wrappers.
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            // The serializer gets the same null-to-IntPtr.Zero treatment and Java.Lang.Object cast
            // as the descriptor.
            __args [2] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
            __args [3] = new JValue (native_value);
            JNIEnv.CallVoidMethod (Handle, id_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
            // Deletes only the local reference created above. The descriptor and serializer
            // handles are not released here.
            JNIEnv.DeleteLocalRef (native_value);
        }

        /// <summary>
        /// Static delegate cache for the encodeSerializableElement callback.
        /// </summary>
        static Delegate? cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first call, with the same four-handle marshal shape as the
        /// nullable variant.
        /// </summary>
        static Delegate GetEncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
        {
            if (cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
                cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_EncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
            return cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
        }

        /// <summary>
        /// Unpacks the same four arguments as the nullable callback and forwards them to
        /// EncodeSerializableElement instead.
        /// </summary>
        static void n_EncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, IntPtr native_serializer, IntPtr native_value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            global::KotlinX.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? obj_value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.EncodeSerializableElement (descriptor!, index, serializer!, obj_value!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeSerializableElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
        /// <summary>
        /// Has the same JNI signature and argument handling as EncodeNullableSerializableElement;
        /// only the Java method name differs.
        /// </summary>
        public unsafe void EncodeSerializableElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, global::KotlinX.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object value)
        {
            if (id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
                id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
            // Creates the local reference for the value that this call owns; it is released after
            // the Java call returns.
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
            __args [3] = new JValue (native_value);
            JNIEnv.CallVoidMethod (Handle, id_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
            // Deletes the value reference created above, so repeated calls do not accumulate local
            // references in the current frame.
            JNIEnv.DeleteLocalRef (native_value);
        }

        /// <summary>
        /// Static delegate cache for the encodeShortElement callback.
        /// </summary>
        static Delegate? cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EncodeShortElement on first call. The marshal shape ends in a
        /// 16-bit signed argument.
        /// </summary>
        static Delegate GetEncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ISHandler ()
        {
            if (cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS == null)
                cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIS_V) n_EncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS);
            return cb_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS;
        }

        /// <summary>
        /// A Java short and a C# short are both signed 16-bit, so a value like -32768 arrives
        /// unchanged.
        /// </summary>
        static void n_EncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, short value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EncodeShortElement (descriptor!, index, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeShortElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS;
        /// <summary>
        /// Signature letter S marks the Java short parameter.
        /// </summary>
        public unsafe void EncodeShortElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, short value)
        {
            if (id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS == IntPtr.Zero)
                id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS = JNIEnv.GetMethodID (class_ref, "encodeShortElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IS)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (value);
            JNIEnv.CallVoidMethod (Handle, id_encodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IS, __args);
        }

        /// <summary>
        /// Static delegate cache for the encodeStringElement callback.
        /// </summary>
        static Delegate? cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first call. The string arrives as an object handle, not as
        /// managed text.
        /// </summary>
        static Delegate GetEncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_Handler ()
        {
            if (cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ == null)
                cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_EncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_);
            return cb_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_;
        }

        /// <summary>
        /// Unlike the other element callbacks, this one converts its third argument from a Java
        /// string reference into managed text before forwarding.
        /// </summary>
        static void n_EncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, IntPtr native_value)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a managed string and leaves the JNI reference
            // with the caller. The ! markers only silence nullable warnings and do not check for
            // null.
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.EncodeStringElement (descriptor!, index, value!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for encodeStringElement, cached per instance once resolved.
        /// </summary>
        IntPtr id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_;
        /// <summary>
        /// Sends the managed string as a java.lang.String, which the signature requires for its
        /// third parameter.
        /// </summary>
        public unsafe void EncodeStringElement (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index, string value)
        {
            if (id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ == IntPtr.Zero)
                id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encodeStringElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILjava/lang/String;)V");
            // NewString builds a Java string as a local reference owned by this method. The
            // DeleteLocalRef after the call releases it.
            IntPtr native_value = JNIEnv.NewString (value);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            __args [2] = new JValue (native_value);
            JNIEnv.CallVoidMethod (Handle, id_encodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_value);
        }

        /// <summary>
        /// Static delegate cache for the endStructure callback.
        /// </summary>
        static Delegate? cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_EndStructure on first call. Its marshal shape takes only the
        /// descriptor handle.
        /// </summary>
        static Delegate GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
        {
            if (cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
                cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_);
            return cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
        }

        /// <summary>
        /// Forwards endStructure from Java with just the descriptor. There is no index or value to
        /// unpack.
        /// </summary>
        static void n_EndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            __this.EndStructure (descriptor!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for endStructure, cached per instance once resolved.
        /// </summary>
        IntPtr id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
        /// <summary>
        /// Calls the Java endStructure with the descriptor alone, so the argument array has a
        /// single slot.
        /// </summary>
        public unsafe void EndStructure (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor)
        {
            if (id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == IntPtr.Zero)
                id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNIEnv.GetMethodID (class_ref, "endStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            JNIEnv.CallVoidMethod (Handle, id_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_, __args);
        }

        /// <summary>
        /// Static delegate cache for the shouldEncodeElementDefault callback.
        /// </summary>
        static Delegate? cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first call. Its marshal shape takes a descriptor handle and an
        /// int and returns a boolean.
        /// </summary>
        static Delegate GetShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
        {
            if (cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
                cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_ShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
            return cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
        }

        /// <summary>
        /// Returns the managed implementation's decision straight to Java as a JNI boolean.
        /// </summary>
        static bool n_ShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index)
        {
            global::KotlinX.Serialization.Encoding.ICompositeEncoder __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            return __this.ShouldEncodeElementDefault (descriptor!, index);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for shouldEncodeElementDefault, cached per instance once resolved.
        /// </summary>
        IntPtr id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
        /// <summary>
        /// Asks the Java encoder whether the element at index should be written even when it holds
        /// its default value. The trailing Z in the signature marks the boolean result.
        /// </summary>
        public unsafe bool ShouldEncodeElementDefault (global::KotlinX.Serialization.Descriptors.ISerialDescriptor descriptor, int index)
        {
            if (id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
                id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "shouldEncodeElementDefault", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            __args [1] = new JValue (index);
            // CallBooleanMethod returns the Java boolean as a C# bool, which this method returns
            // unchanged.
            return JNIEnv.CallBooleanMethod (Handle, id_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args);
        }

    }
}
