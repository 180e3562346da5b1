// Stand-in for the banditoth.MAUI.DeviceId package (not served here): DeviceIdProvider.GetDeviceId
// as the app calls it: a random id made once and kept in Preferences, the same on every later call
// and start. Own code written from the callers.
namespace banditoth.MAUI.DeviceId;

public interface IDeviceIdProvider
{
    string GetDeviceId();
}

public class DeviceIdProvider : IDeviceIdProvider
{
    const string Key = "banditoth.MAUI.DeviceId";

    public string GetDeviceId()
    {
        var id = Preferences.Default.Get<string>(Key, null);
        if (string.IsNullOrEmpty(id))
        {
            id = Guid.NewGuid().ToString("N");
            Preferences.Default.Set(Key, id);
        }
        return id;
    }
}
