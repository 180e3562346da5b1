/*
 * Declares the managed view of the Kotlin DeserializationStrategy interface: a Descriptor property
 * and Deserialize, which reads from an IDecoder and returns the value as Java.Lang.Object. The
 * Register attribute names IDeserializationStrategyInvoker as the wrapper for Java
 * implementations. The type parameter T is only recorded in JavaTypeParameters metadata; the C#
 * interface is not generic, so values come back untyped.
 */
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
