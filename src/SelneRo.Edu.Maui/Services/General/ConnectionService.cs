/*
 * Exposes the connection state of the Plugin.Connectivity singleton. It re-raises the plugin's
 * change events as its own ConnectivityChanged event, with this service as sender.
 */
using SelneRo.Edu.Maui.Contracts.Services.General;
using Plugin.Connectivity.Abstractions;
using ConnectivityChangedEventArgs = Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs;
using IConnectivity = Plugin.Connectivity.Abstractions.IConnectivity;

namespace SelneRo.Edu.Maui.Services.General;

public class ConnectionService : IConnectionService
{
    private readonly IConnectivity _connectivity;

    public ConnectionService()
    {
        _connectivity = Plugin.Connectivity.CrossConnectivity.Current;
        // The handler is attached in the constructor and never detached, so the plugin singleton
        // keeps a reference to this instance.
        _connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
    }

    private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        // Only IsConnected is copied into the new arguments. The null-conditional call skips
        // raising the event when there are no subscribers.
        ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs() { IsConnected = e.IsConnected });
    }

    public bool IsConnected => _connectivity.IsConnected;

    public event ConnectivityChangedEventHandler ConnectivityChanged;
}
