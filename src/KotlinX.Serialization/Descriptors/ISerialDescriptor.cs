/*
 * Exposes the Kotlin SerialDescriptor interface to C# in both directions. ISerialDescriptor lists
 * the descriptor's properties and per-element queries, and each Register attribute ties a member
 * to a JVM method name and JNI signature. ISerialDescriptorInvoker wraps a Java object that
 * implements the interface. Each of its members looks up a JNI method ID on first use, caches it,
 * calls the method through JNIEnv and converts the result into a managed value. The static n_
 * callbacks work the other way, so Java can call a managed implementation; each Get...Handler
 * method, named in a Register connector string, builds and caches the delegate for its callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace KotlinX.Serialization.Descriptors;

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']"
[Register("kotlinx/serialization/descriptors/SerialDescriptor", "", "KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker")]
public interface ISerialDescriptor : global::Android.Runtime.IJavaObject {

	/// <summary>
	/// Maps to getAnnotations, whose JNI signature returns a java.util.List; on the managed side it
	/// appears as an IList of Java annotation wrappers.
	/// </summary>
	global::System.Collections.Generic.IList<global::Java.Lang.Annotation.IAnnotation>? Annotations {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getAnnotations' and count(parameter)=0]"
		[Register ("getAnnotations", "()Ljava/util/List;", "GetGetAnnotationsHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	int ElementsCount {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementsCount' and count(parameter)=0]"
		[Register ("getElementsCount", "()I", "GetGetElementsCountHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	/// <summary>
	/// Both flags use the ()Z signature, a primitive JVM boolean.
	/// </summary>
	bool IsInline {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='isInline' and count(parameter)=0]"
		[Register ("isInline", "()Z", "GetIsInlineHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	bool IsNullable {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='isNullable' and count(parameter)=0]"
		[Register ("isNullable", "()Z", "GetIsNullableHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	/// <summary>
	/// The JVM method returns a SerialKind object, which is surfaced through the abstract managed
	/// SerialKind type.
	/// </summary>
	global::KotlinX.Serialization.Descriptors.SerialKind? Kind {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getKind' and count(parameter)=0]"
		[Register ("getKind", "()Lkotlinx/serialization/descriptors/SerialKind;", "GetGetKindHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	/// <summary>
	/// String results cross as Java strings and are copied into managed strings.
	/// </summary>
	string? SerialName {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getSerialName' and count(parameter)=0]"
		[Register ("getSerialName", "()Ljava/lang/String;", "GetGetSerialNameHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementAnnotations' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getElementAnnotations", "(I)Ljava/util/List;", "GetGetElementAnnotations_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe global::System.Collections.Generic.IList<global::Java.Lang.Annotation.IAnnotation> GetElementAnnotations (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementDescriptor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getElementDescriptor", "(I)Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetElementDescriptor_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe global::KotlinX.Serialization.Descriptors.ISerialDescriptor? GetElementDescriptor (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getElementIndex", "(Ljava/lang/String;)I", "GetGetElementIndex_Ljava_lang_String_Handler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe int GetElementIndex (string p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementName' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getElementName", "(I)Ljava/lang/String;", "GetGetElementName_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe string? GetElementName (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='isElementOptional' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("isElementOptional", "(I)Z", "GetIsElementOptional_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	unsafe bool IsElementOptional (int p0);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']"
[global::Android.Runtime.Register ("kotlinx/serialization/descriptors/SerialDescriptor", DoNotGenerateAcw=true)]
internal class ISerialDescriptorInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.Descriptors.ISerialDescriptor {

	/// <summary>
	/// Peer-member table bound to the SerialDescriptor interface class; java_class_ref reads its
	/// class handle for the instance check in Validate.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/descriptors/SerialDescriptor", typeof (ISerialDescriptorInvoker));

	/// <summary>
	/// This is the interface's own class, used only by Validate; method lookups use the instance's
	/// runtime class in class_ref instead.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the wrapped object's concrete runtime class, not the interface, as the threshold
	/// class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class, created in the constructor and
	/// released in Dispose. Every GetMethodID call in this class resolves against it, so it must
	/// stay valid for the wrapper's whole life.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for a JNI handle; transfer decides whether the wrapper takes over
	/// the JNI reference it was given.
	/// </summary>
	public static new global::KotlinX.Serialization.Descriptors.ISerialDescriptor? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (handle, transfer);
	}

	/// <summary>
	/// Called inside the base-constructor argument list, so it runs before any wrapper state
	/// exists. A handle whose object does not implement SerialDescriptor fails with an
	/// InvalidCastException that names the object's actual Java class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'kotlinx.serialization.descriptors.SerialDescriptor'.");
		return handle;
	}

	public ISerialDescriptorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		// It is promoted to a global reference before the local one is deleted, so later calls can
		// still use it.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Deletes the class global reference at most once. Zeroing class_ref afterwards makes a second
	/// Dispose skip the delete, and the base class then releases the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

#pragma warning disable 0169
	/// <summary>
	/// Named in the Register connector of Annotations. The delegate is created on the first
	/// request, and the static field keeps that one instance and returns it on later calls.
	/// </summary>
	static Delegate GetGetAnnotationsHandler ()
	{
		if (cb_getAnnotations == null)
			cb_getAnnotations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnnotations);
		return cb_getAnnotations;
	}

	/// <summary>
	/// Entry point for Java calling getAnnotations on a managed implementation. native__this is
	/// resolved with DoNotTransfer because the caller still owns that reference. The managed list
	/// is then turned into a new local JNI reference, which becomes the Java return value.
	/// </summary>
	static IntPtr n_GetAnnotations (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Java.Lang.Annotation.IAnnotation>.ToLocalJniHandle (__this.Annotations);
	}
#pragma warning restore 0169

	static Delegate? cb_getAnnotations;
	/// <summary>
	/// Method ID cache for getAnnotations; IntPtr.Zero means it has not been looked up yet. The ID
	/// fields below follow the same rule for their own methods.
	/// </summary>
	IntPtr id_getAnnotations;

	public global::System.Collections.Generic.IList<global::Java.Lang.Annotation.IAnnotation>? Annotations {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getAnnotations' and count(parameter)=0]"
		[Register ("getAnnotations", "()Ljava/util/List;", "GetGetAnnotationsHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			// The cache is per instance rather than static because class_ref is this instance's
			// own runtime class.
			if (id_getAnnotations == IntPtr.Zero)
				id_getAnnotations = JNIEnv.GetMethodID (class_ref, "getAnnotations", "()Ljava/util/List;");
			// TransferLocalRef gives the local reference returned by CallObjectMethod to the
			// JavaList wrapper, which then becomes responsible for releasing it.
			return global::Android.Runtime.JavaList<global::Java.Lang.Annotation.IAnnotation>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAnnotations), JniHandleOwnership.TransferLocalRef)!;
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Same lazy delegate pattern, here wrapping the int-returning callback.
	/// </summary>
	static Delegate GetGetElementsCountHandler ()
	{
		if (cb_getElementsCount == null)
			cb_getElementsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElementsCount);
		return cb_getElementsCount;
	}

	/// <summary>
	/// Primitive results go straight back to Java; no local reference is created, so there is
	/// nothing to release.
	/// </summary>
	static int n_GetElementsCount (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ElementsCount;
	}
#pragma warning restore 0169

	static Delegate? cb_getElementsCount;
	IntPtr id_getElementsCount;

	public int ElementsCount {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementsCount' and count(parameter)=0]"
		[Register ("getElementsCount", "()I", "GetGetElementsCountHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_getElementsCount == IntPtr.Zero)
				id_getElementsCount = JNIEnv.GetMethodID (class_ref, "getElementsCount", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getElementsCount);
		}
	}

#pragma warning disable 0169
	static Delegate GetIsInlineHandler ()
	{
		if (cb_isInline == null)
			cb_isInline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInline);
		return cb_isInline;
	}

	static bool n_IsInline (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsInline;
	}
#pragma warning restore 0169

	static Delegate? cb_isInline;
	IntPtr id_isInline;

	public bool IsInline {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='isInline' and count(parameter)=0]"
		[Register ("isInline", "()Z", "GetIsInlineHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_isInline == IntPtr.Zero)
				id_isInline = JNIEnv.GetMethodID (class_ref, "isInline", "()Z");
			// CallBooleanMethod returns the JNI boolean as a C# bool.
			return JNIEnv.CallBooleanMethod (Handle, id_isInline);
		}
	}

#pragma warning disable 0169
	static Delegate GetIsNullableHandler ()
	{
		if (cb_isNullable == null)
			cb_isNullable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNullable);
		return cb_isNullable;
	}

	/// <summary>
	/// Callback for isNullable on a managed implementation; the peer lookup does not take ownership
	/// of the caller's reference.
	/// </summary>
	static bool n_IsNullable (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsNullable;
	}
#pragma warning restore 0169

	static Delegate? cb_isNullable;
	IntPtr id_isNullable;

	public bool IsNullable {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='isNullable' and count(parameter)=0]"
		[Register ("isNullable", "()Z", "GetIsNullableHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_isNullable == IntPtr.Zero)
				id_isNullable = JNIEnv.GetMethodID (class_ref, "isNullable", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isNullable);
		}
	}

#pragma warning disable 0169
	static Delegate GetGetKindHandler ()
	{
		if (cb_getKind == null)
			cb_getKind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKind);
		return cb_getKind;
	}

	/// <summary>
	/// Hands Java a new local reference to the Java object behind the managed Kind value.
	/// </summary>
	static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Kind);
	}
#pragma warning restore 0169

	static Delegate? cb_getKind;
	IntPtr id_getKind;

	public global::KotlinX.Serialization.Descriptors.SerialKind? Kind {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getKind' and count(parameter)=0]"
		[Register ("getKind", "()Lkotlinx/serialization/descriptors/SerialKind;", "GetGetKindHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_getKind == IntPtr.Zero)
				id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Lkotlinx/serialization/descriptors/SerialKind;");
			// GetObject finds or creates the managed peer for the returned object. Because
			// SerialKind is abstract, a Java object with no more specific registered managed type
			// is wrapped by SerialKindInvoker.
			return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.SerialKind> (JNIEnv.CallObjectMethod (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	static Delegate GetGetSerialNameHandler ()
	{
		if (cb_getSerialName == null)
			cb_getSerialName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerialName);
		return cb_getSerialName;
	}

	static IntPtr n_GetSerialName (IntPtr jnienv, IntPtr native__this)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString makes a Java string from the managed result, returned to Java as a local
		// reference.
		return JNIEnv.NewString (__this.SerialName);
	}
#pragma warning restore 0169

	static Delegate? cb_getSerialName;
	IntPtr id_getSerialName;

	public string? SerialName {
		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getSerialName' and count(parameter)=0]"
		[Register ("getSerialName", "()Ljava/lang/String;", "GetGetSerialNameHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
		get {
			if (id_getSerialName == IntPtr.Zero)
				id_getSerialName = JNIEnv.GetMethodID (class_ref, "getSerialName", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string. With TransferLocalRef it
			// also releases the local reference, so nothing is left behind per call.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSerialName), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	static Delegate GetGetElementAnnotations_IHandler ()
	{
		if (cb_getElementAnnotations_I == null)
			cb_getElementAnnotations_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetElementAnnotations_I);
		return cb_getElementAnnotations_I;
	}

	/// <summary>
	/// The JVM int index arrives as a plain int and is passed unchanged to the managed
	/// implementation.
	/// </summary>
	static IntPtr n_GetElementAnnotations_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Java.Lang.Annotation.IAnnotation>.ToLocalJniHandle (__this.GetElementAnnotations (index));
	}
#pragma warning restore 0169

	static Delegate? cb_getElementAnnotations_I;
	IntPtr id_getElementAnnotations_I;

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementAnnotations' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getElementAnnotations", "(I)Ljava/util/List;", "GetGetElementAnnotations_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Annotation.IAnnotation> GetElementAnnotations (int p0)
	{
		if (id_getElementAnnotations_I == IntPtr.Zero)
			id_getElementAnnotations_I = JNIEnv.GetMethodID (class_ref, "getElementAnnotations", "(I)Ljava/util/List;");
		// One-slot argument array on the stack; JValue carries the int as the single jvalue the
		// JNI call reads, with no heap allocation.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return global::Android.Runtime.JavaList<global::Java.Lang.Annotation.IAnnotation>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getElementAnnotations_I, __args), JniHandleOwnership.TransferLocalRef)!;
	}

#pragma warning disable 0169
	static Delegate GetGetElementDescriptor_IHandler ()
	{
		if (cb_getElementDescriptor_I == null)
			cb_getElementDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetElementDescriptor_I);
		return cb_getElementDescriptor_I;
	}

	/// <summary>
	/// Returns the element's descriptor to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetElementDescriptor_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetElementDescriptor (index));
	}
#pragma warning restore 0169

	static Delegate? cb_getElementDescriptor_I;
	IntPtr id_getElementDescriptor_I;

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementDescriptor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getElementDescriptor", "(I)Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetElementDescriptor_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe global::KotlinX.Serialization.Descriptors.ISerialDescriptor? GetElementDescriptor (int p0)
	{
		if (id_getElementDescriptor_I == IntPtr.Zero)
			id_getElementDescriptor_I = JNIEnv.GetMethodID (class_ref, "getElementDescriptor", "(I)Lkotlinx/serialization/descriptors/SerialDescriptor;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// A Java descriptor returned here is wrapped as ISerialDescriptor. The interface's
		// Register attribute names ISerialDescriptorInvoker, so a plain Java implementation gets a
		// new invoker, which runs Validate again.
		return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getElementDescriptor_I, __args), JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	static Delegate GetGetElementIndex_Ljava_lang_String_Handler ()
	{
		if (cb_getElementIndex_Ljava_lang_String_ == null)
			cb_getElementIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetElementIndex_Ljava_lang_String_);
		return cb_getElementIndex_Ljava_lang_String_;
	}

	/// <summary>
	/// The name arrives as a Java string owned by the caller. It is read with DoNotTransfer and not
	/// deleted here.
	/// </summary>
	static int n_GetElementIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
		return __this.GetElementIndex (name);
	}
#pragma warning restore 0169

	static Delegate? cb_getElementIndex_Ljava_lang_String_;
	IntPtr id_getElementIndex_Ljava_lang_String_;

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getElementIndex", "(Ljava/lang/String;)I", "GetGetElementIndex_Ljava_lang_String_Handler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe int GetElementIndex (string p0)
	{
		if (id_getElementIndex_Ljava_lang_String_ == IntPtr.Zero)
			id_getElementIndex_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementIndex", "(Ljava/lang/String;)I");
		// Creates a Java copy of the managed name as a local reference that this method owns and
		// must free.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		// The result is stored first so the argument string can be deleted before returning.
		// Without the delete, each call would leave one local reference in the current JNI frame
		// until that frame ends.
		var __ret = JNIEnv.CallIntMethod (Handle, id_getElementIndex_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

#pragma warning disable 0169
	static Delegate GetGetElementName_IHandler ()
	{
		if (cb_getElementName_I == null)
			cb_getElementName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetElementName_I);
		return cb_getElementName_I;
	}

	/// <summary>
	/// The managed element name is converted into a new Java string for the caller.
	/// </summary>
	static IntPtr n_GetElementName_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetElementName (index));
	}
#pragma warning restore 0169

	static Delegate? cb_getElementName_I;
	IntPtr id_getElementName_I;

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='getElementName' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getElementName", "(I)Ljava/lang/String;", "GetGetElementName_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe string? GetElementName (int p0)
	{
		if (id_getElementName_I == IntPtr.Zero)
			id_getElementName_I = JNIEnv.GetMethodID (class_ref, "getElementName", "(I)Ljava/lang/String;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getElementName_I, __args), JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	static Delegate GetIsElementOptional_IHandler ()
	{
		if (cb_isElementOptional_I == null)
			cb_isElementOptional_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsElementOptional_I);
		return cb_isElementOptional_I;
	}

	/// <summary>
	/// Boolean results return to Java as a primitive, so no reference handling is needed.
	/// </summary>
	static bool n_IsElementOptional_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::KotlinX.Serialization.Descriptors.ISerialDescriptor __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsElementOptional (index);
	}
#pragma warning restore 0169

	static Delegate? cb_isElementOptional_I;
	IntPtr id_isElementOptional_I;

	// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.descriptors']/interface[@name='SerialDescriptor']/method[@name='isElementOptional' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("isElementOptional", "(I)Z", "GetIsElementOptional_IHandler:KotlinX.Serialization.Descriptors.ISerialDescriptorInvoker, Xamarin.KotlinX.Serialization.Core.Jvm")]
	public unsafe bool IsElementOptional (int p0)
	{
		// Like every element query here, the method ID is resolved once per wrapper on first use.
		if (id_isElementOptional_I == IntPtr.Zero)
			id_isElementOptional_I = JNIEnv.GetMethodID (class_ref, "isElementOptional", "(I)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return JNIEnv.CallBooleanMethod (Handle, id_isElementOptional_I, __args);
	}

}
