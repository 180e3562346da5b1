namespace SelneRo.Edu.Maui.AppSettings;

/// <summary>
/// Settings kept in the device's preferences.
/// </summary>
public static class AppSettings
{
    public static bool IsFirstLaunching
    {
        get => Preferences.Default.Get(nameof(IsFirstLaunching), true);
        set => Preferences.Default.Set(nameof(IsFirstLaunching), value);
    }
}
