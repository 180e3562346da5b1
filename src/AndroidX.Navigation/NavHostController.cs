/*
 * Wraps the Java navigation host controller, a NavController subclass that a hosting screen wires
 * to its back button, lifecycle and view-model store. Construction creates the Java controller
 * from a context. The four setters then forward their single argument over JNI to this class's own
 * Java implementation. All state, including what was passed to the setters, lives in the Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavHostController']"
	[global::Android.Runtime.Register ("androidx/navigation/NavHostController", DoNotGenerateAcw=true)]
	public class NavHostController : global::AndroidX.Navigation.NavController {
		/// <summary>
		/// Peer members for the host-controller Java class. The calls below resolve against this
		/// class rather than against NavController's members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavHostController", typeof (NavHostController));

		/// <summary>
		/// new hides NavController's inherited class_ref, so code in this assembly gets the
		/// subclass's Java class handle here.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// This constructor is protected rather than internal because the class is not sealed, so
		/// managed subclasses can use it to wrap an existing Java object.
		/// </summary>
		protected NavHostController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.navigation']/class[@name='NavHostController']/constructor[@name='NavHostController' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NavHostController (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() may return a managed subclass here, so StartCreateInstance creates the
				// Java object for that runtime type, not always for NavHostController.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

#pragma warning disable 1591
		[global::Android.Runtime.Register ("enableOnBackPressed", "(Z)V", "")]
		public sealed override unsafe void EnableOnBackPressed (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// Sealed override that calls this Java class's method directly, so managed subclasses
			// cannot replace it. enabled crosses JNI as a boolean.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("enableOnBackPressed.(Z)V", this, __args);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		[global::Android.Runtime.Register ("setLifecycleOwner", "(Landroidx/lifecycle/LifecycleOwner;)V", "")]
		public sealed override unsafe void SetLifecycleOwner (global::AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				// owner must be a Java.Lang.Object, because the cast throws InvalidCastException
				// otherwise. A null owner is sent as a JNI null reference.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLifecycleOwner.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (owner);
			}
		}
#pragma warning restore 1591

#pragma warning disable 1591
		[global::Android.Runtime.Register ("setOnBackPressedDispatcher", "(Landroidx/activity/OnBackPressedDispatcher;)V", "")]
		public sealed override unsafe void SetOnBackPressedDispatcher (global::AndroidX.Activity.OnBackPressedDispatcher dispatcher)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				// Same pattern for the dispatcher: its handle is sent, and the wrapper is kept
				// alive until the Java call returns.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnBackPressedDispatcher.(Landroidx/activity/OnBackPressedDispatcher;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (dispatcher);
			}
		}
#pragma warning restore 1591

#pragma warning disable 1591
		[global::Android.Runtime.Register ("setViewModelStore", "(Landroidx/lifecycle/ViewModelStore;)V", "")]
		public sealed override unsafe void SetViewModelStore (global::AndroidX.Lifecycle.ViewModelStore viewModelStore)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewModelStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewModelStore).Handle);
				// Sends the ViewModelStore's handle to the Java controller; the managed wrapper
				// stays reachable until the call ends.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setViewModelStore.(Landroidx/lifecycle/ViewModelStore;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (viewModelStore);
			}
		}
#pragma warning restore 1591
	}
}
