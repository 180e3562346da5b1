// Stand-in for the Plugin.Connectivity package (not served here): CrossConnectivity.Current and
// Plugin.Connectivity.Abstractions as the app uses them. Reports the machine's real network state
// (System.Net.NetworkInformation) and raises ConnectivityChanged when it changes.
// Own code written from the callers.
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }

    public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);

    public interface IConnectivity
    {
        bool IsConnected { get; }
        event ConnectivityChangedEventHandler ConnectivityChanged;
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly Lazy<Abstractions.IConnectivity> _current = new(() => new NetworkConnectivity());
        public static Abstractions.IConnectivity Current => _current.Value;
    }

    sealed class NetworkConnectivity : Abstractions.IConnectivity
    {
        bool _last;

        public NetworkConnectivity()
        {
            _last = IsConnected;
            NetworkChange.NetworkAvailabilityChanged += (s, e) => Check();
            NetworkChange.NetworkAddressChanged += (s, e) => Check();
        }

        /// <summary>True when a non-loopback interface is up (what the OS reports as available).</summary>
        public bool IsConnected => NetworkInterface.GetIsNetworkAvailable()
            && NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);

        public event ConnectivityChangedEventHandler ConnectivityChanged;

        void Check()
        {
            var now = IsConnected;
            if (now == _last) return;
            _last = now;
            ConnectivityChanged?.Invoke(this, new Abstractions.ConnectivityChangedEventArgs { IsConnected = now });
        }
    }
}
