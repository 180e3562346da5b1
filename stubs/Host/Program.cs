// Console host: plays the phone's part for the app (stubs/, not the product). It starts the app as a platform head
// would (MauiProgram.CreateMauiApp, then the App's window), then reads one command a line from standard input and
// prints what the app shows. Commands:
//   go <route>                 Shell navigation (GoToAsync), e.g. "go //HomeView/MessagesView" or "go .."
//   type <name> <text>         types into the entry with that x:Name, placeholder or bound property, or picks that item
//   tap <text>                 taps the button, label or list item showing that text (or the element of that x:Name)
//   run <Command> [parameter]  runs a command of the current page's view model
//   push <title>|<message>     delivers a push notification action
//   show                       prints the current page
// Every command but show also prints the page afterwards. The app must be pointed at the server with
// SELNERO_API_URL (see README).
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using SelneRo.Edu.Maui;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Stubs.Host;

var dispatcher = new SelneRo.Stubs.Host.Dispatcher();
Phone.Install(dispatcher);
var mauiApp = MauiProgram.CreateMauiApp(s => s
    .AddSingleton<INotificationRegistrationService, NotificationRegistration>()
    .AddSingleton<IDeviceOrientationService, DeviceOrientation>()
    // MAUI asks the window's services for the alert view under this key: the host prints the alert and taps "accept".
    .AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert", (_, _) => (page, alert) =>
    {
        Console.WriteLine($"[alert] {alert.Title}: {alert.Message} [{alert.Accept ?? alert.Cancel}]");
        return Task.FromResult(alert.Accept != null);
    }));
var screen = new Screen(mauiApp.Services);
dispatcher.Dispatch(screen.Start);
Settle();
dispatcher.Dispatch(screen.Print);
Settle();

string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith('#')) continue;
    Console.WriteLine($"> {line}");
    dispatcher.Dispatch(() =>
    {
        try { screen.Do(line); }
        catch (Exception e) { Console.WriteLine(SelneRo.Stubs.Host.Dispatcher.Report(e)); }
    });
    Settle();
    if (line != "show") dispatcher.Dispatch(screen.Print);
    Settle();
}

void Settle() => dispatcher.RunUntilIdle(TimeSpan.FromMilliseconds(700), TimeSpan.FromSeconds(30));
