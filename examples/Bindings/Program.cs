// The libraries' example: each library's public surface called as an Android app would, on the Android stand-in
// (stubs/Android), printing each Java member the call reached and its arguments. Usage: dotnet run [destination id]
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.Navigation;
using AndroidX.Navigation.Fragment;
using Java.Interop;
using KotlinX.Serialization;
using KotlinX.Serialization.Encoding;

int destinationId = args.Length > 0 ? int.Parse (args [0]) : 0x7f0a0001;
foreach (var call in BindingsExample.Run (destinationId))
	Console.WriteLine (call);

public static class BindingsExample
{
	// A Java object the app received from Java (a serializer, an encoder, options), seen through its managed type.
	static T FromJava<T> (string javaClass) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (javaClass), JniHandleOwnership.TransferLocalRef)!;

	sealed class AppContext : Context
	{
		public AppContext () : base (JNIEnv.AllocObject ("android/content/Context"), JniHandleOwnership.TransferLocalRef) { }
	}

	sealed class AppFragmentManager : AndroidX.Fragment.App.FragmentManager
	{
		public AppFragmentManager () : base (JNIEnv.AllocObject ("androidx/fragment/app/FragmentManager"), JniHandleOwnership.TransferLocalRef) { }
	}

	/// <summary>Runs every library once for the given destination id; returns the JNI calls made, in order.</summary>
	public static List<JniCall> Run (int destinationId)
	{
		int first = JniCallLog.Calls.Count;
		var context = new AppContext ();

		// 001: serialize and deserialize through a KSerializer and its descriptor.
		var serializer = FromJava<IKSerializer> ("kotlinx/serialization/KSerializer");
		var descriptor = serializer.Descriptor;
		_ = descriptor.SerialName;
		var encoder = FromJava<IEncoder> ("kotlinx/serialization/encoding/Encoder");
		var composite = encoder.BeginStructure (descriptor);
		composite.EncodeIntElement (descriptor, 0, destinationId);
		composite.EndStructure (descriptor);
		serializer.Serialize (encoder, new Java.Lang.Object ());
		serializer.Deserialize (FromJava<IDecoder> ("kotlinx/serialization/encoding/Decoder"));

		// 004: navigation options.
		var options = FromJava<NavOptions> ("androidx/navigation/NavOptions");
		_ = options.PopUpToId;
		_ = options.ShouldLaunchSingleTop ();

		// 003: deep link, controller with its destination listener, graph inflation.
		new NavDeepLinkBuilder (context).SetGraph (destinationId).SetDestination (destinationId, new Bundle ()).CreatePendingIntent ();
		var controller = new NavHostController (context);
		controller.DestinationChanged += (sender, e) => JniCallLog.Calls.Add (new JniCall ("managed", "DestinationChanged", "", new object? [] { sender, e.Controller, e.Destination, e.Arguments }));
		controller.Navigate (destinationId, null, options);
		// The Java controller calls back the listener it was given; here the example plays that part.
		var listener = (NavController.IOnDestinationChangedListener) JniCallLog.Calls.Last (c => c.Name == "addOnDestinationChangedListener").Args [0]!;
		listener.OnDestinationChanged (controller, controller.FindDestination (destinationId)!, null);
		controller.PopBackStack (destinationId, true);
		var provider = FromJava<NavigatorProvider> ("androidx/navigation/NavigatorProvider");
		new NavInflater (context, provider).Inflate (destinationId);

		// 002: a fragment destination and a navigation host fragment.
		var navigator = new FragmentNavigator (context, new AppFragmentManager (), destinationId);
		((FragmentNavigator.Destination) navigator.CreateDestination ()).SetClassName ("com.school.HomeFragment");
		NavHostFragment.Create (destinationId);

		return JniCallLog.Calls.GetRange (first, JniCallLog.Calls.Count - first);
	}
}
