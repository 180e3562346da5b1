// Stand-in for the Plugin.Maui.ScreenSecurity package (not served here): IScreenSecurity and
// ScreenProtectionOptions as the app calls them. Screenshots are the phone's, so this only
// records whether protection is on and with which options. Own code written from the callers.
namespace Plugin.Maui.ScreenSecurity;

public class ScreenProtectionOptions
{
    public string HexColor { get; set; }
    public bool PreventScreenshot { get; set; }
    public bool PreventScreenRecording { get; set; }
}

public interface IScreenSecurity
{
    bool IsProtectionEnabled { get; }
    void ActivateScreenSecurityProtection(ScreenProtectionOptions options);
    void DeactivateScreenSecurityProtection();
}

public sealed class ScreenSecurity : IScreenSecurity
{
    public static IScreenSecurity Default { get; } = new ScreenSecurity();
    public bool IsProtectionEnabled { get; private set; }
    public ScreenProtectionOptions Options { get; private set; }

    public void ActivateScreenSecurityProtection(ScreenProtectionOptions options)
    {
        Options = options;
        IsProtectionEnabled = true;
    }

    public void DeactivateScreenSecurityProtection()
    {
        Options = null;
        IsProtectionEnabled = false;
    }
}
