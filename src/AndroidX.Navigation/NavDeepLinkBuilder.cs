/*
 * Wraps the Java navigation deep-link builder so managed code can describe a target screen and
 * turn it into something that launches it. The managed object holds only a handle to the Java
 * builder. Every setter and AddDestination call forwards its arguments over JNI, and the Java
 * object keeps the graph, destinations, arguments and component name. Each of those calls returns
 * the builder again, so calls chain, for example new
 * NavDeepLinkBuilder(ctx).SetGraph(graphId).SetDestination(destId).CreatePendingIntent().
 * CreatePendingIntent and CreateTaskStackBuilder work from whatever was set before them, so
 * configure the builder before calling either one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']"
	[global::Android.Runtime.Register ("androidx/navigation/NavDeepLinkBuilder", DoNotGenerateAcw=true)]
	public sealed class NavDeepLinkBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class named here. The constructor and every method below
		/// resolve their JNI methods through this one shared static instance. The class name and
		/// each signature string must therefore match the Java class exactly, or the lookup fails
		/// when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavDeepLinkBuilder", typeof (NavDeepLinkBuilder));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members, for code in this assembly that
		/// needs the Java class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the members for this exact Java class, so instance calls made
		/// through the base resolve against this builder's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class compare an object's runtime type
		/// with this wrapper type. Since the class is sealed, the two always agree here.
		/// </summary>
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
		/// Wraps a Java builder that already exists, such as the one each chained call returns.
		/// transfer says whether this wrapper takes over the given JNI reference or leaves it with
		/// the caller.
		/// </summary>
		internal NavDeepLinkBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/constructor[@name='NavDeepLinkBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NavDeepLinkBuilder (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance. The
			// constructor then stops so that a second Java builder is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments live in a stack buffer that exists only for this call. A null context
				// is sent as a JNI null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance creates the Java object for the runtime type returned by
				// GetType(). For this sealed class that type is always NavDeepLinkBuilder.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Takes ownership of the local reference from the creation call, so it is released
				// once this wrapper holds its own reference. The handle is set before
				// FinishCreateInstance so the Java object is already bound to this instance when
				// construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI call has returned. Otherwise
				// the GC could collect it after its Handle was read and release a Java reference
				// still in use.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='addDestination' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("addDestination", "(I)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder AddDestination (int destId)
		{
			// Method name plus JNI signature. _members finds the Java method by this exact string,
			// so it must match the int overload.
			const string __id = "addDestination.(I)Landroidx/navigation/NavDeepLinkBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destId);
			// Calls the Java builder's own addDestination without virtual dispatch. The int
			// crosses unchanged: a destId of 42 arrives in Java as 42.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The Java method returns the builder, which is turned back into a managed
			// NavDeepLinkBuilder so calls can chain. The ! only silences the nullable warning and
			// adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='addDestination' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("addDestination", "(ILandroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder AddDestination (int destId, global::Android.OS.Bundle? args)
		{
			const string __id = "addDestination.(ILandroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (destId);
				// A null bundle is sent as a JNI null reference. A non-null one is passed by its
				// existing Java handle, not copied on the managed side.
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the bundle wrapper alive until the call returns, for the same reason as
				// the constructor's KeepAlive. destId is a plain int and needs none.
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='addDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addDestination", "(Ljava/lang/String;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder AddDestination (string route)
		{
			// Converts the route into a new Java string local reference before the try, so the
			// finally block always has a reference to delete.
			IntPtr native_route = JNIEnv.NewString (route);
			const string __id = "addDestination.(Ljava/lang/String;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the string's local reference even if the call throws. Local references
				// that are never deleted stay live and fill the JNI local reference table when
				// this runs in a loop.
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='addDestination' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("addDestination", "(Ljava/lang/String;Landroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder AddDestination (string route, global::Android.OS.Bundle? args)
		{
			// Uses the same route conversion as the single-argument overload. The bundle needs no
			// conversion because it already wraps a Java object.
			IntPtr native_route = JNIEnv.NewString (route);
			const string __id = "addDestination.(Ljava/lang/String;Landroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Two different cleanups happen here. The route string is a reference this method
				// created, so it is deleted. The bundle belongs to the caller, so it is only kept
				// alive.
				JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='createPendingIntent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createPendingIntent", "()Landroid/app/PendingIntent;", "")]
		public unsafe global::Android.App.PendingIntent? CreatePendingIntent ()
		{
			const string __id = "createPendingIntent.()Landroid/app/PendingIntent;";
			// Passes null for the argument buffer because the Java method takes no parameters. The
			// returned PendingIntent is built from the graph, destination and arguments set
			// earlier on this builder.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Unlike most methods here there is no !, so a null Java result comes back as null and
			// callers must check for it.
			return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='createTaskStackBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createTaskStackBuilder", "()Landroidx/core/app/TaskStackBuilder;", "")]
		public unsafe global::AndroidX.Core.App.TaskStackBuilder CreateTaskStackBuilder ()
		{
			const string __id = "createTaskStackBuilder.()Landroidx/core/app/TaskStackBuilder;";
			// Builds the Java TaskStackBuilder from the same stored state as CreatePendingIntent.
			// The result is a different Java type, wrapped as the AndroidX Core TaskStackBuilder
			// rather than as this builder.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Core.App.TaskStackBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setArguments' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("setArguments", "(Landroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetArguments (global::Android.OS.Bundle? args)
		{
			const string __id = "setArguments.(Landroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// SetArguments takes only a bundle. A null bundle is sent as a JNI null reference,
				// and the builder returned is wrapped for chaining like the others.
				__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setComponentName' and count(parameter)=1 and parameter[1][@type='android.content.ComponentName']]"
		[global::Android.Runtime.Register ("setComponentName", "(Landroid/content/ComponentName;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetComponentName (global::Android.Content.ComponentName? component)
		{
			const string __id = "setComponentName.(Landroid/content/ComponentName;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This SetComponentName overload takes a ComponentName, which may be null and is
				// then sent as a JNI null reference.
				__args [0] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setComponentName' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("setComponentName", "(Ljava/lang/Class;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetComponentName (global::Java.Lang.Class activityClass)
		{
			const string __id = "setComponentName.(Ljava/lang/Class;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload takes a Java Class for the activity. The parameter is not marked
				// nullable, yet the check still maps null to a JNI null reference instead of
				// throwing here.
				__args [0] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (activityClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setDestination' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDestination", "(I)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetDestination (int destId)
		{
			const string __id = "setDestination.(I)Landroidx/navigation/NavDeepLinkBuilder;";
			// Packs arguments the same way as AddDestination(int); only __id differs, so the Java
			// setDestination method is called instead of addDestination.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setDestination' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("setDestination", "(ILandroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetDestination (int destId, global::Android.OS.Bundle? args)
		{
			const string __id = "setDestination.(ILandroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (destId);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDestination", "(Ljava/lang/String;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetDestination (string route)
		{
			// Route form of SetDestination: the string is converted and freed exactly as in
			// AddDestination(string).
			IntPtr native_route = JNIEnv.NewString (route);
			const string __id = "setDestination.(Ljava/lang/String;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setDestination' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("setDestination", "(Ljava/lang/String;Landroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetDestination (string route, global::Android.OS.Bundle? args)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			const string __id = "setDestination.(Ljava/lang/String;Landroid/os/Bundle;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setGraph' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavGraph']]"
		[global::Android.Runtime.Register ("setGraph", "(Landroidx/navigation/NavGraph;)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetGraph (global::AndroidX.Navigation.NavGraph navGraph)
		{
			const string __id = "setGraph.(Landroidx/navigation/NavGraph;)Landroidx/navigation/NavDeepLinkBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes an existing NavGraph wrapper's handle; the int overload below passes a
				// resource id instead.
				__args [0] = new JniArgumentValue ((navGraph == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navGraph).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the NavGraph wrapper alive through the call, as with the bundles above.
				global::System.GC.KeepAlive (navGraph);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkBuilder']/method[@name='setGraph' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setGraph", "(I)Landroidx/navigation/NavDeepLinkBuilder;", "")]
		public unsafe global::AndroidX.Navigation.NavDeepLinkBuilder SetGraph (int navGraphResId)
		{
			const string __id = "setGraph.(I)Landroidx/navigation/NavDeepLinkBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The resource id crosses as a plain int, so this overload needs no KeepAlive and no
			// local reference cleanup.
			__args [0] = new JniArgumentValue (navGraphResId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
