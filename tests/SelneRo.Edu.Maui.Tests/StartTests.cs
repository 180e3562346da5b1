namespace SelneRo.Edu.Maui.Tests;

public class StartTests
{
    [Fact]
    public void FirstLaunchShowsLoginAndAParentLogsInToTheHomeDashboard()
    {
        var output = Phone.Run(["show"], Phone.LogIn("parent1"));

        Assert.Contains("== //loading/LoginView | LoginView | Login", output);
        Assert.Contains("== //HomeView | HomeView", output);
        Assert.Contains("  [Salma Haddad]", output);
        Assert.Contains("  - Omar Haddad · Grade 5 - A", output);
        Assert.Contains("  - Lina Haddad · Grade 3 - B", output);
    }
}
