/*
 * Registers the QR scan page and the LewaView page as Shell routes, each keyed by its class name.
 */
using SelneRo.Edu.Maui.Views;

namespace SelneRo.Edu.Maui;

public partial class AppShell
{
    private static void RegisterScanRoutes()
    {
        Routing.RegisterRoute(nameof(QrScanView), typeof(QrScanView));
        Routing.RegisterRoute(nameof(LewaView), typeof(LewaView));
    }
}
