/*
 * Reports whether the app is currently in the foreground.
 */
namespace SelneRo.Edu.Maui.Contracts.Devices;

public interface IAppStatus
{
    bool IsForegrounded();
}
