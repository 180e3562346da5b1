/*
 * Exposes a connected flag and a change event using the plugin's handler type.
 */
using Plugin.Connectivity.Abstractions;

namespace SelneRo.Edu.Maui.Contracts.Services.General;

public interface IConnectionService
{
    bool IsConnected { get; }
    event ConnectivityChangedEventHandler ConnectivityChanged;
}
