/*
 * ICompositeDecoder maps each decoder member to a Java name, a JNI signature and a
 * handler, and CompositeDecoderCompanion wraps the Java object read from its static Companion
 * field.
 */
using Java.Interop;
using System;
using Android.Runtime;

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
