namespace SelneRo.Edu.Maui.Contracts.Services.Data;

/// <summary>
/// Registers this device for push notifications under the given tags, or removes it.
/// </summary>
public interface INotificationRegistrationService
{
    Task DeregisterDeviceAsync();
    Task RegisterDeviceAsync(params string[] tags);
}
