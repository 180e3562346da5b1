/*
 * Wraps the Java navigation graph inflater, which turns a navigation graph resource into a
 * NavGraph. It is built from a context and a navigator provider. Both are passed to the Java
 * constructor and kept alive until it returns. Inflate then forwards a resource id and wraps the
 * Java graph that comes back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavInflater']"
	[global::Android.Runtime.Register ("androidx/navigation/NavInflater", DoNotGenerateAcw=true)]
	public sealed class NavInflater : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for the inflater's Java class. The constructor and Inflate both resolve
		/// their JNI methods through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavInflater", typeof (NavInflater));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal NavInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.navigation']/class[@name='NavInflater']/constructor[@name='NavInflater' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.navigation.NavigatorProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroidx/navigation/NavigatorProvider;)V", "")]
		public unsafe NavInflater (global::Android.Content.Context context, global::AndroidX.Navigation.NavigatorProvider navigatorProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java inflater when this instance is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The arguments are packed in constructor-signature order, context first and
				// navigator provider second. A null for either is sent as a JNI null reference.
				__args [1] = new JniArgumentValue ((navigatorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/navigation/NavigatorProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/navigation/NavigatorProvider;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the constructor call returns, so neither Java
				// reference is released while still in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (navigatorProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavInflater']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("inflate", "(I)Landroidx/navigation/NavGraph;", "")]
		public unsafe global::AndroidX.Navigation.NavGraph? Inflate (int graphResId)
		{
			const string __id = "inflate.(I)Landroidx/navigation/NavGraph;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// graphResId crosses as a plain int, so 42 arrives as 42, and it needs no cleanup
			// afterwards.
			__args [0] = new JniArgumentValue (graphResId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The result is nullable: a null Java graph comes back as null, so callers should
			// check it before use.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavGraph> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
