/*
 * Covers start-up and accounts: first launch, wrong password, unreachable server, logout and
 * registration.
 */
namespace SelneRo.Edu.Maui.Tests;

public class StartTests
{
    [Fact]
    public void FirstLaunchShowsLoginAndAParentLogsInToTheHomeDashboard()
    {
        // The show before logging in prints the first launch screen.
        var output = Phone.Run(["show"], Phone.LogIn("parent1"));

        Assert.Contains("== //loading/LoginView | LoginView | Login", output);
        Assert.Contains("== //HomeView | HomeView", output);
        Assert.Contains("  [Salma Haddad]", output);
        Assert.Contains("  - Omar Haddad · Grade 5 - A", output);
        Assert.Contains("  - Lina Haddad · Grade 3 - B", output);
    }

    [Fact]
    public void AWrongPasswordShowsTheServersMessageAndLogOutMakesTheStartAskForLoginAgain()
    {
        // A failed login comes before the good one, and loading is visited while logged in, after
        // logout, and again.
        var output = Phone.Run(["type usernameEntry parent2", "type passwordEntry wrong", "tap تسجيل الدخول"], Phone.LogIn("parent2"),
            ["go //loading", "go //logout", "go //loading"]);

        Assert.Contains("[alert] Error logging you in: The user name or the password is wrong. [OK]", output);
        // Loading first lands on home in the shell, and after logout it shows login.
        Assert.Equal(["== //HomeView | AppShell | ShellPages - Flyout", "== //loading/LoginView | LoginView | Login"], Phone.PagesAfter(output, "go //loading"));
    }

    [Fact]
    public void ALogInThatCannotReachTheServerSaysWhy()
    {
        // Nothing is expected to listen on this address, so login fails.
        var output = Phone.RunAt("http://127.0.0.1:9/", Phone.LogIn("parent1"));

        Assert.Contains("[alert] Error logging you in: ", output);
        // The show that ends LogIn still prints the login page.
        Assert.Contains("== //loading/LoginView | LoginView | Login", Phone.Screens(output, "show")[0]);
    }

    [Fact]
    public void RegisteringATakenNameIsRefusedAndAFreeOneCanLogIn()
    {
        // A fresh name lets registration succeed on every run against the same server.
        var name = "parent" + Guid.NewGuid().ToString("N")[..8];
        // The first tap opens registration; parent1 is refused, then the fresh name is accepted
        // with the same password.
        var output = Phone.Run(["tap انشاء حساب", "type usernameEntry parent1", "type passwordEntry " + name + "-pass", "tap انشاء حساب",
            "type usernameEntry " + name, "tap انشاء حساب"], Phone.LogIn(name));

        Assert.Contains("[alert] انشاء حساب: اسم المستخدم موجود مسبقا [OK]", output);
        Assert.Contains("[alert] انشاء حساب: تم انشاء الحساب [OK]", output);
        // After registering and logging in, the one show reaches home with an empty title.
        Assert.Equal(["== //HomeView | HomeView | "], Phone.PagesAfter(output, "show"));
    }
}
