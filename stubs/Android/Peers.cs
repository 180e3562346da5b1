// Stand-in for the Android runtime: the Android, AndroidX, Kotlin and Java peer types the bindings name, as plain peers with no Java behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object { internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	// Wraps a Java object seen through one of the stand-in's marker interfaces.
	sealed class InterfacePeer : Object, Annotation.IAnnotation, Kotlin.Reflect.IKClass, Kotlin.Jvm.Functions.IFunction1,
		Xamarin.KotlinX.Coroutines.Flow.IStateFlow, AndroidX.Navigation.INavDirections, AndroidX.Navigation.Navigator.IExtras,
		AndroidX.Lifecycle.ILifecycleOwner, AndroidX.Lifecycle.IViewModelStoreOwner
	{
		public InterfacePeer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang.Annotation { public interface IAnnotation : IJavaObject { } }
namespace Kotlin.Reflect { public interface IKClass : IJavaObject { } }
namespace Kotlin.Jvm.Functions { public interface IFunction1 : IJavaObject { } }
namespace Xamarin.KotlinX.Coroutines.Flow
{
	public interface IFlow : IJavaObject { }
	/// <summary>
	/// Derives from IFlow directly; in kotlinx.coroutines StateFlow extends SharedFlow, which
	/// extends Flow, and this stub has no shared-flow interface in between.
	/// </summary>
	public interface IStateFlow : IFlow { }
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker : Java.Lang.Object { internal DefaultConstructorMarker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		public Bundle () : base (Jvm.New ("android/os/Bundle"), JniHandleOwnership.TransferLocalRef) { }
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object { protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object { protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object { internal ComponentName (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object { protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.App
{
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object { internal PendingIntent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/TaskStackBuilder", DoNotGenerateAcw = true)]
	public class TaskStackBuilder : Java.Lang.Object { protected TaskStackBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.Activity
{
	[Register ("androidx/activity/OnBackPressedDispatcher", DoNotGenerateAcw = true)]
	public sealed class OnBackPressedDispatcher : Java.Lang.Object { internal OnBackPressedDispatcher (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.Lifecycle
{
	/// <summary>
	/// Declares no members in this stub, unlike AndroidX, where a lifecycle owner exposes its
	/// Lifecycle and a view-model store owner its ViewModelStore.
	/// </summary>
	public interface ILifecycleOwner : IJavaObject { }
	public interface IViewModelStoreOwner : IJavaObject { }

	[Register ("androidx/lifecycle/ViewModelStore", DoNotGenerateAcw = true)]
	public class ViewModelStore : Java.Lang.Object { protected ViewModelStore (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object { protected Fragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object { protected FragmentManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.Navigation
{
	/// <summary>
	/// Lacks the ActionId and Arguments members that AndroidX's NavDirections has.
	/// </summary>
	public interface INavDirections : IJavaObject { }

	[Register ("androidx/navigation/Navigator", DoNotGenerateAcw = true)]
	public class Navigator : Java.Lang.Object
	{
		protected Navigator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Throws NotSupportedException unless overridden; in AndroidX, Navigator and this method
		/// are abstract, so a subclass must implement it.
		/// </summary>
		public virtual Java.Lang.Object CreateDestination () => throw new NotSupportedException ();
		public interface IExtras : IJavaObject { }
	}

	[Register ("androidx/navigation/NavigatorProvider", DoNotGenerateAcw = true)]
	public class NavigatorProvider : Java.Lang.Object { protected NavigatorProvider (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("androidx/navigation/NavigatorState", DoNotGenerateAcw = true)]
	public class NavigatorState : Java.Lang.Object
	{
		protected NavigatorState (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Throws NotSupportedException in this stub, where the AndroidX binding reaches the Java
		/// NavigatorState.
		/// </summary>
		public virtual NavBackStackEntry CreateBackStackEntry (NavDestination destination, Android.OS.Bundle bundle) => throw new NotSupportedException ();
	}

	[Register ("androidx/navigation/NavDestination", DoNotGenerateAcw = true)]
	public class NavDestination : Java.Lang.Object { protected NavDestination (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("androidx/navigation/NavGraph", DoNotGenerateAcw = true)]
	public class NavGraph : NavDestination { protected NavGraph (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("androidx/navigation/NavBackStackEntry", DoNotGenerateAcw = true)]
	public sealed class NavBackStackEntry : Java.Lang.Object { internal NavBackStackEntry (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("androidx/navigation/NavDeepLinkRequest", DoNotGenerateAcw = true)]
	public class NavDeepLinkRequest : Java.Lang.Object { protected NavDeepLinkRequest (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}
