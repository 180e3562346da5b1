/*
 * Wraps the Java navigation controller so managed code can build it, query it and steer it through
 * JNI. Each managed member resolves a Java method from a "name.signature" string through the
 * shared peer-member table and invokes it on the Java object behind this instance. Return handles
 * become managed wrappers, and managed arguments are kept alive until each call returns. Virtual
 * members also carry static handler methods, so Java calls can reach a managed subclass that
 * overrides them. Destination changes reach managed subscribers through an event: one listener
 * object per controller forwards each Java callback to every subscribed handler. Java listeners
 * that have no managed peer are wrapped by an invoker class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation
{
	/// <summary>
	/// <para>Representation of a task stack that is tied to a <c><see cref="T:AndroidX.Navigation.NavGraph" /></c>. This provides in-app navigation from one <c><see cref="T:AndroidX.Navigation.NavGraph" /></c> to another by swapping the content (via Fragments) provided at a given <c>NavHostFragment</c>. 
	/// </para>
	/// <para>To navigate by <c><see cref="T:AndroidX.Navigation.NavDestination" /></c> initialize this class by calling <c><see cref="M:AndroidX.Navigation.NavController.SetGraph(AndroidX.Navigation.NavGraph,Android.OS.Bundle)" /></c> then use the {#link #navigate(int, Bundle, NavOptions, Navigator.Extras overloads of <see cref="M:AndroidX.Navigation.NavController.Navigate(System.Int32)" />.
	/// <para> You can retrieve instances of <see cref="T:AndroidX.Navigation.NavController" /> through {@link androidx.navigation.Navigation#findNavController(Activity, int). </para></para>
	/// </summary>
	/// <java-name>androidx/navigation/NavController</java-name>
	[global::Android.Runtime.Register ("androidx/navigation/NavController", DoNotGenerateAcw=true)]
	public class NavController : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for the Java class, keyed by JNI class name and tied to this managed
		/// type. Every instance call below passes an id string such as "navigate.(I)V" to it, and
		/// the table resolves and caches the matching Java method. Because the field is static, all
		/// controller instances share one set of resolved methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavController", typeof (NavController));

		/// <summary>
		/// Raw handle of the Java class, read from the shared table rather than looked up again. It
		/// is internal, so other bindings in the assembly can reach the class reference without a
		/// JNI lookup of their own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the same peer table, so base-class operations resolve methods
		/// against the Java navigation controller class rather than a generic object class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against this class and the type below when it chooses
		/// how to dispatch a call. That lets a managed subclass that calls base reach the Java
		/// implementation instead of re-entering its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of the threshold class, taken from the peer table so the two
		/// thresholds always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each of these static fields caches the delegate that one handler method builds the first
		/// time it runs. Later registrations reuse the delegate, which also stays referenced from
		/// this static field for as long as Java holds the native method that points at it.
		/// </summary>
		static Delegate? cb_getCurrentBackStackEntry;
		static Delegate? cb_getCurrentDestination;
		static Delegate? cb_getGraph;
		static Delegate? cb_setGraph_Landroidx_navigation_NavGraph_;
		static Delegate? cb_getNavInflater;
		static Delegate? cb_getNavigatorProvider;
		static Delegate? cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_;
		static Delegate? cb_getPreviousBackStackEntry;
		static Delegate? cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		static Delegate? cb_createDeepLink;
		static Delegate? cb_enableOnBackPressed_Z;
		static Delegate? cb_getBackStackEntry_I;
		static Delegate? cb_getViewModelStoreOwner_I;
		static Delegate? cb_handleDeepLink_Landroid_content_Intent_;
		static Delegate? cb_navigate_Landroid_net_Uri_;
		static Delegate? cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_;
		static Delegate? cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		static Delegate? cb_navigate_Landroidx_navigation_NavDeepLinkRequest_;
		static Delegate? cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_;
		static Delegate? cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		static Delegate? cb_navigate_Landroidx_navigation_NavDirections_;
		static Delegate? cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_;
		static Delegate? cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_;
		static Delegate? cb_navigate_I;
		static Delegate? cb_navigate_ILandroid_os_Bundle_;
		static Delegate? cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_;
		static Delegate? cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		static Delegate? cb_navigateUp;
		static Delegate? cb_popBackStack;
		static Delegate? cb_popBackStack_IZ;
		static Delegate? cb_popBackStack_IZZ;
		static Delegate? cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		static Delegate? cb_restoreState_Landroid_os_Bundle_;
		static Delegate? cb_saveState;
		static Delegate? cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_;
		static Delegate? cb_setGraph_I;
		static Delegate? cb_setGraph_ILandroid_os_Bundle_;
		static Delegate? cb_setLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate? cb_setOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_;
		static Delegate? cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_;

		/// <summary>
		/// Wraps a Java controller that already exists. The ownership flag decides whether this
		/// peer takes over the passed reference or leaves it to the caller. The runtime uses this
		/// signature when a Java object reaches managed code and needs a managed wrapper.
		/// </summary>
		protected NavController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java controller bound to the given Android context. The base call starts
		/// with a zero handle, so the Java object is built here and not by the base class.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NavController (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle can already be set when the runtime activates this peer for a Java object
			// that already exists. Returning early then keeps the code from creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack, so no managed allocation is made and
				// nothing is left for the collector once the call ends.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// When the runtime type is this class, the Java navigation controller itself is
				// constructed. For a managed subclass, the start call picks the subclass's
				// Java-side type instead, so Java calls can reach the managed overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this peer before its constructor finishes. The
				// local reference is handed over, and the peer keeps a lasting reference in its
				// place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the context argument. The handle is set first, so
				// a callback into managed code during construction can already find this instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context reachable until the Java call returns. Otherwise the
				// collector could finalize it and release the handle that the Java side is still
				// reading.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The context the controller was created with, read through a non-virtual call because the
		/// member cannot be overridden. The null-forgiving operator only silences the compiler: a
		/// Java null would still come back as null.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Taking over the local reference means the wrapper releases it, so each property
				// read leaves no JNI local reference behind.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// A coroutine state flow that exposes the controller's back stack from the Java side. This
		/// member has no handler method, so managed subclasses cannot override it and Java always
		/// runs its own implementation.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? CurrentBackStack {
			[Register ("getCurrentBackStack", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
			get {
				const string __id = "getCurrentBackStack.()Lkotlinx/coroutines/flow/StateFlow;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named in the property's Register attribute. The runtime calls it once, when a
		/// managed subclass is registered, to get the delegate that Java invokes for
		/// getCurrentBackStackEntry. The delegate is built on the first call and cached in its
		/// static field.
		/// </summary>
		static Delegate GetGetCurrentBackStackEntryHandler ()
		{
			// The wrapper produced here surrounds the static method with exception handling, so a
			// managed exception is passed back to Java instead of crossing the native boundary
			// unhandled.
			if (cb_getCurrentBackStackEntry == null)
				cb_getCurrentBackStackEntry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentBackStackEntry);
			return cb_getCurrentBackStackEntry;
		}

		/// <summary>
		/// Entry point that Java calls. It finds the managed peer for the Java this, reads the
		/// property through managed virtual dispatch so an override takes effect, and converts the
		/// result back into a JNI handle.
		/// </summary>
		static IntPtr n_GetCurrentBackStackEntry (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference belongs to the caller, so the lookup must not take ownership
			// of it, and the peer found is the existing managed instance for that Java object.
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a new local reference as the return value, so one is created from the
			// managed result. A null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.CurrentBackStackEntry);
		}
#pragma warning restore 0169

		/// <summary>
		/// The top entry of the back stack, or null when the stack is empty. It is virtual, so a
		/// managed override is honoured both in managed calls and, through the handler above, in
		/// calls that start in Java.
		/// </summary>
		public virtual unsafe global::AndroidX.Navigation.NavBackStackEntry? CurrentBackStackEntry {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getCurrentBackStackEntry' and count(parameter)=0]"
			[Register ("getCurrentBackStackEntry", "()Landroidx/navigation/NavBackStackEntry;", "GetGetCurrentBackStackEntryHandler")]
			get {
				const string __id = "getCurrentBackStackEntry.()Landroidx/navigation/NavBackStackEntry;";
			
				// For a plain controller this is an ordinary virtual Java call. For a managed
				// subclass whose override calls base, the threshold members make the runtime call
				// the Java implementation directly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A coroutine flow of back stack entries, read without virtual dispatch. The result is
		/// wrapped as a managed flow interface, and a zero handle comes back as null.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? CurrentBackStackEntryFlow {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getCurrentBackStackEntryFlow' and count(parameter)=0]"
			[Register ("getCurrentBackStackEntryFlow", "()Lkotlinx/coroutines/flow/Flow;", "")]
			get {
				const string __id = "getCurrentBackStackEntryFlow.()Lkotlinx/coroutines/flow/Flow;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// State flow of the entries that are currently visible, with the same non-virtual call and
		/// wrapping as the flow above.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? VisibleEntries {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getVisibleEntries' and count(parameter)=0]"
			[Register ("getVisibleEntries", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
			get {
				const string __id = "getVisibleEntries.()Lkotlinx/coroutines/flow/StateFlow;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		static Delegate GetGetCurrentDestinationHandler ()
		{
			if (cb_getCurrentDestination == null)
				cb_getCurrentDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDestination);
			return cb_getCurrentDestination;
		}

		static IntPtr n_GetCurrentDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentDestination);
		}
#pragma warning restore 0169

		/// <summary>
		/// The destination of the top back stack entry. It can be null, for example before a graph
		/// has been set.
		/// </summary>
		public virtual unsafe global::AndroidX.Navigation.NavDestination? CurrentDestination {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getCurrentDestination' and count(parameter)=0]"
			[Register ("getCurrentDestination", "()Landroidx/navigation/NavDestination;", "GetGetCurrentDestinationHandler")]
			get {
				const string __id = "getCurrentDestination.()Landroidx/navigation/NavDestination;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler and entry point for getGraph follow the same pattern: build and cache the
		/// delegate once, then route each Java call through the managed property.
		/// </summary>
		static Delegate GetGetGraphHandler ()
		{
			if (cb_getGraph == null)
				cb_getGraph = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGraph);
			return cb_getGraph;
		}

		static IntPtr n_GetGraph (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Graph);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetGraph_Landroidx_navigation_NavGraph_Handler ()
		{
			if (cb_setGraph_Landroidx_navigation_NavGraph_ == null)
				cb_setGraph_Landroidx_navigation_NavGraph_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGraph_Landroidx_navigation_NavGraph_);
			return cb_setGraph_Landroidx_navigation_NavGraph_;
		}

		/// <summary>
		/// Entry point for setGraph from Java. The graph handle is wrapped without taking ownership
		/// and then assigned through the managed setter, so a managed override of the setter sees
		/// the call.
		/// </summary>
		static void n_SetGraph_Landroidx_navigation_NavGraph_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graph)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavGraph? graph = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavGraph> (native_graph, JniHandleOwnership.DoNotTransfer);
			__this.Graph = graph;
		}
#pragma warning restore 0169

		/// <summary>
		/// The navigation graph the controller works with. The getter returns the Java graph
		/// without a null check. The setter hands a new graph to the Java side, which from then on
		/// decides how destinations and the back stack are resolved.
		/// </summary>
		public virtual unsafe global::AndroidX.Navigation.NavGraph Graph {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getGraph' and count(parameter)=0]"
			[Register ("getGraph", "()Landroidx/navigation/NavGraph;", "GetGetGraphHandler")]
			get {
				const string __id = "getGraph.()Landroidx/navigation/NavGraph;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavGraph> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter carries its own Register attribute and handler, because Java treats
			// getGraph and setGraph as two separate methods that a subclass may override.
			[Register ("setGraph", "(Landroidx/navigation/NavGraph;)V", "GetSetGraph_Landroidx_navigation_NavGraph_Handler")]
			set {
				const string __id = "setGraph.(Landroidx/navigation/NavGraph;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a zero handle, so the Java method is left
					// to decide what a null graph means.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block keeps the graph wrapper alive even when the Java call
					// throws, so its handle stays valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler and entry point for getNavInflater, built the same way as those for the current
		/// destination.
		/// </summary>
		static Delegate GetGetNavInflaterHandler ()
		{
			if (cb_getNavInflater == null)
				cb_getNavInflater = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavInflater);
			return cb_getNavInflater;
		}

		static IntPtr n_GetNavInflater (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NavInflater);
		}
#pragma warning restore 0169

		/// <summary>
		/// Inflater that turns graph resources into graph objects. SetGraph with a resource id
		/// relies on the same Java-side inflation.
		/// </summary>
		public virtual unsafe global::AndroidX.Navigation.NavInflater? NavInflater {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getNavInflater' and count(parameter)=0]"
			[Register ("getNavInflater", "()Landroidx/navigation/NavInflater;", "GetGetNavInflaterHandler")]
			get {
				const string __id = "getNavInflater.()Landroidx/navigation/NavInflater;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair that routes getNavigatorProvider from Java into the managed property.
		/// </summary>
		static Delegate GetGetNavigatorProviderHandler ()
		{
			if (cb_getNavigatorProvider == null)
				cb_getNavigatorProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavigatorProvider);
			return cb_getNavigatorProvider;
		}

		static IntPtr n_GetNavigatorProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NavigatorProvider);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for setNavigatorProvider. The provider handle is wrapped without taking
		/// ownership, and the wrapper is then assigned through the managed setter.
		/// </summary>
		static Delegate GetSetNavigatorProvider_Landroidx_navigation_NavigatorProvider_Handler ()
		{
			if (cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_ == null)
				cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNavigatorProvider_Landroidx_navigation_NavigatorProvider_);
			return cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_;
		}

		static void n_SetNavigatorProvider_Landroidx_navigation_NavigatorProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navigatorProvider)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavigatorProvider? navigatorProvider = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorProvider> (native_navigatorProvider, JniHandleOwnership.DoNotTransfer);
			__this.NavigatorProvider = navigatorProvider;
		}
#pragma warning restore 0169

		/// <summary>
		/// The navigator provider, which supplies the navigators that carry out navigation for each
		/// kind of destination. Replacing it changes which navigators later navigate calls can use.
		/// </summary>
		public virtual unsafe global::AndroidX.Navigation.NavigatorProvider NavigatorProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getNavigatorProvider' and count(parameter)=0]"
			[Register ("getNavigatorProvider", "()Landroidx/navigation/NavigatorProvider;", "GetGetNavigatorProviderHandler")]
			get {
				const string __id = "getNavigatorProvider.()Landroidx/navigation/NavigatorProvider;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNavigatorProvider", "(Landroidx/navigation/NavigatorProvider;)V", "GetSetNavigatorProvider_Landroidx_navigation_NavigatorProvider_Handler")]
			set {
				const string __id = "setNavigatorProvider.(Landroidx/navigation/NavigatorProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for getPreviousBackStackEntry, the entry just below the top of the stack.
		/// </summary>
		static Delegate GetGetPreviousBackStackEntryHandler ()
		{
			if (cb_getPreviousBackStackEntry == null)
				cb_getPreviousBackStackEntry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreviousBackStackEntry);
			return cb_getPreviousBackStackEntry;
		}

		static IntPtr n_GetPreviousBackStackEntry (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PreviousBackStackEntry);
		}
#pragma warning restore 0169

		/// <summary>
		/// The entry below the current one, or null when there is at most one entry. Like the other
		/// virtual getters, it reaches the Java implementation unless a managed subclass overrides
		/// it.
		/// </summary>
		public virtual unsafe global::AndroidX.Navigation.NavBackStackEntry? PreviousBackStackEntry {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getPreviousBackStackEntry' and count(parameter)=0]"
			[Register ("getPreviousBackStackEntry", "()Landroidx/navigation/NavBackStackEntry;", "GetGetPreviousBackStackEntryHandler")]
			get {
				const string __id = "getPreviousBackStackEntry.()Landroidx/navigation/NavBackStackEntry;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for addOnDestinationChangedListener, so Java-originated calls reach a managed
		/// override of the add method.
		/// </summary>
		static Delegate GetAddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler ()
		{
			if (cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ == null)
				cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_);
			return cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		}

		/// <summary>
		/// A listener handle from Java is turned into the managed interface. If the Java object has
		/// no managed peer, the invoker class declared on the interface wraps it.
		/// </summary>
		static void n_AddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavController.IOnDestinationChangedListener? listener = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController.IOnDestinationChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnDestinationChangedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='addOnDestinationChangedListener' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavController.OnDestinationChangedListener']]"
		[Register ("addOnDestinationChangedListener", "(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", "GetAddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler")]
		public virtual unsafe void AddOnDestinationChangedListener (global::AndroidX.Navigation.NavController.IOnDestinationChangedListener? listener)
		{
			// Registers a listener directly with the Java controller. The DestinationChanged event
			// below uses this method to attach its shared forwarding listener.
			const string __id = "addOnDestinationChangedListener.(Landroidx/navigation/NavController$OnDestinationChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to the base Java object type to reach its handle. Any
				// managed implementation of the interface therefore has to be a Java object as
				// well.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive ((global::Java.Lang.Object?) listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='clearBackStack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("clearBackStack", "(I)Z", "")]
		public unsafe bool ClearBackStack (int destinationId)
		{
			// Clears the saved back stack stored for the destination id, without virtual dispatch.
			// The Java call's boolean result is returned unchanged.
			const string __id = "clearBackStack.(I)Z";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destinationId);
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='clearBackStack' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearBackStack", "(Ljava/lang/String;)Z", "")]
		public unsafe bool ClearBackStack (string? destinationRoute)
		{
			// A .NET string is copied into a new Java string. A null route gives a zero handle,
			// which Java sees as null.
			IntPtr native_destinationRoute = JNIEnv.NewString (destinationRoute);
			try {
				const string __id = "clearBackStack.(Ljava/lang/String;)Z";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_destinationRoute);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// The Java string is only needed for the duration of the call, so its local
				// reference is deleted in the finally block. Local references are a limited
				// resource, and this keeps repeated calls from using them up.
				JNIEnv.DeleteLocalRef (native_destinationRoute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='clearBackStack' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("clearBackStack", "(Ljava/lang/Object;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe bool ClearBackStack (global::Java.Lang.Object? route)
		{
			// For the generic route overload, a new local reference to the route object is
			// created. That reference is owned here and released after the call, separate from the
			// route wrapper's own reference.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "clearBackStack.(Ljava/lang/Object;)Z";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// The order matters: the local reference is deleted first, and the KeepAlive call
				// below then keeps the wrapper, and with it the object, reachable until the
				// deletion is done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for createDeepLink, returning the managed builder as a new local reference
		/// for Java.
		/// </summary>
		static Delegate GetCreateDeepLinkHandler ()
		{
			if (cb_createDeepLink == null)
				cb_createDeepLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDeepLink);
			return cb_createDeepLink;
		}

		static IntPtr n_CreateDeepLink (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateDeepLink ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='createDeepLink' and count(parameter)=0]"
		[Register ("createDeepLink", "()Landroidx/navigation/NavDeepLinkBuilder;", "GetCreateDeepLinkHandler")]
		public virtual unsafe global::AndroidX.Navigation.NavDeepLinkBuilder? CreateDeepLink ()
		{
			// Starts a deep link builder tied to this controller. The builder comes back as a
			// managed wrapper, or null if Java returns null.
			const string __id = "createDeepLink.()Landroidx/navigation/NavDeepLinkBuilder;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='enableDeepLinkSaveState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableDeepLinkSaveState", "(Z)V", "")]
		public static unsafe void EnableDeepLinkSaveState (bool enabled)
		{
			// Static switch on the Java class. It applies to every controller in the process
			// rather than to one instance, and it goes through the static-method part of the peer
			// table.
			const string __id = "enableDeepLinkSaveState.(Z)V";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for enableOnBackPressed. A boolean passes through JNI as a plain value, so
		/// nothing needs to be wrapped or released.
		/// </summary>
		static Delegate GetEnableOnBackPressed_ZHandler ()
		{
			if (cb_enableOnBackPressed_Z == null)
				cb_enableOnBackPressed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableOnBackPressed_Z);
			return cb_enableOnBackPressed_Z;
		}

		static void n_EnableOnBackPressed_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableOnBackPressed (enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='enableOnBackPressed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableOnBackPressed", "(Z)V", "GetEnableOnBackPressed_ZHandler")]
		public virtual unsafe void EnableOnBackPressed (bool enabled)
		{
			// Turns the controller's handling of the system back action on or off. The flag is
			// passed as a JNI boolean.
			const string __id = "enableOnBackPressed.(Z)V";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='findDestination' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findDestination", "(I)Landroidx/navigation/NavDestination;", "")]
		public unsafe global::AndroidX.Navigation.NavDestination? FindDestination (int destinationId)
		{
			// Looks up a destination by id, without virtual dispatch. The result is wrapped
			// directly from the call's handle. Java returns null when the id is not found, and the
			// managed result is then null too.
			const string __id = "findDestination.(I)Landroidx/navigation/NavDestination;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destinationId);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='findDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findDestination", "(Ljava/lang/String;)Landroidx/navigation/NavDestination;", "")]
		public unsafe global::AndroidX.Navigation.NavDestination? FindDestination (string destinationRoute)
		{
			// The route string gets the same create-then-delete treatment as the other string
			// overloads. The parameter is not nullable here, but a null would still be passed to
			// Java as a zero handle.
			IntPtr native_destinationRoute = JNIEnv.NewString (destinationRoute);
			try {
				const string __id = "findDestination.(Ljava/lang/String;)Landroidx/navigation/NavDestination;";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_destinationRoute);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_destinationRoute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='findDestinationComprehensive' and count(parameter)=3 and parameter[1][@type='androidx.navigation.NavDestination'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("findDestinationComprehensive", "(Landroidx/navigation/NavDestination;IZ)Landroidx/navigation/NavDestination;", "")]
		public unsafe global::AndroidX.Navigation.NavDestination? FindDestinationComprehensive (global::AndroidX.Navigation.NavDestination destination, int destinationId, bool matchingDescendant)
		{
			// Searches from the given destination for one with the id. The boolean is handed to
			// Java unchanged, and the Java method uses it to control how matching descendants are
			// treated.
			const string __id = "findDestinationComprehensive.(Landroidx/navigation/NavDestination;IZ)Landroidx/navigation/NavDestination;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The three arguments fill the JNI slots in the order of the signature string:
				// destination object, int id, boolean flag.
				__args [0] = new JniArgumentValue ((destination == null) ? IntPtr.Zero : ((global::Java.Lang.Object) destination).Handle);
				__args [1] = new JniArgumentValue (destinationId);
				__args [2] = new JniArgumentValue (matchingDescendant);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (destination);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for getBackStackEntry by id, which returns the managed result to Java as a
		/// new local reference.
		/// </summary>
		static Delegate GetGetBackStackEntry_IHandler ()
		{
			if (cb_getBackStackEntry_I == null)
				cb_getBackStackEntry_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBackStackEntry_I);
			return cb_getBackStackEntry_I;
		}

		static IntPtr n_GetBackStackEntry_I (IntPtr jnienv, IntPtr native__this, int destinationId)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetBackStackEntry (destinationId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getBackStackEntry' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBackStackEntry", "(I)Landroidx/navigation/NavBackStackEntry;", "GetGetBackStackEntry_IHandler")]
		public virtual unsafe global::AndroidX.Navigation.NavBackStackEntry GetBackStackEntry (int destinationId)
		{
			const string __id = "getBackStackEntry.(I)Landroidx/navigation/NavBackStackEntry;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destinationId);
			// The result is marked non-null for the compiler but is not checked at runtime. How an
			// id with no entry on the stack is reported is left to the Java implementation.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getBackStackEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBackStackEntry", "(Ljava/lang/String;)Landroidx/navigation/NavBackStackEntry;", "")]
		public unsafe global::AndroidX.Navigation.NavBackStackEntry? GetBackStackEntry (string destinationRoute)
		{
			// Route-string lookup of a back stack entry, non-virtual. The return type is nullable,
			// unlike the id overload.
			IntPtr native_destinationRoute = JNIEnv.NewString (destinationRoute);
			try {
				const string __id = "getBackStackEntry.(Ljava/lang/String;)Landroidx/navigation/NavBackStackEntry;";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_destinationRoute);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_destinationRoute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getBackStackEntry' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("getBackStackEntry", "(Ljava/lang/Object;)Landroidx/navigation/NavBackStackEntry;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::AndroidX.Navigation.NavBackStackEntry? GetBackStackEntry (global::Java.Lang.Object? route)
		{
			// Generic route-object lookup. A new local reference for the route lasts only for the
			// call and is then deleted.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "getBackStackEntry.(Ljava/lang/Object;)Landroidx/navigation/NavBackStackEntry;";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for getViewModelStoreOwner, keyed by a navigation graph id.
		/// </summary>
		static Delegate GetGetViewModelStoreOwner_IHandler ()
		{
			if (cb_getViewModelStoreOwner_I == null)
				cb_getViewModelStoreOwner_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetViewModelStoreOwner_I);
			return cb_getViewModelStoreOwner_I;
		}

		static IntPtr n_GetViewModelStoreOwner_I (IntPtr jnienv, IntPtr native__this, int navGraphId)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetViewModelStoreOwner (navGraphId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='getViewModelStoreOwner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getViewModelStoreOwner", "(I)Landroidx/lifecycle/ViewModelStoreOwner;", "GetGetViewModelStoreOwner_IHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.IViewModelStoreOwner GetViewModelStoreOwner (int navGraphId)
		{
			const string __id = "getViewModelStoreOwner.(I)Landroidx/lifecycle/ViewModelStoreOwner;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (navGraphId);
			// Returns the view model store owner scoped to the graph with the given id. The
			// interface wrapper comes from the returned handle, and a Java object with no managed
			// peer is wrapped by that interface's invoker.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IViewModelStoreOwner> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for handleDeepLink. A null intent from Java is passed through as null.
		/// </summary>
		static Delegate GetHandleDeepLink_Landroid_content_Intent_Handler ()
		{
			if (cb_handleDeepLink_Landroid_content_Intent_ == null)
				cb_handleDeepLink_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleDeepLink_Landroid_content_Intent_);
			return cb_handleDeepLink_Landroid_content_Intent_;
		}

		static bool n_HandleDeepLink_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Java receives the managed override's boolean as its return value.
			return __this.HandleDeepLink (intent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='handleDeepLink' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("handleDeepLink", "(Landroid/content/Intent;)Z", "GetHandleDeepLink_Landroid_content_Intent_Handler")]
		public virtual unsafe bool HandleDeepLink (global::Android.Content.Intent? intent)
		{
			// Tries to handle a deep link carried by an intent. The result is Java's boolean,
			// returned unchanged.
			const string __id = "handleDeepLink.(Landroid/content/Intent;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (intent);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for navigating by deep link URI.
		/// </summary>
		static Delegate GetNavigate_Landroid_net_Uri_Handler ()
		{
			if (cb_navigate_Landroid_net_Uri_ == null)
				cb_navigate_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Navigate_Landroid_net_Uri_);
			return cb_navigate_Landroid_net_Uri_;
		}

		static void n_Navigate_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? deepLink = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_deepLink, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only quiets the compiler. A null URI from Java is passed
			// on as null.
			__this.Navigate (deepLink!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("navigate", "(Landroid/net/Uri;)V", "GetNavigate_Landroid_net_Uri_Handler")]
		public virtual unsafe void Navigate (global::Android.Net.Uri? deepLink)
		{
			// Navigates by deep link URI. This is virtual, so Java-side dispatch also reaches
			// managed overrides through the handler above.
			const string __id = "navigate.(Landroid/net/Uri;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((deepLink == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deepLink).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (deepLink);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for URI navigation with options.
		/// </summary>
		static Delegate GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_);
			return cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_;
		}

		static void n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink, IntPtr native_navOptions)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? deepLink = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_deepLink, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			// Both values are forwarded as they were received from Java, so a missing options
			// object stays null.
			__this.Navigate (deepLink!, navOptions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// URI navigation with navigation options, which are passed as a zero handle when null.
		/// </summary>
		[Register ("navigate", "(Landroid/net/Uri;Landroidx/navigation/NavOptions;)V", "GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (global::Android.Net.Uri deepLink, global::AndroidX.Navigation.NavOptions? navOptions)
		{
			const string __id = "navigate.(Landroid/net/Uri;Landroidx/navigation/NavOptions;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((deepLink == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deepLink).Handle);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (deepLink);
				global::System.GC.KeepAlive (navOptions);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for URI navigation with options and navigator extras.
		/// </summary>
		static Delegate GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_);
			return cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		static void n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? deepLink = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_deepLink, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			// Forwards all three wrapped arguments to the managed overload with the same
			// parameters.
			__this.Navigate (deepLink!, navOptions!, navigatorExtras!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='androidx.navigation.NavOptions'] and parameter[3][@type='androidx.navigation.Navigator.Extras']]"
		[Register ("navigate", "(Landroid/net/Uri;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (global::Android.Net.Uri deepLink, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
		{
			// Each wrapper is kept alive in the finally block, so none of the three handles can be
			// released while Java reads it.
			const string __id = "navigate.(Landroid/net/Uri;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((deepLink == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deepLink).Handle);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				__args [2] = new JniArgumentValue ((navigatorExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (deepLink);
				global::System.GC.KeepAlive (navOptions);
				global::System.GC.KeepAlive (navigatorExtras);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for navigating by deep link request.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDeepLinkRequest_ == null)
				cb_navigate_Landroidx_navigation_NavDeepLinkRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Navigate_Landroidx_navigation_NavDeepLinkRequest_);
			return cb_navigate_Landroidx_navigation_NavDeepLinkRequest_;
		}

		static void n_Navigate_Landroidx_navigation_NavDeepLinkRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavDeepLinkRequest? request = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call through the managed virtual overload, where a subclass override
			// takes effect.
			__this.Navigate (request!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavDeepLinkRequest']]"
		[Register ("navigate", "(Landroidx/navigation/NavDeepLinkRequest;)V", "GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Handler")]
		public virtual unsafe void Navigate (global::AndroidX.Navigation.NavDeepLinkRequest request)
		{
			// Navigates by matching a deep link request against the graph.
			const string __id = "navigate.(Landroidx/navigation/NavDeepLinkRequest;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for request navigation with options.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_);
			return cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_;
		}

		static void n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_navOptions)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavDeepLinkRequest? request = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (request!, navOptions!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Request navigation with options. Arguments are passed in signature order, with null
		/// turned into a zero handle.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;)V", "GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (global::AndroidX.Navigation.NavDeepLinkRequest request, global::AndroidX.Navigation.NavOptions? navOptions)
		{
			const string __id = "navigate.(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (navOptions);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for request navigation with options and extras.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_);
			return cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		static void n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavDeepLinkRequest? request = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (request!, navOptions!, navigatorExtras!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='androidx.navigation.NavDeepLinkRequest'] and parameter[2][@type='androidx.navigation.NavOptions'] and parameter[3][@type='androidx.navigation.Navigator.Extras']]"
		[Register ("navigate", "(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (global::AndroidX.Navigation.NavDeepLinkRequest request, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
		{
			// Builds three object arguments and keeps all three wrappers alive until the call
			// ends.
			const string __id = "navigate.(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				__args [2] = new JniArgumentValue ((navigatorExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (navOptions);
				global::System.GC.KeepAlive (navigatorExtras);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for navigating by directions.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDirections_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDirections_ == null)
				cb_navigate_Landroidx_navigation_NavDirections_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Navigate_Landroidx_navigation_NavDirections_);
			return cb_navigate_Landroidx_navigation_NavDirections_;
		}

		static void n_Navigate_Landroidx_navigation_NavDirections_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directions)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.INavDirections? directions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.INavDirections> (native_directions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (directions!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavDirections']]"
		[Register ("navigate", "(Landroidx/navigation/NavDirections;)V", "GetNavigate_Landroidx_navigation_NavDirections_Handler")]
		public virtual unsafe void Navigate (global::AndroidX.Navigation.INavDirections directions)
		{
			// Navigates with a directions object. A managed implementation of the interface needs
			// a Java object behind it, because the cast below reads its handle.
			const string __id = "navigate.(Landroidx/navigation/NavDirections;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((directions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (directions);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for directions navigation with navigator extras.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_);
			return cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_;
		}

		static void n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directions, IntPtr native_navigatorExtras)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.INavDirections? directions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.INavDirections> (native_directions, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (directions!, navigatorExtras!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavDirections'] and parameter[2][@type='androidx.navigation.Navigator.Extras']]"
		[Register ("navigate", "(Landroidx/navigation/NavDirections;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (global::AndroidX.Navigation.INavDirections directions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
		{
			// Directions plus extras, passed in the signature's order.
			const string __id = "navigate.(Landroidx/navigation/NavDirections;Landroidx/navigation/Navigator$Extras;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((directions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directions).Handle);
				__args [1] = new JniArgumentValue ((navigatorExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (directions);
				global::System.GC.KeepAlive (navigatorExtras);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for directions navigation with options.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_);
			return cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_;
		}

		static void n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directions, IntPtr native_navOptions)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.INavDirections? directions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.INavDirections> (native_directions, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (directions!, navOptions!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavDirections'] and parameter[2][@type='androidx.navigation.NavOptions']]"
		[Register ("navigate", "(Landroidx/navigation/NavDirections;Landroidx/navigation/NavOptions;)V", "GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (global::AndroidX.Navigation.INavDirections directions, global::AndroidX.Navigation.NavOptions? navOptions)
		{
			// Directions plus options. This has the same parameter count as the extras overload,
			// so the C# compiler picks between the two by the second argument's type.
			const string __id = "navigate.(Landroidx/navigation/NavDirections;Landroidx/navigation/NavOptions;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((directions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directions).Handle);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (directions);
				global::System.GC.KeepAlive (navOptions);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for navigating by resource id. The int travels as a plain value.
		/// </summary>
		static Delegate GetNavigate_IHandler ()
		{
			if (cb_navigate_I == null)
				cb_navigate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Navigate_I);
			return cb_navigate_I;
		}

		/// <summary>
		/// Entry point from Java. It forwards only the id, so a managed override of this
		/// single-argument overload receives the call.
		/// </summary>
		static void n_Navigate_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Navigate (resId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("navigate", "(I)V", "GetNavigate_IHandler")]
		public virtual unsafe void Navigate (int resId)
		{
			// Navigates to a destination or action by resource id. It is the shortest of the id
			// overloads and passes one int.
			const string __id = "navigate.(I)V";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for id navigation with an argument bundle.
		/// </summary>
		static Delegate GetNavigate_ILandroid_os_Bundle_Handler ()
		{
			if (cb_navigate_ILandroid_os_Bundle_ == null)
				cb_navigate_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Navigate_ILandroid_os_Bundle_);
			return cb_navigate_ILandroid_os_Bundle_;
		}

		static void n_Navigate_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_args)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			// The bundle is wrapped without taking ownership and forwarded as it is, nullable.
			__this.Navigate (resId, args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("navigate", "(ILandroid/os/Bundle;)V", "GetNavigate_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void Navigate (int resId, global::Android.OS.Bundle? args)
		{
			// Id navigation with an argument bundle, passed as a zero handle when null.
			const string __id = "navigate.(ILandroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (args);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for id navigation with arguments and options.
		/// </summary>
		static Delegate GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_);
			return cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_;
		}

		static void n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_args, IntPtr native_navOptions)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			// Passes all three values to the managed overload with the same three parameters.
			__this.Navigate (resId, args, navOptions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='androidx.navigation.NavOptions']]"
		[Register ("navigate", "(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V", "GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (int resId, global::Android.OS.Bundle? args, global::AndroidX.Navigation.NavOptions? navOptions)
		{
			// The int goes in the first slot as a primitive; the bundle and options follow as
			// object handles.
			const string __id = "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				__args [2] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (args);
				global::System.GC.KeepAlive (navOptions);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for the four-argument id overload.
		/// </summary>
		static Delegate GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_);
			return cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		static void n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_args, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (resId, args, navOptions, navigatorExtras);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='androidx.navigation.NavOptions'] and parameter[4][@type='androidx.navigation.Navigator.Extras']]"
		[Register ("navigate", "(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (int resId, global::Android.OS.Bundle? args, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
		{
			// The widest id overload: id, arguments, options and extras. Only the three object
			// arguments need to be kept alive.
			const string __id = "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				__args [2] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				__args [3] = new JniArgumentValue ((navigatorExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (args);
				global::System.GC.KeepAlive (navOptions);
				global::System.GC.KeepAlive (navigatorExtras);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("navigate", "(Ljava/lang/String;)V", "")]
		public unsafe void Navigate (string? route)
		{
			// Route-string navigation has no handler and is non-virtual. The route becomes a Java
			// string, and Java receives null when the route is null.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				const string __id = "navigate.(Ljava/lang/String;)V";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				// The non-virtual call always runs the Java implementation of this overload, even
				// on a managed subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The Java string is released even if navigation throws, so an error thrown from
				// Java does not leave the reference behind.
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='androidx.navigation.NavOptions']]"
		[Register ("navigate", "(Ljava/lang/String;Landroidx/navigation/NavOptions;)V", "")]
		public unsafe void Navigate (string? route, global::AndroidX.Navigation.NavOptions? navOptions)
		{
			// Route string with options: the same string lifetime as above, plus a KeepAlive for
			// the options wrapper.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				const string __id = "navigate.(Ljava/lang/String;Landroidx/navigation/NavOptions;)V";
			
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (navOptions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='androidx.navigation.NavOptions'] and parameter[3][@type='androidx.navigation.Navigator.Extras']]"
		[Register ("navigate", "(Ljava/lang/String;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "")]
		public unsafe void Navigate (string? route, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
		{
			// Route string with options and extras. The local string reference and both wrappers
			// are released or kept alive in the finally block.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				const string __id = "navigate.(Ljava/lang/String;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
			
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				__args [2] = new JniArgumentValue ((navigatorExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (navOptions);
				global::System.GC.KeepAlive (navigatorExtras);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("navigate", "(Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void Navigate (string? route, global::Kotlin.Jvm.Functions.IFunction1? builder)
		{
			// Route string plus a Kotlin single-argument function, which the Java method receives
			// as its builder argument.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				const string __id = "navigate.(Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V";
			
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("navigate", "(Ljava/lang/Object;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe void Navigate (global::Java.Lang.Object? route)
		{
			// Generic route object. The route needs its own local reference, which is deleted
			// after the call, and the wrapper is kept alive as well.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "navigate.(Ljava/lang/Object;)V";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				// A bare null passed to Navigate matches several reference-type overloads,
				// including this one and the string overload, so C# reports it as ambiguous; the
				// caller has to cast it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='androidx.navigation.NavOptions']]"
		[Register ("navigate", "(Ljava/lang/Object;Landroidx/navigation/NavOptions;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe void Navigate (global::Java.Lang.Object? route, global::AndroidX.Navigation.NavOptions? navOptions)
		{
			// Generic route with options, handled like the plain generic overload plus one more
			// handle.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "navigate.(Ljava/lang/Object;Landroidx/navigation/NavOptions;)V";
			
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
				global::System.GC.KeepAlive (navOptions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='androidx.navigation.NavOptions'] and parameter[3][@type='androidx.navigation.Navigator.Extras']]"
		[Register ("navigate", "(Ljava/lang/Object;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe void Navigate (global::Java.Lang.Object? route, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
		{
			// Generic route with options and extras. One local reference is deleted, and three
			// wrappers are kept alive.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "navigate.(Ljava/lang/Object;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
			
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((navOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
				__args [2] = new JniArgumentValue ((navigatorExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
				global::System.GC.KeepAlive (navOptions);
				global::System.GC.KeepAlive (navigatorExtras);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("navigate", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe void Navigate (global::Java.Lang.Object? route, global::Kotlin.Jvm.Functions.IFunction1? builder)
		{
			// Generic route with a Kotlin builder function, passed in the same order as the
			// string-route builder overload.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "navigate.(Ljava/lang/Object;Lkotlin/jvm/functions/Function1;)V";
			
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
				global::System.GC.KeepAlive (builder);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for navigateUp. The managed boolean result goes straight back to Java.
		/// </summary>
		static Delegate GetNavigateUpHandler ()
		{
			if (cb_navigateUp == null)
				cb_navigateUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NavigateUp);
			return cb_navigateUp;
		}

		/// <summary>
		/// Java receives the managed override's boolean result.
		/// </summary>
		static bool n_NavigateUp (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NavigateUp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='navigateUp' and count(parameter)=0]"
		[Register ("navigateUp", "()Z", "GetNavigateUpHandler")]
		public virtual unsafe bool NavigateUp ()
		{
			// Asks the controller to navigate up. It passes no arguments, which is why the
			// argument pointer is null.
			const string __id = "navigateUp.()Z";
		
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for popping the top entry.
		/// </summary>
		static Delegate GetPopBackStackHandler ()
		{
			if (cb_popBackStack == null)
				cb_popBackStack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PopBackStack);
			return cb_popBackStack;
		}

		static bool n_PopBackStack (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PopBackStack ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=0]"
		[Register ("popBackStack", "()Z", "GetPopBackStackHandler")]
		public virtual unsafe bool PopBackStack ()
		{
			// Pops the current entry and returns Java's boolean, which reports whether anything
			// was popped.
			const string __id = "popBackStack.()Z";
		
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for popping to a destination id with an inclusive flag.
		/// </summary>
		static Delegate GetPopBackStack_IZHandler ()
		{
			if (cb_popBackStack_IZ == null)
				cb_popBackStack_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool>) n_PopBackStack_IZ);
			return cb_popBackStack_IZ;
		}

		static bool n_PopBackStack_IZ (IntPtr jnienv, IntPtr native__this, int destinationId, bool inclusive)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PopBackStack (destinationId, inclusive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("popBackStack", "(IZ)Z", "GetPopBackStack_IZHandler")]
		public virtual unsafe bool PopBackStack (int destinationId, bool inclusive)
		{
			// Pops back to the destination id. The inclusive flag tells Java whether that
			// destination is popped as well.
			const string __id = "popBackStack.(IZ)Z";
		
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (destinationId);
			__args [1] = new JniArgumentValue (inclusive);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for the pop overload that also takes a save-state flag.
		/// </summary>
		static Delegate GetPopBackStack_IZZHandler ()
		{
			if (cb_popBackStack_IZZ == null)
				cb_popBackStack_IZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool, bool>) n_PopBackStack_IZZ);
			return cb_popBackStack_IZZ;
		}

		static bool n_PopBackStack_IZZ (IntPtr jnienv, IntPtr native__this, int destinationId, bool inclusive, bool saveState)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PopBackStack (destinationId, inclusive, saveState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("popBackStack", "(IZZ)Z", "GetPopBackStack_IZZHandler")]
		public virtual unsafe bool PopBackStack (int destinationId, bool inclusive, bool saveState)
		{
			// The same pop with a third flag, which tells Java whether to save the popped entries'
			// state. ClearBackStack is the call that later discards such saved state.
			const string __id = "popBackStack.(IZZ)Z";
		
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (destinationId);
			__args [1] = new JniArgumentValue (inclusive);
			__args [2] = new JniArgumentValue (saveState);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("popBackStack", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool PopBackStack (string? destinationRoute, bool inclusive)
		{
			// Route-string pop, non-virtual. The Java string is released in the finally block.
			IntPtr native_destinationRoute = JNIEnv.NewString (destinationRoute);
			try {
				const string __id = "popBackStack.(Ljava/lang/String;Z)Z";
			
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_destinationRoute);
				__args [1] = new JniArgumentValue (inclusive);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_destinationRoute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("popBackStack", "(Ljava/lang/String;ZZ)Z", "")]
		public unsafe bool PopBackStack (string? destinationRoute, bool inclusive, bool saveState)
		{
			// Route-string pop with inclusive and save-state flags, passed in signature order
			// after the string.
			IntPtr native_destinationRoute = JNIEnv.NewString (destinationRoute);
			try {
				const string __id = "popBackStack.(Ljava/lang/String;ZZ)Z";
			
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_destinationRoute);
				__args [1] = new JniArgumentValue (inclusive);
				__args [2] = new JniArgumentValue (saveState);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_destinationRoute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='boolean']]"
		[Register ("popBackStack", "(Ljava/lang/Object;Z)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe bool PopBackStack (global::Java.Lang.Object? route, bool inclusive)
		{
			// Generic route pop. The route object gets a short-lived local reference that is
			// deleted after the call.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "popBackStack.(Ljava/lang/Object;Z)Z";
			
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (inclusive);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='popBackStack' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("popBackStack", "(Ljava/lang/Object;ZZ)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe bool PopBackStack (global::Java.Lang.Object? route, bool inclusive, bool saveState)
		{
			// Generic route pop with both flags. Only the route needs a reference released; the
			// flags are plain values.
			IntPtr native_route = global::Android.Runtime.JNIEnv.ToLocalJniHandle (route);
			try {
				const string __id = "popBackStack.(Ljava/lang/Object;ZZ)Z";
			
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (inclusive);
				__args [2] = new JniArgumentValue (saveState);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (route);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for removing a listener, built like the add pair so Java-side removals
		/// reach managed overrides.
		/// </summary>
		static Delegate GetRemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler ()
		{
			if (cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ == null)
				cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_);
			return cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		}

		static void n_RemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavController.IOnDestinationChangedListener? listener = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController.IOnDestinationChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnDestinationChangedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='removeOnDestinationChangedListener' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavController.OnDestinationChangedListener']]"
		[Register ("removeOnDestinationChangedListener", "(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", "GetRemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler")]
		public virtual unsafe void RemoveOnDestinationChangedListener (global::AndroidX.Navigation.NavController.IOnDestinationChangedListener? listener)
		{
			// Unregisters a listener from the Java controller. The event's remove accessor calls
			// this once the last managed handler is gone.
			const string __id = "removeOnDestinationChangedListener.(Landroidx/navigation/NavController$OnDestinationChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive ((global::Java.Lang.Object?) listener);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for restoreState.
		/// </summary>
		static Delegate GetRestoreState_Landroid_os_Bundle_Handler ()
		{
			if (cb_restoreState_Landroid_os_Bundle_ == null)
				cb_restoreState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreState_Landroid_os_Bundle_);
			return cb_restoreState_Landroid_os_Bundle_;
		}

		static void n_RestoreState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navState)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? navState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_navState, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (navState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='restoreState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("restoreState", "(Landroid/os/Bundle;)V", "GetRestoreState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void RestoreState (global::Android.OS.Bundle? navState)
		{
			// Restores navigation state from a bundle. The bundle would normally be one that
			// SaveState produced earlier.
			const string __id = "restoreState.(Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((navState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (navState);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for saveState, which returns the managed bundle to Java as a new local
		/// reference.
		/// </summary>
		static Delegate GetSaveStateHandler ()
		{
			if (cb_saveState == null)
				cb_saveState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SaveState);
			return cb_saveState;
		}

		static IntPtr n_SaveState (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null bundle from an override becomes a zero handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.SaveState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='saveState' and count(parameter)=0]"
		[Register ("saveState", "()Landroid/os/Bundle;", "GetSaveStateHandler")]
		public virtual unsafe global::Android.OS.Bundle? SaveState ()
		{
			// Captures the controller's navigation state in a bundle that RestoreState can take
			// back later. The result may be null.
			const string __id = "saveState.()Landroid/os/Bundle;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for setting a graph object together with start-destination arguments.
		/// </summary>
		static Delegate GetSetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_Handler ()
		{
			if (cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_ == null)
				cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_);
			return cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_;
		}

		static void n_SetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graph, IntPtr native_startDestinationArgs)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavGraph? graph = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavGraph> (native_graph, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? startDestinationArgs = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_startDestinationArgs, JniHandleOwnership.DoNotTransfer);
			// Graph and arguments are forwarded together to the two-argument managed overload.
			__this.SetGraph (graph!, startDestinationArgs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='setGraph' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavGraph'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("setGraph", "(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V", "GetSetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetGraph (global::AndroidX.Navigation.NavGraph graph, global::Android.OS.Bundle? startDestinationArgs)
		{
			// Sets the graph and passes arguments for its start destination. The graph parameter
			// is not nullable, but null still goes to Java as a zero handle.
			const string __id = "setGraph.(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((graph == null) ? IntPtr.Zero : ((global::Java.Lang.Object) graph).Handle);
				__args [1] = new JniArgumentValue ((startDestinationArgs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startDestinationArgs).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (graph);
				global::System.GC.KeepAlive (startDestinationArgs);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for setting the graph from a resource id.
		/// </summary>
		static Delegate GetSetGraph_IHandler ()
		{
			if (cb_setGraph_I == null)
				cb_setGraph_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGraph_I);
			return cb_setGraph_I;
		}

		static void n_SetGraph_I (IntPtr jnienv, IntPtr native__this, int graphResId)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGraph (graphResId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='setGraph' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setGraph", "(I)V", "GetSetGraph_IHandler")]
		public virtual unsafe void SetGraph (int graphResId)
		{
			// Sets the graph by resource id. The graph is inflated on the Java side, and only the
			// int crosses JNI.
			const string __id = "setGraph.(I)V";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (graphResId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for the resource-id overload with start arguments.
		/// </summary>
		static Delegate GetSetGraph_ILandroid_os_Bundle_Handler ()
		{
			if (cb_setGraph_ILandroid_os_Bundle_ == null)
				cb_setGraph_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetGraph_ILandroid_os_Bundle_);
			return cb_setGraph_ILandroid_os_Bundle_;
		}

		static void n_SetGraph_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int graphResId, IntPtr native_startDestinationArgs)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? startDestinationArgs = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_startDestinationArgs, JniHandleOwnership.DoNotTransfer);
			__this.SetGraph (graphResId, startDestinationArgs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='setGraph' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("setGraph", "(ILandroid/os/Bundle;)V", "GetSetGraph_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void SetGraph (int graphResId, global::Android.OS.Bundle? startDestinationArgs)
		{
			// Resource id plus start-destination arguments. Only the bundle needs to be kept
			// alive.
			const string __id = "setGraph.(ILandroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (graphResId);
				__args [1] = new JniArgumentValue ((startDestinationArgs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startDestinationArgs).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (startDestinationArgs);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for setLifecycleOwner.
		/// </summary>
		static Delegate GetSetLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_setLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_setLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_);
			return cb_setLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_;
		}

		static void n_SetLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Lifecycle.ILifecycleOwner? owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			// The owner is forwarded to the managed virtual method, where a subclass override
			// takes effect.
			__this.SetLifecycleOwner (owner!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='setLifecycleOwner' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("setLifecycleOwner", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetSetLifecycleOwner_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void SetLifecycleOwner (global::AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			// Hands the controller a lifecycle owner. The owner is an interface, so it must be
			// backed by a Java object to supply a handle.
			const string __id = "setLifecycleOwner.(Landroidx/lifecycle/LifecycleOwner;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (owner);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for setOnBackPressedDispatcher.
		/// </summary>
		static Delegate GetSetOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_Handler ()
		{
			if (cb_setOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_ == null)
				cb_setOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_);
			return cb_setOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_;
		}

		static void n_SetOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatcher)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Activity.OnBackPressedDispatcher? dispatcher = global::Java.Lang.Object.GetObject<global::AndroidX.Activity.OnBackPressedDispatcher> (native_dispatcher, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBackPressedDispatcher (dispatcher!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='setOnBackPressedDispatcher' and count(parameter)=1 and parameter[1][@type='androidx.activity.OnBackPressedDispatcher']]"
		[Register ("setOnBackPressedDispatcher", "(Landroidx/activity/OnBackPressedDispatcher;)V", "GetSetOnBackPressedDispatcher_Landroidx_activity_OnBackPressedDispatcher_Handler")]
		public virtual unsafe void SetOnBackPressedDispatcher (global::AndroidX.Activity.OnBackPressedDispatcher dispatcher)
		{
			// Connects the controller to a back-press dispatcher. EnableOnBackPressed then
			// switches the controller's back handling on or off.
			const string __id = "setOnBackPressedDispatcher.(Landroidx/activity/OnBackPressedDispatcher;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dispatcher);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler pair for setViewModelStore.
		/// </summary>
		static Delegate GetSetViewModelStore_Landroidx_lifecycle_ViewModelStore_Handler ()
		{
			if (cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_ == null)
				cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewModelStore_Landroidx_lifecycle_ViewModelStore_);
			return cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_;
		}

		static void n_SetViewModelStore_Landroidx_lifecycle_ViewModelStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModelStore)
		{
			global::AndroidX.Navigation.NavController __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Lifecycle.ViewModelStore? viewModelStore = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelStore> (native_viewModelStore, JniHandleOwnership.DoNotTransfer);
			__this.SetViewModelStore (viewModelStore!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavController']/method[@name='setViewModelStore' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.ViewModelStore']]"
		[Register ("setViewModelStore", "(Landroidx/lifecycle/ViewModelStore;)V", "GetSetViewModelStore_Landroidx_lifecycle_ViewModelStore_Handler")]
		public virtual unsafe void SetViewModelStore (global::AndroidX.Lifecycle.ViewModelStore viewModelStore)
		{
			// Gives the controller a view model store. Per-graph owners from
			// GetViewModelStoreOwner are served through it.
			const string __id = "setViewModelStore.(Landroidx/lifecycle/ViewModelStore;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewModelStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewModelStore).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewModelStore);
			}
		}

		/// <summary>
		/// Weak reference to the single listener object that forwards events for this controller.
		/// Being weak, it does not keep that listener's managed peer alive on its own.
		/// </summary>
		WeakReference? weak_implementor_AddOnDestinationChangedListener;
		/// <summary>
		/// Managed event form of the destination listener. It raises DestinationChangedEventArgs
		/// with this controller as sender, and all subscribers share one Java-registered listener.
		/// </summary>
		public event EventHandler<DestinationChangedEventArgs>? DestinationChanged {
			add {
				// If no live forwarding listener exists yet, one is created through the factory
				// method and registered with the Java controller. The new handler is then added to
				// that listener's delegate.
				EventHelper.AddEventHandler<IOnDestinationChangedListener, IOnDestinationChangedListenerImplementor>(
					ref weak_implementor_AddOnDestinationChangedListener,
					__CreateIOnDestinationChangedListenerImplementor,
					AddOnDestinationChangedListener,
					(__h) => __h.Handler += value);
			}
			// Removal works in reverse: the handler is taken off the delegate, and once the
			// delegate is empty the listener is unregistered from Java and the weak reference is
			// cleared.
			remove {
				// The empty check decides when to unregister. For example, two subscribers
				// followed by two removals unregister only on the second removal.
				EventHelper.RemoveEventHandler<IOnDestinationChangedListener, IOnDestinationChangedListenerImplementor>(
					ref weak_implementor_AddOnDestinationChangedListener,
					(v) => IOnDestinationChangedListenerImplementor.__IsEmpty (v),
					(v) => RemoveOnDestinationChangedListener (v),
					(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that the event's add path calls. Passing this makes every event report the
		/// controller as its sender.
		/// </summary>
		IOnDestinationChangedListenerImplementor __CreateIOnDestinationChangedListenerImplementor ()
		{
			return new IOnDestinationChangedListenerImplementor (this);
		}

		/// <summary>
		/// <para>Callback for handling destination changes being dispatched to this <c><see cref="T:AndroidX.Navigation.NavController" /></c>. 
		/// </para>
		/// </summary>
		/// <java-name>androidx/navigation/NavController$OnDestinationChangedListener</java-name>
		[global::Android.Runtime.Register ("androidx/navigation/NavController$OnDestinationChangedListener", DoNotGenerateAcw=true)]
		internal class IOnDestinationChangedListenerInvoker : global::Java.Lang.Object, global::AndroidX.Navigation.NavController.IOnDestinationChangedListener {

			/// <summary>
			/// The invoker has its own peer table, keyed to the Java listener interface rather than
			/// the controller class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavController$OnDestinationChangedListener", typeof (IOnDestinationChangedListenerInvoker));

			/// <summary>
			/// Handle of the Java interface type. Validate checks incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the controller, the threshold here is the wrapped object's own runtime class,
			/// which the constructor stores.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the constructor
			/// and released in Dispose, so it lasts as long as the invoker.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Looks up or creates the managed interface for a handle. This hides the base
			/// GetObject so that callers get the interface type.
			/// </summary>
			public static new global::AndroidX.Navigation.NavController.IOnDestinationChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController.IOnDestinationChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement the listener interface. The
			/// exception names both the actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.navigation.NavController.OnDestinationChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base dispose. Zeroing it afterwards makes a
			/// second dispose skip the delete, so the global reference is never deleted twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base call, so a wrong object is rejected before any wrapper
			/// state is set up.
			/// </summary>
			public IOnDestinationChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the concrete class of the wrapped object as a temporary local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A global reference is needed because local references expire when the current
				// native frame returns, while this class reference must last as long as the
				// invoker.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The temporary local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the interface method's handler. The interface's Register
			/// attribute names that handler together with this invoker type, so Java can call
			/// managed implementations of the interface.
			/// </summary>
			static Delegate? cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once and caches it, as the controller's handlers do.
			/// </summary>
			static Delegate GetOnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler ()
			{
				if (cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ == null)
					cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_);
				return cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Entry point from Java into a managed listener. The target and all three arguments
			/// are wrapped without taking ownership, because Java still owns those references.
			/// </summary>
			static void n_OnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_controller, IntPtr native_destination, IntPtr native_arguments)
			{
				global::AndroidX.Navigation.NavController.IOnDestinationChangedListener __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController.IOnDestinationChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Navigation.NavController? controller = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (native_controller, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.Navigation.NavDestination? destination = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (native_destination, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? arguments = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_arguments, JniHandleOwnership.DoNotTransfer);
				// The null-forgiving operators only satisfy the compiler. Whatever Java passed,
				// null included, reaches the managed implementation unchanged.
				__this.OnDestinationChanged (controller!, destination!, arguments!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onDestinationChanged on the wrapped class. It starts as zero and is
			/// filled in on the first call, so each invoker looks it up only once.
			/// </summary>
			IntPtr id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;
			/// <summary>
			/// Calls the Java listener's own onDestinationChanged. Managed code uses this path when
			/// it holds a Java-implemented listener through the interface.
			/// </summary>
			public unsafe void OnDestinationChanged (global::AndroidX.Navigation.NavController controller, global::AndroidX.Navigation.NavDestination destination, global::Android.OS.Bundle? arguments)
			{
				// The ID is resolved against the wrapped object's class, so the lookup finds that
				// class's implementation of the method.
				if (id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onDestinationChanged", "(Landroidx/navigation/NavController;Landroidx/navigation/NavDestination;Landroid/os/Bundle;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (controller == null ? IntPtr.Zero : ((global::Java.Lang.Object) controller).Handle);
				__args [1] = new JValue (destination == null ? IntPtr.Zero : ((global::Java.Lang.Object) destination).Handle);
				// The bundle is placed in the argument slot through the JValue form of the object
				// itself, while controller and destination go through their handles.
				__args [2] = new JValue (arguments);
				// A normal virtual JNI call on the wrapped handle, with the three arguments in
				// signature order.
				JNIEnv.CallVoidMethod (Handle, id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_, __args);
			}

		}

		/// <summary>
		/// Event data built once per destination change. It records the controller, the new
		/// destination and the optional argument bundle as they were passed to the listener.
		/// </summary>
		public class DestinationChangedEventArgs : global::System.EventArgs
		{
			public DestinationChangedEventArgs (global::AndroidX.Navigation.NavController controller, global::AndroidX.Navigation.NavDestination destination, global::Android.OS.Bundle? arguments)
			{
				this.controller = controller;
				this.destination = destination;
				this.arguments = arguments;
			}

			NavController controller;
			public NavController Controller {
				get { return controller; }
			}

			NavDestination destination;
			public NavDestination Destination {
				get { return destination; }
			}

			global::Android.OS.Bundle? arguments;
			public global::Android.OS.Bundle? Arguments {
				get { return arguments; }
			}
		}

		/// <summary>
		/// Managed listener that has its own Java class name. Java holds the Java side of it in the
		/// controller's listener list and calls into this object on every change.
		/// </summary>
		[global::Android.Runtime.Register ("mono/androidx/navigation/NavController_OnDestinationChangedListenerImplementor")]
		internal sealed class IOnDestinationChangedListenerImplementor : global::Java.Lang.Object, IOnDestinationChangedListener {

			/// <summary>
			/// The object reported as sender, which is the controller passed in by the factory
			/// method.
			/// </summary>
			object sender;

			public unsafe IOnDestinationChangedListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// As in the controller's constructor, an existing handle means the Java object was
				// already created, so construction is skipped.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java side of this listener through its no-argument constructor, then
				// binds the handle to this peer before the constructor finishes.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				// The sender is stored only after the Java object exists. A callback that arrived
				// during Java construction would therefore see no sender.
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding every subscribed event handler. The event accessors add
			/// to it and remove from it through the helper.
			/// </summary>
			public global::System.EventHandler<NavController.DestinationChangedEventArgs>? Handler;
			/// <summary>
			/// Called by Java on each destination change. It turns the three values into one
			/// event-args object and raises it for every subscriber.
			/// </summary>
			public void OnDestinationChanged (global::AndroidX.Navigation.NavController controller, global::AndroidX.Navigation.NavDestination destination, global::Android.OS.Bundle? arguments)
			{
				// The delegate is copied into a local first, so a handler removed on another
				// thread between the null check and the call cannot cause a null invocation.
				global::System.EventHandler<NavController.DestinationChangedEventArgs>? __h = Handler;
				// With no handlers, the callback does nothing and allocates no event-args object.
				if (__h != null)
					__h (sender, new NavController.DestinationChangedEventArgs (controller, destination, arguments));
			}

			/// <summary>
			/// Reports whether the last handler has gone. The event's remove accessor then
			/// unregisters this listener from the controller.
			/// </summary>
			internal static bool __IsEmpty (IOnDestinationChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed form of the Java listener interface. Its Register attribute names the invoker
		/// used to wrap Java-side implementations, and a managed implementation has to derive from
		/// a Java object as well.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/navigation/NavController$OnDestinationChangedListener", "", "AndroidX.Navigation.NavController/IOnDestinationChangedListenerInvoker")]
		public interface IOnDestinationChangedListener : IJavaObject, IJavaPeerable {

			/// <java-name>
			/// onDestinationChanged
			/// </java-name>
			[global::Android.Runtime.Register ("onDestinationChanged", "(Landroidx/navigation/NavController;Landroidx/navigation/NavDestination;Landroid/os/Bundle;)V", "GetOnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler:AndroidX.Navigation.NavController/IOnDestinationChangedListenerInvoker, Xamarin.AndroidX.Navigation.Runtime")]
			void OnDestinationChanged (global::AndroidX.Navigation.NavController controller, global::AndroidX.Navigation.NavDestination destination, global::Android.OS.Bundle? arguments);

		}
	}
}
