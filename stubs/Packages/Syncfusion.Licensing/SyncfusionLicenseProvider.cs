// Stand-in for the Syncfusion.Licensing package (not served here): RegisterLicense is a licence
// check. This stand-in holds no valid key and accepts none: every key is refused and the app is
// recorded as unlicensed. Own code written from the callers.
namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    /// <summary>False always: no key passes this stand-in.</summary>
    public static bool IsLicensed { get; private set; }

    /// <summary>Why the last key was refused.</summary>
    public static string Status { get; private set; } = "no licence key registered";

    public static void RegisterLicense(string licenseKey)
    {
        IsLicensed = false;
        Status = "licence key refused: the stand-in accepts no key; the app is unlicensed";
    }
}
