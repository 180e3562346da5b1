/*
 * Builds the MAUI app. It registers the app's services as singletons, then scans the assembly for
 * pages and view models and registers them as transients. The platform then adds its own services
 * before the app is built. The built provider is handed to ServiceHelper, so code outside
 * constructor injection can reach the same services.
 */
using Plugin.Maui.ScreenSecurity;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Repositories.General;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.Services.AuthenticationServices;
using SelneRo.Edu.Maui.Services.Data;
using SelneRo.Edu.Maui.Services.General;

namespace SelneRo.Edu.Maui;

public static class MauiProgram
{
    /// <summary>
    /// Builds the app with its services, view models and pages. The platform calls it; platformServices adds the
    /// device's own services (push registration).
    /// </summary>
    public static MauiApp CreateMauiApp(Action<IServiceCollection> platformServices = null)
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();

        var services = builder.Services;
        services.AddSingleton<IPushNotificationActionService, PushNotificationActionService>();
        services.AddSingleton<IGenericRepository, GenericRepository>();
        services.AddSingleton<IAuthenticationService, AuthenticationService>();
        services.AddSingleton<IViewDataServices, ViewDataServices>();
        services.AddSingleton<IContactDataService, ContactDataService>();
        services.AddSingleton<IMessagesDataService, MessagesDataService>();
        services.AddSingleton<IPaymentServices, PaymentServices>();
        services.AddSingleton<IPersonDataService, PersonDataService>();
        services.AddSingleton<IConnectionService, ConnectionService>();
        services.AddSingleton<IDialogService, DialogService>();
        // Registers the library's existing default instance rather than a type to construct.
        services.AddSingleton(ScreenSecurity.Default);

        // Shell resolves each routed page, and the page's constructor its view model.
        foreach (var type in typeof(MauiProgram).Assembly.GetTypes())
        {
            // The namespace test is exact, so pages in sub-namespaces such as Views.Socials are
            // not registered. Because && binds tighter than ||, each namespace is paired with its
            // own type test.
            if (type.IsClass && !type.IsAbstract && !type.IsNested
                && (type.Namespace == "SelneRo.Edu.Maui.Views" && type.IsSubclassOf(typeof(Page))
                    || type.Namespace == "SelneRo.Edu.Maui.ViewModels" && typeof(System.ComponentModel.INotifyPropertyChanged).IsAssignableFrom(type)))
                services.AddTransient(type);
        }

        // Runs last, so a platform registration of a service already registered here is the one
        // returned when that service is resolved singly.
        platformServices?.Invoke(services);

        var app = builder.Build();
        ServiceHelper.Initialize(app.Services);
        return app;
    }
}
