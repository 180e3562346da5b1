// Stand-in for the Mopups package (not served here): the app imports Mopups.Services but calls
// no popup member, so only the service entry point is here: popups are pushed as modal pages on
// the current window's navigation. Own code written from the callers.
namespace Mopups.Services;

public sealed class MopupService
{
    public static MopupService Instance { get; } = new();

    public Task PushAsync(Page page, bool animate = true) => Navigation.PushModalAsync(page, animate);
    public Task PopAsync(bool animate = true) => Navigation.PopModalAsync(animate);

    static INavigation Navigation => Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation
        ?? throw new InvalidOperationException("no window to show a popup on");
}
