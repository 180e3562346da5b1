/*
 * Wraps a Java object that implements the kotlinx.serialization Encoder interface, so managed code
 * can use it as an IEncoder. Managed-to-Java calls resolve a JNI method ID once per wrapper
 * against the object's runtime class, pack the arguments into a stack array of JValue, and invoke
 * through JNIEnv; object results are wrapped back into managed interfaces. The static n_ methods,
 * reached through the cached delegates their Get…Handler methods build, run the other way: they
 * turn raw JNI handles into managed objects and forward to the managed IEncoder found for the Java
 * receiver. The only per-instance state is the global class reference, made in the constructor and
 * released in Dispose, and the lazily filled method IDs that depend on it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace KotlinX.Serialization.Encoding {
	/// <summary>
	/// The Register attribute ties this wrapper to the Java interface name. DoNotGenerateAcw asks
	/// for no Java callable wrapper, since the peer already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("kotlinx/serialization/encoding/Encoder", DoNotGenerateAcw=true)]
	internal class IEncoderInvoker : global::Java.Lang.Object, global::KotlinX.Serialization.Encoding.IEncoder {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. Every method ID below is
		/// looked up on it, so it must stay valid for the wrapper's whole life. It is zero once
		/// Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, taken from _members. Validate uses it because
		/// Validate is static and runs before class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the instance's own runtime class reference rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IEncoder for a JNI handle. The transfer value decides whether the
		/// wrapper takes over the caller's reference or leaves it alone.
		/// </summary>
		public static global::KotlinX.Serialization.Encoding.IEncoder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type is rejected
		/// before any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, so any Java class that implements Encoder
			// passes. Anything else throws InvalidCastException, and the message names the
			// object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlinx.serialization.encoding.Encoder"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal drops the object handle, because the
		/// handle still has to be usable until that point.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below, makes a second Dispose call skip
			// DeleteGlobalRef instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first as the argument to the base constructor, so Handle is already set
		/// and checked when the body below runs.
		/// </summary>
		public IEncoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it usable in later calls and on other
			// threads.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it now
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of beginCollection. It is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
		/// <summary>
		/// The check and the assignment are not locked. Two threads may each build a delegate, and
		/// whichever is stored last is kept.
		/// </summary>
		static Delegate GetBeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
		{
			if (cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
				cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_BeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
			return cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		}

		/// <summary>
		/// Java-to-managed entry point. JNI passes the receiver and the descriptor as raw handles
		/// and the size as a plain int.
		/// </summary>
		static IntPtr n_BeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int collectionSize)
		{
			// DoNotTransfer means the lookup leaves the JNI-owned receiver reference alone. The
			// null-forgiving mark means no null check is done on the result.
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The descriptor is only borrowed, and a Java null becomes a managed null that is
			// still passed on below.
			var descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// The returned composite encoder is handed back to JNI as a new local reference. JNI
			// then owns it for the rest of the call.
			return JNIEnv.ToLocalJniHandle (__this.BeginCollection (descriptor!, collectionSize));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for beginCollection, zero until the first call. It is kept per instance
		/// because it is looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		/// <summary>
		/// Calls beginCollection(SerialDescriptor, int) on the Java object and wraps the
		/// CompositeEncoder it returns.
		/// </summary>
		public unsafe global::KotlinX.Serialization.Encoding.ICompositeEncoder BeginCollection (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor, int collectionSize)
		{
			// The JNI signature must match the Java method exactly. A mismatch makes GetMethodID
			// fail on the first call.
			if (id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
				id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "beginCollection", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/CompositeEncoder;");
			// Two slots, in signature order: the descriptor reference, then the int size.
			JValue* __args = stackalloc JValue [2];
			// A null descriptor is passed as a Java null. Otherwise the descriptor's existing
			// handle is used without making a new reference, so nothing needs deleting afterwards.
			__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
			__args [1] = new JValue (collectionSize);
			// TransferLocalRef lets the wrapper take over the local reference CallObjectMethod
			// returned, so it is not leaked. A null result is not checked.
			var __rm = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (JNIEnv.CallObjectMethod ((Handle), id_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm!;
		}

		static Delegate? cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
#pragma warning disable 0169
		static Delegate GetBeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
		{
			if (cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
				cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_);
			return cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		}

		static IntPtr n_BeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeginStructure (descriptor!));
		}
#pragma warning restore 0169

		IntPtr id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		/// <summary>
		/// Same pattern as BeginCollection with only the descriptor argument. A null descriptor
		/// again reaches Java as null.
		/// </summary>
		public unsafe global::KotlinX.Serialization.Encoding.ICompositeEncoder BeginStructure (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor)
		{
			if (id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == IntPtr.Zero)
				id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNIEnv.GetMethodID (class_ref, "beginStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeEncoder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
			// The returned CompositeEncoder is wrapped with ownership of its local reference, as
			// in BeginCollection.
			var __rm = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.ICompositeEncoder> (JNIEnv.CallObjectMethod ((Handle), id_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm!;
		}

		static Delegate? cb_encodeBoolean_Z;
#pragma warning disable 0169
		static Delegate GetEncodeBoolean_ZHandler ()
		{
			if (cb_encodeBoolean_Z == null)
				cb_encodeBoolean_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EncodeBoolean_Z);
			return cb_encodeBoolean_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a managed bool and is forwarded unchanged.
		/// </summary>
		static void n_EncodeBoolean_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeBoolean (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeBoolean_Z;
		/// <summary>
		/// Forwards a bool as a Java boolean, matching the Z in the signature below.
		/// </summary>
		public unsafe void EncodeBoolean (bool value)
		{
			if (id_encodeBoolean_Z == IntPtr.Zero)
				id_encodeBoolean_Z = JNIEnv.GetMethodID (class_ref, "encodeBoolean", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeBoolean_Z, __args);
		}

		static Delegate? cb_encodeByte_B;
#pragma warning disable 0169
		static Delegate GetEncodeByte_BHandler ()
		{
			if (cb_encodeByte_B == null)
				cb_encodeByte_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_EncodeByte_B);
			return cb_encodeByte_B;
		}

		/// <summary>
		/// Java byte is signed, so the managed side uses sbyte with range -128 to 127, not byte.
		/// </summary>
		static void n_EncodeByte_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeByte (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeByte_B;
		/// <summary>
		/// Passes the sbyte through unchanged as the B argument.
		/// </summary>
		public unsafe void EncodeByte (sbyte value)
		{
			if (id_encodeByte_B == IntPtr.Zero)
				id_encodeByte_B = JNIEnv.GetMethodID (class_ref, "encodeByte", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeByte_B, __args);
		}

		static Delegate? cb_encodeChar_C;
#pragma warning disable 0169
		static Delegate GetEncodeChar_CHandler ()
		{
			if (cb_encodeChar_C == null)
				cb_encodeChar_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_EncodeChar_C);
			return cb_encodeChar_C;
		}

		static void n_EncodeChar_C (IntPtr jnienv, IntPtr native__this, char value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeChar (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeChar_C;
		/// <summary>
		/// A managed char and a Java char are both 16-bit UTF-16 units, so the value passes through
		/// without conversion.
		/// </summary>
		public unsafe void EncodeChar (char value)
		{
			if (id_encodeChar_C == IntPtr.Zero)
				id_encodeChar_C = JNIEnv.GetMethodID (class_ref, "encodeChar", "(C)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeChar_C, __args);
		}

		static Delegate? cb_encodeDouble_D;
#pragma warning disable 0169
		static Delegate GetEncodeDouble_DHandler ()
		{
			if (cb_encodeDouble_D == null)
				cb_encodeDouble_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_EncodeDouble_D);
			return cb_encodeDouble_D;
		}

		static void n_EncodeDouble_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeDouble (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeDouble_D;
		/// <summary>
		/// Double, float, int, long and short below each follow this one-argument void pattern.
		/// Their JNI signature letters are D, F, I, J and S.
		/// </summary>
		public unsafe void EncodeDouble (double value)
		{
			if (id_encodeDouble_D == IntPtr.Zero)
				id_encodeDouble_D = JNIEnv.GetMethodID (class_ref, "encodeDouble", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeDouble_D, __args);
		}

		static Delegate? cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
#pragma warning disable 0169
		static Delegate GetEncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
		{
			if (cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
				cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_EncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
			return cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		}

		/// <summary>
		/// The enum descriptor is borrowed like the other descriptors. The index is passed as a
		/// plain int.
		/// </summary>
		static void n_EncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_enumDescriptor, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var enumDescriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_enumDescriptor, JniHandleOwnership.DoNotTransfer);
			__this.EncodeEnum (enumDescriptor!, index);
		}
#pragma warning restore 0169

		IntPtr id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		/// <summary>
		/// Passes the descriptor handle, or null, and the index. Nothing is returned and no
		/// reference is created.
		/// </summary>
		public unsafe void EncodeEnum (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? enumDescriptor, int index)
		{
			if (id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I == IntPtr.Zero)
				id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNIEnv.GetMethodID (class_ref, "encodeEnum", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (enumDescriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumDescriptor).Handle);
			__args [1] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I, __args);
		}

		static Delegate? cb_encodeFloat_F;
#pragma warning disable 0169
		static Delegate GetEncodeFloat_FHandler ()
		{
			if (cb_encodeFloat_F == null)
				cb_encodeFloat_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_EncodeFloat_F);
			return cb_encodeFloat_F;
		}

		static void n_EncodeFloat_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeFloat (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeFloat_F;
		public unsafe void EncodeFloat (float value)
		{
			if (id_encodeFloat_F == IntPtr.Zero)
				id_encodeFloat_F = JNIEnv.GetMethodID (class_ref, "encodeFloat", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeFloat_F, __args);
		}

		static Delegate? cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
#pragma warning disable 0169
		static Delegate GetEncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
		{
			if (cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
				cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_);
			return cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		}

		static IntPtr n_EncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var descriptor = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EncodeInline (descriptor!));
		}
#pragma warning restore 0169

		IntPtr id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		/// <summary>
		/// Unlike the other encode methods, this returns another Encoder from Java, wrapped the
		/// same way as the BeginStructure result.
		/// </summary>
		public unsafe global::KotlinX.Serialization.Encoding.IEncoder EncodeInline (global::KotlinX.Serialization.Descriptors.ISerialDescriptor? descriptor)
		{
			if (id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ == IntPtr.Zero)
				id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNIEnv.GetMethodID (class_ref, "encodeInline", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/Encoder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
			// The result is fetched as IEncoder, so it may come back as another instance of this
			// invoker type with its own class_ref and method IDs.
			var __rm = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (JNIEnv.CallObjectMethod ((Handle), id_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm!;
		}

		static Delegate? cb_encodeInt_I;
#pragma warning disable 0169
		static Delegate GetEncodeInt_IHandler ()
		{
			if (cb_encodeInt_I == null)
				cb_encodeInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EncodeInt_I);
			return cb_encodeInt_I;
		}

		static void n_EncodeInt_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeInt (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeInt_I;
		public unsafe void EncodeInt (int value)
		{
			if (id_encodeInt_I == IntPtr.Zero)
				id_encodeInt_I = JNIEnv.GetMethodID (class_ref, "encodeInt", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeInt_I, __args);
		}

		static Delegate? cb_encodeLong_J;
#pragma warning disable 0169
		static Delegate GetEncodeLong_JHandler ()
		{
			if (cb_encodeLong_J == null)
				cb_encodeLong_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_EncodeLong_J);
			return cb_encodeLong_J;
		}

		static void n_EncodeLong_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeLong (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeLong_J;
		/// <summary>
		/// long maps to the J signature letter, so all 64 bits reach Java unchanged.
		/// </summary>
		public unsafe void EncodeLong (long value)
		{
			if (id_encodeLong_J == IntPtr.Zero)
				id_encodeLong_J = JNIEnv.GetMethodID (class_ref, "encodeLong", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeLong_J, __args);
		}

		static Delegate? cb_encodeNotNullMark;
#pragma warning disable 0169
		static Delegate GetEncodeNotNullMarkHandler ()
		{
			if (cb_encodeNotNullMark == null)
				cb_encodeNotNullMark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EncodeNotNullMark);
			return cb_encodeNotNullMark;
		}

		/// <summary>
		/// Handlers with no arguments only need the receiver lookup before forwarding.
		/// </summary>
		static void n_EncodeNotNullMark (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeNotNullMark ();
		}
#pragma warning restore 0169

		IntPtr id_encodeNotNullMark;
		/// <summary>
		/// Takes no arguments, so the call below uses the overload without an argument array.
		/// </summary>
		public unsafe void EncodeNotNullMark ()
		{
			if (id_encodeNotNullMark == IntPtr.Zero)
				id_encodeNotNullMark = JNIEnv.GetMethodID (class_ref, "encodeNotNullMark", "()V");
			JNIEnv.CallVoidMethod (Handle, id_encodeNotNullMark);
		}

		static Delegate? cb_encodeNull;
#pragma warning disable 0169
		static Delegate GetEncodeNullHandler ()
		{
			if (cb_encodeNull == null)
				cb_encodeNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EncodeNull);
			return cb_encodeNull;
		}

		static void n_EncodeNull (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeNull ();
		}
#pragma warning restore 0169

		IntPtr id_encodeNull;
		/// <summary>
		/// Same shape as EncodeNotNullMark. Only the Java method name differs.
		/// </summary>
		public unsafe void EncodeNull ()
		{
			if (id_encodeNull == IntPtr.Zero)
				id_encodeNull = JNIEnv.GetMethodID (class_ref, "encodeNull", "()V");
			JNIEnv.CallVoidMethod (Handle, id_encodeNull);
		}

		static Delegate? cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
				cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
			return cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the serializer and the value are borrowed. The value arrives as a plain
		/// Java.Lang.Object with no further type check.
		/// </summary>
		static void n_EncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EncodeNullableSerializableValue (serializer!, value);
		}
#pragma warning restore 0169

		IntPtr id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		/// <summary>
		/// The serializer is passed by its existing handle, while the value gets a new local
		/// reference of its own.
		/// </summary>
		public unsafe void EncodeNullableSerializableValue (global::KotlinX.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value)
		{
			if (id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
				id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeNullableSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
			// ToLocalJniHandle makes a new local reference, which this method owns and must delete
			// itself.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
			// Deleted only after the call has returned, so Java never sees a released reference.
			// Without this delete, each call would leave one more local reference in the current
			// JNI frame.
			JNIEnv.DeleteLocalRef (native_value);
		}

		static Delegate? cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
				cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
			return cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		}

		static void n_EncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var serializer = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EncodeSerializableValue (serializer!, value);
		}
#pragma warning restore 0169

		IntPtr id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		/// <summary>
		/// Same marshaling as EncodeNullableSerializableValue: the serializer is passed by handle,
		/// and the value gets a local reference created before the call and deleted after it.
		/// </summary>
		public unsafe void EncodeSerializableValue (global::KotlinX.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value)
		{
			if (id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == IntPtr.Zero)
				id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "encodeSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_value);
		}

		static Delegate? cb_encodeShort_S;
#pragma warning disable 0169
		static Delegate GetEncodeShort_SHandler ()
		{
			if (cb_encodeShort_S == null)
				cb_encodeShort_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_EncodeShort_S);
			return cb_encodeShort_S;
		}

		static void n_EncodeShort_S (IntPtr jnienv, IntPtr native__this, short value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeShort (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeShort_S;
		public unsafe void EncodeShort (short value)
		{
			if (id_encodeShort_S == IntPtr.Zero)
				id_encodeShort_S = JNIEnv.GetMethodID (class_ref, "encodeShort", "(S)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_encodeShort_S, __args);
		}

		static Delegate? cb_encodeString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEncodeString_Ljava_lang_String_Handler ()
		{
			if (cb_encodeString_Ljava_lang_String_ == null)
				cb_encodeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EncodeString_Ljava_lang_String_);
			return cb_encodeString_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java String is turned into a managed string rather than into a wrapper object.
		/// </summary>
		static void n_EncodeString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Encoding.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the JNI-owned string reference alone. The null-forgiving mark
			// means no null check is done.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeString (value);
		}
#pragma warning restore 0169

		IntPtr id_encodeString_Ljava_lang_String_;
		/// <summary>
		/// The managed string is copied into a new Java String for the call.
		/// </summary>
		public unsafe void EncodeString (string? value)
		{
			if (id_encodeString_Ljava_lang_String_ == IntPtr.Zero)
				id_encodeString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encodeString", "(Ljava/lang/String;)V");
			// NewString gives a local reference owned by this method, which is deleted once Java
			// has returned.
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_encodeString_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_value);
		}

		/// <summary>
		/// Binds the Java interface name to this type. The static properties above and Validate
		/// read it, and the static field is set before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/Encoder", typeof (IEncoderInvoker));
	}
}
#pragma warning restore 0169
