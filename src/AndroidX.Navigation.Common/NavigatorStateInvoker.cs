/*
 * Lets managed code call createBackStackEntry on a Java navigator-state object that has no managed
 * wrapper class of its own. The call goes through JNI by method name and signature, and the Java
 * result is wrapped as a managed back-stack entry.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace AndroidX.Navigation;

[Register("androidx/navigation/NavigatorState", DoNotGenerateAcw = true)]
internal class NavigatorStateInvoker : NavigatorState {
	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavigatorState", typeof (NavigatorStateInvoker));
	public NavigatorStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}
	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	protected override System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	[Register ("createBackStackEntry", "(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;", "GetCreateBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler")]
	public override unsafe NavBackStackEntry CreateBackStackEntry (NavDestination destination, Bundle bundle)
	{
		const string __id = "createBackStackEntry.(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;";
		try {
					// Two JNI argument slots are allocated on the stack, and a null destination or
					// bundle becomes a null Java reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (destination == null ? IntPtr.Zero : destination.Handle);
			__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : bundle.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps both arguments' managed peers reachable until the Java call has returned, so
			// their handles stay valid during it.
			GC.KeepAlive (destination);
			GC.KeepAlive (bundle);
		}
	}
}
