/*
 * Switches teacher1 to English and back to Arabic, then expects exactly three profile screens: the
 * first two titled in English and showing English as the language, the last in Arabic.
 */
namespace SelneRo.Edu.Maui.Tests;

public class LanguageTests
{
    [Fact]
    public void ChoosingEnglishIsSavedOnTheAccountAndSwitchesTheTextsAndBackToArabic()
    {
        var output = Phone.Run(Phone.LogIn("teacher1"), ["go //HomeView/ProfileView/LanguageResetView", "tap English", "go //HomeView/ProfileView",
            "go //HomeView/ProfileView/LanguageResetView", "tap العربية"]);

        // Each slice runs from a profile screen header up to the next line that starts with ">".
        var profiles = output.Split("== //HomeView/ProfileView | ProfileView | ").Skip(1).Select(p => p.Split("\n>")[0]).ToArray();
        Assert.Equal(3, profiles.Length);
        Assert.All(profiles[..2], p => Assert.StartsWith("Profile\n", p));
        Assert.All(profiles[..2], p => Assert.EndsWith("  Language\n  English", p.TrimEnd()));
        Assert.StartsWith("الملف الشخصي\n", profiles[2]);
        Assert.EndsWith("  اللغة\n  العربية", profiles[2].TrimEnd());
    }
}
