/*
 * Runs the bindings example with 42 and checks each recorded call's Java signature and argument
 * text, and that the destination-changed callback gets one controller object as both its first two
 * arguments plus a destination.
 */
namespace SelneRo.Edu.Maui.Tests;

public class BindingsTests
{
    [Fact]
    public void TheExampleSendsEachLibraryCallToJavaWithItsArguments()
    {
        var calls = BindingsExample.Run(42);
        // Single fails the test when a name was recorded zero times or more than once.
        string Of(string name) => calls.Single(c => c.Name == name).ToString();

        Assert.Contains(", 0, 42)", Of("encodeIntElement"));
        Assert.StartsWith("NavController.navigate(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V (42, null, NavOptions@", Of("navigate"));
        Assert.Equal("NavController.popBackStack(IZ)Z (42, true)", Of("popBackStack"));
        var changed = calls.Single(c => c.Name == "DestinationChanged").Args;
        Assert.IsType<AndroidX.Navigation.NavHostController>(changed[0]);
        Assert.Same(changed[0], changed[1]);
        Assert.IsAssignableFrom<AndroidX.Navigation.NavDestination>(changed[2]);
        Assert.EndsWith("(\"com.school.HomeFragment\")", Of("setClassName"));
        Assert.Equal("NavHostFragment.create(I)Landroidx/navigation/fragment/NavHostFragment; (42)", Of("create"));
    }
}
