/*
 * Declares the managed view of the Kotlin SerializationStrategy interface: a Descriptor property
 * and Serialize, which takes an IEncoder and the value to write as a Java.Lang.Object. The
 * Register attribute names ISerializationStrategyInvoker as the wrapper for Java implementations.
 * T is recorded only as metadata, so values are passed untyped.
 */
using System;
using Android.Runtime;

namespace KotlinX.Serialization;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='SerializationStrategy']"
[Register("kotlinx/serialization/SerializationStrategy", "", "KotlinX.Serialization.ISerializationStrategyInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {
	"T"})]
public interface ISerializationStrategy : global::Android.Runtime.IJavaObject {

	global::KotlinX.Serialization.Descriptors.ISerialDescriptor Descriptor {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='SerializationStrategy']/method[@name='getDescriptor' and count(parameter)=0]"
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:KotlinX.Serialization.ISerializationStrategyInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization']/interface[@name='SerializationStrategy']/method[@name='serialize' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.encoding.Encoder'] and parameter[2][@type='Error: 1']]"
	[Register ("serialize", "(Lkotlinx/serialization/encoding/Encoder;Ljava/lang/Object;)V", "GetSerialize_Lkotlinx_serialization_encoding_Encoder_Ljava_lang_Object_Handler:KotlinX.Serialization.ISerializationStrategyInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe void Serialize (global::KotlinX.Serialization.Encoding.IEncoder p0, global::Java.Lang.Object p1);

}
