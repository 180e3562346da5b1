/*
 * Lets C# code use the Java navigator that shows destinations as UI pieces, and its nested
 * destination type, through JNI, and lets Java call back into C# overrides. Each type keeps one
 * static JniPeerMembers bound to its Java class, and every constructor, property and method looks
 * up its Java member through it by name and signature string. Calls from C# turn arguments into
 * JNI handles, invoke the Java member, and wrap the returned local reference. Calls from Java
 * enter through static n_ methods, whose delegates are built lazily by the handler methods named
 * in each Register attribute. Wrappers passed to Java are kept alive with GC.KeepAlive until the
 * call returns, and local references made here for arguments are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation.Fragment {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator']"
	[global::Android.Runtime.Register ("androidx/navigation/fragment/FragmentNavigator", DoNotGenerateAcw=true)]
	public class FragmentNavigator : global::AndroidX.Navigation.Navigator {
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator.Destination']"
		[global::Android.Runtime.Register ("androidx/navigation/fragment/FragmentNavigator$Destination", DoNotGenerateAcw=true)]
		public class Destination : global::AndroidX.Navigation.NavDestination {
			/// <summary>
			/// Peer table for the nested destination class, shared by all its instances. Every JNI
			/// call below resolves its Java member through this table by the exact signature
			/// string, so each string must match the Java declaration character for character.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/fragment/FragmentNavigator$Destination", typeof (Destination));

			/// <summary>
			/// Hides the inherited class_ref and returns this class's JNI class handle, taken from
			/// the peer table instead of being looked up again.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base JNI helpers this class's table, so members resolve against the
			/// destination's Java class and not against its parent's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the runtime which Java class and which managed
			/// type this binding level stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument says whether this
			/// wrapper takes over the given reference or only borrows it.
			/// </summary>
			protected Destination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator.Destination']/method[@name='&lt;init&gt;' and count(parameter)=1 and parameter[1][@type='androidx.navigation.Navigator']]"
			[global::Android.Runtime.Register (".ctor", "(Landroidx/navigation/Navigator;)V", "")]
			public unsafe Destination (global::AndroidX.Navigation.Navigator p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when the runtime activates this managed object for a
				// Java instance that Java created itself. Returning here stops a second Java
				// object from being created.
				if (base.Handle != global::System.IntPtr.Zero)
					return;

				try {
					// One JNI argument slot on the stack. A null navigator is passed to Java as a
					// null reference, IntPtr.Zero.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Passes the runtime type rather than Destination, so a C# subclass gets its
					// own Java counterpart constructed.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/navigation/Navigator;)V", ((object) this).GetType (), __args);
					// This wrapper takes ownership of the new local reference.
					// FinishCreateInstance then runs the Java constructor on that handle, so these
					// two calls must stay in this order.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroidx/navigation/Navigator;)V", this, __args);
				} finally {
					// Keeps the navigator wrapper, and so its handle, alive until Java has
					// finished reading the argument.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator.Destination']/method[@name='&lt;init&gt;' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavigatorProvider']]"
			[global::Android.Runtime.Register (".ctor", "(Landroidx/navigation/NavigatorProvider;)V", "")]
			public unsafe Destination (global::AndroidX.Navigation.NavigatorProvider p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the navigator overload, because an activated peer already
				// has its handle.
				if (base.Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same construction flow as the navigator overload; only the argument type and
					// the JNI signature differ, and null again becomes IntPtr.Zero.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/navigation/NavigatorProvider;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroidx/navigation/NavigatorProvider;)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Read-only from C#. The name is changed through SetClassName, which returns a
			/// Destination.
			/// </summary>
			public unsafe string ClassName {
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator.Destination']/method[@name='getClassName' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getClassName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getClassName.()Ljava/lang/String;";
					// Non-virtual call, so the getter declared on this Java class runs even if a
					// Java subclass overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the Java string to a C# string and releases the returned local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator.Destination']/method[@name='setClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setClassName", "(Ljava/lang/String;)Landroidx/navigation/fragment/FragmentNavigator$Destination;", "")]
			public unsafe global::AndroidX.Navigation.Fragment.FragmentNavigator.Destination SetClassName (string p0)
			{
				const string __id = "setClassName.(Ljava/lang/String;)Landroidx/navigation/fragment/FragmentNavigator$Destination;";
				// Creates a Java string local reference for the argument. The finally block
				// deletes it whether or not the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Non-virtual call, like the getter, with the string handle as its only
					// argument.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned Destination and takes over its local reference, so the
					// result needs no separate delete.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.FragmentNavigator.Destination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
		}
		/// <summary>
		/// Peer table for the navigator class itself, separate from the nested Destination table
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/fragment/FragmentNavigator", typeof (FragmentNavigator));

		/// <summary>
		/// Hides the inherited class_ref with the navigator's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base JNI helpers resolve members against the navigator's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java navigator without running a Java constructor.
		/// </summary>
		protected FragmentNavigator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator']/constructor[@name='FragmentNavigator' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;I)V", "")]
		public unsafe FragmentNavigator (global::Android.Content.Context p0, global::AndroidX.Fragment.App.FragmentManager p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound this object to a Java instance.
			if (base.Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int goes to Java as a JNI int value. Only the two object arguments need null
				// checks and handles.
				__args [2] = new JniArgumentValue (p2);
				// The runtime type is used so a C# subclass of the navigator is built with its own
				// Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;I)V", this, __args);
			} finally {
				// Only the two object arguments are kept alive; the int has no wrapper that could
				// be collected.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java's createDestination callback. It stays null until Java first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_createDestination;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in CreateDestination's Register attribute. It builds the delegate
		/// on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetCreateDestinationHandler ()
		{
			if (cb_createDestination is null)
				cb_createDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDestination);
			return cb_createDestination;
		}

		/// <summary>
		/// Runs when Java calls createDestination on this object. It finds the C# wrapper for the
		/// Java object without taking ownership, then calls the virtual C# method so a C# override
		/// runs.
		/// </summary>
		static IntPtr n_CreateDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Navigation.Fragment.FragmentNavigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.FragmentNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the result, which Java owns from here on.
			return JNIEnv.ToLocalJniHandle (__this.CreateDestination ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator']/method[@name='createDestination' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDestination", "()Landroidx/navigation/fragment/FragmentNavigator$Destination;", "GetCreateDestinationHandler")]
		public override unsafe global::Java.Lang.Object CreateDestination ()
		{
			const string __id = "createDestination.()Landroidx/navigation/fragment/FragmentNavigator$Destination;";

			// Virtual call, unlike the getters above, so an override of createDestination on the
			// Java side is used.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Typed as Java.Lang.Object to match the base Navigator method it overrides, although
			// the Java signature returns a Destination, so callers must cast the result.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for Java's instantiateFragment callback, built the first time it is
		/// needed.
		/// </summary>
		static Delegate? cb_instantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in InstantiateFragment's Register attribute; it creates the delegate once
		/// and reuses it.
		/// </summary>
		static Delegate GetInstantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_instantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_ is null)
				cb_instantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_InstantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_instantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java's entry point into InstantiateFragment. It unwraps the four arguments and calls the
		/// virtual C# method so a C# override can supply the UI piece.
		/// </summary>
		static IntPtr n_InstantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragmentManager, IntPtr native_className, IntPtr native_args)
		{
			global::AndroidX.Navigation.Fragment.FragmentNavigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.FragmentNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// All four arguments are wrapped with DoNotTransfer because the references belong to
			// Java for the length of the call.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Fragment.App.FragmentManager? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager> (native_fragmentManager, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			// The returned UI piece goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.InstantiateFragment (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator']/method[@name='instantiateFragment' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.FragmentManager'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("instantiateFragment", "(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Ljava/lang/String;Landroid/os/Bundle;)Landroidx/fragment/app/Fragment;", "GetInstantiateFragment_Landroid_content_Context_Landroidx_fragment_app_FragmentManager_Ljava_lang_String_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::AndroidX.Fragment.App.Fragment InstantiateFragment (global::Android.Content.Context p0, global::AndroidX.Fragment.App.FragmentManager p1, string p2, global::Android.OS.Bundle? p3)
		{
			const string __id = "instantiateFragment.(Landroid/content/Context;Landroidx/fragment/app/FragmentManager;Ljava/lang/String;Landroid/os/Bundle;)Landroidx/fragment/app/Fragment;";
			// Java string for the class name, deleted in the finally block below.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// The argument bundle is optional. A null bundle reaches Java as a null reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Virtual Java call, so Java overrides of instantiateFragment are used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes only the string created here. The context, manager and bundle are just
				// kept alive, because their handles belong to their own wrappers.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for Java's navigate callback.
		/// </summary>
		static Delegate? cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in Navigate's Register attribute; it builds the delegate on the first
		/// request.
		/// </summary>
		static Delegate GetNavigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ is null)
				cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_);
			return cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		/// <summary>
		/// Java's entry point into Navigate. It wraps the entry list, the options and the extras,
		/// then calls the virtual C# method.
		/// </summary>
		static void n_Navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			global::AndroidX.Navigation.Fragment.FragmentNavigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Fragment.FragmentNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Java list of back-stack entries to C# as an IList, without taking
			// ownership of the reference.
			global::System.Collections.Generic.IList<global::AndroidX.Navigation.NavBackStackEntry>? p0 = global::Android.Runtime.JavaList<global::AndroidX.Navigation.NavBackStackEntry>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavOptions? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.Navigator.IExtras? p2 = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation.fragment']/class[@name='FragmentNavigator']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;androidx.navigation.NavBackStackEntry&gt;'] and parameter[2][@type='androidx.navigation.NavOptions'] and parameter[3][@type='androidx.navigation.Navigator.Extras']]"
		[global::Android.Runtime.Register ("navigate", "(Ljava/util/List;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (global::System.Collections.Generic.IList<global::AndroidX.Navigation.NavBackStackEntry> p0, global::AndroidX.Navigation.NavOptions? p1, global::AndroidX.Navigation.Navigator.IExtras? p2)
		{
			const string __id = "navigate.(Ljava/util/List;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
			// Turns the C# list into a local reference to a Java list. The finally block deletes
			// that reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::AndroidX.Navigation.NavBackStackEntry>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// Options and extras are both optional. Either one can be null and is then passed
				// as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Void virtual call, so nothing is returned or wrapped.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list reference is deleted before the wrappers are released, because it was
				// made here and not by a wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
