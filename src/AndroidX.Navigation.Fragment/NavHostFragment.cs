/*
 * Lets C# code build the Java fragment that hosts navigation, read its controller, and call its
 * static factory and lookup methods through JNI. One static JniPeerMembers bound to the Java class
 * resolves every call by name and signature string. The three protected virtual hooks each have a
 * cached delegate and an n_ entry method, so Java can call a C# override. Wrappers passed to Java
 * are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation.Fragment {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']"
	[global::Android.Runtime.Register ("androidx/navigation/fragment/NavHostFragment", DoNotGenerateAcw=true)]
	public class NavHostFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// Peer table through which every member below finds its Java counterpart.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/fragment/NavHostFragment", typeof (NavHostFragment));

		/// <summary>
		/// Hides the inherited class_ref with this fragment's JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this binding
		/// level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment without constructing a new one.
		/// </summary>
		protected NavHostFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/constructor[@name='NavHostFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NavHostFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already bound this object to a Java fragment, so
			// no second Java instance is made.
			if (base.Handle != global::System.IntPtr.Zero)
				return;

			// No arguments, so null is passed in place of an argument array. The runtime type lets
			// a C# subclass get its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// This wrapper takes the new local reference. FinishCreateInstance then runs the Java
			// constructor on it, so the order matters.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		/// <summary>
		/// Calls Java on every read and returns the wrapper for whatever controller Java returns at
		/// that moment.
		/// </summary>
		public unsafe global::AndroidX.Navigation.NavController NavController {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='getNavController' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNavController", "()Landroidx/navigation/NavController;", "")]
			get {
				const string __id = "getNavController.()Landroidx/navigation/NavController;";
				// Non-virtual call to the getter declared on this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("create", "(I)Landroidx/navigation/fragment/NavHostFragment;", "")]
		public static unsafe global::AndroidX.Navigation.Fragment.NavHostFragment Create (int p0)
		{
			// Static factory. The int is passed to Java unchanged as a JNI int, and the fragment
			// Java returns is wrapped.
			const string __id = "create.(I)Landroidx/navigation/fragment/NavHostFragment;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Static call, so no instance handle is involved.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Takes over the returned local reference as the new fragment's wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.NavHostFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(ILandroid/os/Bundle;)Landroidx/navigation/fragment/NavHostFragment;", "")]
		public static unsafe global::AndroidX.Navigation.Fragment.NavHostFragment Create (int p0, global::Android.OS.Bundle? p1)
		{
			// Same factory as above, with an optional bundle. A null bundle reaches Java as
			// IntPtr.Zero.
			const string __id = "create.(ILandroid/os/Bundle;)Landroidx/navigation/fragment/NavHostFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.NavHostFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bundle wrapper alive until Java has finished with the argument.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java's createFragmentNavigator callback.
		/// </summary>
		static Delegate? cb_createFragmentNavigator;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in CreateFragmentNavigator's Register attribute; it creates the delegate
		/// once and reuses it.
		/// </summary>
		static Delegate GetCreateFragmentNavigatorHandler ()
		{
			if (cb_createFragmentNavigator is null)
				cb_createFragmentNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateFragmentNavigator);
			return cb_createFragmentNavigator;
		}

		/// <summary>
		/// Java's entry point: it finds this fragment's C# wrapper and calls the virtual method, so
		/// a C# subclass can supply its own navigator.
		/// </summary>
		static IntPtr n_CreateFragmentNavigator (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.Fragment.NavHostFragment __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.NavHostFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the navigator to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateFragmentNavigator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='createFragmentNavigator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createFragmentNavigator", "()Landroidx/navigation/Navigator;", "GetCreateFragmentNavigatorHandler")]
		protected virtual unsafe global::AndroidX.Navigation.Navigator CreateFragmentNavigator ()
		{
			const string __id = "createFragmentNavigator.()Landroidx/navigation/Navigator;";

			// Virtual Java call, so Java overrides of createFragmentNavigator are used.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='findNavController' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
		[global::Android.Runtime.Register ("findNavController", "(Landroidx/fragment/app/Fragment;)Landroidx/navigation/NavController;", "")]
		public static unsafe global::AndroidX.Navigation.NavController FindNavController (global::AndroidX.Fragment.App.Fragment p0)
		{
			// Static lookup that starts from any fragment passed in. A null fragment is passed to
			// Java as IntPtr.Zero.
			const string __id = "findNavController.(Landroidx/fragment/app/Fragment;)Landroidx/navigation/NavController;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the controller that Java returns and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java's onCreateNavController callback.
		/// </summary>
		static Delegate? cb_onCreateNavController_Landroidx_navigation_NavController_;
#pragma warning disable 0169
		static Delegate GetOnCreateNavController_Landroidx_navigation_NavController_Handler ()
		{
			if (cb_onCreateNavController_Landroidx_navigation_NavController_ is null)
				cb_onCreateNavController_Landroidx_navigation_NavController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateNavController_Landroidx_navigation_NavController_);
			return cb_onCreateNavController_Landroidx_navigation_NavController_;
		}

		/// <summary>
		/// Java's entry point: it wraps the controller without owning it and calls the virtual C#
		/// hook.
		/// </summary>
		static void n_OnCreateNavController_Landroidx_navigation_NavController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navController)
		{
			global::AndroidX.Navigation.Fragment.NavHostFragment __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.NavHostFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavController? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (native_navController, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateNavController (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='onCreateNavController' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavController']]"
		[global::Android.Runtime.Register ("onCreateNavController", "(Landroidx/navigation/NavController;)V", "GetOnCreateNavController_Landroidx_navigation_NavController_Handler")]
		protected virtual unsafe void OnCreateNavController (global::AndroidX.Navigation.NavController p0)
		{
			// Void virtual call into Java with the controller as the only argument.
			const string __id = "onCreateNavController.(Landroidx/navigation/NavController;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java's onCreateNavHostController callback.
		/// </summary>
		static Delegate? cb_onCreateNavHostController_Landroidx_navigation_NavHostController_;
#pragma warning disable 0169
		static Delegate GetOnCreateNavHostController_Landroidx_navigation_NavHostController_Handler ()
		{
			if (cb_onCreateNavHostController_Landroidx_navigation_NavHostController_ is null)
				cb_onCreateNavHostController_Landroidx_navigation_NavHostController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateNavHostController_Landroidx_navigation_NavHostController_);
			return cb_onCreateNavHostController_Landroidx_navigation_NavHostController_;
		}

		/// <summary>
		/// Java's entry point: it wraps the host controller without owning it, then calls the
		/// virtual C# hook so an override runs.
		/// </summary>
		static void n_OnCreateNavHostController_Landroidx_navigation_NavHostController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navHostController)
		{
			global::AndroidX.Navigation.Fragment.NavHostFragment __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.NavHostFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavHostController? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavHostController> (native_navHostController, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateNavHostController (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='NavHostFragment']/method[@name='onCreateNavHostController' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavHostController']]"
		[global::Android.Runtime.Register ("onCreateNavHostController", "(Landroidx/navigation/NavHostController;)V", "GetOnCreateNavHostController_Landroidx_navigation_NavHostController_Handler")]
		protected virtual unsafe void OnCreateNavHostController (global::AndroidX.Navigation.NavHostController p0)
		{
			// Void virtual call. The controller wrapper is kept alive until Java returns.
			const string __id = "onCreateNavHostController.(Landroidx/navigation/NavHostController;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
