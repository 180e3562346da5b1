/*
 * Exposes the read-only settings of a Java NavOptions object to managed code. Every property and
 * method makes a fresh JNI call on each use and caches nothing, so repeated reads cost repeated
 * calls. The calls are nonvirtual, which fits the sealed class because no managed subclass can
 * override them. Returned Java objects arrive as local references, and ownership of each passes to
 * the call that wraps it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Reflect;

namespace AndroidX.Navigation;

[Register("androidx/navigation/NavOptions", DoNotGenerateAcw = true)]
public sealed class NavOptions : global::Java.Lang.Object
{
    /// <summary>
    /// This is the handle of the Java class, taken from the shared member cache below.
    /// </summary>
    internal static new System.IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }
    static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavOptions", typeof (NavOptions));
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }
    /// <summary>
    /// Both thresholds report NavOptions' own Java class and managed type, taken from the same
    /// member cache.
    /// </summary>
    protected override System.IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
    protected override System.Type ThresholdType { get { return _members.ManagedPeerType; } }
#pragma warning disable 0109
    /// <summary>
    /// Wraps an existing Java reference, and the transfer value says whether this wrapper copies
    /// that reference or takes it over.
    /// </summary>
    internal NavOptions(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }
    public unsafe int EnterAnim {
        [Register ("getEnterAnim", "()I", "")]
        get {
            // The id string joins the Java method name and its JNI signature, and the member cache
            // looks the method up by it.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnterAnim.()I", this, null);
        }
    }
    public unsafe int ExitAnim {
        [Register ("getExitAnim", "()I", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getExitAnim.()I", this, null);
        }
    }
    public unsafe bool IsPopUpToInclusive {
        [Register ("isPopUpToInclusive", "()Z", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPopUpToInclusive.()Z", this, null);
        }
    }
    public unsafe int PopEnterAnim {
        [Register ("getPopEnterAnim", "()I", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPopEnterAnim.()I", this, null);
        }
    }
    public unsafe int PopExitAnim {
        [Register ("getPopExitAnim", "()I", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPopExitAnim.()I", this, null);
        }
    }
    public unsafe int PopUpTo {
        [Register ("getPopUpTo", "()I", "")]
        get {
            // Calls getPopUpTo, a separate Java getter from getPopUpToId below, and returns the
            // Java int unchanged.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPopUpTo.()I", this, null);
        }
    }
    public unsafe int PopUpToId {
        [Register ("getPopUpToId", "()I", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPopUpToId.()I", this, null);
        }
    }
    public unsafe string PopUpToRoute {
        [Register ("getPopUpToRoute", "()Ljava/lang/String;", "")]
        get {
            // JNIEnv.GetString turns the returned Java string into a .NET string, and with
            // TransferLocalRef it releases the local reference.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPopUpToRoute.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
    public unsafe Kotlin.Reflect.IKClass PopUpToRouteClass {
        [Register ("getPopUpToRouteClass", "()Lkotlin/reflect/KClass;", "")]
        get {
            // The KClass result is wrapped through the managed interface, and GetObject takes over
            // the local reference.
            return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPopUpToRouteClass.()Lkotlin/reflect/KClass;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
    public unsafe global::Java.Lang.Object PopUpToRouteObject {
        [Register ("getPopUpToRouteObject", "()Ljava/lang/Object;", "")]
        get {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPopUpToRouteObject.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
    [Register ("shouldLaunchSingleTop", "()Z", "")]
    public unsafe bool ShouldLaunchSingleTop ()
    {
        // The three should* settings are plain methods rather than properties, following the Java
        // method names, and each returns the Java boolean directly.
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("shouldLaunchSingleTop.()Z", this, null);
    }
    [Register ("shouldPopUpToSaveState", "()Z", "")]
    public unsafe bool ShouldPopUpToSaveState ()
    {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("shouldPopUpToSaveState.()Z", this, null);
    }
    [Register ("shouldRestoreState", "()Z", "")]
    public unsafe bool ShouldRestoreState ()
    {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("shouldRestoreState.()Z", this, null);
    }
}
