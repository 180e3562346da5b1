/*
 * Opens the bus, about, QR scan and push-notification paths of the app and checks what each
 * prints, including browser and alert lines.
 */
namespace SelneRo.Edu.Maui.Tests;

public class SchoolTests
{
    [Fact]
    public void TheBusPageListsTheAccountsLinesAndOpensTheChat()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["go //BusTrackView", "show", "tap المحادثة"]);

        // Two bus lines with their states, then the chat button with its count.
        Assert.Contains("  - Line 1 - North · Not started\n  - Line 2 - South · On its way\n  [رسائل (2)]\n", Phone.Screens(output, "show")[^1]);
        Assert.StartsWith("== //BusTrackView/ChatView | ChatView | مجموعات التواصل\n  - Grade 5 - A", Phone.Screens(output, "tap المحادثة")[0]);
    }

    [Fact]
    public void AboutPagesShowTheSchoolsStaffAndOpenTheMakersSite()
    {
        // The about page is tapped by a URL, and the app prints it as a browser line.
        var output = Phone.Run(Phone.LogIn("parent1"), ["go //AboutSchoolView", "show", "go //AboutPage", "run Tap https://www.company-site.example/"]);

        Assert.EndsWith("  فريق الادارة والكوادر التدريسية\n  - Huda Nasser · تدريسي\n  - Nabil Saleh · تدريسي\n", Phone.Screens(output, "show")[^1]);
        Assert.StartsWith("[browser] https://www.company-site.example/\n", Phone.Screens(output, "run Tap https://www.company-site.example/")[0]);
    }

    [Fact]
    public void ScanningTheProfilesCodeLogsThatAccountIn()
    {
        // No login first: the scanned code alone logs the account in.
        var output = Phone.Run(["tap qscan.png", "scan >>u-parent-1#", "show"]);

        // Only one page line follows the tap, the scanner page under home.
        Assert.Equal(["== //HomeView/QrScanView | QrScanView | تسجيل رمز الدخول"], Phone.PagesAfter(output, "tap qscan.png"));
        Assert.Contains("  [Salma Haddad]\n   ولي امر\n", Phone.Screens(output, "show")[^1]);
    }

    [Fact]
    public void APushActionShowsItsTitleAndMessage()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["push Bus|The bus is late"]);

        // A push is written as title|message and comes out as an alert with OK.
        Assert.StartsWith("[alert] Bus: The bus is late [OK]\n", Phone.Screens(output, "push Bus|The bus is late")[0]);
    }
}
