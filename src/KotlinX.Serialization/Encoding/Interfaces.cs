// The Encoder, CompositeEncoder and Decoder interfaces that the invokers beside this file implement and the strategies take.
using System;
using Android.Runtime;

namespace KotlinX.Serialization.Encoding {
	/// <summary>
	/// The third Register argument names the invoker type that wraps a Java Encoder object when
	/// managed code receives it as IEncoder. The empty second argument means the interface itself
	/// carries no JNI signature.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/Encoder", "", "KotlinX.Serialization.Encoding.IEncoderInvoker")]
	public interface IEncoder : IJavaObject {
		/// <summary>
		/// Signature (SerialDescriptor;I) takes a descriptor and an int collection size and returns
		/// a CompositeEncoder. The handler string has the form "method:type, assembly". Its method
		/// name is built from the Java name plus the mangled parameter types, so changing a
		/// parameter type changes the handler name that must exist.
		/// </summary>
		[Register ("beginCollection", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/CompositeEncoder;", "GetBeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		ICompositeEncoder BeginCollection (Descriptors.ISerialDescriptor? descriptor, int collectionSize);
		/// <summary>
		/// This is like BeginCollection but without the size. Element writes then go through the
		/// returned composite encoder and end with its EndStructure, as in the example's Run:
		/// BeginStructure, EncodeIntElement, EndStructure, all with one descriptor.
		/// </summary>
		[Register ("beginStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeEncoder;", "GetBeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		ICompositeEncoder BeginStructure (Descriptors.ISerialDescriptor? descriptor);
		/// <summary>
		/// Each single-value encoder has signature (X)V: one Java primitive in, nothing out. The
		/// letter is appended to the handler name, so Z (boolean) gives GetEncodeBoolean_ZHandler.
		/// </summary>
		[Register ("encodeBoolean", "(Z)V", "GetEncodeBoolean_ZHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeBoolean (bool value);
		/// <summary>
		/// B is a signed Java byte, hence sbyte, with a range of -128 to 127. An unsigned 200 has
		/// to be passed as -56, which has the same bits.
		/// </summary>
		[Register ("encodeByte", "(B)V", "GetEncodeByte_BHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeByte (sbyte value);
		[Register ("encodeChar", "(C)V", "GetEncodeChar_CHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeChar (char value);
		[Register ("encodeDouble", "(D)V", "GetEncodeDouble_DHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeDouble (double value);
		/// <summary>
		/// This takes the enum's descriptor and an int index into it rather than a value, and
		/// returns nothing.
		/// </summary>
		[Register ("encodeEnum", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)V", "GetEncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeEnum (Descriptors.ISerialDescriptor? enumDescriptor, int index);
		[Register ("encodeFloat", "(F)V", "GetEncodeFloat_FHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeFloat (float value);
		/// <summary>
		/// Unlike the other single-value encoders, this returns an Encoder object instead of void.
		/// </summary>
		[Register ("encodeInline", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/Encoder;", "GetEncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		IEncoder EncodeInline (Descriptors.ISerialDescriptor? descriptor);
		[Register ("encodeInt", "(I)V", "GetEncodeInt_IHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeInt (int value);
		/// <summary>
		/// J is the JNI letter for long, because L already starts object types, hence the suffix
		/// _JHandler.
		/// </summary>
		[Register ("encodeLong", "(J)V", "GetEncodeLong_JHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeLong (long value);
		/// <summary>
		/// With an empty ()V signature the handler name has no type suffix, only Get, the name and
		/// Handler.
		/// </summary>
		[Register ("encodeNotNullMark", "()V", "GetEncodeNotNullMarkHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeNotNullMark ();
		[Register ("encodeNull", "()V", "GetEncodeNullHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeNull ();
		/// <summary>
		/// The value is typed java/lang/Object in the signature, so any Java object may be passed,
		/// and null is allowed here. The strategy decides how it is written.
		/// </summary>
		[Register ("encodeNullableSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeNullableSerializableValue (ISerializationStrategy? serializer, global::Java.Lang.Object? value);
		/// <summary>
		/// This has the same signature and parameters as EncodeNullableSerializableValue; only the
		/// Java method name differs.
		/// </summary>
		[Register ("encodeSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeSerializableValue (ISerializationStrategy? serializer, global::Java.Lang.Object? value);
		[Register ("encodeShort", "(S)V", "GetEncodeShort_SHandler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeShort (short value);
		/// <summary>
		/// String is an object type, so its signature part Ljava/lang/String; is mangled into the
		/// handler name as Ljava_lang_String_: each slash and the closing semicolon become
		/// underscores.
		/// </summary>
		[Register ("encodeString", "(Ljava/lang/String;)V", "GetEncodeString_Ljava_lang_String_Handler:KotlinX.Serialization.Encoding.IEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeString (string? value);
	}

	/// <summary>
	/// Every element method here takes the descriptor and an int element index before the value.
	/// The primitive ones have signatures such as (SerialDescriptor;IZ)V.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/CompositeEncoder", "", "KotlinX.Serialization.Encoding.ICompositeEncoderInvoker")]
	public interface ICompositeEncoder : IJavaObject {
		[Register ("encodeBooleanElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V", "GetEncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeBooleanElement (Descriptors.ISerialDescriptor descriptor, int index, bool value);
		[Register ("encodeByteElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IB)V", "GetEncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IBHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeByteElement (Descriptors.ISerialDescriptor descriptor, int index, sbyte value);
		[Register ("encodeCharElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IC)V", "GetEncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ICHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeCharElement (Descriptors.ISerialDescriptor descriptor, int index, char value);
		[Register ("encodeDoubleElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ID)V", "GetEncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IDHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeDoubleElement (Descriptors.ISerialDescriptor descriptor, int index, double value);
		[Register ("encodeFloatElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IF)V", "GetEncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IFHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeFloatElement (Descriptors.ISerialDescriptor descriptor, int index, float value);
		/// <summary>
		/// For a single element this returns an Encoder; it is the only element method that returns
		/// an object.
		/// </summary>
		[Register ("encodeInlineElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;", "GetEncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		IEncoder EncodeInlineElement (Descriptors.ISerialDescriptor descriptor, int index);
		/// <summary>
		/// The example's Run calls this with index 0 and the destination id, which defaults to
		/// 0x7f0a0001 when no argument is given.
		/// </summary>
		[Register ("encodeIntElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;II)V", "GetEncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IIHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeIntElement (Descriptors.ISerialDescriptor descriptor, int index, int value);
		[Register ("encodeLongElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IJ)V", "GetEncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeLongElement (Descriptors.ISerialDescriptor descriptor, int index, long value);
		/// <summary>
		/// The value is typed java/lang/Object in the signature, so any Java object is accepted,
		/// and the strategy writes it.
		/// </summary>
		[Register ("encodeNullableSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeNullableSerializableElement (Descriptors.ISerialDescriptor descriptor, int index, ISerializationStrategy serializer, global::Java.Lang.Object value);
		[Register ("encodeSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeSerializableElement (Descriptors.ISerialDescriptor descriptor, int index, ISerializationStrategy serializer, global::Java.Lang.Object value);
		[Register ("encodeShortElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IS)V", "GetEncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ISHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeShortElement (Descriptors.ISerialDescriptor descriptor, int index, short value);
		[Register ("encodeStringElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILjava/lang/String;)V", "GetEncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_Handler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EncodeStringElement (Descriptors.ISerialDescriptor descriptor, int index, string value);
		/// <summary>
		/// This ends a structure begun by BeginStructure or BeginCollection on an IEncoder, taking
		/// the same descriptor the begin call took.
		/// </summary>
		[Register ("endStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V", "GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		void EndStructure (Descriptors.ISerialDescriptor descriptor);
		/// <summary>
		/// This is the only member here that returns a value, a Java boolean for the element at the
		/// given index.
		/// </summary>
		[Register ("shouldEncodeElementDefault", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", "GetShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:KotlinX.Serialization.Encoding.ICompositeEncoderInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		bool ShouldEncodeElementDefault (Descriptors.ISerialDescriptor descriptor, int index);
	}

	/// <summary>
	/// IDecoder declares no members, so a decoder can only be passed along, as Run passes one into
	/// Deserialize.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/Decoder", "", "KotlinX.Serialization.Encoding.IDecoderInvoker")]
	public interface IDecoder : IJavaObject {
	}

	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being generated. This type only
	/// wraps Java Decoder objects that already exist.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/Decoder", DoNotGenerateAcw=true)]
	internal class IDecoderInvoker : global::Java.Lang.Object, IDecoder {
		/// <summary>
		/// This (IntPtr, JniHandleOwnership) constructor is what GetObject&lt;T&gt; uses to wrap a
		/// handle. The ownership value, such as TransferLocalRef in FromJava, tells the base class
		/// how to take over the reference.
		/// </summary>
		public IDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
