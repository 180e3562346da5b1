/*
 * Checks the settings page and that logging out after confirming sends the next start to login.
 */
namespace SelneRo.Edu.Maui.Tests;

public class SettingsTests
{
    [Fact]
    public void SettingsShowTheAccountAndItsLogoutAsksThenForgetsTheLogin()
    {
        var output = Phone.Run(Phone.LogIn("parent2"), ["go SettingsView", "tap تسجيل الخروج", "go //loading"]);

        Assert.Contains("== //HomeView/SettingsView | SettingsView | الاعدادات\n  Karim Mansour\n  parent2\n", output);
        // The alert is answered Yes, then the logout route shows login.
        Assert.Contains("[alert] Are you sure?: You will be logged out. [Yes]\n== //logout | LoginView | Login", output);
        Assert.Equal(["== //loading/LoginView | LoginView | Login"], Phone.PagesAfter(output, "go //loading"));
    }
}
